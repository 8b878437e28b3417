/*
 * Declares a bool check, a bool run and an OperationResult run, all by ref, with five bases.
 */
namespace Velrevex.Interface
{
    public interface ITalebiAc : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ITalebiAcRunable(ref IRenvivelParam parametreler);
        bool ITalebiAcRun(ref IRenvivelParam parametreler);
        OperationResult ITalebiAcRunOperation(ref IRenvivelParam parametreler);
    }
}
