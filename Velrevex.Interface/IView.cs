/*
 * Lists options and declares a runnable check and a run that each take ref parameters and an
 * option string.
 */
using System.Collections.Generic;
namespace Velrevex.Interface
{
    public interface IView : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek
    {
        List<string> IViewGetSecenekler();
        bool IViewRunable(ref IRenvivelParam parametreler, string Secenek);
        bool IViewRun(ref IRenvivelParam parametreler, string Secenek);
    }
}
