/*
 * Declares a bool check, a bool run and an OperationResult method over by-ref parameters, without
 * ITopluIslem.
 */
namespace Velrevex.Interface
{
    public interface ISatinalmaSurecineTalepBagla : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISatinalmaSurecineTalepBaglaRunable(ref IRenvivelParam parametreler);
        bool ISatinalmaSurecineTalepBaglaRun(ref IRenvivelParam parametreler);
        OperationResult ISatinalmaSurecineTalepBaglaOperation(ref IRenvivelParam parametreler);
    }
}
