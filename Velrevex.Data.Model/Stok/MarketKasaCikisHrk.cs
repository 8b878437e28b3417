/*
 * Entity on BaseModelData for one MarketKasaCikisHrk record. It links a required MarketOdemeTip,
 * MarketKasaCikisTipi and department, plus an optional user, and adds a document number, date and
 * time, update count and flag, two decimal totals and two descriptions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketKasaCikisHrk : BaseModelData
    {
        public string FisNo { get; set; }
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
        /// <summary>
        /// Guncellemesayisi counts updates as an int, separate from the Guncellendi flag.
        /// </summary>
        public int Guncellemesayisi { get; set; }
        public string Aciklama1 { get; set; }
        public int MarketOdemeTipId { get; set; }
        public virtual MarketOdemeTip MarketOdemeTip { get; set; }
        public int MarketKasaCikisTipiId { get; set; }
        public virtual MarketKasaCikisTipi MarketKasaCikisTipi { get; set; }
        public decimal Ftoplam { get; set; }
        public int DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        /// <summary>
        /// Dovizbirimid is a string, not an int id, and has no navigation property.
        /// </summary>
        public string Dovizbirimid { get; set; }
        public bool Guncellendi { get; set; }
        public decimal Tutar { get; set; }
        public string Aciklama { get; set; }
    }
}
