/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IFolioKapat : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {

        bool IFolioKapatRunable(ref IRenvivelParam parametreler);
        bool IFolioKapatRun(ref IRenvivelParam parametreler);
    }
}
