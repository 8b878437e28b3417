/*
 * One element of FiyatlarFiyat.GunlukFiyatlar: two double amounts, one FiyatlarFiyatGunFiyGunInd,
 * and an array of that same type.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarFiyatGunFiy
    {
        public double Ham_Tutar { get; set; }
        public double Toplam_Tutar { get; set; }
        public FiyatlarFiyatGunFiyGunInd GunInd { get; set; }
        /// <summary>
        /// GunInd and GunIndAsisia share one type, and the array is null until set.
        /// </summary>
        public FiyatlarFiyatGunFiyGunInd[] GunIndAsisia { get; set; }
    }
}
