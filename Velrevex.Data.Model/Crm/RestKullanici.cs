/*
 * Data entity that ties a Kullanici to a RestoranBolumMasaTanim through nullable ids, with an
 * optional int Yetki, a note and an Aktifmi flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    public class RestKullanici : BaseModelData
    {
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? Yetki { get; set; }
        public int? RestoranBolumMasaTanimId { get; set; }
        public virtual RestoranBolumMasaTanim RestoranBolumMasaTanim { get; set; }
        public string Aciklama { get; set; }
        /// <summary>
        /// A plain bool, so a new row starts as false until it is set.
        /// </summary>
        public bool Aktifmi { get; set; }
    }
}
