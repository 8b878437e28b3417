/*
 * Adds an option-string list to six base interfaces, including ICokluSecenek and ITopluIslem.
 */
using System;
using System.Collections.Generic;

namespace Velrevex.Interface
{
    public interface IOdaDurumuDeg : IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IFormIslem, ITopluIslem
    {
        List<String> IOdaDurumuDegGetSecenekler();
        /// <summary>
        /// Both this check and Run take a Secenek string in addition to the ref parameter object.
        /// </summary>
        bool IOdaDurumuDegRunable(ref IRenvivelParam parametreler, String Secenek);
        bool IOdaDurumuDegRun(ref IRenvivelParam parametreler, String Secenek);
    }
}
