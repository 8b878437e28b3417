/*
 * The header of a task assignment: a date, a number and the owning user, with its assignment rows
 * in CrmGorevAtamaSiralar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmGorevAtamaAna : BaseModelData
    {
        /// <summary>
        /// Stored as a date-only column, so any time part is dropped on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Tarih { get; set; }
        public int No { get; set; }
        public int KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        /// <summary>
        /// The last updater is kept as both an id and a name.
        /// </summary>
        public int? Guncelleyenkullaniciid { get; set; }
        public string Guncelleyenkullaniciadi { get; set; }
        public bool Aktif { get; set; }
        public virtual List<CrmGorevAtamaSira> CrmGorevAtamaSiralar { get; set; } = new List<CrmGorevAtamaSira>();
    }
}
