/*
 * Note entity derived from BaseModel that is attached to a required SipHrkDetay. It names a writer
 * and an optional target user, a date and separate time, a SatNotTipi and the Not text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SatNotlar : BaseModel
    {
        public int SipHrkDetayId { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        /// <summary>
        /// Kullanici and Hedefkullanici both point at Kullanici through separate nullable ids.
        /// </summary>
        public int? Hedefkullaniciid { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Hedefkullanici { get; set; }
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
        public SatNotTipi SatNotTipi { get; set; }
        public string Not { get; set; }
    }
}
