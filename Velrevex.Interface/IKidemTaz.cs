/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IKidemTaz : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IKidemTazRunable(ref IRenvivelParam parametreler);
        bool IKidemTazRun(ref IRenvivelParam parametreler);
    }
}
