/*
 * Join record that links a Musteri to a Rezervasyon through two required int keys and their
 * navigation properties, plus an optional KullaniciId and an Aktif flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class RezervasyonMusteri : BaseModelData
    {
        public int MusteriId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
        public int RezervasyonId { get; set; }
        public virtual Rezervasyon Rezervasyon { get; set; }
        public int? KullaniciId { get; set; }
        public bool Aktif { get; set; }
    }
}
