using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class StopSalePazar : BaseModel
    {
        public int? StopSaleId { get; set; }
        public virtual StopSale StopSale { get; set; }
        public int? PazarId { get; set; }
        public virtual Pazar Pazar { get; set; }
    }
}
