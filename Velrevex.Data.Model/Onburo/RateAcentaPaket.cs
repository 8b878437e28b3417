/*
 * Joins one RateAcenta pairing to one Paket. Both keys are nullable, and these are the rows that
 * RateAcenta.RateAcentaPaketler lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RateAcentaPaket : BaseModel
    {
        public int? RateAcentaId { get; set; }
        public virtual RateAcenta RateAcenta { get; set; }
        public int? PaketId { get; set; }
        public virtual Paket Paket { get; set; }
    }
}
