using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class BakimMakina : BaseModelData
    {
        public int Bakimmakinaanaid { get; set; }
        public int? BakimStokId { get; set; }
        public virtual BakimStok BakimStok { get; set; }
        public DateTime? tarih { get; set; }
        public virtual BakimMakinaEk BakimMakinaEk { get; set; }
    }
}
