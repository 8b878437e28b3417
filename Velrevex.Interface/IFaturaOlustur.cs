/*
 * Adds a Runable check and a Run method to five base interfaces; both methods take the parameter
 * object by ref, so an implementation can replace the caller's object.
 */
namespace Velrevex.Interface
{
    public interface IFaturaOlustur : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem  , ITopluIslem
    {
        bool IFaturaOlusturRunable(ref IRenvivelParam parametreler);
        bool IFaturaOlusturRun(ref IRenvivelParam parametreler);
    }
}
