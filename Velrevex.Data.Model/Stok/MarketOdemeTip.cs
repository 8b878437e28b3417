/*
 * Lookup entity derived from BaseModelTanim for one MarketOdemeTip. It holds an Odemetipiid int,
 * an optional Doviz link, a nullable Hizlisatismi flag, nullable change-tracking fields and a
 * decimal Tutar. A MarketOdemeTipiEnum value sits alongside the integer Odemetipiid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketOdemeTip : BaseModelTanim
    {
        public int Odemetipiid { get; set; }
        public string Aciklama { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public bool? Hizlisatismi { get; set; }
        public int? Degistirenkullaniciid { get; set; }
        public DateTime? Degistirmetarihi { get; set; }
        public string Degisiklikadi { get; set; }
        public decimal Tutar { get; set; }
        public MarketOdemeTipiEnum MarketOdemeTipiEnum { get; set; }
    }
}
