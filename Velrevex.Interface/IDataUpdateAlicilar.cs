/*
 * An IList of IDataUpdateAlici items with extra Ekle and Cikar methods taking one item.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
	public interface IDataUpdateAlicilar : IList<IDataUpdateAlici>
	{
		void Ekle(IDataUpdateAlici Alici);
		void Cikar(IDataUpdateAlici Alici);
	}
}
