/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to three base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IOnlineRezBilgi : IYetkiliIslem, IFormIslem, IRenvivelIslem
    {
        bool IOnlineRezBilgiRunable(ref IRenvivelParam parametreler);
        bool IOnlineRezBilgiRun(ref IRenvivelParam parametreler);
    }
}
