/*
 * Adds a Runable check and a Run method to four base interfaces. Both methods receive the
 * parameter object by ref.
 */
namespace Velrevex.Interface
{
    public interface IFolioHesapKapat : IYetkiliIslem, IFormIslem, IRenvivelIslem,IListeIslem
    {

        bool IFolioHesapKapatRunable(ref IRenvivelParam parametreler);
        bool IFolioHesapKapatRun(ref IRenvivelParam parametreler);
    }
}
