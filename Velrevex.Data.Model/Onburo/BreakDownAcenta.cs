/*
 * Ties an Acenta and a Pansiyon to a Breakdown and carries an Aktif flag. All three links are
 * required int ids, each with a navigation property beside it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BreakDownAcenta : BaseModelData
    {
        public int AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }
        public int BreakdownId { get; set; }
        public virtual Breakdown Breakdown { get; set; }
        public int PansiyonId { get; set; }
        public virtual Pansiyon Pansiyon { get; set; }
        /// <summary>
        /// A plain nullable id with no navigation property beside it.
        /// </summary>
        public int? Olustarantipid { get; set; }
        public bool Aktif { get; set; }
    }
}
