/*
 * Wraps a single MarketHrkAna record, which starts null, with no logic of its own.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketSatisView
    {
        public Velrevex.Data.Model.Stok.MarketHrkAna MarketHrkAna { get; set; }
    }
}
