/*
 * Declares a bool check, a bool run and an OperationResult run, all by ref, with five base
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetayRet : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISipHrkDetayRetRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetayRetRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetayRetRunOperation(ref IRenvivelParam parametreler);
    }
}
