/*
 * One element of FiyatlarFiyat.ToplamIndirimler, holding an Adi string and a double Tutar.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarFiyatInd
    {
        public string Adi { get; set; }
        public double Tutar { get; set; }
    }
}
