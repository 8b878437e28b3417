/*
 * Plain data with no logic: a Sonuc string, one FiyatlarAnlasma, an array of FiyatlarFiyat
 * entries, and Pansiyon name and code strings.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    public class Fiyatlar
    {
        public string Sonuc { get; set; }
        public FiyatlarAnlasma Anlasma { get; set; }
        public FiyatlarFiyat[] Fiyat { get; set; }
        public string Pansiyon { get; set; }
        public string PansiyonKodu { get; set; }
    }
}
