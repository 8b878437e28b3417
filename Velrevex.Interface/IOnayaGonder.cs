/*
 * Declares a bool check, a bool run and an OperationResult run, all taking parameters by ref.
 */
namespace Velrevex.Interface
{
    public interface IOnayaGonder : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IOnayaGonderRunable(ref IRenvivelParam parametreler);
        bool IOnayaGonderRun(ref IRenvivelParam parametreler);
        OperationResult IOnayaGonderRunOperation(ref IRenvivelParam parametreler);
    }
}
