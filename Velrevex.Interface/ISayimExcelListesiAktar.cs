/*
 * Declares a bool check, a bool run and an OperationResult method, all by ref, with five base
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ISayimExcelListesiAktar : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISayimExcelListesiAktarRunable(ref IRenvivelParam parametreler);
        bool ISayimExcelListesiAktarRun(ref IRenvivelParam parametreler);
        OperationResult ISayimExcelListesiAktarOperation(ref IRenvivelParam parametreler);
    }
}
