/*
 * Entity derived from BaseModel that ties one AmbarTalep record to a product, a brand, an optional
 * unit, a user, a department, a stock movement and an order row, each through an id plus a virtual
 * navigation property. Its approvals are kept in AmbarTalepOnaylar. RetAmbarTalepOnay and
 * AmbarTalepOnaylanan are two separate optional links to single AmbarTalepOnay rows.
 * AmbarTalepOnay and OncekiAmbarTalepOnay are NotMapped working values that are never saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class AmbarTalep : BaseModel
    {
        /// <summary>
        /// UrunMarkaId and UrunId are non-nullable, so under EF convention brand and product are
        /// required links, while the int? ids below are optional.
        /// </summary>
        public int UrunMarkaId { get; set; }
        public virtual UrunMarka UrunMarka { get; set; }
        public int? UrunBirimId { get; set; }
        public virtual UrunBirim UrunBirim { get; set; }
        public int UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public int? StokhrkAnaId { get; set; }
        public virtual StokhrkAna StokhrkAna { get; set; }
        public int? SipHrkDetayId { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        public int? RetAmbarTalepOnayId { get; set; }
        public virtual AmbarTalepOnay RetAmbarTalepOnay { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
        public int? AmbarTalepOnaylananId { get; set; }
        public virtual AmbarTalepOnay AmbarTalepOnaylanan { get; set; }
        /// <summary>
        /// Date and time of day are stored separately, as a DateTime and a TimeSpan.
        /// </summary>
        public DateTime AmbarTalepTarih { get; set; }
        public TimeSpan AmbarTalepSaat { get; set; }
        public string FisNo { get; set; }
        public AmbarTalepAsamaTur AmbarTalepAsamaTur { get; set; }
        /// <summary>The approval being worked on and the one before it (working state, not stored).</summary>
        [NotMapped]
        public AmbarTalepOnay AmbarTalepOnay { get; set; }
        [NotMapped]
        public Velrevex.Data.Model.Stok.AmbarTalepOnay OncekiAmbarTalepOnay { get; set; }
        /// <summary>
        /// Miktar is a float, whereas the approval quantities on AmbarTalepOnay are a float and a
        /// nullable double.
        /// </summary>
        public float Miktar { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Because this list is NotMapped, the special-code links are carried only in memory with
        /// the request. It starts empty so that callers can add to it directly.
        /// </summary>
        [NotMapped]
        public List<SatOzelKodBaglanti> AmbTalepOzelKodBaglanti { get; set; } = new List<SatOzelKodBaglanti>();
        /// <summary>
        /// Starts as an empty list, so approvals can be added to a new request before it is saved.
        /// </summary>
        public virtual ICollection<AmbarTalepOnay> AmbarTalepOnaylar { get; set; } = new List<AmbarTalepOnay>();
    }
}
