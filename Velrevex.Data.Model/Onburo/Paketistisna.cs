/*
 * An exception on a Paket naming a PaketindirimTipi, both links required, with an optional Sira;
 * Guncelleyenid is held as a bool.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Paketistisna : BaseModel
    {
        public int PaketId { get; set; }
        public virtual Paket Paket { get; set; }
        public int PaketindirimTipiId { get; set; }
        public virtual PaketindirimTipi PaketindirimTipi { get; set; }
        public int? Sira { get; set; }
        public bool Guncelleyenid { get; set; }
    }
}
