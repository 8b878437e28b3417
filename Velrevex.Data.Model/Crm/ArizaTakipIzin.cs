/*
 * A cached permission row that points at one row of some table through a table id and a row id. It
 * also holds an optional user or group, a status, a note and an active flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ArizaTakipIzin : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int TabloIdsi { get; set; }
        public int SatirIdsi { get; set; }
        public Durum Durum { get; set; }
        public string Aciklama { get; set; }
        public bool Aktif { get; set; }
        /// <summary>
        /// Unlike KullaniciId, this key has no navigation property.
        /// </summary>
        public int? ATkpGrupIzinId { get; set; }
    }
}
