/*
 * Adds an option-string list, a Runable check and a Run method to three base interfaces. Both
 * methods take parameters by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
  public interface IFormulAc : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IFormulAcGetSecenekler();
        bool IFormulAcRunable(ref IRenvivelParam parametreler);
        bool IFormulAcRun(ref IRenvivelParam parametreler);
    }
}
