/*
 * A raw price for a Kategori at a FiyatKonum. Tutar and PpTutar are both nullable, so either can
 * be left unset. KonumHamFiyatPaket rows tie packages to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KonumHamFiyat : BaseModel
    {
        public int? KategoriId { get; set; }
        public virtual Kategori Kategori { get; set; }
        public int? FiyatKonumId { get; set; }
        public virtual FiyatKonum FiyatKonum { get; set; }
        public double? Tutar { get; set; }
        public double? PpTutar { get; set; }
    }
}
