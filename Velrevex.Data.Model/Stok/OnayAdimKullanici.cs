/*
 * Joins an optional OnayAdim to an optional Kullanici, each through a nullable id, and adds an
 * integer OnaySira, an OnayTutarBazinda flag and two double amounts, OnayTutar1 and OnayTutar2.
 * AmbarTalepOnay refers to rows of this type through OnayAdimKullaniciId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class OnayAdimKullanici : BaseModelData
    {
        public int? OnayAdimId { get; set; }
        public virtual OnayAdim OnayAdim { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int OnaySira { get; set; }
        public bool OnayTutarBazinda { get; set; }
        public double OnayTutar2 { get; set; }
        public double OnayTutar1 { get; set; }
    }
}
