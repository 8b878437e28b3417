using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BreakdownDagilim : BaseModelData
    {
        /// <summary>The charge (Hrk.BreakdownDagilimlar) split into this item: column hrkid.</summary>
        public int HrkId { get; set; }
        public int BreakMalzemeId { get; set; }
        public double Tutar { get; set; }
    }
}
