/*
 * Price calculation action: its Runable and Run members, found by the interface name, share the
 * parameters by ref.
 */
namespace Velrevex.Interface
{
    /// <summary>
    /// Price calculation action.
    /// </summary>
    public interface IFiyatHesapla : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IFiyatHesaplaRunable(ref IRenvivelParam parametreler);
        bool IFiyatHesaplaRun(ref IRenvivelParam parametreler);
    }
}
