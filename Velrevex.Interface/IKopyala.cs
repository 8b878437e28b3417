/*
 * Adds an option-string list, a Runable check and a Run method to three base interfaces. Both
 * methods take parameters by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IKopyala : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IKopyalaGetSecenekler();
        bool IKopyalaRunable(ref IRenvivelParam parametreler);
        bool IKopyalaRun(ref IRenvivelParam parametreler);
    }
}
