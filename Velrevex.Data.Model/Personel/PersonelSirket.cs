/*
 * One employment of a person at a company. It keys to the company, the person, the department, law
 * and document codes, its extra payroll settings and its time sheets. The entry and exit dates are
 * mapped to date-only columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class PersonelSirket : BaseModel
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int Pdepkodid { get; set; }
        public int? Pcikisnedenid { get; set; }
        public int? PbelgeId { get; set; }
        public int? PkanunId { get; set; }
        public int PSirketId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Sirket PSirket { get; set; }
        public int? PersonelId { get; set; }
        public virtual Personel Personel { get; set; }
        public virtual PersonelSirketEk PersonelSirketEk { get; set; }
        [ForeignKey("Pdepkodid")]
        public virtual Pdepkod Pdepkod { get; set; }
        [ForeignKey("PbelgeId")]
        public virtual Pbelge Pbelge { get; set; }
        [ForeignKey("PkanunId")]
        public virtual Pkanun Pkanun { get; set; }
        /// <summary>
        /// Pairs with Puantaj.PersonelSirket, so each time sheet in this list is the one whose
        /// PersonelSirket points back here.
        /// </summary>
        [InverseProperty("PersonelSirket")]
        public virtual ICollection<Puantaj> Puantajlar { get; set; } = new List<Puantaj>();
        /// <summary>
        /// Stored as a date only, so any time of day is dropped on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime GirisTarih { get; set; }
        /// <summary>1900-01-01 (or empty) while the person still works here.</summary>
        [Column(TypeName = "date")]
        public DateTime? CikisTarih { get; set; }

        /// <summary>
        /// Shallow copy: the clone shares Puantajlar, the navigations and the Id with the original.
        /// Adding a time sheet to the clone's list also adds it to the original's.
        /// </summary>
        public PersonelSirket getClone()
        {
            return (PersonelSirket)MemberwiseClone();
        }
    }
}
