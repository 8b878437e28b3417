/*
 * Adds a Runable check and a Run method to five base interfaces. Both methods take the parameter
 * object by ref.
 */
namespace Velrevex.Interface
{
    public interface IReceteBaglanti : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        bool IReceteBaglantiRunable(ref IRenvivelParam parametreler);
        bool IReceteBaglantiRun(ref IRenvivelParam parametreler);
    }
}
