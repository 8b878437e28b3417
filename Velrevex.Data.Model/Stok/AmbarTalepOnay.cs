/*
 * One approval entry for an AmbarTalep. It is made through an OnayAdimKullanici and holds an
 * approval type, an approved float quantity, an optional double order quantity, a date and an
 * OncekiOnayaGonderildi flag. Its two AmbarTalep collections start empty and are distinct from the
 * single AmbarTalep link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class AmbarTalepOnay : BaseModel
    {
        public int? AmbarTalepId { get; set; }
        public virtual AmbarTalep AmbarTalep { get; set; }
        public int? OnayAdimKullaniciId { get; set; }
        public virtual OnayAdimKullanici OnayAdimKullanici { get; set; }
        public SipHrkAnaOnayTipi SipHrkAnaOnayTipi { get; set; }
        public float OnayMiktar { get; set; }
        public double? SiparisMiktar { get; set; }
        public DateTime OnayTarih { get; set; }
        public bool OncekiOnayaGonderildi { get; set; }
        public virtual ICollection<AmbarTalep> AmbarTalepOnaylananlar { get; set; } = new List<AmbarTalep>();
        public virtual ICollection<AmbarTalep> AmbarTalepReddedilenler { get; set; } = new List<AmbarTalep>();
    }
}
