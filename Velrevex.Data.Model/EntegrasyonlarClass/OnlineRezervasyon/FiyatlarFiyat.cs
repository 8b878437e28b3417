/*
 * One element of Fiyatlar.Fiyat: an Oda_Konum code and name, a Satilabilir_Oda count, two double
 * totals, and three nested arrays.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarFiyat
    {
        public string Oda_Konum_Kodu { get; set; }
        public string Oda_Konum_Adi { get; set; }
        public int Satilabilir_Oda { get; set; }
        public double Toplam_Net_Tutar { get; set; }
        public double Toplam_Ham_Tutar { get; set; }
        /// <summary>
        /// None of the three arrays has an initializer, so each stays null until it is assigned.
        /// </summary>
        public FiyatlarFiyatRate[] Rates { get; set; }
        public FiyatlarFiyatInd[] ToplamIndirimler { get; set; }
        public FiyatlarFiyatGunFiy[] GunlukFiyatlar { get; set; }
    }
}
