/*
 * Beside the bool Runable/Run pair, RunOperation returns a full OperationResult for the same
 * by-ref parameters, and an untyped object list is exposed.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IDysOperasyon : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
	{
		bool IDysOperasyonRunable(ref IRenvivelParam parametreler);

		bool IDysOperasyonRun(ref IRenvivelParam parametreler);

		OperationResult IDysOperasyonRunOperation(ref IRenvivelParam parametreler);
		List<object> IDysDokumanListesi { get; set; }
	}
}
