/*
 * RamUpdateEt takes a typed RamTekUpdate<T>, while RamTopluUpdateEt takes no arguments.
 */
namespace Velrevex.Interface
{
	public interface IDataUpdateAlici
	{
		void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel;

		void RamTopluUpdateEt();
	}
}
