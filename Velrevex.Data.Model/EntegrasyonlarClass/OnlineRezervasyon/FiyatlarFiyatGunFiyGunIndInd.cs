/*
 * The innermost level of the GunInd nesting: one double Tutar and its Adi string, nothing more.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarFiyatGunFiyGunIndInd
    {
        public double Tutar { get; set; }
        public string Adi { get; set; }
    }
}
