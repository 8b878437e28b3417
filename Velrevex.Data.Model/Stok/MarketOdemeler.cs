/*
 * Holds one payment of a MarketHrkAna, with its amounts, dates and times, and optional links to a
 * MarketOdemeTip, a Doviz and a MarketOdenmezIkram. Each nullable key pairs with a virtual
 * navigation property, while the non-nullable MarketHrkAnaId means every payment must have a
 * parent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketOdemeler : BaseModel
    {
        public int Odemetipsira { get; set; }
        public int Vade { get; set; }
        public int MarketHrkAnaId { get; set; }
        public virtual MarketHrkAna MarketHrkAna { get; set; }
        /// <summary>
        /// Nullable, so a payment can be stored without a payment type.
        /// </summary>
        public int? MarketOdemeTipId { get; set; }
        public virtual MarketOdemeTip MarketOdemeTip { get; set; }
        public decimal ToplamTutar { get; set; }
        public decimal KdvTutar { get; set; }
        public decimal Odenecektutar { get; set; }
        public decimal Odenmistutar { get; set; }
        public decimal KalanTutar { get; set; }
        public decimal DovizKuru { get; set; }
        public DateTime OdemeTarihi { get; set; }
        public TimeSpan Odemesaati { get; set; }
        public DateTime Vadetarihi { get; set; }
        public string Odemetipkodu { get; set; }
        /// <summary>
        /// A bare nullable id with no navigation property; the MarketOdenmezIkram entity is reached
        /// through MarketOdenmezIkramId instead.
        /// </summary>
        public int? Odemezikramid { get; set; }
        public int? DovizId { get; set; }
        /// <summary>
        /// Written with its full namespace because this file has no using for
        /// Velrevex.Data.Model.Ortak.
        /// </summary>
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public int Odenmezikrami { get; set; }
        public string Odenmedoviz { get; set; }
        public int? Odeme1s1 { get; set; }
        public int? Odeme1s2 { get; set; }
        public int? Odeme1s3 { get; set; }
        public int? Odemezikram1 { get; set; }
        public int? Odemezikram2 { get; set; }
        public int? Odemezikram3 { get; set; }
        public int? MarketOdenmezIkramId { get; set; }
        public virtual MarketOdenmezIkram MarketOdenmezIkram { get; set; }
        public int? Degistirenkullaniciid { get; set; }
        public DateTime? Degistirmetarihi { get; set; }
        public string Degisiklikadi { get; set; }
        public bool Pasif { get; set; }
        public decimal Tutar { get; set; }
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
        /// <summary>
        /// Starts as an empty list, so movements can be added to a new payment without a null
        /// check.
        /// </summary>
        public virtual ICollection<MarketOdemeBazHareket> MarketOdemeBazHareket { get; set; } = new List<MarketOdemeBazHareket>();
    }
}
