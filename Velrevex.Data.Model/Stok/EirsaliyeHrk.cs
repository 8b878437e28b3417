/*
 * Entity derived from BaseModel for one EirsaliyeHrk record. It joins a Hesap, an IrsaliyePlaka,
 * an IrsaliyeSofor and a StokhrkAna with a Durum, several dates and times, an Islemturu string,
 * user id and name, a Silindi flag and an EirsaliyeEntegreDurumu value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Stok
{
    public class EirsaliyeHrk : BaseModel
    {
        public int HesapId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Hesap Hesap { get; set; }
        /// <summary>
        /// The plate, driver, Hesap and StokhrkAna ids are non-nullable ints, so each record must
        /// point at all four.
        /// </summary>
        public int Irsaliyeplakaid { get; set; }
        public virtual IrsaliyePlaka Irsaliyeplaka { get; set; }
        public int Irsaliyesoforid { get; set; }
        public virtual IrsaliyeSofor Irsaliyesofor { get; set; }
        public int StokhrkAnaId { get; set; }
        public virtual StokhrkAna StokhrkAna { get; set; }
        public Durum Durum { get; set; }
        public DateTime Tarih { get; set; }
        public DateTime Islemgormesaati { get; set; }
        /// <summary>
        /// Islemgormesaati is a DateTime and Islemgormegecatimi is a TimeSpan.
        /// </summary>
        public TimeSpan Islemgormegecatimi { get; set; }
        public string Islemturu { get; set; }
        public int? KullaniciId { get; set; }
        public string KullaniciAdi { get; set; }
        public bool Silindi { get; set; }
        public DateTime IrsaliyeTarihi { get; set; }
        public DateTime IrsaliyeSevkTarihi { get; set; }
        public TimeSpan IrsaliyeSevkZamani { get; set; }
        /// <summary>
        /// NotMapped alias that reads and writes StokhrkAnaId, so code using either spelling sees
        /// the same value and only one column is stored.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped] public int StokHrkAnaId { get => StokhrkAnaId; set => StokhrkAnaId = value; }
        public EirsaliyeEntegreDurumu EirsaliyeEntegreDurumu { get; set; }
    }
}
