/*
 * Combines five capability interfaces with an option-name list; its Runable and Run take an option
 * string besides the parameter object passed by ref.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IExtraHrkGir : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IFormIslem
    {
        List<String> IExtraHrkGirGetSecenekler();

        bool IExtraHrkGirRunable(ref IRenvivelParam parametreler, string Secenek);

        bool IExtraHrkGirRun(ref IRenvivelParam parametreler, string Secenek);
    }
}
