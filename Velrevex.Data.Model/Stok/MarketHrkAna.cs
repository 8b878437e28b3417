/*
 * Header entity derived from BaseModelTanim for one MarketHrkAna record. It carries document
 * numbers and dates, links to a required department, Folio and Kullanici, and nullable
 * change-tracking fields. Its children sit in two virtual collections, MarketOdemeler and
 * MarketHrkDetaylar, both of which start empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class MarketHrkAna : BaseModelTanim
    {
        public string FisNo { get; set; }
        /// <summary>
        /// Fistarihi/Fissaati here and Tarih/Saat at the end are two separate date and time-of-day
        /// pairs.
        /// </summary>
        public DateTime Fistarihi { get; set; }
        public TimeSpan Fissaati { get; set; }
        public int Fissiparisno { get; set; }
        public int? Teslimonaysiparisno { get; set; }
        public string BelgeNo { get; set; }
        public DateTime BelgeTarihi { get; set; }
        public int? Teslimonayid { get; set; }
        public int? Siparisonayid { get; set; }
        public string IrsaliyeNo { get; set; }
        public DateTime IrsaliyeTarihi { get; set; }
        /// <summary>
        /// Finalizeedilmis and Gecerlimi are bool?, so null is a third state apart from false.
        /// </summary>
        public bool? Finalizeedilmis { get; set; }
        /// <summary>
        /// DepartmanAnaId, FolioId and KullaniciId are non-nullable, so every header must name all
        /// three.
        /// </summary>
        public int DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
        public int FolioId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Folio Folio { get; set; }
        public int KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public bool? Gecerlimi { get; set; }
        /// <summary>
        /// Degistirenkullaniciid, Degistirmetarihi and Degisiklikadi are all nullable and stay null
        /// on a record that has not been changed.
        /// </summary>
        public int? Degistirenkullaniciid { get; set; }
        public DateTime? Degistirmetarihi { get; set; }
        public string Degisiklikadi { get; set; }
        /// <summary>
        /// MarketOdemeler is declared as a List while MarketHrkDetaylar is an ICollection; both are
        /// virtual and initialised empty.
        /// </summary>
        public virtual List<MarketOdemeler> MarketOdemeler { get; set; } = new List<MarketOdemeler>();
        public virtual ICollection<MarketHrkDetay> MarketHrkDetaylar { get; set; } = new List<MarketHrkDetay>();
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
    }
}
