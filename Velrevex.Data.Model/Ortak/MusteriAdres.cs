/*
 * Join row linking a guest (Musteri) to an address (Adres). Both keys are nullable, and
 * ColumnOrder is a plain int that defaults to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class MusteriAdres : BaseModel
    {
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public int? AdresId { get; set; }
        public virtual Adres Adres { get; set; }
        public int ColumnOrder { get; set; }
    }
}
