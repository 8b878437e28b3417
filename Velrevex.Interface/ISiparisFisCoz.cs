/*
 * Declares a bool check, a bool run and an OperationResult run by ref, with five base contracts.
 */
namespace Velrevex.Interface
{
    public interface ISiparisFisCoz : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISiparisFisCozRunable(ref IRenvivelParam parametreler);
        bool ISiparisFisCozRun(ref IRenvivelParam parametreler);
        OperationResult ISiparisFisCozRunOperation(ref IRenvivelParam parametreler);
    }
}
