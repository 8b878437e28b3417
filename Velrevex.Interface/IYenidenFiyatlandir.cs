/*
 * Adds a runnable check and a run returning bool, plus an operation variant that reports an
 * OperationResult instead.
 */
namespace Velrevex.Interface
{
    public interface IYenidenFiyatlandir : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IYenidenFiyatlandirRunable(ref IRenvivelParam parametreler);
        bool IYenidenFiyatlandirRun(ref IRenvivelParam parametreler);

        OperationResult IYenidenFiyatlandirOperation(ref IRenvivelParam parametreler);
    }
}
