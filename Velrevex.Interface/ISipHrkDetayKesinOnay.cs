/*
 * Declares a bool check, a bool run and an OperationResult run over by-ref parameters, with five
 * base contracts.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetayKesinOnay : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISipHrkDetayKesinOnayRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetayKesinOnayRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetayKesinOnayRunOperation(ref IRenvivelParam parametreler);
    }
}
