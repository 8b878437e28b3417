/*
 * Ingredient line on BaseModelData for a required Recete. It links to an optional Urun and
 * UrunBirim, plus a BirimId without a navigation property. It holds double Miktar, BirimFiyat and
 * Tutar, decimal totals, per-person quantities, a SiraNo and a Silindimi flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class ReceteIcerik : BaseModelData
    {
        public int? UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        /// <summary>
        /// Miktar, BirimFiyat and Tutar are doubles while ToplamMiktar, MiktarKisi and the VB
        /// fields are decimals, so combining them needs explicit conversion.
        /// </summary>
        public double Miktar { get; set; }
        public double BirimFiyat { get; set; }
        public double Tutar { get; set; }
        public int ReceteId { get; set; }
        public virtual Recete Recete { get; set; }
        public int? BirimId { get; set; }
        public bool Silindimi { get; set; }
        public decimal ToplamMiktar { get; set; }
        public int? UrunBirimId { get; set; }
        public virtual UrunBirim UrunBirim { get; set; }
        public decimal VBMiktarKisi { get; set; }
        public int SiraNo { get; set; }
        public decimal VBToplamMiktar { get; set; }
        public decimal MiktarKisi { get; set; }
    }
}
