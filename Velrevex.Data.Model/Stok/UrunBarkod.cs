/*
 * Barcode entity for an optional product, with a name, code, unit id and barcode code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class UrunBarkod : BaseModelData
    {
        public int? UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public string Adi { get; set; }
        public string Kodu { get; set; }
        /// <summary>
        /// This is an unmapped int view of UrunId: a null UrunId reads as 0, and any value set, 0
        /// included, is written back to UrunId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int UrunID { get => UrunId ?? 0; set => UrunId = value; }
        public int UrunBarkodBirimID { get; set; }
        public string UrunBarkodKodu { get; set; }
    }
}
