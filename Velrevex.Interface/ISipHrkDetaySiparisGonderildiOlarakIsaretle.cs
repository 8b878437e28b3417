/*
 * Declares a bool check, a bool run and an OperationResult run, each taking parameters by ref, and
 * inherits four contracts without ITopluIslem.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetaySiparisGonderildiOlarakIsaretle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISipHrkDetaySiparisGonderildiOlarakIsaretleRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetaySiparisGonderildiOlarakIsaretleRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetaySiparisGonderildiOlarakIsaretleRunOperation(ref IRenvivelParam parametreler);
    }
}
