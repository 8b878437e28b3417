/*
 * A package rule built on a required PaketindirimTipi with an Oran and a Tutar, and optional
 * Depkod, PaketKodu, Sart and Rez links. It has an age window from MinYas to MaxYas and an
 * OdemeOrani with an OdemeTarihi. It owns its PaketUlke, Paketistisna and KonumHamFiyatPaket rows,
 * each collection starting empty so rows can be added before save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Paket : BaseModel
    {
        public bool? Ilave { get; set; }
        public int? DepkodId { get; set; }
        public virtual Depkod Depkod { get; set; }
        public int? PaketKoduId { get; set; }
        public virtual PaketKodu PaketKodu { get; set; }
        /// <summary>
        /// Ages are nullable doubles, so either bound may be unset and fractions of a year can be
        /// stored.
        /// </summary>
        public double? MinYas { get; set; }
        public double? MaxYas { get; set; }
        public double? OdemeOrani { get; set; }
        /// <summary>
        /// The Column attribute maps OdemeTarihi to a date-only column, so any time of day set here
        /// is not kept in the store.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime? OdemeTarihi { get; set; }
        public int? SartId { get; set; }
        public virtual Sart Sart { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int PaketindirimTipiId { get; set; }
        public virtual PaketindirimTipi PaketindirimTipi { get; set; }
        public double Oran { get; set; }
        public double Tutar { get; set; }
        public string TurboBonusIndirimTipi { get; set; }
        public virtual List<PaketUlke> PaketUlkeler { get; set; } = new List<PaketUlke>();
        public virtual ICollection<Paketistisna> Paketistisnalar { get; set; } = new List<Paketistisna>();
        public virtual ICollection<KonumHamFiyatPaket> KonumHamFiyatPaketler { get; set; } = new List<KonumHamFiyatPaket>();
    }
}
