/*
 * A MerkezAcenta definition edited on FrmMerkezAcenta, optionally tied to a Rate and to a
 * MerkezPazar. Both links are nullable, so either may be left empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class MerkezAcenta : BaseModelTanim, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmMerkezAcenta" }; }
        public int? RateId { get; set; }
        public virtual Rate Rate { get; set; }
        public int? MerkezPazarId { get; set; }
        public virtual MerkezPazar MerkezPazar { get; set; }
    }
}
