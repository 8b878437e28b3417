/*
 * Wraps a single FiyatlarFiyatGunFiyGunIndInd in Ind and holds no other data or logic.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarFiyatGunFiyGunInd
    {
        public FiyatlarFiyatGunFiyGunIndInd Ind { get; set; }
    }
}
