/*
 * Adds a Runable check and a Run method to five base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IMiktarAzalt : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMiktarAzaltRunable(ref IRenvivelParam parametreler);
        bool IMiktarAzaltRun(ref IRenvivelParam parametreler);
    }
}
