/*
 * Adds three bool methods to five base interfaces: Runable, Run and RunOperation. Each takes the
 * parameter object by ref, so an implementation can replace it.
 */
namespace Velrevex.Interface
{
   public interface IPosHesapTransfer : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IPosHesapTransferRunable(ref IRenvivelParam parametreler);
        bool IPosHesapTransferRun(ref IRenvivelParam parametreler);
        bool IPosHesapTransferRunOperation(ref IRenvivelParam parametreler);

    }
}
