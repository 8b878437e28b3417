/*
 * A KolBandiSorgu row ties a required user, reservation and wristband id to a KayitTarihi. It
 * holds status texts, two batch result texts, an optional source id and code, and optional closed
 * and previous reservation ids. Kolbandiid is a bare id with no navigation property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KolBandiSorgu : BaseModelData
    {
        public int KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int Kolbandiid { get; set; }
        public string Karisiklikdurumu { get; set; }
        public int? Kapananrezid { get; set; }
        public int? Oncekirezid { get; set; }
        public DateTime KayitTarihi { get; set; }
        public string Tahsilatdurumu { get; set; }
        public string Ayritahsilatdurumu { get; set; }
        public string Kdv7batchsonucu { get; set; }
        public string Kdv17batchsonucu { get; set; }
        public int? Sourceid { get; set; }
        public string Sourcecode { get; set; }
        /// <summary>
        /// Silindi is a flag kept on the row itself.
        /// </summary>
        public bool Silindi { get; set; }
    }
}
