/*
 * Declares a bool check, a bool run and an OperationResult method by ref, inheriting four base
 * contracts.
 */
namespace Velrevex.Interface
{
    public interface ISatinalmaSurecineTalepEkle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISatinalmaSurecineTalepEkleRunable(ref IRenvivelParam parametreler);
        bool ISatinalmaSurecineTalepEkleRun(ref IRenvivelParam parametreler);
        OperationResult ISatinalmaSurecineTalepEkleOperation(ref IRenvivelParam parametreler);
    }
}
