/*
 * Joins a Paket to a KonumHamFiyat; Paket lists these rows in KonumHamFiyatPaketler. Both ids are
 * nullable, so either side may be unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KonumHamFiyatPaket : BaseModel
    {
        public int? PaketId { get; set; }
        public virtual Paket Paket { get; set; }
        public int? KonumHamFiyatId { get; set; }
        public virtual KonumHamFiyat KonumHamFiyat { get; set; }
    }
}
