/*
 * Holds one value of a Carpan. Deger is kept against an optional Kategori and an optional
 * FiyatKonum. CarpanId is required, and the owning Carpan lists these rows in CarpanHrklar.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class CarpanHrk : BaseModelData
    {
        public int? KategoriId { get; set; }
        public virtual Kategori Kategori { get; set; }
        public int? FiyatKonumId { get; set; }
        public virtual FiyatKonum FiyatKonum { get; set; }
        public int CarpanId { get; set; }
        public double Deger { get; set; }
        public virtual Carpan Carpan { get; set; }
    }
}
