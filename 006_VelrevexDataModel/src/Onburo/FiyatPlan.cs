using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class FiyatPlan : BaseModelData
    {
        public int? GecelemeId { get; set; }
        public virtual Geceleme Geceleme { get; set; }
        public double Tutar { get; set; }
    }
}
