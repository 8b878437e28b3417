/*
 * Adds a method returning a list of option strings to three base interfaces. It also adds a
 * Runable check and a Run method, both taking parameters by ref.
 */
using System;
using System.Collections.Generic;
namespace Velrevex.Interface
{
    public interface IFiyatPlanlama : IFormIslem, IRenvivelIslem, IYetkiliIslem
    {
        List<String> IFiyatPlanlamaGetSecenekler();
        bool IFiyatPlanlamaRunable(ref IRenvivelParam parametreler);
        bool IFiyatPlanlamaRun(ref IRenvivelParam parametreler);
    }
}
