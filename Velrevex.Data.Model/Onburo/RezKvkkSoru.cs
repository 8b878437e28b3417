/*
 * Links one reservation, one KvkkSoru question and one customer. It also keeps an active flag and
 * the id and name of the user who last updated the link.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class RezKvkkSoru : BaseModelData
    {
        /// <summary>
        /// The three link ids are non-nullable, unlike the optional updater id, so every row
        /// carries a reservation, a question and a customer id.
        /// </summary>
        public int RezId { get; set; }
        public int KvkkSoruId { get; set; }
        public int MusteriId { get; set; }
        public int? GuncelleyenKullaniciId { get; set; }
        public string GuncelleyenKullaniciAdi { get; set; }
        public bool Aktif { get; set; }
        public virtual Rez Rez { get; set; }
        public virtual KvkkSoru KvkkSoru { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Musteri Musteri { get; set; }
    }
}
