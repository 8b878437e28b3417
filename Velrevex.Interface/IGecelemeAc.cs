/*
 * Adds an option-string list, a Runable check and a Run method to three base interfaces. The check
 * and the run method receive the parameter object by ref.
 */
using System;
using System.Collections.Generic;
namespace Velrevex.Interface
{
    public interface IGecelemeAc : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IGecelemeAcGetSecenekler();
        bool IGecelemeAcRunable(ref IRenvivelParam parametreler);
        bool IGecelemeAcRun(ref IRenvivelParam parametreler);
    }
}
