using Velrevex.Data.Model.EntegrasyonlarClass.BookLogic.Api;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Api;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelRunner.Models;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace Velrevex.Data.Model.EntegrasyonlarClass.OnlineRezervasyon
{
    using Data = Velrevex.Interface.Data;

    /// <summary>
    /// Takes in the reservations booking engines and channel managers hand over. A stay is kept
    /// under its channel key (RezEntegrasyonBilgi.KeyField): the first time it becomes a
    /// reservation built and saved as the program builds one (the channel constructor of Rez, then
    /// its save), later it updates that reservation, and a cancellation cancels it. The channel's
    /// codes are mapped to the hotel's: the channel agency (KanalAcente, Kodu = the channel's agency
    /// or channel code) gives the agency, its mappings (KanalEsitleme) of the room code give the room
    /// type (and the board and agency where they carry them), a board mapping gives the board; a
    /// code with no mapping is taken as the hotel's own code.
    /// </summary>
    public static class OnlineRezIsleMethod
    {
        private static readonly string[] Okunacaklar = { "Gecelemeler", "Gecelemeler.GecelemeDetayEk", "Gecelemeler.GecelemeMusteriler",
            "Gecelemeler.GecelemeMusteriler.Musteri", "Gecelemeler.Hesayrler", "Gecelemeler.FiyatPlanlar", "RezDetayEk", "Foliolar", "RezEntegrasyonBilgi", "RezWeb" };

        private static readonly KanalEsitlemeTipi[] OdaTipleri = { KanalEsitlemeTipi.OdaTipi, KanalEsitlemeTipi.Oda, KanalEsitlemeTipi.RoomType, KanalEsitlemeTipi.Konum };

        /// <summary>A stay as a channel hands it over, in the hotel's ids once its codes are mapped.</summary>
        private class KanalKonaklama
        {
            public string Anahtar, Logid, Voucher, Aciklama = "", Email = "", Tel = "", Ulke = "", Json = "", VoucherUrl = "", Hata;
            public DateTime SatisTarih, CinTarih, CoutTarih;
            public int AcentaId, OdaKonumId, PansiyonId, DovizId;
            public double Tutar;
            public bool HotelRunner;
            public List<adlar> Adlar = new List<adlar>();
            public RezWeb Web;
        }

        #region Booking engine (asyareservation)
        /// <summary>
        /// A reservation a booking engine posts, keyed by its voucher. One posted again with no
        /// adults (pax 0) cancels the reservation made from it. The posted amount (dv-tutar in
        /// doviz) is the stay's fixed price; with asisia the engine sold from the hotel's own price
        /// list (OnlineFiyatSorguMethod.FiyatSorgulasqlAsisia), so the save prices the stay from it.
        /// </summary>
        public static Envelope RezIsle(asyareservation gelen, bool asisia)
        {
            var donus = new Envelope();
            var cevap = donus.Body.asyareservationdonus;
            cevap.asyareservationvoucher = gelen.asyareservationvoucher;
            var mesaj = gelen.asyareservationmesaj ?? new asyareservationmesaj();
            var k = new KanalKonaklama
            {
                Anahtar = gelen.asyareservationvoucher,
                Logid = string.IsNullOrEmpty(gelen.asyareservationentegratoradi) ? "asyareservation" : gelen.asyareservationentegratoradi,
                Voucher = gelen.asyareservationvoucher,
                Aciklama = mesaj.asyareservationnot ?? "",
                Email = mesaj.asyareservationemail ?? "",
                Tel = mesaj.asyareservationtel ?? "",
                Ulke = gelen.asyareservationulke ?? "",
                Json = JsonConvert.SerializeObject(gelen),
                Tutar = asisia ? 0 : Sayi(gelen.asyareservationdvtutar),
                DovizId = DovizBul(gelen.asyareservationdoviz),
                Web = new RezWeb
                {
                    CallCenterKullanici = mesaj.asyareservationcallcenter ?? gelen.asasiaCallCenter,
                    IpAdres = gelen.asyareservationip,
                    KrediKarti = gelen.asyareservationkkartibilgisi,
                    OnlineOdemeTipi = gelen.asyareservationodemetipi,
                    RateKodu = gelen.asyareservationratekodu,
                    SiparisNo = gelen.asyareservationinternalvoucher,
                    TutarDV = gelen.asyareservationdvtutar,
                    TutarTL = Sayi(gelen.asyareservationtltutar),
                    Doviz = gelen.asyareservationdoviz,
                    CekilenTutar = gelen.asyareservationcekilentut,
                    KomisyonDVTutar = Sayi(gelen.asyareservationkomisyondvtutar),
                    EntegratorAdi = gelen.asyareservationentegratoradi,
                    RezWebExtralar = (gelen.asyareservationextralar ?? new asyareservationextralarAsyareservationextralarItems[0]).Select(e => new RezWebExtra
                    {
                        ExtraAdi = Metin(e.asyareservationextraadi),
                        ExtraAciklama = Metin(e.asyareservationextraaciklama),
                        ExtraTLTutar = Metin(e.asyareservationextratltutar),
                        ExtraDVTutar = Metin(e.asyareservationextradvtutar)
                    }).ToList()
                }
            };
            try
            {
                if (string.IsNullOrEmpty(k.Anahtar))
                {
                    cevap.asyareservationhatanotu = "Voucher Bilgisi Yok";
                    return donus;
                }
                bool iptal = gelen.asyareservationpax != null && Sayi(gelen.asyareservationpax) == 0;
                if (!iptal)
                {
                    k.SatisTarih = Tarih(gelen.asyareservationsatistarihi) ?? OnburoParams.OnburoTarihi;
                    k.CinTarih = Tarih(gelen.asyareservationgiristarihi) ?? OnburoParams.OnburoTarihi;
                    k.CoutTarih = Tarih(gelen.asyareservationcikistarihi) ?? k.CinTarih.AddDays(1);
                    foreach (var profil in gelen.asyareservationprofiller?.asyareservationprofil ?? new asyareservationprofillerAsyareservationprofilItems[0])
                        k.Adlar.Add(Misafir(profil.asyareservationadi, profil.asyareservationsoyadi, Tarih(Metin(profil.asyareservationdtar)), null, k.CinTarih));
                    Esle(k, KanalAcenteBul(null, gelen.asyareservationacenta), gelen.asyareservationacenta, gelen.asyareservationkonumkodu, gelen.asyareservationpansiyon);
                }
                Rez rez = Isle(k, iptal, false, out string islem);
                if (rez == null || rez.Id == 0)
                {
                    cevap.asyareservationhatanotu = k.Hata ?? (iptal ? "İptal Edilecek Rezervasyon Bulunamadı" : "Rezervasyon Kaydedilemedi");
                    return donus;
                }
                cevap.asyareservationhata = "0";
                cevap.asyareservationhatanotu = "Basarili";
                cevap.asyareservationislem = islem;
                cevap.asyareservationrezno = rez.No.ToString();
            }
            catch (Exception e)
            {
                cevap.asyareservationhatanotu = (e.InnerException ?? e).Message;
                TextLog.WriteToIslemLogNoAsyc("REZISLE", k.Anahtar + " " + e);
            }
            return donus;
        }
        #endregion

        #region Channel managers
        /// <summary>
        /// A HotelRunner reservation: each room is a stay of its own, keyed hr_number-room. The
        /// channel agency is the one of the HotelRunner entry (of the reference, when given) whose
        /// code is the reservation's channel, the room code is the room's code, the board its meal
        /// plan; a cancellation for no_show marks the stays NoShow. Returns the reservations made,
        /// updated or cancelled.
        /// </summary>
        public static List<int> RezIsle(Reservation gelen, int ReferansId)
        {
            var donen = new List<int>();
            KanalAcente kanal = KanalAcenteBul(KanalGirisBul(KanalEntegrasyonFirmasi.HotelRunner, ReferansId), gelen.channel);
            bool iptal = gelen.state?.StartsWith("cancel", StringComparison.OrdinalIgnoreCase) == true;
            string json = JsonConvert.SerializeObject(gelen);
            int sira = 0;
            foreach (var oda in gelen.rooms ?? new Room[0])
            {
                sira++;
                var k = new KanalKonaklama
                {
                    Anahtar = gelen.hr_number + "-" + sira,
                    Logid = gelen.message_uid ?? gelen.hr_number,
                    Voucher = gelen.hr_number,
                    Aciklama = iptal ? gelen.cancel_reason ?? "" : gelen.note ?? "",
                    Email = gelen.address?.email ?? "",
                    Tel = gelen.address?.phone ?? "",
                    Ulke = gelen.address?.country_code ?? "",
                    Json = json,
                    VoucherUrl = gelen.system_url ?? "",
                    SatisTarih = gelen.completed_at == default(DateTime) ? OnburoParams.OnburoTarihi : gelen.completed_at.Date,
                    CinTarih = Tarih(oda.checkin_date ?? gelen.checkin_date) ?? OnburoParams.OnburoTarihi,
                    Tutar = oda.total,
                    DovizId = DovizBul(gelen.currency),
                    HotelRunner = true
                };
                k.CoutTarih = Tarih(oda.checkout_date ?? gelen.checkout_date) ?? k.CinTarih.AddDays(Math.Max(oda.nights, 1));
                var cocuklar = (oda.child_ages ?? new object[0]).Select(x => Convert.ToInt32(x, CultureInfo.InvariantCulture)).ToList();
                for (int i = 0; i < Math.Max(oda.total_adult, 1) + cocuklar.Count; i++)
                    k.Adlar.Add(i == 0 ? Misafir(gelen.firstname, gelen.lastname, null, 99, k.CinTarih)
                        : Misafir((i + 1) + ".Kisi", gelen.lastname, null, i < Math.Max(oda.total_adult, 1) ? 99 : cocuklar[i - Math.Max(oda.total_adult, 1)], k.CinTarih));
                if (!iptal) Esle(k, kanal, gelen.channel, oda.code, oda.meal_plan);
                bool odaIptal = iptal || oda.state?.StartsWith("cancel", StringComparison.OrdinalIgnoreCase) == true;
                Rez rez = Isle(k, odaIptal, gelen.cancel_reason == HotelRunnerCancelReason.no_show.ToString(), out _);
                if (rez != null && rez.Id > 0) donen.Add(rez.Id);
            }
            return donen;
        }

        /// <summary>
        /// The orders HotelLinkage hands over for the channel entry: each room of an order is a
        /// stay keyed HL order-sequence, its channel agency the one coded with the order's partner,
        /// the room code its RoomCode, the board its MealType; a Cancel... status cancels.
        /// </summary>
        public static List<int> RezIsle(GetOrders.Envelope gelen, int ReferansId, KanalGiris kanalGiris)
        {
            var donen = new List<int>();
            foreach (var siparis in gelen?.Body?.GetOrdersResponse?.GetOrdersResult?.Orders ?? new GetOrders.GetOrdersResponseGetOrdersResultOrder[0])
            {
                KanalAcente kanal = KanalAcenteBul(kanalGiris, siparis.PartnerId.ToString());
                bool iptal = siparis.Status?.StartsWith("cancel", StringComparison.OrdinalIgnoreCase) == true;
                foreach (var oda in siparis.Rooms ?? new GetOrders.GetOrdersResponseGetOrdersResultOrderOrderRoom[0])
                {
                    var k = new KanalKonaklama
                    {
                        Anahtar = "HL" + siparis.Id + "-" + oda.Sequence,
                        Logid = siparis.Id.ToString(),
                        Voucher = siparis.Code ?? siparis.Id.ToString(),
                        Aciklama = siparis.CustomerComments ?? "",
                        Email = siparis.CustomerEmail ?? "",
                        Tel = siparis.CustomerPhone ?? "",
                        Ulke = siparis.CustomerCountryCode ?? "",
                        Json = JsonConvert.SerializeObject(siparis),
                        SatisTarih = siparis.OrderDate.Date,
                        CinTarih = siparis.Arrival.Date,
                        CoutTarih = siparis.Departure.Date,
                        Tutar = (double)(oda.Prices ?? new GetOrders.GetOrdersResponseGetOrdersResultOrderOrderRoomOrderRoomPrice[0]).Sum(x => x.Price),
                        DovizId = DovizBul(siparis.Currency)
                    };
                    var isimler = (oda.GuestNames ?? "").Split(',').Select(x => x.Trim()).Where(x => x != "").ToList();
                    for (int i = 0; i < Math.Max(oda.NumAdults + oda.NumChildren, 1); i++)
                    {
                        string isim = i < isimler.Count ? isimler[i] : i == 0 ? siparis.CustomerFirstName + " " + siparis.CustomerName : (i + 1) + ".Kisi " + siparis.CustomerName;
                        int bosluk = isim.Trim().LastIndexOf(' ');
                        k.Adlar.Add(Misafir(bosluk < 0 ? isim.Trim() : isim.Trim().Substring(0, bosluk), bosluk < 0 ? "" : isim.Trim().Substring(bosluk + 1), null, 99, k.CinTarih));
                    }
                    if (!iptal) Esle(k, kanal, siparis.PartnerId.ToString(), oda.RoomCode.ToString(), oda.MealType);
                    Rez rez = Isle(k, iptal, false, out _);
                    if (rez != null && rez.Id > 0) donen.Add(rez.Id);
                }
            }
            return donen;
        }

        /// <summary>
        /// A BookLogic booking. Its record (syncBooking) holds only the agent, the PNR and the
        /// service, no stay: the reservation already imported under that PNR and service is
        /// returned, else 0 (logged).
        /// </summary>
        public static int RezIsle(syncBooking gelen, int ReferansId, string json)
        {
            int? rezId = KayitliRezId(gelen.PnrID + "-" + gelen.Service);
            if (rezId == null) TextLog.WriteToIslemLogNoAsyc("BookLogic", "Konaklama bilgisi olmayan rezervasyon: " + json);
            return rezId ?? 0;
        }

        /// <summary>
        /// KolayRez's booking: "New" makes a reservation (its ids are the hotel's own, its guests
        /// the adult count), "Iptal" cancels the one with its voucher, another status updates that
        /// one. With kontrol it is only built, and handed back unsaved for the caller to check.
        /// </summary>
        public static Rez RezIsle(KolayRez.Rezler rezler)
        {
            DateTime cin = Tarih(rezler.checkin) ?? OnburoParams.OnburoTarihi, cout = Tarih(rezler.checkout) ?? cin.AddDays(1);
            string json = JsonConvert.SerializeObject(rezler);
            Rez kayitli = rezler.status == "New" ? null : Data.ReadRam<Rez>(x => !x.Silinmis && x.Voucher == rezler.voucher && x.Status != TipRezStatus.Iptal).FirstOrDefault();
            if (kayitli == null)
            {
                var adlar = new List<adlar>();
                for (int i = 1; i <= Math.Max((int)Sayi(rezler.adult), 1); i++) adlar.Add(Misafir(i + ".Kisi Ad", i + ".Kisi Soyadi", null, 99, cin));
                var rez = new Rez(Tarih(rezler.saledate) ?? OnburoParams.OnburoTarihi, cin, cout, rezler.acentaId ?? 0, rezler.aciklama ?? "", rezler.voucher ?? "", adlar,
                    "KolayRez", rezler.voucher ?? "", rezler.odaKonumId ?? rezler.fiyatkonumId ?? 0, 1, rezler.pdf ?? "", "", "", rezler.pansiyonId ?? 0, 0, null, true, json, "", false, rezler);
                if (!rezler.kontrol) Kaydet(rez);
                return rez;
            }
            if (rezler.status == TipRezStatus.Iptal.ToString())
                return RezSil(kayitli.Id, rezler.aciklama ?? "", false, json, rezler.pdf ?? "") ?? new Rez();
            Rez guncel = Data.ReadWrite<Rez>(kayitli.Id, Okunacaklar).Data;
            guncel.CinTarih = cin;
            guncel.CoutTarih = cout;
            guncel.KolayRezIslemler(rezler);
            foreach (string alan in new[] { "AcentaId", "OdaKonumId", "FiyatKonumId", "PansiyonId" }) guncel.GecelemeAlanlari_Changed(alan);
            if (!rezler.kontrol) Kaydet(guncel);
            return guncel;
        }
        #endregion

        #region Update and cancel
        /// <summary>
        /// Updates an imported reservation: its room type (and price room type), guests, dates, and
        /// where given (not empty, not 0) its notes, contact, agency, board, room, voucher, country,
        /// web details and, with sabitFiyat, its fixed price tutar in dovizId; the channel's message
        /// and voucher address are kept with it. Null when it is not there, cancelled or not saved.
        /// </summary>
        public static Rez RezGuncelle(int rezId, int odaKonumId, List<adlar> adlar, string aciklama, string email, string tel, DateTime cinTarih, DateTime coutTarih,
            bool sabitFiyat, int acentaId, int pansiyonId, RezWeb webRez, double? tutar, string voucher, int odaId, int dovizId, string ulke, string jsonicerik, string voucherUrl)
        {
            Rez rez = Data.ReadWrite<Rez>(rezId, Okunacaklar).Data;
            if (rez == null || rez.Silinmis || rez.Status == TipRezStatus.Iptal || rez.Status == TipRezStatus.NoShow) return null;
            rez.CinTarih = cinTarih.Date;
            rez.CoutTarih = coutTarih.Date;
            Geceleme def = rez.DefGeceleme();
            def.OdaKonumId = odaKonumId;
            def.FiyatKonumId = odaKonumId;
            if (acentaId != 0) def.AcentaId = acentaId;
            if (pansiyonId != 0) def.PansiyonId = pansiyonId;
            if (odaId != 0) def.OdaId = odaId;
            if (!string.IsNullOrEmpty(aciklama)) rez.RezDetayEk.Aciklama = aciklama;
            if (!string.IsNullOrEmpty(voucher)) rez.Voucher = voucher;
            if (!string.IsNullOrEmpty(ulke)) rez.RezDetayEk.UlkeId = Data.ReadRam<Ulke>(x => x.IsoKodu == ulke.Trim()).FirstOrDefault()?.Id ?? rez.RezDetayEk.UlkeId;
            if (adlar != null) Misafirler(rez, def, adlar, email, tel);
            if (webRez != null)
            {
                if (rez.RezWeb == null) rez.RezWeb = new RezWeb();
                foreach (var alan in typeof(RezWeb).GetProperties().Where(p => p.CanWrite && p.Name != "Id" && p.Name != "Rez" && p.Name != "RezWebExtralar" && p.DeclaringType == typeof(RezWeb)))
                    alan.SetValue(rez.RezWeb, alan.GetValue(webRez));
            }
            if (sabitFiyat) FiyatSabitle(rez, tutar ?? 0, dovizId);
            if (rez.RezEntegrasyonBilgi != null)
            {
                rez.RezEntegrasyonBilgi.Jsonicerik = jsonicerik;
                if (!string.IsNullOrEmpty(voucherUrl)) rez.RezEntegrasyonBilgi.VoucherUrl = voucherUrl;
            }
            foreach (string alan in new[] { "AcentaId", "OdaKonumId", "FiyatKonumId", "PansiyonId", "OdaId" }) rez.GecelemeAlanlari_Changed(alan);
            return Kaydet(rez) ? rez : null;
        }

        /// <summary>
        /// Cancels an imported reservation as the front office cancels one (IIptalRunable, then the
        /// status and the detail closed), NoShow with noShow, and logs the reason aciklama; the
        /// channel's message and voucher address are kept with it. Null when it cannot be cancelled.
        /// </summary>
        public static Rez RezSil(int rezId, string aciklama, bool noShow, string jsonicerik, string voucherUrl)
        {
            Rez rez = Data.ReadWrite<Rez>(rezId, Okunacaklar).Data;
            IRenvivelParam parametre = new BasitParams();
            if (rez == null || !rez.IIptalRunable(ref parametre)) return null;
            rez.SetHataAlici(new BosHataAlici());
            rez.Status = noShow ? TipRezStatus.NoShow : TipRezStatus.Iptal;
            rez.RezDetayEk.Silinmis = true;
            if (rez.RezEntegrasyonBilgi != null)
            {
                rez.RezEntegrasyonBilgi.Jsonicerik = jsonicerik;
                if (!string.IsNullOrEmpty(voucherUrl)) rez.RezEntegrasyonBilgi.VoucherUrl = voucherUrl;
            }
            parametre.PutParam("webservis", "webservis");
            parametre.PutParam("SadeceKaydet", true);
            if (!rez.IKaydetRun(ref parametre)) return null;
            rez.rezislemyaz(rez, RezIslemTipi.Iptal, aciklama);
            return rez;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Cancels (iptal), updates (the stay already imported under its key) or makes the stay;
        /// islem names what was done. Null when there is nothing to cancel, its codes are not
        /// mapped (k.Hata) or the save fails.
        /// </summary>
        private static Rez Isle(KanalKonaklama k, bool iptal, bool noShow, out string islem)
        {
            int? rezId = KayitliRezId(k.Anahtar);
            islem = iptal ? "IPTAL" : rezId == null ? "YENI" : "GUNCELLEME";
            if (iptal) return rezId == null ? null : RezSil(rezId.Value, k.Aciklama, noShow, k.Json, k.VoucherUrl);
            if (k.Hata != null)
            {
                TextLog.WriteToIslemLogNoAsyc("REZISLE", k.Anahtar + " " + k.Hata);
                return null;
            }
            if (rezId != null)
                return RezGuncelle(rezId.Value, k.OdaKonumId, k.Adlar, k.Aciklama, k.Email, k.Tel, k.CinTarih, k.CoutTarih, k.Tutar > 0, k.AcentaId, k.PansiyonId,
                    k.Web, k.Tutar, k.Voucher, 0, k.DovizId, k.Ulke, k.Json, k.VoucherUrl);
            var rez = new Rez(k.SatisTarih, k.CinTarih, k.CoutTarih, k.AcentaId, k.Aciklama, k.Voucher ?? "", k.Adlar, k.Logid, k.Anahtar, k.OdaKonumId, 1, k.VoucherUrl,
                k.Email, k.Tel, k.PansiyonId, 0, k.Web, true, k.Json, k.Ulke);
            if (k.Tutar > 0) FiyatSabitle(rez, k.Tutar, k.DovizId, k.HotelRunner);
            return Kaydet(rez) ? rez : null;
        }

        /// <summary>The live reservation imported under a channel key, if any.</summary>
        private static int? KayitliRezId(string anahtar)
        {
            var idler = Data.ReadSrv<RezEntegrasyonBilgi>(x => x.KeyField == anahtar && !x.Silinmis).Select(x => x.Id).ToList();
            return Data.ReadSrv<Rez>(x => idler.Contains(x.Id) && !x.Silinmis && x.Status != TipRezStatus.Iptal && x.Status != TipRezStatus.NoShow)
                .OrderByDescending(x => x.Id).FirstOrDefault()?.Id;
        }

        private static KanalGiris KanalGirisBul(KanalEntegrasyonFirmasi firma, int referansId)
        {
            return Data.ReadSrv<KanalGiris>(x => !x.Silinmis && x.KanalEntegrasyonFirmasi == firma).FirstOrDefault(x => referansId == 0 || x.OnbReferansId == referansId);
        }

        /// <summary>The channel agency coded kodu, of the channel entry (or of none) when one is given.</summary>
        private static KanalAcente KanalAcenteBul(KanalGiris giris, string kodu)
        {
            return Data.ReadSrv<KanalAcente>(x => !x.Silinmis && !x.Pasif && x.Kodu == kodu)
                .FirstOrDefault(x => giris == null || x.KanalGirisId == null || x.KanalGirisId == giris.Id);
        }

        /// <summary>Maps the channel's agency, room and board codes to the hotel's ids, or names in k.Hata the one that has none.</summary>
        private static void Esle(KanalKonaklama k, KanalAcente kanal, string acentaKodu, string odaKodu, string pansiyonKodu)
        {
            var esitlemeler = kanal == null ? new List<KanalEsitleme>() : Data.ReadSrv<KanalEsitleme>(x => x.KanalAcenteId == kanal.Id && !x.Silinmis && !x.Pasif);
            var oda = esitlemeler.FirstOrDefault(x => OdaTipleri.Contains(x.KanalEsitlemeTipi) && x.Kodu == odaKodu);
            var pansiyon = esitlemeler.FirstOrDefault(x => x.KanalEsitlemeTipi == KanalEsitlemeTipi.Pansiyon && x.Kodu == pansiyonKodu);
            k.AcentaId = oda?.AcentaId ?? kanal?.AcentaId ?? Data.ReadRam<Acenta>(x => !x.Silinmis && x.Kodu == acentaKodu).FirstOrDefault()?.Id ?? 0;
            k.OdaKonumId = oda?.OdaKonumId ?? Data.ReadRam<OdaKonum>(x => !x.Silinmis && x.Kodu != null && (x.Kodu == odaKodu || x.Kodu.PadLeft(2, '0') == odaKodu)).FirstOrDefault()?.Id ?? 0;
            k.PansiyonId = oda?.PansiyonId ?? pansiyon?.PansiyonId ?? Data.ReadRam<Pansiyon>(x => !x.Silinmis && x.Kodu == pansiyonKodu).FirstOrDefault()?.Id ?? 0;
            k.Hata = k.AcentaId == 0 ? "Acenta Karşılık Kodu Tanimsiz..." : k.OdaKonumId == 0 ? "Oda Konum Karşılık Kodu Tanimsiz..."
                : k.PansiyonId == 0 ? "Pansiyon Karşılık Kodu Tanimsiz..." : null;
        }

        /// <summary>The guests of the default night become those given, in their order; the others leave.</summary>
        private static void Misafirler(Rez rez, Geceleme def, List<adlar> adlar, string email, string tel)
        {
            var eski = def.GecelemeMusteriler.Where(x => !x.Silinmis).OrderBy(x => x.ColumnOrder).ToList();
            for (int i = 0; i < adlar.Count; i++)
            {
                var gm = i < eski.Count ? eski[i] : new GecelemeMusteri { SirketId = OnburoParams.Sid, ColumnOrder = i + 1, Musteri = new Musteri() };
                if (i >= eski.Count) def.GecelemeMusteriler.Add(gm);
                gm.Musteri.Ad = adlar[i].ad;
                gm.Musteri.Soyadi = adlar[i].soyad;
                gm.Musteri.yas = adlar[i].yas;
                gm.Musteri.DogumTarihi = adlar[i].dtarihi ?? GenelStaticler.NullDay;
                if (i == 0 && !string.IsNullOrEmpty(email) && gm.Musteri.MusteriEmail?.Any(x => x.Email?.EmailText == email) != true)
                    (gm.Musteri.MusteriEmail ?? (gm.Musteri.MusteriEmail = new List<MusteriEmail>())).Add(new MusteriEmail { ColumnOrder = gm.Musteri.MusteriEmail.Count + 1, Email = new Email { EmailText = email } });
                if (i == 0 && !string.IsNullOrEmpty(tel) && gm.Musteri.MusteriTel?.Any(x => x.Tel?.Telno == tel) != true)
                    (gm.Musteri.MusteriTel ?? (gm.Musteri.MusteriTel = new List<MusteriTel>())).Add(new MusteriTel { ColumnOrder = gm.Musteri.MusteriTel.Count + 1, Tel = new Tel { Telno = tel } });
            }
            foreach (var fazla in eski.Skip(adlar.Count)) fazla.Silinmis = true;
            var yaslar = rez.YasHesapla();
            def.Pax = yaslar?[0] ?? adlar.Count;
            def.Chi = yaslar?[1] ?? 0;
            def.Fre = yaslar?[2] ?? 0;
            def.Beb = yaslar?[3] ?? 0;
        }

        /// <summary>
        /// The channel's amount as the stay's fixed price: its daily share, in its currency when the
        /// hotel has it, laid on each night as its price plan (Rez.FiyatPlanlamaYap, the nights made
        /// first as the save makes them), which the save keeps and the night's posting charges.
        /// </summary>
        private static void FiyatSabitle(Rez rez, double tutar, int dovizId, bool hotelRunner = false)
        {
            rez.SabitFiyat = rez._SabitFiyat = true;
            rez.GunlukTutar = rez._GunlukTutar = tutar / Math.Max(rez.gunfarkibul(), 1);
            rez.RezDetayEk.SabitFiyat = true;
            rez.RezDetayEk.NetTutar = rez.RezDetayEk.GercekTutar = tutar;
            if (dovizId != 0) rez.DovizId = (int)(rez.RezDetayEk.DovizId = dovizId);
            rez.Geceleme_Changed();
            foreach (var gece in rez.Gecelemeler.Where(x => !x.Silinmis && x.Gun != GenelStaticler.NullDay && x.Gun < rez.CoutTarih).ToList())
            {
                foreach (var eski in gece.FiyatPlanlar.Where(x => !x.Silinmis)) eski.Silinmis = true;
                rez.FiyatPlanlamaYap(null, gece, rez.GunlukTutar, hotelRunner);
            }
        }

        /// <summary>Saves the reservation as the program saves one from a service (no messages, the "webservis" save).</summary>
        private static bool Kaydet(Rez rez)
        {
            rez.SetHataAlici(new BosHataAlici());
            IRenvivelParam parametre = new BasitParams();
            parametre.PutParam("webservis", "webservis");
            return rez.IKaydetRun(ref parametre);
        }

        /// <summary>A guest: a missing age counts as 99 (an adult), or follows the birth date on the check-in day.</summary>
        private static adlar Misafir(string ad, string soyad, DateTime? dogum, int? yas, DateTime cinTarih)
        {
            int yasi = yas ?? (dogum == null ? 99 : (int)((cinTarih - dogum.Value).TotalDays / 365.25));
            return new adlar { ad = (ad ?? "").Trim().ToUpper(), soyad = (soyad ?? "").Trim().ToUpper(), dtarihi = dogum, yas = yasi, adsoyad = ((ad ?? "") + " " + (soyad ?? "")).Trim().ToUpper() };
        }

        private static int DovizBul(string kodu)
        {
            return string.IsNullOrEmpty(kodu) ? 0 : Data.ReadRam<Doviz>(x => !x.Silinmis && (x.MbKodu == kodu || x.Kodu == kodu)).FirstOrDefault()?.Id ?? 0;
        }

        /// <summary>A date as the channels send it (yyyy-MM-dd, or the server's own format); null when there is none.</summary>
        private static DateTime? Tarih(string metin)
        {
            if (DateTime.TryParse(metin, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime tarih) || DateTime.TryParse(metin, out tarih)) return tarih.Date;
            return null;
        }

        /// <summary>An amount sent as text, with a decimal point or comma; 0 when there is none.</summary>
        private static double Sayi(string metin)
        {
            return double.TryParse((metin ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double sayi) ? sayi : 0;
        }

        /// <summary>The text of an element the serializer keeps as XML nodes.</summary>
        private static string Metin(object deger)
        {
            return deger is XmlNode[] dugumler ? string.Concat(dugumler.Select(x => x.Value ?? x.InnerText)) : deger?.ToString();
        }
        #endregion
    }
}
