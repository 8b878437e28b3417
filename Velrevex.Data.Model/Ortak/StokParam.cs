using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    /// <summary>A stock/market parameter row (the same shape as MuhasebeParam, keyed by StokParamTip).</summary>
    [Serializable]
    public class StokParam : BaseModel
    {
        [Index]
        public StokParamTip Parametre { get; set; }
        public string Deger { get; set; }
        public string Kodu { get; set; }

        public override bool GetRamde() => true;

        /// <summary>The value of the parameter, null when it has no row.</summary>
        public static string GetParam(StokParamTip enumtip)
        {
            return Velrevex.Interface.Data.ReadRam<StokParam>(s => s.Parametre == enumtip).FirstOrDefault()?.Deger;
        }
        /// <summary>Grouping and the image shown for the parameter in the parameter screen.</summary>
        public string Grup { get; set; }
        public string Icon { get; set; }
        public string Simge { get; set; }
    }
}
