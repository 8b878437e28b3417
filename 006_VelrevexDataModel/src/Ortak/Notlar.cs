using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class Notlar : BaseModel
    {
        public bool? Uyari { get; set; }
        public bool? Rackuyari { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }
        public int KaynakId { get; set; }
        public int KaynakTabloId { get; set; }
        public virtual ICollection<NotHedef> NotHedefler { get; set; } = new List<NotHedef>();
    }
}
