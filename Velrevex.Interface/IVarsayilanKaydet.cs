/*
 * Adds to form, operation and authorization contracts an option list, a runnable check and a
 * ref-parameter run.
 */
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IVarsayilanKaydet : IFormIslem, IRenvivelIslem,IYetkiliIslem
    {
        List<string> IVarsayilanAcGetSecenekler();
        bool IVarsayilanAcRunable(ref IRenvivelParam parametreler);
        bool IVarsayilanAcRun(ref IRenvivelParam parametreler);
    }
}
