/*
 * Declares a bool check, a bool run and an OperationResult method by ref, with five inherited
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ISayimExcelOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISayimExcelOlusturRunable(ref IRenvivelParam parametreler);
        bool ISayimExcelOlusturRun(ref IRenvivelParam parametreler);
        OperationResult ISayimExcelOlusturOperation(ref IRenvivelParam parametreler);
    }
}
