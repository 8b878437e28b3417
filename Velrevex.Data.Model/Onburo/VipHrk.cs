/*
 * Links an optional Vip and an optional Malzeme with a count; both keys are nullable, so either
 * link may be unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class VipHrk : BaseModelData, IEdit, IEkle
    {
        /// <summary>
        /// Returns a one-item list naming VipHrkTanim as the only edit option.
        /// </summary>
        public override List<string> IEditGetSecenekler() { return new List<string> { "VipHrkTanim" }; }
        public int? VipId { get; set; }
        public virtual Vip Vip { get; set; }
        public int? MalzemeId { get; set; }
        public virtual Malzeme Malzeme { get; set; }
        public int Adet { get; set; }
    }
}
