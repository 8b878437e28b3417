/*
 * Describes a pricing condition. It records which weekdays apply, the agreement, sale and stay
 * dates, optional check-in and check-out windows, the minimum and maximum nights, and the price
 * locations and rates it covers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Sart : BaseModel
    {
        /// <summary>
        /// The seven weekday flags and Gunayrimvar are nullable, so each has a third state, null,
        /// besides true and false.
        /// </summary>
        public bool? Pazartesi { get; set; }
        public bool? Sali { get; set; }
        public bool? Carsamba { get; set; }
        public bool? Persembe { get; set; }
        public bool? Cuma { get; set; }
        public bool? Cumartesi { get; set; }
        public bool? Pazar { get; set; }
        public bool? Gunayrimvar { get; set; }
        /// <summary>
        /// Agreement, stay and sale dates are required; among the dates, only the check-in and
        /// check-out window ends may be null.
        /// </summary>
        public DateTime AnlasmaTarihi { get; set; }
        public DateTime? CinBaslangic { get; set; }
        public DateTime? CinBitis { get; set; }
        public DateTime? CoutBaslangic { get; set; }
        public DateTime? CoutBitis { get; set; }
        public DateTime KonaklamaBaslangic { get; set; }
        public DateTime KonaklamaBitis { get; set; }
        public GirisKonaklama GirisKonaklama { get; set; }
        public int MaxKonaklamaGecesi { get; set; }
        public int MinKonaklamaGecesi { get; set; }
        public DateTime SatisBaslangic { get; set; }
        public DateTime SatisBitis { get; set; }
        /// <summary>
        /// Both collections start empty, so a new condition can take price locations and rates
        /// without a null check.
        /// </summary>
        public virtual ICollection<SartFiyatKonum> SartFiyatKonumlar { get; set; } = new List<SartFiyatKonum>();
        public virtual List<Rate> Rateler { get; set; } = new List<Rate>();
    }
}
