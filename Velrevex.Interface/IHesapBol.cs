/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to five base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IHesapBol : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IHesapBolRunable(ref IRenvivelParam parametreler);
        bool IHesapBolRun(ref IRenvivelParam parametreler);
    }
}
