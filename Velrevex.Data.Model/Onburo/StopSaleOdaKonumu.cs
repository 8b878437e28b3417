using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class StopSaleOdaKonumu : BaseModel, ICokluSecilebilir
    {
        public int? StopSaleId { get; set; }
        public virtual StopSale StopSale { get; set; }
        public int? OdaKonumId { get; set; }
        public virtual OdaKonum OdaKonum { get; set; }

        /// <summary>For multi-selection (the stop sale's popup list), the selectable item of this link is its room type id.</summary>
        public int GetAltModel() { return OdaKonumId ?? 0; }
        public void SetAltModel(int id) { OdaKonumId = id; }
        /// <summary>Offers every in-memory room type not flagged as deleted.</summary>
        public static object AltList() { return Velrevex.Interface.Data.ReadRam<OdaKonum>(s => s.Silinmis == false); }
    }
}
