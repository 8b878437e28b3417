using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KasaAvans : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmKasaAvans" }; }
        public int OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? HrkId { get; set; }
        public virtual Hrk Hrk { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public double tutar { get; set; }
    }
}
