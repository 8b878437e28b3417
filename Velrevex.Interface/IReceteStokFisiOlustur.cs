/*
 * Declares a bool check, a bool run and an OperationResult method over by-ref parameters, with
 * five inherited contracts.
 */
namespace Velrevex.Interface
{
    public interface IReceteStokFisiOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IReceteStokFisiOlusturRunable(ref IRenvivelParam parametreler);
        bool IReceteStokFisiOlusturRun(ref IRenvivelParam parametreler);
        OperationResult IReceteStokFisiOlusturOperation(ref IRenvivelParam parametreler);
    }
}
