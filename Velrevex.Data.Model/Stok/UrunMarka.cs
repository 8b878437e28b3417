/*
 * Definition entity (BaseModelTanim) tied to an optional product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class UrunMarka : BaseModelTanim
    {
        public int? UrunId { get; set; }
        public virtual Urun Urun { get; set; }
    }
}
