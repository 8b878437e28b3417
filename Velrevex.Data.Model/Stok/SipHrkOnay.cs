/*
 * Entity for one approval record on an order line: a user and an order line are required keys,
 * while a supplier, an offer and an approval-step user are optional. It stores the quantity and
 * amounts that were approved and keeps two separate collections of order lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SipHrkOnay : BaseModel
    {
        /// <summary>
        /// This key is non-nullable, so every record must name a user. Kullanici is its navigation
        /// and is virtual so Entity Framework can load it lazily; the same pattern holds for each
        /// Id and navigation pair below.
        /// </summary>
        public int KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int SipHrkDetayId { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        public int? SatKurumsalId { get; set; }
        public virtual SatKurumsal SatKurumsal { get; set; }
        public double Miktar { get; set; }
        public bool Guncellenebilir { get; set; }
        public int? SipHrkTeklifId { get; set; }
        public virtual SipHrkTeklif SipHrkTeklif { get; set; }
        public int? OnayAdimKullaniciId { get; set; }
        public virtual OnayAdimKullanici OnayAdimKullanici { get; set; }
        public DateTime Tarih { get; set; }
        public SipHrkAnaOnayTipi SipHrkAnaOnayTipi { get; set; }
        /// <summary>
        /// OnaylananMiktar and OnaylananToplamTutar are nullable, so "not set" is distinct from 0.
        /// Miktar and OnaylananTutar default to 0 instead.
        /// </summary>
        public double? OnaylananMiktar { get; set; }
        public bool OncekiOnayaGonderildi { get; set; }
        public double? OnaylananToplamTutar { get; set; }
        public double OnaylananTutar { get; set; }
        /// <summary>
        /// Both collections start as empty lists, so a new record can be added to without a null
        /// check. They are two distinct relationships to SipHrkDetay, not one list.
        /// </summary>
        public virtual ICollection<SipHrkDetay> SipHrkDetaylar { get; set; } = new List<SipHrkDetay>();
        public virtual ICollection<SipHrkDetay> RetSipHrkDetaylar { get; set; } = new List<SipHrkDetay>();
    }
}
