/*
 * Entity for a product price of one kind: an amount (Tutar) with a required product and VAT rate,
 * an optional currency, validity flags and market settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class UrunFiyatTipi : BaseModelData
    {
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public string Gecerlipkt { get; set; }
        public bool Urunsirketfiyat { get; set; }
        public int Aciklamafiyatta { get; set; }
        public int? Aciklamatoken { get; set; }
        public bool Gecerli { get; set; }
        /// <summary>
        /// UrunId and KdvId are required, while DovizId is nullable, so a price may have no
        /// currency set.
        /// </summary>
        public int UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public int KdvId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kdv Kdv { get; set; }
        public decimal Tutar { get; set; }
        public MarketHizliSatis MarketHizliSatis { get; set; }
        public MarketUrunFiyatTipiEnum MarketUrunFiyatTipiEnum { get; set; }
    }
}
