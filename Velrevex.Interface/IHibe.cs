/*
 * Declares a bool check, a bool run and an OperationResult method, all taking parameters by ref.
 */
namespace Velrevex.Interface
{
    public interface IHibe : IYetkiliIslem, IFormIslem, IRenvivelIslem, ITopluIslem, IListeIslem
    {
        bool IHibeRunable(ref IRenvivelParam parametreler);
        bool IHibeRun(ref IRenvivelParam parametreler);
        OperationResult IHibeOperation(ref IRenvivelParam parametreler);
    }
}
