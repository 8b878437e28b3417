using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    public class KasaAvans : BaseModelData, IEdit, IEkle
    {
        public override List<string> IEditGetSecenekler() { return new List<string> { "FrmKasaAvans" }; }
        public int OnbReferansId { get; set; }
        public virtual OnbReferans OnbReferans { get; set; }
        public int? KullaniciId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Kullanici Kullanici { get; set; }
        public int? HrkId { get; set; }
        public virtual Hrk Hrk { get; set; }
        public int? DovizId { get; set; }
        public virtual Velrevex.Data.Model.Ortak.Doviz Doviz { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public double tutar { get; set; }

        /// <summary>
        /// A save (FrmKasaAvans's Kaydet) gives the advance its cash movement, of no folio or department, as the cash
        /// list (FrmKasaDevirList, islemtipi 12) sums it and end of day (FrmGunSonu.KasaAvansAktarStatic) carries it.
        /// </summary>
        public override void KaydetHazirlik()
        {
            if (Hrk == null) Hrk = new Hrk { Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second) };
            Hrk.Tarih = Tarih;
            Hrk.DovizId = DovizId;
            Hrk.IslemTipi = IslemTipi.KasaAvans;
            Hrk.TutarDv = tutar;
            Hrk.Tutar = tutar * Ortak.Kur.getKurGetir(Tarih, DovizId ?? 0);
            Hrk.KurTipi = HrkKurTipi.GunlukKur;
            Hrk.Aciklama = Aciklama;
        }
    }
}
