/*
 * Declares a method that returns a list of option strings, plus a bool check and a bool run by
 * ref, with no OperationResult method.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IKaynakFolio : IFormIslem, IRenvivelIslem, IYetkiliIslem, IListeIslem
    {
        List<string> IKaynakFolioGetSecenekler();
        bool IKaynakFolioRunable(ref IRenvivelParam parametreler);
        bool IKaynakFolioRun(ref IRenvivelParam parametreler);
    }
}
