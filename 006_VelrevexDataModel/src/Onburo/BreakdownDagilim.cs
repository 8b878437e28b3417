using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class BreakdownDagilim : BaseModelData
    {
        public int BreakMalzemeId { get; set; }
        public double Tutar { get; set; }
    }
}
