/*
 * Defines a named multiplier set whose values are CarpanHrk rows. The CarpanHrklar list starts
 * empty, not null, on a new object, so items can be added to it at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class Carpan : BaseModelTanim, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "CarpanTanim" }; }
        public virtual List<CarpanHrk> CarpanHrklar { get; set; } = new List<CarpanHrk>();
    }
}
