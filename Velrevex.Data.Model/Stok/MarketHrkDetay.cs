/*
 * Line entity derived from BaseModel under a required MarketHrkAna and a required Urun. It holds
 * four ordering ints, four decimal counts, price, amount and currency fields, and a price type
 * that is available both as a navigation property and as a MarketUrunFiyatTipiEnum value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketHrkDetay : BaseModel
    {
        public int Cesitsira { get; set; }
        public int Urunsira { get; set; }
        public int Aciklmasira { get; set; }
        public int Islemsira { get; set; }
        public int Yenidegerler { get; set; }
        /// <summary>
        /// Siparissayisi, Siparisonayisayisi, Irsaliyesayisi and Teslimonaysayisi are decimals, so
        /// fractional counts are allowed.
        /// </summary>
        public decimal Siparissayisi { get; set; }
        public decimal Siparisonayisayisi { get; set; }
        public decimal Irsaliyesayisi { get; set; }
        public decimal Teslimonaysayisi { get; set; }
        public decimal BirimFiyat { get; set; }
        public decimal Tutar { get; set; }
        /// <summary>
        /// DovizKuru is a non-nullable decimal even though DovizId is optional; with no currency it
        /// defaults to 0 unless it is set.
        /// </summary>
        public decimal DovizKuru { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public int? Urunfiyattipiid { get; set; }
        /// <summary>
        /// NotMapped alias that reads and writes the UrunFiyatTipi navigation property, so both
        /// names refer to the same object and no extra column is stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public UrunFiyatTipi Urunfiyattipi { get => UrunFiyatTipi; set => UrunFiyatTipi = value; }
        public int UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public int MarketHrkAnaId { get; set; }
        public virtual MarketHrkAna MarketHrkAna { get; set; }
        public int? Degistirenkullaniciid { get; set; }
        public DateTime? Degistirmetarihi { get; set; }
        public string Degisiklikadi { get; set; }
        public bool Pasif { get; set; }
        public virtual UrunFiyatTipi UrunFiyatTipi { get; set; }
        public decimal TlTutar { get; set; }
        public decimal Miktar { get; set; }
        /// <summary>
        /// The enum is stored on its own, next to the optional UrunFiyatTipi link and
        /// Urunfiyattipiid.
        /// </summary>
        public MarketUrunFiyatTipiEnum MarketUrunFiyatTipiEnum { get; set; }
    }
}
