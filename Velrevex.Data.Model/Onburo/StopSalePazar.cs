using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class StopSalePazar : BaseModel, ICokluSecilebilir
    {
        public int? StopSaleId { get; set; }
        public virtual StopSale StopSale { get; set; }
        public int? PazarId { get; set; }
        public virtual Pazar Pazar { get; set; }

        /// <summary>For multi-selection (the stop sale's popup list), the selectable item of this link is its market id.</summary>
        public int GetAltModel() { return PazarId ?? 0; }
        public void SetAltModel(int id) { PazarId = id; }
        /// <summary>Offers every in-memory market not flagged as deleted.</summary>
        public static object AltList() { return Velrevex.Interface.Data.ReadRam<Pazar>(s => s.Silinmis == false); }
    }
}
