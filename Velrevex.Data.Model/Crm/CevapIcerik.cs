using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class CevapIcerik : BaseModelData
    {
        /// <summary>Held in the memory cache: the code reads it with ReadRam.</summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int Sira { get; set; }
        public string WebImg { get; set; }
        public int? CevapId { get; set; }
        public virtual Cevap Cevap { get; set; }
        public string Adi { get; set; }
        /// <summary>True when the option adds nothing to the score.</summary>
        public bool dahiletme { get; set; }
        /// <summary>"*" or "/": how operantdeger changes the option's share of the score.</summary>
        public string operant { get; set; }
        public double? yuzde { get; set; }
        public double? operantdeger { get; set; }
    }
}
