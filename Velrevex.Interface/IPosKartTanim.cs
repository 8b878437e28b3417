/*
 * Declares only a bool check and a bool run by ref, with no OperationResult method.
 */
namespace Velrevex.Interface
{
    public interface IPosKartTanim : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IPosKartTanimRunable(ref IRenvivelParam parametreler);
        bool IPosKartTanimRun(ref IRenvivelParam parametreler);
    }
}
