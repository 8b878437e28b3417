/*
 * Records one room upgrade on a reservation. It keeps the old room location, the new price
 * location, the reason, the upgrade price entry, the authorizing and recording users, and the
 * date, time, number, amount and a note.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class UpgradeHrk : BaseModelData
    {
        public int? UpgradeOdaFiyatId { get; set; }
        public virtual UpgradeOdaFiyat UpgradeOdaFiyat { get; set; }
        /// <summary>
        /// Two optional users are kept: YetkiliKullanici and, further down, Kullanici.
        /// </summary>
        public int? YetkiliKullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici YetkiliKullanici { get; set; }
        public int? YeniOdaKonumId { get; set; }
        /// <summary>
        /// YeniOdaKonum is a FiyatKonum while EskiOdaKonum is an OdaKonum, so the new and old sides
        /// point at different types.
        /// </summary>
        public virtual FiyatKonum YeniOdaKonum { get; set; }
        public int? UpgradeNedeniId { get; set; }
        public virtual UpgradeNedeni UpgradeNedeni { get; set; }
        public int? RezId { get; set; }
        public virtual Rez Rez { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? EskiOdaKonumId { get; set; }
        public virtual OdaKonum EskiOdaKonum { get; set; }
        public string Aciklama { get; set; }
        public int No { get; set; }
        /// <summary>
        /// The date and time are stored apart, Tarih as a DateTime and Saat as a TimeSpan.
        /// </summary>
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
        public double Tutar { get; set; }
    }
}
