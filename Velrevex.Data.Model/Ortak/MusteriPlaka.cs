/*
 * Join row between a guest and a vehicle plate (Plaka). Both keys are nullable, and ColumnOrder is
 * an int that defaults to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class MusteriPlaka : BaseModel
    {
        public int? PlakaId { get; set; }
        public virtual Plaka Plaka { get; set; }
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public int ColumnOrder { get; set; }
    }
}
