/*
 * Adds a Runable check and a Run method to three base interfaces, without IFormIslem. Both methods
 * take parameters by ref.
 */
namespace Velrevex.Interface
{
    public interface IPersOnlineIslem : IYetkiliIslem, IListeIslem, IRenvivelIslem
    {

        bool IPersOnlineIslemRunable(ref IRenvivelParam parametreler);
        bool IPersOnlineIslemRun(ref IRenvivelParam parametreler);
    }
}
