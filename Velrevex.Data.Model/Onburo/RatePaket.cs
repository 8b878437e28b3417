/*
 * Joins a Rate directly to a Paket, with no agency involved. Both keys are nullable, so a row may
 * lack either side.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RatePaket : BaseModel
    {
        public int? RateId { get; set; }
        public virtual Rate Rate { get; set; }
        public int? PaketId { get; set; }
        public virtual Paket Paket { get; set; }
    }
}
