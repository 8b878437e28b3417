/*
 * Joins one RatePeriyot to one KonumHamFiyat entry, and both keys are nullable.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RatePeriyotKonumHamFiyat : BaseModel
    {
        public int? Rateperiyotid { get; set; }
        public virtual RatePeriyot Rateperiyot { get; set; }
        public int? KonumHamFiyatId { get; set; }
        public virtual KonumHamFiyat KonumHamFiyat { get; set; }
        /// <summary>
        /// RatePeriyot is an unmapped alias of Rateperiyot, so both names read and write the same
        /// navigation and only Rateperiyot is mapped.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public RatePeriyot RatePeriyot { get => Rateperiyot; set => Rateperiyot = value; }
    }
}
