/*
 * Lookup entity on BaseModelData holding a Kodu and a Plaka string, a Gizle flag, the user id and
 * name, and a Silindi flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class IrsaliyePlaka : BaseModelData
    {
        public string Kodu { get; set; }
        public string Plaka { get; set; }
        public bool Gizle { get; set; }
        public int? KullaniciId { get; set; }
        public string KullaniciAdi { get; set; }
        public bool Silindi { get; set; }
    }
}
