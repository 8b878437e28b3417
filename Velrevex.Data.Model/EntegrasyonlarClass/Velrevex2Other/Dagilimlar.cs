/*
 * Plain data row holding a date and its separate GunAy text, plus agency, country, market and
 * pension names, the Oda, Pax, Chi, Fre and Beb counts and a double Tutar. No member computes or
 * checks anything, so nothing keeps Tarih and GunAy consistent.
 */
using System;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class Dagilimlar
    {
        public DateTime Tarih { get; set; }
        public string GunAy { get; set; }
        public string AcentaAdi { get; set; }
        public string UlkeAdi { get; set; }
        public string PazarAdi { get; set; }
        public string PansiyonAdi { get; set; }
        public int Oda { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int Fre { get; set; }
        public int Beb { get; set; }
        public double Tutar { get; set; }
    }
}
