/*
 * Declares a bool check, a bool run and an OperationResult run, each taking the parameter object
 * by ref, on top of five base contracts.
 */
namespace Velrevex.Interface
{
    public interface IAmbarTalepOncekiOnayaGonder : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IAmbarTalepOncekiOnayaGonderRunable(ref IRenvivelParam parametreler);
        bool IAmbarTalepOncekiOnayaGonderRun(ref IRenvivelParam parametreler);
        OperationResult IAmbarTalepOncekiOnayaGonderRunOperation(ref IRenvivelParam parametreler);
    }
}
