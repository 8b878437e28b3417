/*
 * Supplier entity derived from BaseModelTanim that links an optional Kurumsal and an optional
 * single SatUrunGrupKurumsal. It also lists the SatUrunGrupKurumsal rows and SatKurumsalMail rows
 * that point back to it, and has a Guncellenebilir flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatKurumsal : BaseModelTanim
    {
        public int? KurumsalId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kurumsal Kurumsal { get; set; }
        public bool Guncellenebilir { get; set; }
        public int? SatUrunGrupKurumsalId { get; set; }
        /// <summary>
        /// ForeignKey binds this single navigation to SatUrunGrupKurumsalId, which keeps it apart
        /// from the collection below that uses the same type.
        /// </summary>
        [ForeignKey("SatUrunGrupKurumsalId")]
        public virtual SatUrunGrupKurumsal SatUrunGrupKurumsal { get; set; }
        /// <summary>The product-group links that name this supplier (SatUrunGrupKurumsal.SatKurumsalId).</summary>
        [InverseProperty("SatKurumsal")]
        public virtual ICollection<SatUrunGrupKurumsal> SatUrunGrupKurumsallar { get; set; } = new List<SatUrunGrupKurumsal>();
        /// <summary>
        /// Starts as an empty list so mail rows can be added before saving.
        /// </summary>
        public virtual ICollection<SatKurumsalMail> SatKurumsalMailler { get; set; } = new List<SatKurumsalMail>();
    }
}
