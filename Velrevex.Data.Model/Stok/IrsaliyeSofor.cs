/*
 * Lookup entity on BaseModelData holding Ad, Soyad, Kodu and TcKimlikNo as plain strings, a Gizle
 * flag, the user id and name, and a Silindi flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class IrsaliyeSofor : BaseModelData
    {
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string Kodu { get; set; }
        public string TcKimlikNo { get; set; }
        public bool Gizle { get; set; }
        public int? KullaniciId { get; set; }
        public string KullaniciAdi { get; set; }
        public bool Silindi { get; set; }
    }
}
