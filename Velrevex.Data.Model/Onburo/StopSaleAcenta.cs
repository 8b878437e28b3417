using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class StopSaleAcenta : BaseModel, ICokluSecilebilir
    {
        public int? StopSaleId { get; set; }
        public virtual StopSale StopSale { get; set; }
        public int? AcentaId { get; set; }
        public virtual Acenta Acenta { get; set; }

        /// <summary>For multi-selection (the stop sale's popup list), the selectable item of this link is its agency id.</summary>
        public int GetAltModel() { return AcentaId ?? 0; }
        public void SetAltModel(int id) { AcentaId = id; }
        /// <summary>Offers every in-memory agency not flagged as deleted.</summary>
        public static object AltList() { return Velrevex.Interface.Data.ReadRam<Acenta>(s => s.Silinmis == false); }
    }
}
