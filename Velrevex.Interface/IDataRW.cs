/*
 * Bundles a context, repository, one item and a list of T; Dispose(bool) is a plain member, since
 * IDisposable is not inherited.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IDataRw<T> where T : EnBaseModel
	{
		IRenvivelDBContext Context { get; set; }

		List<T> DataList { get; set; }

		IRepository<T> Repository { get; set; }

		List<IModelResult> ModelValidate();

		T Data { get; set; }

		void Save();

		void Dispose(bool disposing);
	}
}
