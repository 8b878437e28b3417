using System.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public partial class PosSipAna : BaseModelData
    {
        public int PosMasaId { get; set; }
        public virtual PosMasa PosMasa { get; set; }
        public int FisNo { get; set; }
        public string Aciklama { get; set; }
        public DateTime Acilistarihi { get; set; }
        public double Toplam { get; set; }
        public PosSipAnaDurum PosSipAnaMasaDurum { get; set; }
        public int? FolioId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Folio Folio { get; set; }
        public int PosGarsonId { get; set; }
        public virtual PosGarson PosGarson { get; set; }
        public string CekNo { get; set; }
        public double? SabitIndirim { get; set; }
        public TimeSpan? KapanisSaati { get; set; }
        public int? PosIptalSebepId { get; set; }
        public virtual PosIptalSebep PosIptalSebep { get; set; }
        public int? Poskartid { get; set; }
        public virtual Velrevex.Data.Model.Ortak.PosKart Poskart { get; set; }
        public TimeSpan Saat { get; set; }
        public bool HesapKilit { get; set; }
        public int? RezId { get; set; }
        public virtual Velrevex.Data.Model.Onburo.Rez Rez { get; set; }
        public string Aciklamaiptal { get; set; }
        public virtual ICollection<PosSipDetay> PosSipDetaylar { get; set; } = new List<PosSipDetay>();
        public DateTime Tarih { get; set; }
        public double? TLTutar { get; set; }
        public double SipNetfiyat { get; set; }
        [NotMapped]
        public Velrevex.Data.Model.Services.POSServices.POSFolioView POSFolioView { get; set; }
        [NotMapped]
        public Velrevex.Data.Model.Ortak.Kur EURKur { get; set; }
        [NotMapped]
        public Velrevex.Data.Model.Ortak.Kur USDKur { get; set; }
        [NotMapped]
        public Velrevex.Data.Model.Ortak.Kur GBPKur { get; set; }
        public virtual ICollection<PosAdisyon> PosAdisyonlar { get; set; } = new List<PosAdisyon>();

        /// <summary>
        /// Fills the columns that are not stored: TLTutar (the net price at the day's rate of the
        /// department's currency, rounded to 2 places) and the day's EUR, USD and GBP rates of
        /// the bank with code "01".
        /// </summary>
        public void FillNotMappedFields()
        {
            var dovizId = PosMasa?.PosDep?.DovizId;
            if (dovizId.HasValue)
            {
                var kur = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Kur>(x => x.Tarih == Tarih && x.DovizId == dovizId).FirstOrDefault();
                if (kur != null) TLTutar = Math.Round(SipNetfiyat * kur.KurTutar, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                TLTutar = SipNetfiyat;
            }
            var banka = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Banka>(x => x.Kodu == "01").FirstOrDefault();
            if (banka == null) return;
            foreach (var kod in new[] { "EUR", "USD", "GBP" })
            {
                var doviz = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(x => x.BankaId == banka.Id && x.MbKodu == kod).FirstOrDefault();
                if (doviz == null) continue;
                var kur = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Kur>(x => x.Tarih == Tarih && x.DovizId == doviz.Id).FirstOrDefault();
                if (kur == null) continue;
                if (kod == "EUR") EURKur = kur;
                if (kod == "USD") USDKur = kur;
                if (kod == "GBP") GBPKur = kur;
            }
        }
        public virtual ICollection<PosOdemeler> PosOdemeler { get; set; } = new List<PosOdemeler>();
        public int KisiSayisi { get; set; }
        public double Bakiye { get; set; }

        /// <summary>
        /// Totals the order again: each line's amount is its quantity times its unit price
        /// (ToplamFiyat), less its discounts (NetFiyat, IndirimTutari; the fixed discount is one
        /// of them); Toplam and SipNetfiyat add up the live lines (not deleted, not cancelled),
        /// Bakiye is what the live payments leave unpaid.
        /// </summary>
        public void ReCalculate()
        {
            foreach (var satir in PosSipDetaylar)
            {
                satir.ToplamFiyat = Math.Round(satir.Miktar * satir.BirimFiyat, 2);
                satir.NetFiyat = Velrevex.Data.Model.Services.POSServices.PosSipDetayService.CalcNetFiyat(satir);
                satir.IndirimTutari = Math.Round(satir.ToplamFiyat - satir.NetFiyat, 2);
            }
            var satirlar = PosSipDetaylar.Where(x => !x.Silinmis && x.PosSiparisDurumu != PosSiparisDurumu.Iptal).ToList();
            Toplam = Math.Round(satirlar.Sum(x => x.ToplamFiyat), 2);
            SipNetfiyat = Math.Round(satirlar.Sum(x => x.NetFiyat), 2);
            Bakiye = Math.Round(SipNetfiyat - PosOdemeler.Where(x => !x.Silinmis).Sum(x => x.Tutar), 2);
        }

        /// <summary>
        /// Fills a new order for the table with the opening defaults: the POS working date (the
        /// front-office date when none is set), the time now, open state, a receipt number from
        /// the clock (seconds since 1970, as CreatePosSipAna gives) and the logged-in waiter.
        /// </summary>
        public void GetDefaultPosSipAna(int tableId)
        {
            var posTarih = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger;
            Tarih = DateTime.TryParse(posTarih, out DateTime t) ? t : OnburoParams.OnburoTarihi;
            Acilistarihi = DateTime.Now;
            Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            PosMasaId = tableId;
            PosSipAnaMasaDurum = PosSipAnaDurum.Acik;
            FisNo = (Int32)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds);
            CekNo = "";
            SirketId = OnburoParams.Sid;
            KisiSayisi = KisiSayisi == 0 ? 1 : KisiSayisi;
            PosGarsonId = OnburoParams.GarsonId == 0 ? 3 : OnburoParams.GarsonId;
        }
    }
}
