using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm
{
    using CrmAlacarteHakKullanimSekli = Velrevex.Interface.CrmAlacarteHakTanimSekli;

    /// <summary>
    /// The rules an a la carte booking is checked against before it is saved (IcValidate): the
    /// date inside the guest's stay, one booking a day, the guest's remaining rights, the
    /// restaurant's and the table's capacity, children allowed, and the party matching the
    /// guests chosen.
    /// </summary>
    public partial class Rezervasyon
    {
        /// <summary>The booking is for a room that is not a real stay (a placeholder room, CrmOdaId set).</summary>
        [NotMapped] public bool HayaliOda { get; set; }
        /// <summary>Whether a restaurant is open on the chosen date (set by the form).</summary>
        [NotMapped] public bool RestoranVarmi { get; set; } = true;
        /// <summary>Number of guests picked on the form for a new booking.</summary>
        int _rezMusteriIdleri;
        /// <summary>The booking is being deleted: the reason rules apply.</summary>
        [NotMapped] public bool _Silinecekmi { get; set; }

        int KisiToplam => RezervasyonPax + RezervasyonChild + (RezervasyonFree ?? 0) + (RezervasyonBeb ?? 0);

        List<int> MusteriIdleri()
        {
            var idler = RezervasyonMusteriler.Where(x => !x.Silinmis).Select(x => x.MusteriId).ToList();
            if (idler.Count == 0 && MusteriId != null) idler.Add(MusteriId.Value);
            return idler;
        }

        static bool ParamAcik(CrmParamTip tip)
        {
            var deger = CrmParam.GetParam(tip);
            return !string.IsNullOrEmpty(deger) && (deger == "1" || deger.Equals("true", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Tables whose bookings use no right (HakSayisiHesaplanmaz).</summary>
        public static List<int> HaktanDusmeyenMasalar()
        {
            return Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => !x.Silinmis && x.HakSayisiHesaplanmaz == true).Select(x => x.Id).ToList();
        }

        /// <summary>
        /// The guest's rights for the stay: one a la carte booking per night, counted per guest,
        /// per room or per guest and restaurant as the CRM parameter says (none set: unlimited);
        /// bookings at tables that use no right are not counted.
        /// </summary>
        public AlacarteHakKontrolView RezHakkiVarmi(int rezId, int musteriId, int masaId)
        {
            var sonuc = new AlacarteHakKontrolView();
            int.TryParse(CrmParam.GetParam(CrmParamTip.CrmAlacarteHakTanimSekli), out int sekil);
            sonuc.HakKullanimSekli = (CrmAlacarteHakKullanimSekli)sekil;
            var rez = Velrevex.Interface.Data.ReadRam<Onburo.Rez>(rezId);
            sonuc.HakkiVarmi = true;
            if (sekil == 0 || rez == null) return sonuc;
            var bedava = HaktanDusmeyenMasalar();
            int restoranId = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(masaId)?.UstKirilimId ?? 0;
            int id = Id;
            var kullanilan = Velrevex.Interface.Data.ReadSrv<RezervasyonMusteri>(x => !x.Silinmis && x.RezervasyonId != id)
                .Select(x => new { x.MusteriId, Rezervasyon = Velrevex.Interface.Data.ReadRam<Rezervasyon>(x.RezervasyonId) })
                .Where(x => x.Rezervasyon != null && !x.Rezervasyon.Silinmis && x.Rezervasyon.RezId == rezId && !bedava.Contains(x.Rezervasyon.RestoranBolumMasaTanimId))
                .Where(x => sonuc.HakKullanimSekli == CrmAlacarteHakKullanimSekli.HakkiOdaXAdetOlarakKullanir || x.MusteriId == musteriId)
                .Where(x => sonuc.HakKullanimSekli != CrmAlacarteHakKullanimSekli.HakkiKisiRestoranBazindaXAdetOlarakKullanir
                    || Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x.Rezervasyon.RestoranBolumMasaTanimId)?.UstKirilimId == restoranId)
                .Select(x => x.Rezervasyon.Id).Distinct().Count();
            sonuc.TanimliHakSayisi = Math.Max((rez.CoutTarih.Date - rez.CinTarih.Date).Days, 1);
            sonuc.KullanilanHakSayisi = kullanilan;
            sonuc.KalanHak = sonuc.TanimliHakSayisi - kullanilan;
            sonuc.HakkiVarmi = sonuc.KalanHak > 0;
            return sonuc;
        }

        /// <summary>The booking date must fall inside the stay it is made for.</summary>
        public void CheckReservationDate()
        {
            if (RezId == null || RezId == 0 || HayaliOda) return;
            if (RezervasyonCheckInOutTarihKontrolu(RezervasyonTarih, RezId.Value))
                HataCıkar("RezervasyonTarih", "Form");
            else
                HataEkle("Form", "RezervasyonTarih", "RezervasyonTarih", false, "Rezervasyon Tarihi Konaklama Tarihleri Dışında", "Giriş ve çıkış tarihleri arasında bir gün seçin");
        }

        /// <summary>With the one-booking-a-day parameter, a guest may not have a second booking on the same day.</summary>
        public void CheckGuestSameDayReservation()
        {
            if (!ParamAcik(CrmParamTip.CRM_ALACARTE_AYNIGUN_BIR_REZ)) { HataCıkar("AyniGunRez", "Form"); return; }
            var musteriler = MusteriIdleri();
            var gun = RezervasyonTarih.Date;
            int id = Id;
            bool var = Velrevex.Interface.Data.ReadSrv<RezervasyonMusteri>(x => !x.Silinmis && x.RezervasyonId != id && musteriler.Contains(x.MusteriId))
                .Select(x => Velrevex.Interface.Data.ReadRam<Rezervasyon>(x.RezervasyonId))
                .Any(x => x != null && !x.Silinmis && x.RezervasyonTarih.Date == gun);
            if (var)
                HataEkle("Form", "AyniGunRez", "AyniGunRez", false, "Misafirin Aynı Gün Başka Rezervasyonu Var", "Başka bir gün seçin");
            else
                HataCıkar("AyniGunRez", "Form");
        }

        /// <summary>A guest with no rights left may not book (tables that use no right are always allowed).</summary>
        public void CheckGuestUsingRights()
        {
            if (RezId == null || RezId == 0 || HayaliOda || HaktanDusmeyenMasalar().Contains(RestoranBolumMasaTanimId)) { HataCıkar("HakKullanim", "Form"); return; }
            var hakkiBiten = MusteriIdleri().Select(m => RezHakkiVarmi(RezId.Value, m, RestoranBolumMasaTanimId))
                .Any(h => h.HakKullanimSekli != CrmAlacarteHakKullanimSekli.Sinirsiz && h.KalanHak <= 0);
            if (hakkiBiten)
                HataEkle("Form", "HakKullanim", "HakKullanim", false, "Misafirin Rezervasyon Hakkı Kalmadı", "Hakkı olan bir misafir seçin");
            else
                HataCıkar("HakKullanim", "Form");
        }

        /// <summary>
        /// With the capacity parameter, the restaurant's bookings of the day (this one included)
        /// may not exceed its capacity.
        /// </summary>
        public void CheckOverCapacity()
        {
            var masa = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(RestoranBolumMasaTanimId);
            var restoran = masa == null ? null : RestoranBilgisi(masa.Id);
            if (restoran?.MasaKapasitesi == null || !ParamAcik(CrmParamTip.CrmAlacarteMasaKapasitesiAsilamaz)) { HataCıkar("Kapasite", "Form"); return; }
            var gun = RezervasyonTarih.Date;
            int id = Id;
            var masalar = new HashSet<int>(Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => !x.Silinmis).Where(x => RestoranBilgisi(x.Id)?.Id == restoran.Id).Select(x => x.Id));
            int dolu = Velrevex.Interface.Data.ReadRam<Rezervasyon>(x => !x.Silinmis && x.Id != id && x.RezervasyonTarih == gun)
                .Where(x => masalar.Contains(x.RestoranBolumMasaTanimId)).Sum(x => x.KisiToplam);
            if (dolu + KisiToplam > restoran.MasaKapasitesi)
                HataEkle("Form", "Kapasite", "Kapasite", false, "Restoran Kapasitesi Aşılıyor", "Kişi sayısını azaltın veya başka bir restoran seçin");
            else
                HataCıkar("Kapasite", "Form");
        }

        /// <summary>The table's own capacity may not be exceeded, unless the over-capacity parameter allows it.</summary>
        public void CanReservationOverCapacityTable()
        {
            var masa = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(RestoranBolumMasaTanimId);
            if (masa?.MasaKapasitesi == null || masa.RestoranBolumMasa != RestoranBolumMasaTipi.Masa || ParamAcik(CrmParamTip.RezervasyondaMasaKapasitesiFakl) && !ParamAcik(CrmParamTip.RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin)) { HataCıkar("MasaKapasite", "Form"); return; }
            if (KisiToplam > masa.MasaKapasitesi)
                HataEkle("Form", "MasaKapasite", "MasaKapasite", false, "Masa Kapasitesi Aşılıyor", "Daha büyük bir masa seçin");
            else
                HataCıkar("MasaKapasite", "Form");
        }

        /// <summary>Children may book only where children are allowed, and only guests over the restaurant's age limit.</summary>
        public void CheckChildAllow()
        {
            var restoran = RestoranBilgisi(RestoranBolumMasaTanimId);
            bool izin = RezervasyonChild == 0 || restoran?.CocukGirebilir != false;
            if (izin && restoran != null) { _RestoranId = restoran.Id; izin = YasGeciyormuRestoran(); }
            if (izin)
                HataCıkar("CocukIzin", "Form");
            else
                HataEkle("Form", "CocukIzin", "CocukIzin", false, "Restorana Çocuk Kabul Edilmiyor", "Başka bir restoran seçin");
        }

        /// <summary>Unless the room is a placeholder, the party must be as many as the guests chosen.</summary>
        public void RezervasyonToplamiRezListKarsilastirmasi()
        {
            int secilen = Id > 0 ? RezervasyonMusteriler.Count(x => !x.Silinmis) : _rezMusteriIdleri;
            if (HayaliOda || secilen == 0 || secilen == KisiToplam)
                HataCıkar("RezListToplam", "Form");
            else
                HataEkle("Form", "RezListToplam", "RezListToplam", false, "Kişi Sayısı Seçilen Misafir Sayısına Eşit Değil", "Kişi sayısını misafir listesine göre düzeltin");
        }

        /// <summary>A booking made for today takes the time it was changed as its booking time.</summary>
        public void AyniGunRezUpdateSaat()
        {
            if (RezervasyonTarih.Date == DateTime.Today && RezervasyonSaat == null)
                RezervasyonSaat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);
        }

        /// <summary>What the booking slip prints: this booking.</summary>
        public object PrintData()
        {
            return new List<Rezervasyon> { this };
        }
    }
}
