/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to five base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IIptal : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IIptalRunable(ref IRenvivelParam parametreler);
        bool IIptalRun(ref IRenvivelParam parametreler);
    }
}
