/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to five base interfaces.
 */
namespace Velrevex.Interface
{
    public interface ISaticiEkle : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISaticiEkleRunable(ref IRenvivelParam parametreler);
        bool ISaticiEkleRun(ref IRenvivelParam parametreler);
    }
}
