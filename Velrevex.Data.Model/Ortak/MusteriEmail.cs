/*
 * Join row between a guest and an email, and Musteri.MusteriEmail lists these rows. EmailId is
 * required (non-nullable), while MusteriId may be null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class MusteriEmail : BaseModel
    {
        public int? MusteriId { get; set; }
        public virtual Musteri Musteri { get; set; }
        public int EmailId { get; set; }
        public virtual Email Email { get; set; }
        public int ColumnOrder { get; set; }
    }
}
