using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class StopSaleOdaKonumu : BaseModel
    {
        public int? StopSaleId { get; set; }
        public virtual StopSale StopSale { get; set; }
        public int? OdaKonumId { get; set; }
        public virtual OdaKonum OdaKonum { get; set; }
    }
}
