using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class OdaUzatma : BaseModel
    {
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public DateTime EskiCout { get; set; }
        public DateTime YeniCout { get; set; }
    }
}
