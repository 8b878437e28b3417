/*
 * Declares a bool check, a bool run and an OperationResult method by ref, with five inherited
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ISayimaUrunekle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISayimaUrunekleRunable(ref IRenvivelParam parametreler);
        bool ISayimaUrunekleRun(ref IRenvivelParam parametreler);
        OperationResult ISayimaUrunekleOperation(ref IRenvivelParam parametreler);
    }
}
