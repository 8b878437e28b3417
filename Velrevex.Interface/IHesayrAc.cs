/*
 * Adds an option-string list, a Runable check and a Run method to three base interfaces. The two
 * methods take parameters by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
  public interface IHesayrAc : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IHesayrAcGetSecenekler();
        bool IHesayrAcRunable(ref IRenvivelParam parametreler);
        bool IHesayrAcRun(ref IRenvivelParam parametreler);
    }
}
