/*
 * Records one report run: the report code, when it ran, the user who ran it (by id and
 * navigation), the query text, its response and a sequence number.
 */
using System;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class RaporLogAna : BaseModel
    {
        public string RaporKodu { get; set; }
        public DateTime Zaman { get; set; }

        public int KullaniciId { get; set; }
        public virtual Kullanici Kullanici { get; set; }

        public string Sorgu { get; set; }

        public string SorguCevap { get; set; }

        public int Sira { get; set; }
    }
}
