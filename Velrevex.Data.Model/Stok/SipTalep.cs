/*
 * Entity for a purchase request dated by Tarih, optionally tied to a product, brand, order line,
 * user and parent department. Every key is nullable, so a request can be saved with none of them
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SipTalep : BaseModel
    {
        public int? UrunId { get; set; }
        public virtual Urun Urun { get; set; }
        public int? SipHrkDetayId { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        public int? UrunMarkaId { get; set; }
        public virtual UrunMarka UrunMarka { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? DepartmanAnaId { get; set; }
        public virtual DepartmanAna DepartmanAna { get; set; }
        public DateTime Tarih { get; set; }
    }
}
