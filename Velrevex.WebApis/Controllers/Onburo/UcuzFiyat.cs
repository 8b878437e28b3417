using System;

namespace Velrevex.WebApis.Controllers.Onburo
{
    /// <summary>
    /// The XML reply of FiyatSorguController's cheapest-price query: for each day of the stay the
    /// cheapest room type and its price, with the agreement's currency and rate multiplier.
    /// </summary>
    public class UcuzFiyat
    {
        public string DovizCins { get; set; }
        public string RateCarpan { get; set; }
        public GunlukFiyat[] Fiyat { get; set; }
    }

    public class GunlukFiyat
    {
        public DateTime Tarih { get; set; }
        public string KonumKodu { get; set; }
        public string Konum { get; set; }
        public double HamTutar { get; set; }
        public double ToplamTutar { get; set; }
    }
}
