/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to five base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IUrunOzet : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IUrunOzetRunable(ref IRenvivelParam parametreler);
        bool IUrunOzetRun(ref IRenvivelParam parametreler);
    }
}
