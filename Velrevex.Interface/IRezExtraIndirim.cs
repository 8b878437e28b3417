/*
 * Declares check, run and OperationResult methods by ref; it omits both IListeIslem and
 * ITopluIslem.
 */
namespace Velrevex.Interface
{
    public interface IRezExtraIndirim : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IRezExtraIndirimRunable(ref IRenvivelParam parametreler);
        bool IRezExtraIndirimRun(ref IRenvivelParam parametreler);
        OperationResult IRezExtraIndirimOperation(ref IRenvivelParam parametreler);
    }
}
