/*
 * Plain data with no logic: Kodu, Adi and Doviz strings, then four int counts (Buyuk, Kucuk,
 * Bedava, Bebek), each 0 when unset.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class FiyatlarAnlasma
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string Doviz { get; set; }
        public int Buyuk { get; set; }
        public int Kucuk { get; set; }
        public int Bedava { get; set; }
        public int Bebek { get; set; }
    }
}
