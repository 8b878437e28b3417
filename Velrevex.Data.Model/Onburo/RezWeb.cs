/*
 * Holds a reservation's web-sale record. It keeps the URL, payment and bank-response text,
 * call-center user, IP, card, rate code, order number, amounts, currency, commission, integrator
 * name and raw XML, with extra items in RezWebExtralar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezWeb : BaseModel
    {
        public string Url { get; set; }
        public string Odeme { get; set; }
        public int Gecoran { get; set; }
        public string Mastersirkettanim { get; set; }
        public int Kurus { get; set; }
        public string Mastercevapmesaji { get; set; }
        public string Mastercevapbankserikodu { get; set; }
        public int? Hizmetbedeli { get; set; }
        public bool Guncelleyenid { get; set; }
        public string CallCenterKullanici { get; set; }
        public string DogrulamaDurumu { get; set; }
        public string IpAdres { get; set; }
        public string KrediKarti { get; set; }
        public string OnlineOdemeTipi { get; set; }
        public string RateKodu { get; set; }
        public string SiparisNo { get; set; }
        public string TutarDV { get; set; }
        /// <summary>
        /// The extras list starts empty, so callers can add items without a null check.
        /// </summary>
        public virtual List<RezWebExtra> RezWebExtralar { get; set; } = new List<RezWebExtra>();
        public string RezKomisyonDv { get; set; }
        public string XMLIcerik { get; set; }
        /// <summary>
        /// Amounts are kept in mixed forms: TutarTL and KomisyonDVTutar are nullable doubles, while
        /// TutarDV, RezKomisyonDv and CekilenTutar are strings, so sums or comparisons over them
        /// need parsing first.
        /// </summary>
        public double? TutarTL { get; set; }
        public string Doviz { get; set; }
        public string CekilenTutar { get; set; }
        public double? KomisyonDVTutar { get; set; }
        public string EntegratorAdi { get; set; }
        public virtual Rez Rez { get; set; }
    }
}
