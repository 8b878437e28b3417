/*
 * Declares a bool check, a bool run and an OperationResult method by ref; ITopluIslem is not
 * inherited.
 */
namespace Velrevex.Interface
{
    public interface ISipHrkDetayNotEkle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool ISipHrkDetayNotEkleRunable(ref IRenvivelParam parametreler);
        bool ISipHrkDetayNotEkleRun(ref IRenvivelParam parametreler);
        OperationResult ISipHrkDetayNotEkleOperation(ref IRenvivelParam parametreler);
    }
}
