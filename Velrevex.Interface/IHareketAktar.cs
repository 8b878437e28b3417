/*
 * Adds a Runable check and a Run method to five base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IHareketAktar : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IHareketAktarRunable(ref IRenvivelParam parametreler);
        bool IHareketAktarRun(ref IRenvivelParam parametreler);
    }
}
