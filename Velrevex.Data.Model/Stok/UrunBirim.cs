/*
 * Entity for one unit of a product, held in the memory cache. It has a unit, a sub-unit, and a
 * multiplier (Carpan) to the base unit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class UrunBirim : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public int? BirimId { get; set; }
        public virtual Birim Birim { get; set; }
        public int? Altbirimid { get; set; }
        public virtual Birim Altbirim { get; set; }
        /// <summary>
        /// RenvivelQuantityTransform multiplies the line's unit quantity by Carpan and treats 0 as
        /// 1. For example, 3 with a Carpan of 12 gives Miktar 36.
        /// </summary>
        public decimal Carpan { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int? UrunID { get => UrunId; set => UrunId = value; }
        /// <summary>
        /// UrunDetayBirimTuru is not stored. RenvivelSetUnitType filters cached rows by it, so only
        /// values set in memory can match.
        /// </summary>
        [NotMapped]
        public BirimTuru UrunDetayBirimTuru { get; set; }
        /// <summary>
        /// RenvivelSetUnitType takes the lowest Sira among the matches.
        /// </summary>
        public int Sira { get; set; }
    }
}
