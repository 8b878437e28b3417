using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class PaketindirimTipi : BaseModelData
    {
        public int? Raporsira { get; set; }
        public bool? Web { get; set; }
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public PaketIndirimSekli IndirimTipi { get; set; }
        public double? SabitOran { get; set; }
    }
}
