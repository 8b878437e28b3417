/*
 * Adds an option-string list, a Runable check and a Run method to three base interfaces. The check
 * and the run method take parameters by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
  public  interface IProfilMerge : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IProfilMergegGetSecenekler();
        bool IProfilMergeRunable(ref IRenvivelParam parametreler);
        bool IProfilMergeRun(ref IRenvivelParam parametreler);
    }
}
