using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class StokDepartmanYetki : BaseModel
    {
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
    }
}
