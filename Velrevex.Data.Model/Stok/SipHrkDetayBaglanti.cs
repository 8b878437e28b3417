/*
 * Joins two SipHrkDetay rows, a source (SipHrkDetayKaynak) and a target (SipHrkDetay), through
 * nullable ids. It adds an optional BazAlinanMiktar and a date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class SipHrkDetayBaglanti : BaseModel
    {
        public int? SipHrkDetayKaynakId { get; set; }
        public virtual SipHrkDetay SipHrkDetayKaynak { get; set; }
        public int? SipHrkDetayId { get; set; }
        public virtual SipHrkDetay SipHrkDetay { get; set; }
        /// <summary>
        /// NotMapped, so the link type is not stored and reads back as its default value after
        /// loading.
        /// </summary>
        [NotMapped]
        public SipHrkDetayBaglantiTipi SipHrkDetayBaglantiTipi { get; set; }
        public double? BazAlinanMiktar { get; set; }
        public DateTime Tarih { get; set; }
    }
}
