/*
 * Records one line of a Breakdown: an amount for a BreakMalzeme item in a currency. Only the
 * Breakdown link is optional and has a navigation property; the currency and item are plain
 * required ids.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BreakdownHrk : BaseModel, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmBreakdownHrkTanim" }; }
        public int DovizId { get; set; }
        public int BreakMalzemeId { get; set; }
        public double Tutar { get; set; }
        public int? BreakdownId { get; set; }
        public virtual Breakdown Breakdown { get; set; }
    }
}
