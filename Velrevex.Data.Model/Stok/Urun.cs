/*
 * Product entity, read from the memory cache (GetRamde returns true). It has a required VAT key,
 * optional group and inventory links, and collections of barcodes, units, recipes and special
 * barcodes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class Urun : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        /// <summary>
        /// This navigation has no key property in this class.
        /// </summary>
        public virtual UrunMuhasebeHesap UrunMuhasebeHesap { get; set; }
        public double? Porsiyon { get; set; }
        public ReceteHareketTipi? ReceteHareketTipi { get; set; }
        public UrunSatisFiltre? UrunSatisFiltre { get; set; }
        public int? SatUrunGrupId { get; set; }
        public virtual SatUrunGrup SatUrunGrup { get; set; }
        /// <summary>
        /// KdvId is non-nullable, so every product must name a VAT rate.
        /// </summary>
        public int KdvId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kdv Kdv { get; set; }
        public int? EnvanterId { get; set; }
        public virtual Envanter Envanter { get; set; }
        public virtual ICollection<UrunBarkod> UrunBarkodlar { get; set; } = new List<UrunBarkod>();
        /// <summary>
        /// RenvivelSetUnitType does not read this collection. It queries cached UrunBirim rows by
        /// UrunId instead, so units must be in the cache to be found.
        /// </summary>
        public virtual ICollection<UrunBirim> UrunBirimler { get; set; } = new List<UrunBirim>();
        public string Adi { get; set; }
        public string Kodu { get; set; }
        public virtual ICollection<Recete> Receteler { get; set; } = new List<Recete>();
        public virtual ICollection<UrunOzelBarkod> UrunOzelBarkodlar { get; set; } = new List<UrunOzelBarkod>();
    }
}
