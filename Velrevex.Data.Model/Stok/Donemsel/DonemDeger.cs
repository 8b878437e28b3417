/*
 * Links an optional Urun and an optional Donem, each through a nullable id and a virtual
 * navigation property, on top of BaseModelData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok.Donemsel
{
    public class DonemDeger : BaseModelData
    {
        public int? UrunId { get; set; }
        public virtual Velrevex.Data.Model.Stok.Urun Urun { get; set; }
        public int? Donemid { get; set; }
        public virtual Donem Donem { get; set; }
    }
}
