/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to five base interfaces.
 */
namespace Velrevex.Interface
{
    public interface ISil : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool ISilRunable(ref IRenvivelParam parametreler);
        bool ISilRun(ref IRenvivelParam parametreler);
    }
}
