/*
 * Declares the same three-method shape as its siblings: a bool check, a bool run and an
 * OperationResult run, all taking parameters by ref.
 */
namespace Velrevex.Interface
{
    public interface IAmbarTalepTransferFisiOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IAmbarTalepTransferFisiOlusturRunable(ref IRenvivelParam parametreler);
        bool IAmbarTalepTransferFisiOlusturRun(ref IRenvivelParam parametreler);
        OperationResult IAmbarTalepTransferFisiOlusturRunOperation(ref IRenvivelParam parametreler);
    }
}
