/*
 * Declares a bool check, a bool run and an OperationResult run, each taking parameters by ref,
 * alongside five inherited contracts.
 */
namespace Velrevex.Interface
{
    public interface IAmbarTalepSiparisFisiOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IAmbarTalepSiparisFisiOlusturRunable(ref IRenvivelParam parametreler);
        bool IAmbarTalepSiparisFisiOlusturRun(ref IRenvivelParam parametreler);
        OperationResult IAmbarTalepSiparisFisiOlusturRunOperation(ref IRenvivelParam parametreler);
    }
}
