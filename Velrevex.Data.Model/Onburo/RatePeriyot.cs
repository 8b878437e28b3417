/*
 * Ties a Rate to a Periyot and holds that period's KonumHamFiyat entries through
 * RatePeriyotKonumHamFiyat rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RatePeriyot : BaseModel
    {
        public int? RateId { get; set; }
        public virtual Rate Rate { get; set; }
        public int? Periyotid { get; set; }
        public virtual Periyot Periyot { get; set; }
        /// <summary>
        /// Starts as an empty list so entries can be added without a null check.
        /// </summary>
        public virtual ICollection<RatePeriyotKonumHamFiyat> RatePeriyotKonumHamFiyatlar { get; set; } = new List<RatePeriyotKonumHamFiyat>();
    }
}
