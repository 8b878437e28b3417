/*
 * Table location kinds; with no explicit values, Alacarte is 0 and WinterGarden is 5.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public enum MasaKonumTipi
    {
        Alacarte,
        App,
        Balkon,
        MasaKonumDis,
        Teras,
        WinterGarden,
    }
}
