/*
 * Adds a Runable check and a Run method, both taking parameters by ref, to four base interfaces.
 */
namespace Velrevex.Interface
{
    public interface IFolioAcikHesap : IYetkiliIslem, IFormIslem, IRenvivelIslem, IListeIslem
    {
        bool IFolioAcikHesapRunable(ref IRenvivelParam parametreler);
        bool IFolioAcikHesapRun(ref IRenvivelParam parametreler);
    }
}
