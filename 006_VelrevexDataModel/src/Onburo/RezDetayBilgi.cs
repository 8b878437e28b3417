using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezDetayBilgi : BaseModel
    {
        public DateTime? IslemZamani { get; set; }
        public DateTime? OnburoTarihi { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
    }
}
