/*
 * Entity based on BaseModel rather than BaseModelData and read through the memory cache; it
 * records, for a RestoranBolumMasaTanim and a Tarih, a Gun number, an optional Saat, an Aktif flag
 * and a CrmRestoranDurum value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class RestoranAcKapat : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public DateTime Tarih { get; set; }
        public int RestoranBolumMasaTanimId { get; set; }
        public virtual RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        public int Gun { get; set; }
        public int? Saat { get; set; }
        public bool Aktif { get; set; }
        public CrmRestoranDurum CrmRestoranDurum { get; set; }
    }
}
