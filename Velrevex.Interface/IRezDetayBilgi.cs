/*
 * Adds an option-string list, a Runable check and a Run method to three base interfaces. Both
 * methods take the parameter object by ref.
 */
using System;
using System.Collections.Generic;
namespace Velrevex.Interface
{
    public interface IRezDetayBilgi : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IRezDetayBilgiGetSecenekler();
        bool IRezDetayBilgiRunable(ref IRenvivelParam parametreler);
        bool IRezDetayBilgiRun(ref IRenvivelParam parametreler);
    }
}
