/*
 * A flat row of settable properties with no logic, used by the police reporting code for one
 * guest. It carries reservation dates, room, identity and nationality data, and reporting states,
 * then a second group of string columns for one line of the police list file. Several facts appear
 * in both groups under different names, such as MusteriAd and Ad, or TcNo and TcKimlik. Nothing
 * here copies values between the two groups, so whoever fills a row must set each group on its
 * own.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs
{
    public class MusteriView
    {
        public int MusteriId { get; set; }
        public int RezId { get; set; }
        public DateTime RezCintarih { get; set; }
        public DateTime RezCouttarih { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no room id; OdaAdi is a separate string and is not derived
        /// from it.
        /// </summary>
        public int? OdaId { get; set; }
        public string OdaAdi { get; set; }
        public string PassportNumber { get; set; }
        public string KimlikNumber { get; set; }
        public string MusteriAd { get; set; }
        public string MusteriSoyadi { get; set; }
        public string DogumTarihi { get; set; }
        /// <summary>
        /// DateTime? counterpart of the string DogumTarihi; no code here keeps the two in step.
        /// </summary>
        public DateTime? DogumTarihiDate { get; set; }
        public string DogumYeri { get; set; }
        public string UyrukAdi { get; set; }
        public string UyrukIso { get; set; }
        public string Plaka { get; set; }
        public string TcNo { get; set; }
        public string Cinsiyet { get; set; }
        public string Sonuc { get; set; }
        public string Durum { get; set; }
        public bool? Afetzede { get; set; }
        public KbsReportState kbsReportState { get; set; }
        /// <summary>The reservation's status (TipRezStatus as int), so no-shows can be left out of the check-out list.</summary>
        public int TipRezStatus { get; set; }
        /// <summary>
        /// Both states are nullable and separate from kbsReportState, so either may be unset while
        /// the other has a value.
        /// </summary>
        public KbsBildirimDurumu? KbsCinBildirimDurumu { get; set; }
        public KbsBildirimDurumu? KbsCoutBildirimDurumu { get; set; }
        public KimlikBelgeTuru KimlikBelgeTuru { get; set; }
        public MusteriKonaklamaEk MusteriKonaklamaEk { get; set; }
        /// <summary>
        /// DataAnnotations metadata: a grid that honours Display(Order) and Editable shows this
        /// selection flag first and lets the user toggle it.
        /// </summary>
        [Display(Order = 1)]
        [Editable(true)]
        public bool secili{ get; set; }

        /// <summary>Columns of one line of the police list file (FrmKbsPolis sends them pipe-separated).</summary>
        public string AksiyonTipi { get; set; }
        public string OdaTip { get; set; }
        public string OdaTipi { get; set; }
        public string TcKimlik { get; set; }
        public string Kimlik { get; set; }
        public string Pasaport { get; set; }
        public string YKimlik { get; set; }
        public string UyrukTipi { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public string CinsiyetTipi { get; set; }
        public string UyrukKodu { get; set; }
        public string KvkkOnayTipi { get; set; }
        public string Telefon { get; set; }
        public int Tesisid { get; set; }
        public string OdaKodu { get; set; }
        public string Yatak { get; set; }
        public string GuncellemeTipi { get; set; }
    }
}
