/*
 * A definition kept in the memory cache, with a code, a description, salesperson and project
 * codes, Pasif, Kapali and Aktif flags, and the recording user as an id and a name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CrmPersBeg : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public string Kodu { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// Pasif, Kapali and Aktif are separate flags; nothing in this class ties one to another.
        /// </summary>
        public bool Pasif { get; set; }
        public string Plasiyerkod { get; set; }
        public string Projekodu { get; set; }
        public bool Kapali { get; set; }
        public int? KullaniciId { get; set; }
        public string Kullaniciad { get; set; }
        public bool Aktif { get; set; }
    }
}
