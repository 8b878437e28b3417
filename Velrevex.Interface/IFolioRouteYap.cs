/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IFolioRouteYap : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IFolioRouteYapRunable(ref IRenvivelParam parametreler);
        bool IFolioRouteYapRun(ref IRenvivelParam parametreler);
    }
}
