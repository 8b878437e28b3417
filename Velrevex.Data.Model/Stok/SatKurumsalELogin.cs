/*
 * Row derived from BaseModel that stores a user name and a password string for an optional
 * SatKurumsal, ordered by SiraNo, with an Efatura flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatKurumsalELogin : BaseModel
    {
        public int? SatKurumsalId { get; set; }
        public virtual SatKurumsal SatKurumsal { get; set; }
        public int SiraNo { get; set; }
        public string KullaniciAdi { get; set; }
        public string KullaniciSifre { get; set; }
        public bool Efatura { get; set; }
    }
}
