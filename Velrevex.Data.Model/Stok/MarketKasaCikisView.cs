/*
 * Wraps a single MarketKasaCikisHrk, which stays null until it is assigned.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketKasaCikisView
    {
        public MarketKasaCikisHrk MarketKasaCikisHrk { get; set; }
    }
}
