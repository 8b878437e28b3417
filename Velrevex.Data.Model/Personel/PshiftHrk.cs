/*
 * One row of a shift, tying a Pshift to a PshiftTipi. Pshifttipiid reads a missing type key as 0
 * and writes straight into it.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Personel
{
    public class PshiftHrk : BaseModel
    {
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int Pshifttipiid { get => PshiftTipiId ?? 0; set => PshiftTipiId = value; }
        public int? PshiftId { get; set; }
        public virtual Pshift Pshift { get; set; }
        public int? PshiftTipiId { get; set; }
        public virtual PshiftTipi PshiftTipi { get; set; }
    }
}
