/*
 * Declares a bool check, a bool run and an OperationResult run over by-ref parameters, with five
 * inherited base contracts.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetaySiparisGonder : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISipHrkDetaySiparisGonderRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetaySiparisGonderRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetaySiparisGonderRunOperation(ref IRenvivelParam parametreler);
    }
}
