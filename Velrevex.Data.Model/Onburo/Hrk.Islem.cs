using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Onburo
{
    using Data = Velrevex.Interface.Data;

    /// <summary>
    /// Postings on folios: opening a reservation's folio, posting its nights, and the charges
    /// other modules (POS, PBX, a la carte) send in as CekIsle rows.
    /// </summary>
    public partial class Hrk
    {
        public string Aciklama { get; set; }

        /// <summary>The reservation's live folio of the given type, opened (added to it) when it has none.</summary>
        public static Folio FolioAc(Rez rez, FolioTipi tipi)
        {
            if (rez.Foliolar == null) rez.Foliolar = new List<Folio>();
            var folio = rez.Foliolar.FirstOrDefault(x => !x.Silinmis && x.Tipi == tipi);
            if (folio != null) return folio;
            folio = new Folio { Rez = rez, RezId = rez.Id == 0 ? (int?)null : rez.Id, Tipi = tipi, Durumu = FolioDurumu.Acik, SirketId = rez.SirketId };
            folio.No = rez.No + "-" + (rez.Foliolar.Count + 1);
            rez.Foliolar.Add(folio);
            return folio;
        }

        /// <summary>
        /// Posts the room price of the reservation's nights to its room folio: one debit movement
        /// from the reservation (IslemKaynakTipi.Rezervasyon, as the folio's posting menus look for it)
        /// per night up to the working date (or only on gun), the night's price rows summed, on the
        /// posting department and its VAT; a night already posted gets its amount updated. The
        /// cancelling kinds cancel (delete) the posted night of gun, or of the working date, instead.
        /// Outside the reservation's own save the movements are saved here.
        /// </summary>
        public static bool PostingYap(Rez rez, PostingTuru tur, DateTime? gun = null)
        {
            var folio = FolioAc(rez, FolioTipi.Oda);
            if (folio.Hareketler == null) folio.Hareketler = new List<Hrk>();
            int? depkod = Data.ReadSrv<PostingTarih>(x => !x.Silinmis).OrderByDescending(x => x.IlkTarih).FirstOrDefault()?.DepkodId;
            bool iptal = tur == PostingTuru.Iptal || tur == PostingTuru.iptal || tur == PostingTuru.GunPostingIptal;
            if (iptal && gun == null) gun = OnburoParams.OnburoTarihi;
            foreach (var gece in rez.Gecelemeler.Where(x => !x.Silinmis && x.Gun != GenelStaticler.NullDay && x.Gun < rez.CoutTarih))
            {
                if (gun == null ? gece.Gun > OnburoParams.OnburoTarihi : gece.Gun != gun.Value) continue;
                double tutar = gece.Hesayrler?.Where(x => !x.Silinmis).Sum(x => x.Tutar) ?? 0;
                var hrk = folio.Hareketler.FirstOrDefault(x => !x.Silinmis && x.IslemKaynakTipi == Velrevex.Interface.IslemKaynakTipi.Rezervasyon && x.Tarih == gece.Gun);
                if (iptal)
                {
                    if (hrk != null) hrk.Silinmis = true;
                    continue;
                }
                if (hrk == null)
                {
                    hrk = new Hrk { Folio = folio, KaynakFolio = folio, IslemTipi = IslemTipi.Borc, IslemKaynakTipi = Velrevex.Interface.IslemKaynakTipi.Rezervasyon, Tarih = gece.Gun, DepkodId = depkod, DovizId = rez.DovizId == 0 ? (int?)null : rez.DovizId, SirketId = rez.SirketId, Aciklama = tur.ToString() };
                    folio.Hareketler.Add(hrk);
                }
                hrk.Tutar = tutar;
                hrk.TutarDv = tutar;
            }
            folio.Hareketler.hrkKDVKontrol();
            // The reservation's own save (PostingTuru.Rez) writes them with it; a screen that posts on
            // its own (end of day, the folio's day posting) has read the stay with a repository for this.
            return tur == PostingTuru.Rez || rez.aktifrep == null || rez.aktifrep.Save() >= 0;
        }

        /// <summary>A movement from a CekIsle row: a new one, or the one named by HrkId.</summary>
        internal static Hrk CekIsleYap(CekIsle cek)
        {
            var hrk = cek.HrkId > 0 ? Data.ReadSrv<Hrk>(cek.HrkId.Value) : new Hrk();
            hrk.FolioId = cek.FolioId;
            if (hrk.KaynakFolioId == null) hrk.KaynakFolioId = cek.FolioId;
            hrk.DovizId = cek.DovizId;
            hrk.DepkodId = cek.DepID;
            hrk.IslemTipi = cek.IslemTipi;
            hrk.Aciklama = cek.Aciklama;
            hrk.TutarDv = cek.TutarDv ?? 0;
            hrk.Tutar = cek.KurHesaplama || cek.Tutar == null ? hrk.TutarDv * Velrevex.Data.Model.Ortak.Kur.getKurGetir(OnburoParams.OnburoTarihi, cek.DovizId) : cek.Tutar.Value;
            hrk.HrkCekNo = cek.CekNo;
            hrk.Tarih = OnburoParams.OnburoTarihi;
            if (cek.PosOdemeler != null) hrk.PosOdemeler = cek.PosOdemeler;
            return hrk;
        }

        /// <summary>Posts one charge sent in by another module to its folio and saves it.</summary>
        public static ReturnService CekIsleHrk(CekIsle cek, CekIsleHrkTip tip = CekIsleHrkTip.Insert)
        {
            return CekIsleHrkCommit(new List<CekIsle> { cek }, tip);
        }

        /// <summary>Posts the charges and saves them together (Kaydet: only makes them); the first refused one stops the lot.</summary>
        public static ReturnService CekIsleHrkCommit(List<CekIsle> cekler, CekIsleHrkTip tip)
        {
            var hrkler = new List<Hrk>();
            foreach (var cek in cekler)
            {
                if (cek == null || cek.FolioId == 0) return new ReturnService(ReturnServiceKodu.Hata, "Folio bulunamadı");
                var hrk = CekIsleYap(cek);
                IRenvivelParam p = new BasitParams();
                if (!hrk.HrkKaydetKontroller(ref p)) return new ReturnService(ReturnServiceKodu.Hata, "Hareket kaydedilemez: folio kapalı");
                hrk.HrkKaydetHazirlik(ref p);
                hrkler.Add(hrk);
            }
            // Kaydet: the caller (the POS's bill closing) adds the rows to its own context and saves them with the bill.
            if (tip == CekIsleHrkTip.Kaydet) return new ReturnService(ReturnServiceKodu.Ok, "", hrkler);
            foreach (var hrk in hrkler)
            {
                IRenvivelParam p = new BasitParams();
                p.PutParam("Liste", true);
                if (!hrk.IKaydetRun(ref p)) return new ReturnService(ReturnServiceKodu.Hata, "Hareket kaydedilemedi");
            }
            return new ReturnService(ReturnServiceKodu.Ok, "", hrkler.Count == 1 ? (object)hrkler[0] : hrkler);
        }

        /// <summary>A movement may be saved only on a live, open folio (one opened a moment ago, not yet in RAM, is read from the database).</summary>
        public bool HrkKaydetKontroller(ref IRenvivelParam parametreler)
        {
            var folio = Folio ?? (FolioId == null ? null : Data.ReadRam<Folio>(FolioId.Value) ?? Data.ReadSrv<Folio>(x => x.Id == FolioId).FirstOrDefault());
            return folio != null && !folio.Silinmis && folio.Durumu != FolioDurumu.Kapali;
        }

        /// <summary>Fills what a movement takes from its context before saving: date, company, currency amount, its department's VAT.</summary>
        public void HrkKaydetHazirlik(ref IRenvivelParam parametreler)
        {
            new List<Hrk> { this }.hrkKDVKontrol();
            if (Tarih == default(DateTime)) Tarih = OnburoParams.OnburoTarihi;
            if (SirketId == 0) SirketId = OnburoParams.Sid;
            if (TutarDv == 0) TutarDv = Tutar;
        }
    }
}
