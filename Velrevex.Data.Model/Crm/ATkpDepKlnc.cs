/*
 * Links an optional user to an optional ATkpGrupIzin group, with the adder's id, a note and a
 * soft-delete flag, and opts into the memory cache through GetRamde.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class ATkpDepKlnc : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// Both keys are nullable, so a row may name only one side of the link.
        /// </summary>
        public int? ATkpGrupIzinId { get; set; }
        public virtual ATkpGrupIzin ATkpGrupIzin { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? Ekleyenid { get; set; }
        public string Notlar { get; set; }
        public bool Silindimi { get; set; }
    }
}
