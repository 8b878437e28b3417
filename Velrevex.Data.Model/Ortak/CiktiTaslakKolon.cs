/*
 * Describes one column of a CiktiTaslak template through its KolonKodu, KolonBaslik, Sira, Uzunluk
 * and Gizli values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class CiktiTaslakKolon : BaseModel
    {
        /// <summary>
        /// Ciktitaslakid is nullable, so a column can exist without a template.
        /// </summary>
        public int? Ciktitaslakid { get; set; }
        public virtual CiktiTaslak Ciktitaslak { get; set; }
        public string KolonKodu { get; set; }
        public string KolonBaslik { get; set; }
        public int Sira { get; set; }
        public int Uzunluk { get; set; }
        public bool Gizli { get; set; }
    }
}
