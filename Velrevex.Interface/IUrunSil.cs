/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to five base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IUrunSil : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {

        bool IUrunSilRunable(ref IRenvivelParam parametreler);
        bool IUrunSilRun(ref IRenvivelParam parametreler);
    }
}
