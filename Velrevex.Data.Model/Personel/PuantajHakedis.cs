/*
 * One earning or deduction row of a time sheet, holding days, hours, gross and net amounts and the
 * earning definition it is booked under. HakedisData uses the loaded navigation first. Without it,
 * the property reads the cache by HakedisId and gives null when there is no key. Puantaj's totals
 * read each row's type through HakedisData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class PuantajHakedis : BaseModel
    {
        public int? Puantajid { get; set; }
        public virtual Puantaj Puantaj { get; set; }
        public int? HakedisId { get; set; }
        public virtual Hakedis Hakedis { get; set; }
        public decimal BrutUcret { get; set; }
        public decimal Ucret { get; set; }

        /// <summary>The earning definition of the line (its type, day type, deductions).</summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public Hakedis HakedisData => Hakedis ?? (HakedisId == null ? null : Velrevex.Interface.Data.ReadRam<Hakedis>(HakedisId.Value));

        /// <summary>
        /// Shallow copy: the clone shares Puantaj and Hakedis with the original row.
        /// </summary>
        public PuantajHakedis getClone()
        {
            return (PuantajHakedis)MemberwiseClone();
        }
        public decimal Gun { get; set; }
        public decimal Saat { get; set; }
    }
}
