/*
 * Declares a bool check, a bool run and an OperationResult method, all passing parameters by ref.
 */
namespace Velrevex.Interface
{
    public interface IMailGonder : IYetkiliIslem, IFormIslem, IRenvivelIslem, ITopluIslem, IListeIslem
    {
        bool IMailGonderRunable(ref IRenvivelParam parametreler);
        bool IMailGonderRun(ref IRenvivelParam parametreler);
        OperationResult IMailGonderOperation(ref IRenvivelParam parametreler);
    }
}
