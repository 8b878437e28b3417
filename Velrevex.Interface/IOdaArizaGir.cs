/*
 * Adds an option-string list to five base interfaces, including ICokluSecenek.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IOdaArizaGir : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IFormIslem
    {
        List<String> IOdaArizaGirGetSecenekler();
        /// <summary>
        /// Both this check and Run take a Secenek string in addition to the ref parameter object.
        /// </summary>
        bool IOdaArizaGirRunable(ref IRenvivelParam parametreler, String Secenek);
        bool IOdaArizaGirRun(ref IRenvivelParam parametreler, String Secenek);
    }
}
