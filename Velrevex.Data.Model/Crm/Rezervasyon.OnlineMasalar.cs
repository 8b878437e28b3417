using System;
using System.Collections.Generic;
using System.Linq;
using Veri = Velrevex.Interface.Data;
using System.Xml.Serialization;
using Velrevex.Interface;
using System.Linq.Expressions;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Crm
{
    using RestoranBolumMasaTip = Velrevex.Interface.RestoranBolumMasaTipi;
    public partial class Rezervasyon : BaseModelData, IEkle, IYetkiliIslem, IListeIslem, IRenvivelIslem, IEdit, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IDokumanYazdir, ICachelenecek<Rezervasyon>, IslemYetkiKontrol
    {
        public static PaxOran PaxOranVer()
        {

            double paxertesi = Convert.ToDouble(CrmParam.GetParam(CrmParamTip.PermissionDuringReservationPaxAdultEquivalent));
            double childertesi = Convert.ToDouble(CrmParam.GetParam(CrmParamTip.PermissionDuringReservationChildAdultEquivalent));
            double freeertesi = Convert.ToDouble(CrmParam.GetParam(CrmParamTip.PermissionDuringReservationFreeAdultEquivalent));
            double bebertesi = Convert.ToDouble(CrmParam.GetParam(CrmParamTip.PermissionDuringReservationBebAdultEquivalent));

            return new PaxOran
            {
                Beb = (1 * bebertesi),
                Pax = 1 * paxertesi,
                Free = 1 * freeertesi,
                Child = 1 * childertesi
            };
        }

        /// <summary>
        /// This filter runs only when ExtraRecordEntryRestaurantCapacityCheck is on. Otherwise the
        /// list comes back unchanged.
        /// </summary>
        private List<ViewRestoranDoluluk> ParametreKontrolleri_CrmHariciKayitGirisindeRestoranKapasitesiAsilamasin(List<ViewRestoranDoluluk> data, int pax, int child, DateTime tarih)
        {
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.ExtraRecordEntryRestaurantCapacityCheck)))
            {
                double rezervasyonOran = RezervayonToplamiVer(pax, child);
               
                // Rows with a restaurant group id of 0 are left out, so their restaurants and
                // sections are never checked or removed here.
                List<int> restaurantlar = data.Where(x => x.RestorantGrupId != 0).Select(x => x.RestorantGrupId).Distinct().ToList();
                List<int> bolumler = data.Where(x => x.RestorantGrupId != 0).Select(x => x.BolumId).Distinct().ToList();
                List<Rezervasyon> tariheRezervasyonlar = TarihtekiRezervasyonlar(tarih);

                // Occupancy is read again for the whole date, not taken from the already filtered
                // list. The sums below therefore include tables that earlier filters dropped.
                List<ViewRestoranDoluluk> restoranlar = RestoranDoldur(tarih, true).Where(x => x.RestoranDurumu != CrmRestoranDurum.TumKonaklamaKapandi).ToList();

                foreach (var restId in restaurantlar)
                {
                    var dolulukorani = restoranlar.Where(x => x.RestorantGrupId == restId).Sum(x => x.MasaFark);
                    var restaurant = Veri.ReadRam<RestoranBolumMasaTanim>(x => x.Id == restId && x.RestoranBolumMasa == RestoranBolumMasaTip.Restaurant).FirstOrDefault();
                    var restaurantKapasitesi = Convert.ToInt32(restaurant.MasaKapasitesi);
                    // A restaurant is dropped when its total free space is below the party's
                    // adult-equivalent size. For example, a MasaFark sum of 3 against a party
                    // worth 4 removes every row of that restaurant.
                    if (dolulukorani < rezervasyonOran)
                    {
                        data = data.Where(x => x.RestorantGrupId != restId).ToList();
                    }
                }
                foreach (var bolumId in bolumler)
                {
                    var dolulukBolumu = restoranlar.Where(x => x.BolumId != 0 && x.BolumId == bolumId).Sum(x => x.MasaFark);

                    var bolum = Veri.ReadRam<RestoranBolumMasaTanim>(x => x.Id == bolumId && x.RestoranBolumMasa == RestoranBolumMasaTip.Bolum).FirstOrDefault();
                    var bolumKapasitesi = Convert.ToInt32(bolum.MasaKapasitesi);

                    // Sections are dropped by comparing the section's own MasaKapasitesi with the
                    // party size.
                    if (bolumKapasitesi < rezervasyonOran)
                    {
                        data = data.Where(x => x.BolumId != bolumId).ToList();
                    }
                }
            }
            return data;
        }
        private ServiceOperationResult<List<ViewRestoranDoluluk>> OnlineMasalar(DateTime tarih, int pax, int child, MasaKonumTipi masaKonum)
        {
            // The result starts as failed with an empty list, so every early return below reports
            // failure with one message.
            ServiceOperationResult<List<ViewRestoranDoluluk>> sonuc = new ServiceOperationResult<List<ViewRestoranDoluluk>>(false, false, new List<ViewRestoranDoluluk>(), new List<string>());
            List<ViewRestoranDoluluk> restoranlar = RestoranDoldur(tarih, true);
            //*kapalı olan restoranlar
            restoranlar = restoranlar.Where(x => x.RestoranDurumu != CrmRestoranDurum.TumKonaklamaKapandi).ToList();
            if (restoranlar.Count() == 0)
            {
                sonuc.OperationResultMessages.Add("Tanımlı Açık Restoran Bulunamadı");
                return sonuc;
            }

            // The filters run in a fixed order and stop at the first one that leaves nothing. The
            // caller therefore sees only the message for the first rule that failed.
            restoranlar = ParametreKontrolleri_CrmAlacarteTamDoluOlmayanMasayaBaskaRez(restoranlar); 
        
            if (restoranlar.Count() == 0)
            {
                sonuc.OperationResultMessages.Add("Rezervasyon Yapılabilecek Tamamen Boş Masa Bulunamadı");
                return sonuc;
            }

            restoranlar = ParametreKontrolleri_CrmAlacarteMasaKapasitesiAsilamaz(restoranlar, pax, child);

            if (restoranlar.Count() == 0)
            {
                sonuc.OperationResultMessages.Add("Girilen Rezervasyon Bilgilerine Uygun Masa Kapasitesi Olan Restoran Bulunamadı");
                return sonuc;
            }

            restoranlar = ParametreKontrolleri_RezervasyondaMasaKapasitesiFazlaligiKontrolEdilsin(restoranlar, pax, child);

            if (restoranlar.Count() == 0)
            {
                sonuc.OperationResultMessages.Add("Girilen Rezervasyon Bilgilerine Uygun Masa Kapasitesi Bulunan Restoran Yok.");
                return sonuc;
            }

            // This step runs last among the capacity rules, so it only sees tables that already
            // fit the party.
            restoranlar = ParametreKontrolleri_CrmHariciKayitGirisindeRestoranKapasitesiAsilamasin(restoranlar, pax, child, tarih);//*Restoran Dışı Kayıt Girişinde Restoran Kapasitesi Aşılamaz

            if (restoranlar.Count() == 0)
            {
                sonuc.OperationResultMessages.Add("Restroan Kapasitesi Aşılacağı İçin Masa Bulunamadı...");
                return sonuc;
            }

            List<int> masaKonumlari = ParametreliGosterilecekMasaTipleriniVer(masaKonum);
            // MasaKonumu is compared as an int against the list of location values allowed for the
            // requested seating area.
            restoranlar = restoranlar.Where(x => masaKonumlari.Contains((int)x.MasaKonumu)).ToList();

            if (restoranlar.Count() == 0)
            {
                sonuc.OperationResultMessages.Add("Masa Konum Bilgilerine Göre Uygun Masa Bulunamadı...");
                return sonuc;
            }
            return new ServiceOperationResult<List<ViewRestoranDoluluk>>(true, false, restoranlar);
        }

        public ServiceOperationResult<List<RestoranBolumMasaTanim>> RestoranVer(DateTime tarih, int pax, int child, MasaKonumTipi masaKonum)
        {
            // Only the day part of the date is used for the occupancy lookup.
            var sonuc = OnlineMasalar(tarih.Date, pax, child, masaKonum);
            if (!sonuc.OperationResultStatus)
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), sonuc.OperationResultMessages);
            }
            List<ViewRestoranDoluluk> restoranlar = sonuc.GetData<List<ViewRestoranDoluluk>>();
            int[] restoranIdleri = restoranlar.Select(x => x.RestorantGrupId).Distinct().ToArray();
            List<RestoranBolumMasaTanim> filtreliDatasource = Veri.ReadRam<RestoranBolumMasaTanim>(x => restoranIdleri.Contains(x.Id)).ToList();
            // RestoranVarmi is set and validated before the kiosk hour check. It reflects
            // availability even when the hour rule rejects the booking.
            if (filtreliDatasource.Count() == 0)
            {
                RestoranVarmi = false;
                IcValidate("RestoranVarmi");
            }
            else
            {
                RestoranVarmi = true;
                IcValidate("RestoranVarmi");
            }

            DateTime suan = DateTime.Now; //Alacarte Kioskdan rezervasyon girmek için kullanılacak
            // Only the first kiosk setting that is not deleted is used.
            var AlacarteKioskSaatKontrol = Veri.ReadWrite<CrmKioskAyar>(x => x.Silinmis == false).DataList.FirstOrDefault();
            bool SaatinAraliktaOlmasiGereklimi = true;
            // The hour window applies only to bookings for today or an earlier day, and only when
            // a kiosk setting exists with SaatKontrol on. Future dates, and cases with no setting,
            // always pass.
            if (tarih.Date <= suan.Date && AlacarteKioskSaatKontrol != null && AlacarteKioskSaatKontrol.SaatKontrol == true)
            {
                // Both ends of the window are inclusive. With a window of 10:00 to 22:00, a
                // request at exactly 22:00 is still accepted.
                if (suan.TimeOfDay <= AlacarteKioskSaatKontrol.BitisSaati && suan.TimeOfDay >= AlacarteKioskSaatKontrol.BaslangicSaati)
                {
                    SaatinAraliktaOlmasiGereklimi = true;
                }
                else
                {
                    SaatinAraliktaOlmasiGereklimi = false;
                }
            }

            // This branch is reached only when the setting exists, so its start and end hours can
            // be put into the message.
            if (SaatinAraliktaOlmasiGereklimi == false)
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), new List<string> { "Aynı gün içinde alacart'e rezervasyonlerı saat " + AlacarteKioskSaatKontrol.BaslangicSaati + " ve " + AlacarteKioskSaatKontrol.BitisSaati + " aralığında yapılabilir." });
            }
            else
            {
                // The restaurant list can be empty here and still be returned as a success.
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(true, false, filtreliDatasource);
            }
        }
        public ServiceOperationResult<List<RestoranBolumMasaTanim>> BolumVer(DateTime tarih, int restoranId, int pax, int child, MasaKonumTipi masaKonum)
        {

            var sonuc = OnlineMasalar(tarih.Date, pax, child, masaKonum);
            if (!sonuc.OperationResultStatus)
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), sonuc.OperationResultMessages);
            }
            List<ViewRestoranDoluluk> restoranlar = sonuc.GetData<List<ViewRestoranDoluluk>>();
            List<ViewRestoranDoluluk> data = restoranlar;
            // Sections are taken only from rows of the chosen restaurant that passed every filter.
            // If no row matches restoranId, the call fails with the no-section message.
            int[] bolumIdleri = data.Where(x => x.RestorantGrupId == restoranId).Select(x => x.BolumId).Distinct().ToArray();
            List<RestoranBolumMasaTanim> filtreliDatasource = Veri.ReadRam<RestoranBolumMasaTanim>(x => bolumIdleri.Contains(x.Id)).ToList();
            if (filtreliDatasource.Count() == 0)
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), new List<string> { "Rezervasyon İçin Uygun Bölüm Bulunamadı" });
            }
            else
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(true, false, filtreliDatasource);
            }
        }
        public ServiceOperationResult<List<RestoranBolumMasaTanim>> MasaVer(DateTime tarih, int bolumId, int pax, int child, MasaKonumTipi masaKonum)
        {
            var sonuc = OnlineMasalar(tarih.Date, pax, child, masaKonum);
            if (!sonuc.OperationResultStatus)
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), sonuc.OperationResultMessages);
            }
            List<ViewRestoranDoluluk> restoranlar = sonuc.GetData<List<ViewRestoranDoluluk>>();

            // Tables are taken from the already filtered rows of the chosen section, so only
            // tables that pass every capacity and location rule are offered.
            int[] masaidleri = restoranlar.Where(x => x.BolumId == bolumId).Select(x => x.MasaId).Distinct().ToArray();
            List<RestoranBolumMasaTanim> filtreliDatasource = Veri.ReadRam<RestoranBolumMasaTanim>(x => masaidleri.Contains(x.Id)).ToList();
            if (filtreliDatasource.Count() == 0)
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(false, false, new List<RestoranBolumMasaTanim>(), new List<string> { "Rezervasyon İçin Uygun Masa Bulunamadı" });
            }
            else
            {
                return new ServiceOperationResult<List<RestoranBolumMasaTanim>>(true, false, filtreliDatasource);
            }
        }

        public static void YeniFormAc()
        {
            // The booking form opens only for users who have the RezervasyonAlacarte special
            // permission. Otherwise nothing happens.
            if (KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.RezervasyonAlacarte))
            {
                IRenvivelParam parametre = new BasitParams();
                EnBaseModel.formacstatic("FrmManuelAlacartGiris", ref parametre, 0, typeof(Velrevex.Data.Model.Crm.Rezervasyon), false);
            }
        }
        public void ShowFilterScreen(ref IRenvivelParam parametre)
        {
            IRenvivelParam param = new BasitParams();
            EnBaseModel.IcFormAc("FrmAlacarteYazdir", parametre, ref parametre);
        }
        public void RezervasyonYazdir(object data)
        {
            IRenvivelParam param = new BasitParams();

            var ayar = new VaytpeycmngSettings();
            ayar.Adet = 1;
            ayar.DataSource = data;
            // The opened print form is stored in the parameters under "Form". One copy is printed
            // from the given data.
            param.PutParam("Form", EnBaseModel.IcFormAc("Vaytpeycmng", ayar, ref param));
        }
        public static void DetayFormAc(int id)
        {
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmManuelAlacartGiris", ref parametre, id, typeof(Velrevex.Data.Model.Crm.Rezervasyon), false);
        }
        public static void BosFormAc()
        {
            IRenvivelParam parametre = new BasitParams();
            EnBaseModel.formacstatic("FrmManuelAlacartGiris", ref parametre, 0, typeof(Velrevex.Data.Model.Crm.Rezervasyon), false);
        }

#if NETFRAMEWORK
        public static DialogResult BosFormAc(int musid, int rezid, int odaid, IRenvivelDBContext renvivelDBContext,
                        Musteri musteri, Rezervasyon rezervasyon = null)
        {
            IRenvivelParam parametre = new BasitParams();
            // The PutParamOverWrite calls replace any earlier values under these keys, so the
            // booking form always reads the values from this call.
            parametre.PutParamOverWrite("Musid", musid);
            parametre.PutParamOverWrite("Rezid", rezid);
            parametre.PutParamOverWrite("Odaid", odaid);
            parametre.PutParamOverWrite("Mus", musteri);
            parametre.PutParamOverWrite("Mod", rezervasyon);
            parametre.PutParamOverWrite("Context", renvivelDBContext);
            IEditForm frm = EnBaseModel.formacstatic("FrmManuelAlacartGiris", ref parametre, 0, typeof(Velrevex.Data.Model.Crm.Rezervasyon), false);
            // The form's DialogResult is read after formacstatic returns.
            return (frm as Form).DialogResult;
        }
#endif

        public static List<RezervasyonMusteri> YapilanRezervasyonlar(int _rezId)
        {
            // Only rows where both the customer link and its booking are not deleted are listed
            // for the given stay.
            List<RezervasyonMusteri> rezervasyonlar = Veri.ReadWrite<RezervasyonMusteri>(x => x.Silinmis == false && x.Rezervasyon.RezId == _rezId && x.Rezervasyon.Silinmis == false, "Rezervasyon").DataList.ToList();
            List<RezervasyonMusteri> Gosterilecek = new List<RezervasyonMusteri>();
            // Bookings at tables in this set are left out of the returned list.
            var haktanDusmeyenler = HaktanDusmeyenMasalar();


            foreach (var item in rezervasyonlar)
            {
                if (haktanDusmeyenler.Contains(item.Rezervasyon.RestoranBolumMasaTanimId))
                {
                    continue;
                }
                Gosterilecek.Add(item);
            }
            return Gosterilecek;
        }
      
    }


}
