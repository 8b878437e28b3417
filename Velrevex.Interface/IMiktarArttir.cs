/*
 * Adds a Runable check and a Run method to five base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IMiktarArttir : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IMiktarArttirRunable(ref IRenvivelParam parametreler);
        bool IMiktarArttirRun(ref IRenvivelParam parametreler);
    }
}
