using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.EntegrasyonlarClass.BaseProcess;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Extensions;
using Velrevex.Interface;
using ExpressMapper.Extensions;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif

namespace Velrevex.Data.Model.Crm
{
    using RezStatus = Velrevex.Interface.TipRezStatus;
    using Data = Velrevex.Interface.Data;
    public static class OrtakMethod
    {
        #region " UcretliAlacarteDepartmanBaglanti Metodları "

        /// <summary>
        /// Returns distinct guests of checked-in stays in the room, excluding stays that end on the
        /// front-office date. It keeps only stays that have a first-column guest. The null branch
        /// cannot be reached, so an empty list is returned instead.
        /// </summary>
        public static List<Musteri> OdadakiCheckInliMusteriler(int odaId)
        {
            var dataGecelemeMusteri = Data.ReadWrite<GecelemeMusteri>(
                x=> x.Geceleme.OdaId == odaId && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Geceleme.Rez.Status == RezStatus.check_in && x.Geceleme.Rez.CoutTarih != OnburoParams.OnburoTarihi && x.Geceleme.Gun == GenelStaticler.NullDay,
                    new string[] { "Geceleme", "Geceleme.Rez", "Musteri" }).DataList.OrderBy(x=>x.ColumnOrder).ToList();
            if (dataGecelemeMusteri != null)
            {
                return dataGecelemeMusteri.Where(x => x.Geceleme.GecelemeMusteriler.Any(xc => xc.ColumnOrder == 1)).Select(x => x.Musteri).Distinct()
                    .ToList();
            }  
                
            return null;
        }

        public static List<Musteri> RezeBagliMusteriler(int _rezId)
        {
            var dataGecelemeMusteri  = Data.ReadWrite<GecelemeMusteri>(
                x => x.Geceleme.RezId == _rezId && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Geceleme.Gun == GenelStaticler.NullDay, new string[] { "Geceleme", "Geceleme.Rez", "Musteri" }).DataList.ToList();

            if (dataGecelemeMusteri != null)
            {
                return dataGecelemeMusteri.Where(x => x.Geceleme.GecelemeMusteriler.Any(xc => xc.ColumnOrder == 1)).Select(x =>x.Musteri).Distinct()
                    .ToList(); 
            }
                
            return null;
        }

        #endregion

        #region " Web Müşteri Girişlerinde Alacarte Rezervasyonu Kaydı Yapılıp Yapılamayacağına "

        /// <summary>
        /// Counts web surveys already entered for this guest and stay against the configured limit.
        /// -1 means unlimited. Example: with a limit of 2, the third entry is refused.
        /// </summary>
        public static bool WebAnketGirisYapablirmi(int musteriId,int rezId)
        {
            var webAnketSayisi = Data.ReadSrv<Anket>(x => x.Silinmis == false && x.RezId == rezId && x.MusteriId == musteriId && x.WebdeKaydedenId != null && x.KayitTipi == KayitTipi.WEB).Count();
            var webAnketMaxSayisi = Convert.ToInt32(CrmParam.GetParam(CrmParamTip.KacKezWebdenGirilebilmeleri));
            if (webAnketMaxSayisi != -1)//Parametredeki ifade -1 seçeneği olduğu zaman sınırsız giriş yapılabilir demektir 
            {
                if (webAnketSayisi < webAnketMaxSayisi)
                {
                    return true;
                }

                return false;
            }

            return true;
        }

        #endregion

        #region " Dolu Odalardan CheckİnSüreciNde Olan Müşterileri Bulur "

        public static List<GecelemeMusteri> OdadaKalancheckInliMusteriler(int odaId)
        {
            var dataGecelemeMusteri = Data.ReadWrite<GecelemeMusteri>(
                x => x.Geceleme.OdaId == odaId && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Geceleme.Rez.Status == RezStatus.check_in && x.Geceleme.Gun == GenelStaticler.NullDay,
                    new string[] { "Geceleme", "Geceleme.Rez", "Musteri" }).DataList.ToList();
            return dataGecelemeMusteri;
        }

        #endregion

        #region " OdaAdından Son Status Bilgilerini Döndürür "
        /// <summary>
        /// Müşteri Bilgilerini Döndürür
        /// </summary>
        public static List<GecelemeMusteri> OdadaKalancheckInliMusterilerOdaAdi(string odaAdi, DateTime? cinTarihi = null)
        {
            var dataGecelemeMusteri = Data.ReadWrite<GecelemeMusteri>(
                x => x.Geceleme.Oda.Adi == odaAdi && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Geceleme.Rez.Status == RezStatus.check_in && x.Geceleme.Gun == GenelStaticler.NullDay,
                new string[] { "Geceleme", "Geceleme.Rez", "Musteri", "Geceleme.Oda" }).DataList.ToList();

            // When a check-in date is given, only the first row's stay is compared. A mismatch
            // returns null rather than an empty list.
            if (cinTarihi != null && dataGecelemeMusteri.Count!=0)
            {
                var gecelemeMusteri = dataGecelemeMusteri.FirstOrDefault().Geceleme;
                if (gecelemeMusteri?.Rez?.CinTarih.Date != cinTarihi.Value.Date)
                    return null;
            }
            return dataGecelemeMusteri;
        }

        #endregion

        #region " Oda Listesini Adıyla Çekme "

        public static Oda OdaBilgisiAdiIle(string odaAdi)
        {
            return Data.ReadRam<Oda>(x => x.Adi == odaAdi && x.Silinmis == false).FirstOrDefault();
        }

        #endregion

        #region " Odanın Müşteri Bilgisini Alır "

        public static Oda OdaBilgisiRezIdIle(int rezId)
        {
            var gun = Data.ReadSrv<Geceleme>(
                x => x.Gun == GenelStaticler.NullDay && x.Silinmis == false && x.Rez.Silinmis == false && x.RezId == rezId, new[] { "Oda","GecelemeMusteriler" },null).FirstOrDefault();
            // Throws when the reservation has no stay row or the stay has no room.
            return gun.Oda;
        }

        #endregion

        #region " HistoryMüşteriler "

        /// <summary>
        /// Room history reaches back OnburoParams.KacGunGeri days from the front-office date. The
        /// value is added, so it must be negative to look back; for example -30 covers stays that
        /// checked out in the last 30 days. Results are de-duplicated and newest checkout first.
        /// </summary>
        public static List<HistoryMusteriView> OdaHistoryMusteri(int odaId)
        {
            var kacGunOnceParam = Convert.ToInt32(OnburoParams.KacGunGeri);
            var paramGunOncesi = OnburoParams.OnburoTarihi.AddDays(kacGunOnceParam);
            
            var dataGecelemeMusteri =   Data.ReadWrite<GecelemeMusteri>(x => x.Silinmis == false &&
                                                                                  x.Geceleme.Rez.Status != RezStatus.kapali &&
                                                                                  (x.Geceleme.Rez.Status == RezStatus.check_in || x.Geceleme.Rez.Status == RezStatus.check_out) &&
                                                                                  x.Geceleme.OdaId==odaId &&
                                                                                  x.Geceleme.Silinmis == false && 
                                                                                  x.Geceleme.Gun == GenelStaticler.NullDay && 
                                                                                  x.Geceleme.Rez.Silinmis == false&&
                                                                                  x.Geceleme.Rez.CoutTarih>=  paramGunOncesi  ,
                new string[] { "Geceleme", "Geceleme.Rez", "Musteri" }).DataList.ToList();
            
            var returnmusteriler = dataGecelemeMusteri.Select(x => new HistoryMusteriView
            {
                Adsoyad = x.Musteri.Adsoyad,
                CinTarih = x.Geceleme.Rez.CinTarih,
                CoutTarih = x.Geceleme.Rez.CoutTarih,
                RezId = x.Geceleme.RezId,
                MusteriId = x.MusteriId
            }).ToList();

            // Rows from the same guest and stay repeat per night entry, so identical view rows are
            // collapsed.
            List<HistoryMusteriView> nonDuplicateReturnMusteriler = new List<HistoryMusteriView>();

            foreach (var musteri in returnmusteriler)
            {
                if (nonDuplicateReturnMusteriler.Where(x=>x.CinTarih==musteri.CinTarih 
                                                    && x.Adsoyad==musteri.Adsoyad 
                                                    && x.CoutTarih == musteri.CoutTarih 
                                                    && x.MusteriId == musteri.MusteriId 
                                                    && x.RezId == musteri.RezId).Count() == 0)
                    nonDuplicateReturnMusteriler.Add(musteri);
            }
            var sort = nonDuplicateReturnMusteriler.OrderByDescending(x => x.CoutTarih).ToList();
            return sort;
        }
        #endregion

        #region " Tüm Odalar "

        public static List<Oda> TumOdalar()
        {
            var data = Data.ReadSrv<Oda>(x => x.Silinmis == false);
            int[] kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
            // The restriction applies only when the parameter is non-empty, parses as true and the
            // user has a reference list. Otherwise every room is returned. Front-office users are
            // matched on the room location's reference, CRM users on the room's own.
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" &&
                Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) &&
                Kullanici.KulYetkiliRefler != null)
            {
                if (Kullanici.RefNereden == ReferansNereden.Onburo)
                {
                    // Value on a null reference id throws during in-memory evaluation. Under a
                    // database query the row is simply not matched.
                    data = Data.ReadWrite<Oda>(x => x.Silinmis == false && kullaniciIzinliReferanslar.Contains(x.OdaKonum.OnbReferansId.Value), new[] { "OdaKonum" }).DataList.ToList();
                }
                else if (Kullanici.RefNereden == ReferansNereden.Crm)
                {
                    data = Data.ReadWrite<Oda>(x => x.Silinmis == false && kullaniciIzinliReferanslar.Contains(x.OnbReferansId.Value)).DataList.ToList();
                }
            }

            return data;
        }

        #endregion

        #region " Tüm Vip "

        public static List<Vip> TumVip()
        {
            var data = Data.ReadSrv<Vip>(x => x.Silinmis == false);
            return data;
        }

        #endregion

        #region " Crm Hayali Odalar "

        public static List<CrmOda> CrmHayaliOdalar()
        {
            var data = Data.ReadSrv<CrmOda>(x => x.Silinmis == false);
            int[] kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" &&
                Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) &&
                Kullanici.KulYetkiliRefler != null)
            {
                data = Data.ReadWrite<CrmOda>(x => x.Silinmis == false && kullaniciIzinliReferanslar.Contains((int)x.OnbReferansId)).DataList.ToList();

            }

            return data;
        }

        public static List<OnbReferans> CrmHayaliOdalarOnburoReferans()
        {
            var data = Data.ReadSrv<OnbReferans>(x => x.Silinmis == false);
            int[] kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" &&
                Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) &&
                Kullanici.KulYetkiliRefler != null)
            {
                data = Data.ReadRam<OnbReferans>(x => x.Silinmis == false && kullaniciIzinliReferanslar.Contains(x.Id)).ToList();

            }

            return data;
        }

        #endregion

        #region " Müşteri Bulma "

        /// <summary>
        /// Searches checked-in and checked-out stays inside the date window by uppercase name,
        /// limited to rooms the current user may see. An empty name returns null.
        /// </summary>
        public static List<MusteriAraView> AdIleMusteriAra(string aranacakAd, DateTime dtCin, DateTime dtCout)
        {
            if (!string.IsNullOrEmpty(aranacakAd))
            {
                var cinTarihi = dtCin;
                var coutTarihi = dtCout;
                string arananAdBuyuk = aranacakAd.ToUpperInvariant();
                List<GecelemeMusteri> gecelemeMusteriler = Data.ReadSrv<GecelemeMusteri>(x => x.Geceleme.Rez.CinTarih >= cinTarihi.Date && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false &&  x.Geceleme.Rez.CoutTarih <= coutTarihi.Date && (x.Geceleme.Rez.Status == RezStatus.check_in || x.Geceleme.Rez.Status == RezStatus.check_out) && x.Geceleme.Oda != null && x.Geceleme.Gun == GenelStaticler.NullDay,
                    new string[] { "Musteri", "Geceleme.Rez", "Geceleme.Oda" });

                // The comparison is case-sensitive, so stored names must already be uppercase to
                // match.
                var linqgecelemeMusteriler = gecelemeMusteriler.Where(x => x.Musteri.Adsoyad.Contains(arananAdBuyuk));
                var musteriAraViewPre = linqgecelemeMusteriler.Select(snc => new MusteriAraView
                {
                    Ad = snc.Musteri.Ad,
                    Soyad = snc.Musteri.Soyadi,
                    Cintarih = snc.Geceleme.Rez.CinTarih,
                    Couttarih = snc.Geceleme.Rez.CoutTarih,
                    DogumTarihi = snc.Musteri.DogumTarihi,
                    MusteriId = snc.MusteriId,
                    OdaAdi = snc.Geceleme.Oda.Adi,
                    OdaId = snc.Geceleme.OdaId,
                    RezId = snc.Geceleme.RezId.Value,
                    RezTipi = snc.Geceleme.Rez.Status
                }).ToList();


                var tumOdalar = TumOdalar();
                int[] odalar = tumOdalar?.Select(x => x.Id).ToArray();
                // TumOdalar never returns null here, so odalar is always set. A guest with no room
                // id would throw on Value.
                var musteriAraView = musteriAraViewPre.Where(x => odalar.Contains(x.OdaId.Value)).ToList();
                return musteriAraView;
            }
            return null;
        }

        #endregion

        #region " Müşteri Detayı "

        public static GecelemeMusteri MusteriDetayi(int rezId, int musteriId)
        {
            var unlinkedWhat = Data.ReadWrite<GecelemeMusteri>(x => x.MusteriId == musteriId && x.Geceleme.RezId == rezId && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Musteri.Silinmis == false && x.Geceleme.Gun == GenelStaticler.NullDay,
             new string[] { "Musteri", "Geceleme", "Geceleme.Oda", "Geceleme.Rez" }).DataList;

            var data = unlinkedWhat.Where(x => x.MusteriId == musteriId)
                .FirstOrDefault();
            return data;
        }

        #endregion

        #region " odadaKalanCheckinMusteriler "
        /// <summary>
        /// Görünür Müşterileri Verir
        /// </summary>
        public static List<GecelemeMusteri> OdadaKalancheckInliMusteriler(int odaId, int rezId)
        {
            var dataGecelemeMusteri = Data.ReadWrite<GecelemeMusteri>(
                x => x.Geceleme.RezId == rezId && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Geceleme.OdaId == odaId && x.Geceleme.Gun == GenelStaticler.NullDay,
                    new string[] { "Geceleme", "Geceleme.Rez", "Musteri" }).DataList.ToList();
            return dataGecelemeMusteri;
        }

        #endregion

        #region " InHouse Müşterileri Verir "

        /// <summary>
        /// The guest must be checked in with the date between check-in and check-out inclusive.
        /// Results are ordered by latest check-in first.
        /// </summary>
        public static List<GecelemeMusteri> InHouseMusteriler(DateTime date)
        {
            var result = Data.ReadSrv<GecelemeMusteri>(x => x.Geceleme.Rez.CinTarih <= date && x.Geceleme.Rez.CoutTarih >= date
                                                                && x.Geceleme.Gun == GenelStaticler.NullDay && x.Silinmis == false
                                                                && x.Geceleme.Silinmis == false 
                                                                && x.Geceleme.Rez.Silinmis == false 
                                                                && x.Musteri.Silinmis == false
                                                                && x.Geceleme.Rez.Status == RezStatus.check_in, 
                new string[] { 
                "Geceleme",
                "Geceleme.Rez",
                "Geceleme.Rez.RezDetayEk",
                "Geceleme.Oda",
                "Musteri",
                "Musteri.MusteriKonaklamaEk",
                "Geceleme.Rez.RezDetayEk.Ulke",
                "Geceleme.Rez.RezDetayEk.Vip",
                "Geceleme.Oda.OdaKonum",
                "Geceleme.Rez.RezDetayEk" ,
                "Geceleme.Acenta"
            }).OrderByDescending(x => x.Geceleme.Rez.CinTarih).ToList();

            return result;
        }
        /// <summary>
        /// Unlike the dated overload, this does not filter on the stay day, so a guest may appear
        /// once per stay row.
        /// </summary>
        public static List<GecelemeMusteri> InHouseMusteriler()
        {
            var result = Data.ReadSrv<GecelemeMusteri>(x => x.Silinmis == false
                                                                && x.Geceleme.Silinmis == false 
                                                                && x.Geceleme.Rez.Silinmis == false 
                                                                && x.Musteri.Silinmis == false
                                                                && x.Geceleme.Rez.Status == RezStatus.check_in, 
                new string[] { 
                "Geceleme",
                "Geceleme.Rez",
                "Geceleme.Rez.RezDetayEk",
                "Geceleme.Oda",
                "Musteri",
                "Musteri.MusteriKonaklamaEk",
                "Geceleme.Rez.RezDetayEk.Ulke",
                "Geceleme.Rez.RezDetayEk.Vip",
                "Geceleme.Acenta"
            }).OrderByDescending(x => x.Geceleme.Rez.CinTarih).ToList();

            return result;
        }
        public static List<GecelemeMusteri> GelmesiBeklenenMusteriler(DateTime tarih)
        {
            var result = Data.ReadSrv<GecelemeMusteri>(x => x.Geceleme.Rez.CinTarih == tarih && x.Geceleme.Rez.Status == RezStatus.confirmed && x.Geceleme.Gun == GenelStaticler.NullDay && x.Musteri.Silinmis == false && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis==false ,
                 new string[] {"Geceleme","Geceleme.Rez", "Geceleme.Oda", "Geceleme.Rez.RezDetayEk", "Musteri","Musteri.MusteriKonaklamaEk", "Geceleme.Rez.RezDetayEk.Ulke", "Geceleme.Rez.RezDetayEk.Vip", "Geceleme.Oda.OdaKonum", "Geceleme.Rez.RezDetayEk", "Geceleme.Acenta"}).Distinct().ToList();
            return result;
        }
        public static List<GecelemeMusteri> GelmesiBeklenenMusterilerVeCheckInliler(DateTime tarih)
        {
            var result = Data.ReadSrv<GecelemeMusteri>(x => x.Geceleme.Rez.CinTarih == tarih && x.Musteri.Silinmis == false &&  x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false && x.Geceleme.Gun == GenelStaticler.NullDay && (x.Geceleme.Rez.Status == RezStatus.confirmed || x.Geceleme.Rez.Status == RezStatus.check_in),
                 new string[] { "Geceleme", "Geceleme.Rez", "Geceleme.Oda", "Geceleme.Rez.RezDetayEk", "Musteri", "Musteri.MusteriKonaklamaEk", "Geceleme.Rez.RezDetayEk.Ulke", "Geceleme.Rez.RezDetayEk.Vip", "Geceleme.Oda.OdaKonum", "Geceleme.Rez.RezDetayEk", "Geceleme.Acenta" }).ToList();
            return result;
        }
        public static List<GecelemeMusteri> CikacakMusteriler(DateTime ilkTarih,DateTime sonTarih)
        {
            var result = Data.ReadSrv<GecelemeMusteri>(x => x.Geceleme.Rez.CoutTarih >= ilkTarih.Date && x.Geceleme.Rez.CoutTarih <= sonTarih.Date && x.Geceleme.Rez.Status == RezStatus.check_in && x.Geceleme.Gun == GenelStaticler.NullDay && x.Musteri.Silinmis == false && x.Silinmis == false && x.Geceleme.Silinmis == false && x.Geceleme.Rez.Silinmis == false,
                 new string[] { "Geceleme", "Geceleme.Rez", "Geceleme.Oda", "Geceleme.Rez.RezDetayEk", "Musteri", "Musteri.MusteriKonaklamaEk", "Geceleme.Rez.RezDetayEk.Ulke", "Geceleme.Rez.RezDetayEk.Vip", "Geceleme.Oda.OdaKonum", "Geceleme.Rez.RezDetayEk", "Geceleme.Acenta" }).ToList();
            return result;
        }
        #endregion

        #region " Google Özel Gün Çağırma "

        public static List<GoogleOzelGun> OzelGunDoldur()
        {
            var googleDils = Data.ReadSrv<GoogleDil>(x => x.Silinmis == false && x.OzelGunleriniAl == true).ToList();
            var returnGoogleOzelGunList = new List<GoogleOzelGun>();
            if (googleDils.Count() != 0)
            {
                var apiCore = new ApiCore();

                foreach (var dil in googleDils)
                {
                    // The calendar id is built from the language code. The response is parsed
                    // before the status check, so a failed call may throw on the content.
                    var googleResult = apiCore.Get("https://www.googleapis.com/calendar/v3/calendars/" + dil.Kodu + "__tr%40holiday.calendar.google.com/events?key=YOUR_GOOGLE_API_KEY");
                    var tmresult = JsonConvert.DeserializeObject<GoogleCalendar>(googleResult.Content);
                    if (googleResult.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        // Only holidays in the front-office year are kept.
                        returnGoogleOzelGunList.AddRange(tmresult.Items.Where(x => x.Start.Date.Year == OnburoParams.OnburoTarihi.Date.Year).Select(x => new GoogleOzelGun
                        {
                            Baslangic = x.Start.Date.Date,
                            Bitis = x.End.Date.Date,
                            GoogleDilId = dil.Id,
                            OzelGunAdi = x.Summary,
                            SirketId = OnburoParams.Sid
                        }).ToList());
                    }

                }
            } else
                GenelStaticler.UserMessages.MesajVer("Google Dil Kodları Ekli Değil veya Özel Günlerinin Oluşturulması İstenilen Ülkeler Seçili Değil.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);

            return returnGoogleOzelGunList;
        }

        #endregion

        #region " Alacart Bagalntı View List "

        public static List<AlacarteDepBaglantiLookUpView> AlacartDepbaglantiList()
        {
            var alacarteDepBaglanti = Data.ReadSrv<AlacarteDepBaglanti>(ex => ex.Silinmis == false).ToList();
            List<AlacarteDepBaglantiLookUpView> ret = new List<AlacarteDepBaglantiLookUpView>();
            var tumrestaurants = Data.ReadSrv<RestoranBolumMasaTanim>(x => x.Silinmis == false).ToList();

            foreach (var alaDepBag in alacarteDepBaglanti)
            {
                var searchrest = RestoranBolumMasaTanimArrayList(alaDepBag.RestoranBolumMasaTanimId);
                var restoran = "";
                var bolum = "";
                var masa = "";

                // Entries are positional: index 0 is the restaurant, 1 the section, 2 the table.
                // Missing levels stay empty.
                for (int i = 0; i < searchrest.Count; i++)
                {
                    if (i == 0)
                    {
                        restoran = searchrest[i].ToString();
                    }
                    if (i == 1)
                    {
                        bolum = searchrest[i].ToString();
                    }
                    if (i == 2)
                    {
                        masa = searchrest[i].ToString();
                    }
                }
                ret.Add(new AlacarteDepBaglantiLookUpView
                {
                    Id = alaDepBag.Id,
                    Kodu = alaDepBag.Kodu,
                    Adi = alaDepBag.Adi,
                    Restaoran = restoran,
                    Bolum = bolum,
                    Masa = masa
                });
            }
            return ret;
        }

        #endregion

        #region " RestoranBolumMasaTanim o Id Ye Ait Ürlerini Ver "
        /// <summary>
        /// GelenId En Yukardaki Restorant mı, Bolüm mü, Masa mı ?
        /// </summary>
        public static ArrayList RestoranBolumMasaTanimArrayList(int GelenId)
        {
            Dictionary<int, string> sonucDic = new Dictionary<int, string>();
            bool sonuc = false;
            int? tutrestblmmsId = GelenId;
            // The loop ends only on a Restaurant node. A chain with a deleted or missing parent
            // makes tur null and throws, and a cycle never ends.
            while (!sonuc)
            {
                RestoranBolumMasaTanim tur = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == tutrestblmmsId).FirstOrDefault();
                tutrestblmmsId = tur.UstKirilimId;

                switch (tur.RestoranBolumMasa)
                {
                    // Dictionary.Add throws if two nodes of the same type occur on one chain.
                    case RestoranBolumMasaTipi.Restaurant: sonucDic.Add(1, tur.Adi);
                        sonuc = true;
                        break;
                    case RestoranBolumMasaTipi.Bolum: sonucDic.Add(2, tur.Adi);
                        break;
                    case RestoranBolumMasaTipi.Masa: sonucDic.Add(3, tur.Adi);
                        break;
                }
            }

            ArrayList cevap = new ArrayList();

            foreach (var item in sonucDic.OrderBy(x => x.Key).ToList())
            {
                cevap.Add(item.Value);
            }

            return cevap;
        }

        #endregion

        #region " AlacarteDepBaglantiVer "

        /// <summary>
        /// Walks up the table hierarchy: table first, then its section, then its restaurant.
        /// Returns the first link found, or null when none of the three has one.
        /// </summary>
        public static AlacarteDepBaglanti AlacarteDepBaglantiVer(int restoranBolumMasaTanim)
        {
            AlacarteDepBaglanti alacarteDepBaglanti = new AlacarteDepBaglanti();

            AlacarteDepBaglanti _alacarteDepBaglanti = Data.ReadSrv<AlacarteDepBaglanti>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == restoranBolumMasaTanim).FirstOrDefault();

            if (_alacarteDepBaglanti == null)
            {
                var bolum = Rezervasyon.BolumBilgisi(restoranBolumMasaTanim);

                var dataBolum = Data.ReadSrv<AlacarteDepBaglanti>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == bolum.Id).FirstOrDefault();

                if (dataBolum == null)
                {
                    var restoran = Rezervasyon.RestoranBilgisi(restoranBolumMasaTanim);

                    var dataRestoran = Data.ReadSrv<AlacarteDepBaglanti>(x => x.Silinmis == false && x.RestoranBolumMasaTanimId == restoran.Id).FirstOrDefault();

                    if (dataRestoran == null)
                        return null;
                    else
                        return dataRestoran;
                }
                else
                    alacarteDepBaglanti = dataBolum;
            }
            else
                alacarteDepBaglanti = _alacarteDepBaglanti;

            return alacarteDepBaglanti;
        }

        #endregion

        #region " AlacarteDepBaglantiHesapla "

        /// <summary>
        /// Prices a paid à la carte booking. The link is looked up at table, then section, then
        /// restaurant level. Per-VIP overrides replace the base prices when the parameter allows
        /// it. Each guest type is priced only if its parameter is on. Example: 2 pax at 15 with the
        /// pax parameter on gives a pax amount of 30.
        /// </summary>
        public static ServiceOperationResult<AlacarteDepBaglantiView> AlacarteDepBaglantiHesapla(Rezervasyon rezervasyon)
        {
            AlacarteDepBaglanti alacartdepbag = AlacarteDepBaglantiVer(rezervasyon.RestoranBolumMasaTanimId);
            AlacarteDepBaglantiEk alacartDepBaglantieks = null;

            int VPax = rezervasyon.RezervasyonPax;
            int VChi = rezervasyon.RezervasyonChild;
            // Missing baby or free counts count as zero. Pax and child are always set.
            int VBeb = rezervasyon.RezervasyonBeb == null ? 0 : Convert.ToInt32(rezervasyon.RezervasyonBeb);
            int VFre = rezervasyon.RezervasyonFree == null ? 0 : Convert.ToInt32(rezervasyon.RezervasyonFree);

            double VPaxTutar = 0;
            double VChiTutar = 0;
            double VBebTutar = 0;
            double VFreTutar = 0;
            double VRestTutar = 0;

            if (alacartdepbag != null)
            {
                // VIP-specific overrides are used only when this parameter is set and the
                // reservation's VIP resolves to a positive id.
                CrmParam rezcrmparams = Data.ReadWrite<CrmParam>(x => x.Parametre == CrmParamTip.AlacarteFoloyonaAtilacDepartmanlarYazilmismi).DataList.FirstOrDefault();
                if  (rezcrmparams !=null && Convert.ToBoolean(rezcrmparams.Deger))
                {
                    var rezid = (int)rezervasyon.RezId;
                    var rezVipId = RezTipBul(rezid);
                    if (rezVipId>0)
                    {
                        alacartDepBaglantieks = Data.ReadSrv<AlacarteDepBaglantiEk>(x => x.Silinmis == false && x.AlacarteDepBaglantiId == alacartdepbag.Id && x.VipId == rezVipId).FirstOrDefault();
                    }                  

                }

                if (alacartdepbag.CrmAlRezFolyoUcretTipi == CrmAlRezFolyoUcretTipi.Uretli)
                {

                    bool tutarlaboslukkontrol = false;
                    CrmParam ucretliparamPax = Data.ReadWrite<CrmParam>(x => x.Parametre == CrmParamTip.PaxUcretiniHesabaDahilEt).DataList.FirstOrDefault();

                    if (ucretliparamPax != null && Convert.ToBoolean(ucretliparamPax.Deger))
                    {
                        if (alacartDepBaglantieks == null)
                        {
                            VPaxTutar = alacartdepbag.PaxTutar * VPax;
                        }
                        else
                        {
                            VPaxTutar = alacartDepBaglantieks.PaxTutar * VPax;
                        }
                        tutarlaboslukkontrol = true;
                    }

                    CrmParam ucretliparamChi = Data.ReadWrite<CrmParam>(x => x.Parametre == CrmParamTip.ChildUcretiniHesabaDahilEt).DataList.FirstOrDefault();

                    if (ucretliparamChi != null && Convert.ToBoolean(ucretliparamChi.Deger))
                    {
                        if (alacartDepBaglantieks == null)
                        {
                            VChiTutar = alacartdepbag.ChiTutar * VChi;
                        }
                        else
                        {
                            VChiTutar = alacartDepBaglantieks.ChildTutar * VChi;
                        }
                        tutarlaboslukkontrol = true;
                    }

                    CrmParam ucretliparamBeb = Data.ReadWrite<CrmParam>(x => x.Parametre == CrmParamTip.BebekUcretiniHesabaDahilEt).DataList.FirstOrDefault();

                    if (ucretliparamBeb != null && Convert.ToBoolean(ucretliparamBeb.Deger))
                    {
                        if (alacartDepBaglantieks == null)
                        {
                            VBebTutar = alacartdepbag.BebTutar * VBeb;
                        }
                        else
                        {
                            VBebTutar = alacartDepBaglantieks.BebekTutar * VBeb;
                        }
                        tutarlaboslukkontrol = true;
                    }

                    CrmParam ucretliparamFre = Data.ReadWrite<CrmParam>(x => x.Parametre == CrmParamTip.FreeUcretiniHesabaDahilEt).DataList.FirstOrDefault();

                    if (ucretliparamFre != null && Convert.ToBoolean(ucretliparamFre.Deger))
                    {
                        if (alacartDepBaglantieks == null)
                        {
                            VFreTutar = alacartdepbag.FreTutar * VFre;
                        }
                        else
                        {
                            VFreTutar = alacartDepBaglantieks.FreeTutar * VFre;
                        }

                        tutarlaboslukkontrol = true;
                    }

                    // In paid mode at least one guest-type parameter must be enabled. Otherwise
                    // the booking cannot be priced and an error is returned.
                    if (!tutarlaboslukkontrol)
                    {
                        return new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null, new List<string>()
                                        {"Üretli Olarak Hesaba Dahil Edilecek Konaklama Tiplerinin Ayarı Parametrelerden Yapılmamış.Crm Parametre Ekranından Ücretli Rezervasyon Parametrelerini Kontrol Edin."});
                    }
                }

                // The flat restaurant amount applies in every fee mode and comes from the override
                // when one exists.
                if (alacartDepBaglantieks == null)
                {
                    VRestTutar = alacartdepbag.RestaurantTutar;
                }
                else
                {
                    VRestTutar = alacartDepBaglantieks.RestaurantTutar;
                }

                AlacarteDepBaglantiView returndata = new AlacarteDepBaglantiView
                {
                    VPax = VPax,
                    VChi = VChi,
                    VBeb = VBeb,
                    VFre = VFre,
                    crmAlacartRezervasyonFolyoUcretTipi = alacartdepbag.CrmAlRezFolyoUcretTipi,
                    DovizId = alacartdepbag.DovizId,
                    VRestaurantTutar = VRestTutar,
                    VPaxTutar = VPaxTutar,
                    VChiTutar = VChiTutar,
                    VBebTutar = VBebTutar,
                    VFreTutar = VFreTutar,
                    Rezervasyon = rezervasyon,
                    DepKodId = alacartdepbag.DepkodId
                };

                return new ServiceOperationResult<AlacarteDepBaglantiView>(true, false, returndata, null);

            }
            return new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null, new List<string>() { "Ücretli Alacarte Kaydı Yapılabilmesi İçin Restoran Ücret Tanımlamaları Yapılmış Olması Gereklidir." });
        }

        /// <summary>
        /// Returns the reservation's VIP id, or 0 when the reservation id is 0, no VIP is set or
        /// the VIP is deleted. RezDetayEk is looked up by the reservation id itself.
        /// </summary>
        private static int RezTipBul(int rezId)
        {
            if (rezId!=0)
            {
                var rezDetay = Data.ReadSrv<RezDetayEk>(x => x.Silinmis == false && x.Id == rezId).FirstOrDefault();
                // rezDetay is not null-checked, so a reservation with no detail row throws here.
                if (rezDetay.VipId.HasValue)
                {
                    var vip = Data.ReadSrv<Vip>(x => x.Silinmis == false && x.Id == rezDetay.VipId).FirstOrDefault();
                    if (vip != null)
                    {
                        return vip.Id;
                    }
                }
            }
            return 0;
        }
        #endregion

        #region " Folyoya Atılacak Bilgileri Hazırlar "

        public enum UcretliAlacarteIsleTip
        {
            YeniKayit,
            Duzeltme,
            Sil
        }

        /// <summary>
        /// Builds the folio line text, prefixed by the booking id in brackets. Spend-only mode
        /// shows one total. Other modes list each guest type with its count and amount. Deletions
        /// are prefixed with "(Silindi)".
        /// </summary>
        public static string FolioAciklamaTextVer(AlacarteDepBaglantiView alacarteData, UcretliAlacarteIsleTip islemTipi)
        {
            string metin = "(" + alacarteData.Rezervasyon.Id.ToString() +") ";

            Doviz doviz = Data.ReadRam<Doviz>(alacarteData.DovizId); 

            if (alacarteData.crmAlacartRezervasyonFolyoUcretTipi == CrmAlRezFolyoUcretTipi.SadeceHarcama)
            {
                metin += alacarteData.Rezervasyon.RestoranAdi + " adlı restoranda " + alacarteData.Rezervasyon.MasaAdi + " nolu masa " + alacarteData.ToplamTutarDv + " " + doviz?.Adi + " harcama";
            }
            else
            {
                string degisiklik = "";
                // The update marker appears only when a correction posts a manual difference.
                if (alacarteData.ManuelTutarIsle && islemTipi==UcretliAlacarteIsleTip.Duzeltme)
                {
                    degisiklik = "(Rezervasyon Güncelleme)";
                }
                metin += degisiklik + alacarteData.Rezervasyon.RestoranAdi + " adlı restoranda " + alacarteData.Rezervasyon.MasaAdi + " nolu masa " +
                         string.Format("Pax : {0} {1} {2}  ", alacarteData.VPax, alacarteData.VPaxTutar, doviz?.Adi) +
                         string.Format("Child : {0} {1} {2}  ", alacarteData.VChi, alacarteData.VChiTutar, doviz?.Adi) +
                         string.Format("Beb : {0} {1} {2}  ", alacarteData.VBeb, alacarteData.VBebTutar, doviz?.Adi) +
                         string.Format("Free : {0} {1} {2}", alacarteData.VFre, alacarteData.VFreTutar, doviz?.Adi) + "Toplam Harcama : " + alacarteData.ToplamTutarDv + " " + doviz?.Adi;
            }

            if (islemTipi == UcretliAlacarteIsleTip.Sil)
                metin = "(Silindi) " + metin;

            return metin;
        }

        #endregion

        #region " Crm Departmanları Ver "

        /// <summary>
        /// Under the restriction it returns allowed restaurants, each followed by its sections and
        /// their children, as three levels only. Otherwise it returns all active departments.
        /// </summary>
        public static List<CrmDepartman> CrmDepartmanVer()
        {
            int[] kullaniciIzinliReferanslar = Kullanici.KulYetkiliRefler;
            List<CrmDepartman> ret = new List<CrmDepartman>();
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" &&
                Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) &&
                Kullanici.KulYetkiliRefler != null)
            {
                List<CrmDepartman> retDeps =new List<CrmDepartman>();
                foreach (var departman in Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Pasif == false && x.CrmDepartmanKirilimlar == CrmDepartmanKirilim.Restaurant && x.OnbReferansId != null && kullaniciIzinliReferanslar.Contains((int)x.OnbReferansId)).ToList())
                {
                    retDeps.Add(departman);

                    foreach (var bolum in Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Pasif == false && x.UstKirilimId == departman.Id).ToList())
                    {
                        retDeps.Add(bolum);

                        retDeps.AddRange(Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Pasif == false && x.UstKirilimId == bolum.Id).ToList());

                    }
                }
                ret.AddRange(retDeps);
            }
            else
            {
                ret = Data.ReadRam<CrmDepartman>(x => x.Silinmis == false && x.Pasif == false).ToList();
            }
            return ret;
        }
        #endregion

        #region " Anket Temalarını Ver "

        public static List<AnketTema> AnketTemalar()
        {
            var retlist= Data.ReadRam<AnketTema>(x => x.Silinmis == false && x.Pasif == false).ToList();
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) && Kullanici.KulYetkiliRefler != null)
            {
                retlist = retlist.Where(x => x.OnbReferansId.HasValue && Kullanici.KulYetkiliRefler.Contains(x.OnbReferansId.Value)).ToList(); 

            }
            return retlist;
        }

        #endregion

        #region " Anket Sorularını Ver "

        public static List<AnketSoru> AnketSorular()
        {
            var retlist = Data.ReadRam<AnketSoru>(x => x.Silinmis == false && x.Pasif == false).ToList();
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) && Kullanici.KulYetkiliRefler != null)
            {
                // Under the restriction the allowed questions are followed by their direct
                // sub-questions. A sub-question that is itself allowed appears twice.
                retlist = retlist.Where(x => x.OnbReferansId.HasValue && Kullanici.KulYetkiliRefler.Contains(x.OnbReferansId.Value)).ToList(); 
                List<AnketSoru> retDeps = new List<AnketSoru>();
       
                foreach (var dep in retlist)
                { 
                    retDeps.AddRange(Data.ReadRam<AnketSoru>(x => x.Silinmis == false && x.Pasif == false && x.UstAnketSoruId == dep.Id).ToList()); 
                }
                retlist.AddRange(retDeps);
            }

            return retlist;
        }

        #endregion

        #region " Tüm refli Anket Sorularını Ver "

        public static List<AnketSoru> TumRefliAnketSorular(int istenenRef)
        {
            var retlist = Data.ReadRam<AnketSoru>(x => x.Silinmis == false).ToList();
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)))
                retlist = retlist.Where(x => x.OnbReferansId == istenenRef).ToList(); 
            return retlist;
        }

        #endregion

        #region " Kullanıcı Görmemesi Gereken Restoranların Detaylarını Ver "
        /// <summary>
        /// Returns the ids of the restaurants the user has no access record for, plus their
        /// sections and tables. Returns null when the user has no records, and then no restaurant
        /// is hidden.
        /// </summary>
        private static int[] AktifKullaniciKullanamayacagiRestoranlar()
        {
            List<RestoranBolumMasaTanim> alinacakRestoranlar = new List<RestoranBolumMasaTanim>();
            List<RestoranBolumMasaTanim> silinecekRestorunBolumMasaBilgileri = new List<RestoranBolumMasaTanim>();

            int[] erisilebilirRestler = Data.ReadWrite<RestKullanici>(x => x.Silinmis == false && x.KullaniciId == OnburoParams.KullaniciId).DataList.Select(x => x.RestoranBolumMasaTanimId.Value).ToArray();

            if (erisilebilirRestler.Length > 0)
            {
                var butunRestlerList = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restaurant).ToList();
                alinacakRestoranlar.AddRange(butunRestlerList.Where(x => !erisilebilirRestler.Contains(x.Id)));

                foreach (var rest in alinacakRestoranlar)
                {
                    silinecekRestorunBolumMasaBilgileri.Add(rest);

                    foreach (var bolum in Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == rest.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum).ToList())
                    {
                        silinecekRestorunBolumMasaBilgileri.Add(bolum);
                        silinecekRestorunBolumMasaBilgileri.AddRange(Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == bolum.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa).ToList());
                    }
                }

                int[] silinecekMasalar = silinecekRestorunBolumMasaBilgileri.Select(x => x.Id).ToArray();

                return silinecekMasalar;
            }
            return null;
        }
        #endregion

        #region " Restorant Bölüm Masa Bilgilerini Döndürür "

        /// <summary>
        /// Returns active restaurant/section/table rows in four passes. First it removes passive
        /// restaurants with their subtree and passive sections. Then it removes restaurants with no
        /// section and sections with no table. Next it removes restaurants outside the user's
        /// allowed references. Last it removes restaurants the user has no access record for.
        /// </summary>
        public static List<RestoranBolumMasaTanim> TumRestoranBolumMasaTanim(bool sadeceAktif = true)
        {
            List<RestoranBolumMasaTanim> ret = new List<RestoranBolumMasaTanim>();
            List<RestoranBolumMasaTanim> silinecekRestorunBolumMasaBilgileri = new List<RestoranBolumMasaTanim>();
            try
            {
                ret = Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false).ToList();

                if (sadeceAktif)
                {
                    foreach (var rest in ret.Where(x => x.Pasif && x.RestoranBolumMasa == RestoranBolumMasaTipi.Restaurant).ToList())
                    {
                        silinecekRestorunBolumMasaBilgileri.Add(rest);

                        foreach (var bolum in Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == rest.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum).ToList())
                        {
                            silinecekRestorunBolumMasaBilgileri.Add(bolum);
                            silinecekRestorunBolumMasaBilgileri.AddRange(Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == bolum.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa).ToList());
                        }
                    }

                    // Tables under a passive section are not removed here. The next pass only
                    // drops sections left with no tables.
                    silinecekRestorunBolumMasaBilgileri.AddRange(ret.Where(x => x.Pasif && x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum));
                    int[] silinecekIdler = silinecekRestorunBolumMasaBilgileri.Select(x => x.Id).ToArray();
                    ret = ret.Where(x => !silinecekIdler.Contains(x.Id)).ToList();

                    silinecekIdler=null;
                    silinecekRestorunBolumMasaBilgileri = new List<RestoranBolumMasaTanim>();
                    // A restaurant whose sections were all removed is dropped in this pass. A
                    // section emptied only in this pass does not make its restaurant drop again.
                    foreach (var rest in ret.Where(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Restaurant))
                    {
                        if (ret.Where(x => x.UstKirilimId == rest.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum).Count() == 0)
                        {
                            silinecekRestorunBolumMasaBilgileri.Add(rest);
                        }
                    }
                    foreach (var bolum in ret.Where(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum))
                    {
                        if (ret.Where(x => x.UstKirilimId == bolum.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa).Count() == 0)
                        { 
                            silinecekRestorunBolumMasaBilgileri.Add(bolum);
                        }
                    }
                    if (silinecekRestorunBolumMasaBilgileri.Count()!=0)
                        silinecekIdler = silinecekRestorunBolumMasaBilgileri.Select(x => x.Id).ToArray();
                    if (silinecekIdler != null)
                        ret = ret.Where(x => !silinecekIdler.Contains(x.Id)).ToList();
                }
            }
            catch (Exception)
            {

                throw;
            }


            try
            {
                if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" &&
                Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)))
                {
                    var kullanilabilirRefler = Kullanici.KulYetkiliRefler;
                    List<RestoranBolumMasaTanim> silinecekMasalarOlusturmaVs = new List<RestoranBolumMasaTanim>();
                    int[] silinecekIdler = null;

                    if (kullanilabilirRefler != null)
                    {
                        // Restaurants with no reference id are kept even under the restriction.
                        foreach (var restoran in ret.Where(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Restaurant && x.OnbReferansId.HasValue && !kullanilabilirRefler.Contains(x.OnbReferansId.Value)).ToList())
                        {
                            silinecekMasalarOlusturmaVs.Add(restoran);

                            foreach (var bolum in Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == restoran.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum).ToList())
                            {
                                silinecekMasalarOlusturmaVs.Add(bolum);
                                silinecekMasalarOlusturmaVs.AddRange(Data.ReadRam<RestoranBolumMasaTanim>(x => x.UstKirilimId == bolum.Id && x.RestoranBolumMasa == RestoranBolumMasaTipi.Masa).ToList());
                            }
                        }

                        if (silinecekMasalarOlusturmaVs.Count() != 0)
                            silinecekIdler = silinecekMasalarOlusturmaVs.Select(x => x.Id).ToArray();
                        if (silinecekIdler != null)
                            ret = ret.Where(x => !silinecekIdler.Contains(x.Id)).ToList();
                    }
                }
            }
            catch (Exception)
            {

                throw;
            }

            try
            {
                int[] silinecekMasalar = AktifKullaniciKullanamayacagiRestoranlar();
                if (silinecekMasalar != null)
                    ret = ret.Where(x => !silinecekMasalar.Contains(x.Id)).ToList();
            }
            catch (Exception)
            {

                throw;
            }


            return ret;
        }

        #endregion

        #region " YazKisSaatUygulaması var mı ? Varsa şu anki durumu ne kış mı, yaz mı ? "

        /// <summary>
        /// Dates are read as "day/month" strings. A date is summer from the summer start up to, but
        /// not including, the winter start, in the same year. Example: with 1/4 and 1/11, 15 March
        /// and 1 November are winter and 1 October is summer.
        /// </summary>
        public static YazKisSaatUygulamasi YazMiKisMi(DateTime gunTarihi)
        {
            // The warning does not stop execution. A null parameter throws on Split below.
            if(CrmParam.GetParam(CrmParamTip.Yaz_Saati_BaslangicTarihi_gun_ay)==null || CrmParam.GetParam(CrmParamTip.Kis_Saati_BaslangicTarihi_gun_ay) == null)
                GenelStaticler.UserMessages.MesajVer("Yaz kış Saati Uygulaması Parametresi Açık Fakat Tarihler Ayarlanmamış...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);

            var yazBaslangici = CrmParam.GetParam(CrmParamTip.Yaz_Saati_BaslangicTarihi_gun_ay).Split('/');
            var kisBaslangici = CrmParam.GetParam(CrmParamTip.Kis_Saati_BaslangicTarihi_gun_ay).Split('/');

            var _yazBaslangic = new DateTime(gunTarihi.Year, Convert.ToInt32(yazBaslangici[1]), Convert.ToInt32(yazBaslangici[0]));
            var _kisBaslangic = new DateTime(gunTarihi.Year, Convert.ToInt32(kisBaslangici[1]), Convert.ToInt32(kisBaslangici[0]));
            YazKisSaatUygulamasi ret = YazKisSaatUygulamasi.Yaz;
            // This assumes the summer start falls before the winter start within the year. If they
            // are reversed, every date is treated as winter.
            if (gunTarihi.Date >= _yazBaslangic && gunTarihi.Date < _kisBaslangic)
                ret = YazKisSaatUygulamasi.Yaz;
            else
                ret = YazKisSaatUygulamasi.Kis;
            return ret;
        }

        #endregion

        #region " YazKis Saati Kontrolü Yap "

        /// <summary>
        /// When summer/winter scheduling is on, it keeps sections for the current season, sections
        /// marked for all seasons and sections with no season, with their children. It then re-adds
        /// each missing parent restaurant. On any error it returns the unfiltered list and warns
        /// the user.
        /// </summary>
        public static List<RestoranBolumMasaTanim> TarihFiltreliRestoranBolumMasaTanim(DateTime gunTarihi, bool sadeceAktif = true)
        {
            var bu = TumRestoranBolumMasaTanim(sadeceAktif);
            List<RestoranBolumMasaTanim> _bu = new List<RestoranBolumMasaTanim>();
            try
            {
                List<RestoranBolumMasaTanim> neden = new List<RestoranBolumMasaTanim>();
                bool yaz_saati_Uygulamasi = Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.Yaz_kis_saati_uygulamasi));
                if (yaz_saati_Uygulamasi)
                {
                    var ykStatus = YazMiKisMi(gunTarihi);
                    foreach (var data in bu.Where(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum))
                    {
                        // && binds tighter than ||, so this reads as (set and matching) or "all
                        // seasons".
                        if (data.YazKisSaatUygulamasi != null && data.YazKisSaatUygulamasi == ykStatus || data.YazKisSaatUygulamasi == YazKisSaatUygulamasi.Hepsi)
                        {
                            neden.Add(data);
                            neden.AddRange(bu.Where(x => x.UstKirilimId == data.Id).ToList());
                        }
                        else
                        {
                            if (data.YazKisSaatUygulamasi == null)
                            {
                                neden.Add(data);
                                neden.AddRange(bu.Where(x => x.UstKirilimId == data.Id).ToList());
                            }
                        }
                    }
                    foreach (var bolum in neden.Where(x => x.RestoranBolumMasa == RestoranBolumMasaTipi.Bolum).ToList())
                    {
                        if (neden.Where(x => x.Id == bolum.UstKirilimId).Count() == 0)
                            neden.Add(bu.FirstOrDefault(x => x.Id == bolum.UstKirilimId));
                    }
                    _bu = neden;
                }
                else
                {
                    _bu = bu;
                }
            }
            catch (Exception)
            {
                GenelStaticler.UserMessages.MesajVer("Yaz Kış Saati Parametrelerinde Hata Var. Lütfen Kontrol Edin. Yaz Kış Saati Kontrol Edilmeden Tüm Restoran / Bölüm / Masalar Gönderildi.");
                _bu = bu;
            }

            return _bu;
        }
        #endregion

        #region " CrmPersonel "

        public static List<CrmPersonel> CrmPersoneller()
        {
            var retlist = Data.ReadRam<CrmPersonel>(x => x.Silinmis == false).ToList();
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" && Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)) && Kullanici.KulYetkiliRefler != null)
                retlist = retlist.Where(x => x.OnbReferansId.HasValue && Kullanici.KulYetkiliRefler.Contains(x.OnbReferansId.Value)).ToList(); 
            return retlist;
        }

        #endregion

        #region " Crm Referans Kısıtı var mı ? "

        /// <summary>
        /// True only when the reference-restriction parameter is set and true. The user's reference
        /// list is not consulted here.
        /// </summary>
        public static bool CrmReferanslimi()
        {
            if (CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun) != "" &&
               Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.KullaniciSadeceKendineIzinVerilenReferanslariGorsun)))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region " Folyo İşle "

        public static ReturnService FolioIsle(AlacarteDepBaglantiView alacarteData, UcretliAlacarteIsleTip islemTipi)
        {
            // The open CRM folio of the reservation is used first. Failing that, the last CRM
            // folio of any state is used. A new one is created only when the reservation has none
            // at all.
            Folio folio = Data.ReadSrv<Folio>(x => x.Silinmis == false && x.RezId == alacarteData.Rezervasyon.RezId && x.Tipi == FolioTipi.Crm && x.Durumu==FolioDurumu.Acik).FirstOrDefault();

            if (folio == null)
            {
                var folioanler = Data.ReadSrv<Folio>(x => x.Silinmis == false && x.RezId == alacarteData.Rezervasyon.RezId && x.Tipi == FolioTipi.Crm);

                if (folioanler == null || folioanler.Count() == 0)
                {
                    folio = new Folio();
                    folio.RezId = alacarteData.Rezervasyon.RezId;
                    folio.Tipi = FolioTipi.Crm;
                    folio.Durumu = FolioDurumu.Acik;
                    folio.Silinmis = false;
                    folio.SirketId = OnburoParams.Sid;
                    // If the new folio cannot be saved, folio is null. The posting object is then
                    // sent with none of its fields set, and the poster's own result decides the
                    // outcome.
                    if (!folio.IKaydet((IRenvivelParam)new BasitParams()))
                    {
                        folio = null;
                    }
                } else
                {
                 
                    folio = folioanler.LastOrDefault();
                }
            }
            var cekIsle=new Hrk.CekIsle();
            if (folio!=null)
            {
                var depart = Data.ReadSrv<Depkod>(alacarteData.DepKodId); 

                if (depart != null)
                {
                    Doviz doviz = Data.ReadSrv<Doviz>(Convert.ToInt32(alacarteData.DovizId));
                    if (doviz != null)
                    {
                        cekIsle.KurHesaplama = alacarteData.KurHesaplama;
                        cekIsle.FolioId = folio.Id;
                        cekIsle.HrkId = alacarteData.HrkId;
                        cekIsle.DovizId = doviz.Id;
                        cekIsle.DepID = depart.Id;
                        cekIsle.IslemTipi = IslemTipi.Crm;
                        cekIsle.Aciklama = FolioAciklamaTextVer(alacarteData, islemTipi);
                        cekIsle.TutarDv = alacarteData.ToplamTutarDv;
                        cekIsle.Tutar = alacarteData.ToplamTutarYerel;
                    }
                }
            }

            // This is reached even when the folio, department or currency is missing. The caller
            // relies on the returned code to detect failure.
            ReturnService result = Hrk.CekIsleHrk(cekIsle);

            return result;
        }
        #endregion

        #region " AlacarteDepBaglantiEkleri Kontrol Et "

        public static ServiceOperationResult<AlacarteDepBaglantiEk> AlacartDepBaglantiEkValidation(AlacarteDepBaglantiEk _alaDepBagEk, int anaModelId)
        {
            if (_alaDepBagEk.AlacarteDepBaglantiId == 0)
            {
                return new ServiceOperationResult<AlacarteDepBaglantiEk>(false, false, null, new List<string>() { "Alacart Departman Baglantısını Seçmelisiniz." });
            }

            if (_alaDepBagEk.VipId == 0)
            {
                return new ServiceOperationResult<AlacarteDepBaglantiEk>(false, false, null, new List<string>() { "Rezervasyon Türünü Seçmelisiniz." });
            }

            // At least one of the five amounts must be non-zero.
            if (_alaDepBagEk.RestaurantTutar == 0 && _alaDepBagEk.PaxTutar == 0 && _alaDepBagEk.ChildTutar == 0 &&
                 _alaDepBagEk.FreeTutar == 0 && _alaDepBagEk.BebekTutar == 0)
            {
                return new ServiceOperationResult<AlacarteDepBaglantiEk>(false, false, null, new List<string>() { "Restaurant,Pax,Child,Free veya Bebek Tutarlarından En Az Birine Tutar Girmelisiniz." });
            }

            var varmi = Data.ReadSrv<AlacarteDepBaglantiEk>(x => x.AlacarteDepBaglantiId == _alaDepBagEk.AlacarteDepBaglantiId && x.VipId == _alaDepBagEk.VipId).Count();
            // A duplicate of the same link and VIP pair is refused only when adding (anaModelId
            // 0). Edits skip the check.
            if (varmi > 0 && anaModelId == 0)
            {
                return new ServiceOperationResult<AlacarteDepBaglantiEk>(false, false, null, new List<string>() { "Kayıt Daha Önce Girilmiş." });
            }

            return new ServiceOperationResult<AlacarteDepBaglantiEk>(true, false, _alaDepBagEk, null);

        }

        #endregion

        #region " UcretliAlacarteIslemleri "
        /// <summary>
        /// Restoranda Yazılan Rezervasyonlara Yazılan Ücretli Kayıtları Folyoda İşler
        /// </summary>
        /// <param name="tip">Yeni kayıt, Düzeltme veya Sil</param>
        public static ServiceOperationResult<AlacarteDepBaglantiView> UcretliAlacarteIslemleri(int rezervasyonId,UcretliAlacarteIsleTip tip)
        {
            var returnresult = new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, new AlacarteDepBaglantiView(), new List<string>());
            var folioislemyapilsin = true;
            // The context is disposed at the end of this block, so the booking and its linked
            // charges must be used inside it.
            using (var db = datastatic._dbContextyeni)
            {

                var rezervasyon = IncludeHelper.Includela(db.Set<Rezervasyon>().Where(x => x.Id == rezervasyonId), new string[] { "RezervasyonHrklar" }).First();
                var resultalaDepBag = OrtakMethod.AlacarteDepBaglantiHesapla(rezervasyon);
                var alacarteData = resultalaDepBag.GetData<AlacarteDepBaglantiView>();


                var hrkIdleri = rezervasyon.RezervasyonHrklar.Where(x => !x.Silinmis).Select(x => x.HrkId).ToArray();

                var masraflarHesabaEklenmis = db.Set<Velrevex.Data.Model.Onburo.Hrk>().Where(x => hrkIdleri.Contains(x.Id) && x.Silinmis == false).ToList();


                // This check runs after the queries above have already used alacarteData and the
                // linked charges. On a failed price the data is null, so it must stay ahead of any
                // use of alacarteData below.
                if (!resultalaDepBag.OperationResultStatus)
                {
                    returnresult.OperationResultMessages.AddRange(resultalaDepBag.OperationResultMessages);
                    return returnresult;
                }

                // Bookings dated before the front-office date cannot be posted, edited or removed.
                if (rezervasyon.RezervasyonTarih.Date < OnburoParams.OnburoTarihi.Date)
                {
                    returnresult.OperationResultMessages.Add($"Tarihi Geçmiş Bir Rezervasyon Üzerinde Değişiklik Yapılamaz...");
                    return returnresult;

                }

                // Throws when the parent reservation is missing or deleted.
                var rezin_statusu = Data.ReadSrv<Rez>(x => x.Silinmis == false && x.Id == rezervasyon.RezId).FirstOrDefault().Status;
                if (tip == UcretliAlacarteIsleTip.Sil)
                {
                    if (rezin_statusu == RezStatus.check_out)
                    {
                        return new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null, new List<string>() { "Oda C/Out edilmiş. Çıkış yapmış odadan ücretli alacarte kaydı silinemez. Lütfen önbüro ekibi ile iletişime geçiniz." });
                    }
                    // A delete posts the negated sum of every charge already linked to this
                    // booking, so the folio nets to zero for it.
                    var toplamtutardv = masraflarHesabaEklenmis.Sum(x => x.TutarDv);
                    var toplamtutaryerel = masraflarHesabaEklenmis.Sum(x => x.Tutar);
                    alacarteData.ManuelTutarIsle = true;
                    alacarteData.KurHesaplama = true;
                    alacarteData.ManuelTutar = toplamtutardv * -1;
                    alacarteData.ToplamTutarYerel = toplamtutaryerel * -1;
                }

                var oncekifolokaldi = false;
                if (tip == UcretliAlacarteIsleTip.Duzeltme)
                {
                    if (rezin_statusu == RezStatus.check_out)
                    {
                        return new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null, new List<string>() { "Oda C/Out edilmiş. Çıkış yapmış odaya ücretli alacarte kaydı üretilemez. Lütfen önbüro ekibi ile iletişime geçiniz." });
                    }
                    var toplamtutardv = masraflarHesabaEklenmis.Where(x => !x.Silinmis).Sum(x => x.TutarDv);
                    if (toplamtutardv < alacarteData.ToplamTutarDv)
                    {
                        // Only the shortfall is posted. Example: 80 already on the folio and a new
                        // total of 100 posts a further 20.
                        var artisOlacak = alacarteData.ToplamTutarDv - toplamtutardv;
                        alacarteData.ManuelTutarIsle = true;
                        alacarteData.ManuelTutar = artisOlacak;
                        oncekifolokaldi = true;
                    }

                    if (toplamtutardv > alacarteData.ToplamTutarDv)
                    {
                        var dvTotalToplamTutarDv = masraflarHesabaEklenmis.Where(x => !x.Silinmis).Sum(x => x.TutarDv);
                        var dvTotalToplamTutarYerel = masraflarHesabaEklenmis.Where(x => !x.Silinmis).Sum(x => x.Tutar);

                        // Local-to-foreign rate implied by the postings already made, e.g. 3000
                        // local over 100 foreign gives 30. The refund reuses it so the reversal
                        // matches what was charged, not today's rate. A zero foreign total here
                        // would divide by zero, but this branch is only reached when that total
                        // exceeds the new amount.
                        var se_oran = dvTotalToplamTutarYerel / dvTotalToplamTutarDv;
                        var cikanDvTutarfarki = toplamtutardv - alacarteData.ToplamTutarDv;
                        alacarteData.KurHesaplama = true;
                        alacarteData.ManuelTutarIsle = true;
                        alacarteData.ManuelTutar = cikanDvTutarfarki * -1;
                        // Example: 120 foreign was posted and the new total is 100, so 20 is
                        // reversed. At a ratio of 30 that is -20 foreign and -600 local.
                        alacarteData.ToplamTutarYerel = cikanDvTutarfarki * se_oran * -1;
                        oncekifolokaldi = true;
                    }
                    
                    // An unchanged total posts nothing. The method then falls through to the final
                    // return with success and no message.
                    if (toplamtutardv == alacarteData.ToplamTutarDv)
                        folioislemyapilsin = false;
                }

                if (folioislemyapilsin)
                {
                    ReturnService returnservicedata = FolioIsle(alacarteData, tip);
                    if (returnservicedata.Kodu == ReturnServiceKodu.Hata)
                    {                        
                        returnresult.OperationResultMessages.Add(returnservicedata.Mesaj);
                        return returnresult;
                    }

                    if (tip == UcretliAlacarteIsleTip.YeniKayit)
                    {
                         
                        // The new charge id is linked to the booking so later edits and deletes
                        // can find and sum it. If this save fails, the folio already holds the
                        // charge.
                        rezervasyon.RezervasyonHrklar.Add(new RezervasyonHrk() { RezervasyonId=rezervasyonId, HrkId = ((Velrevex.Data.Model.Onburo.Hrk)returnservicedata.DataObject).Id });
                        var retval=db.SaveChanges();
                        if (retval > 0)
                        {
                            return new ServiceOperationResult<AlacarteDepBaglantiView>(true, false, null, new List<string>() { "Folyoya Ücret Eklendi." });
                        }

                        return new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null, new List<string>() { "Alacarte Rezervasyonu Folyoya Yazıldı Fakat Alacarte Rezervasyon Bilgisine Yazılamadı.Lütfen Ön Büroyla İletişime Geçin" });
                    }
                    else if (tip == UcretliAlacarteIsleTip.Duzeltme)
                    {
                        if (oncekifolokaldi)
                        {
                            rezervasyon.RezervasyonHrklar.Add(new RezervasyonHrk() { RezervasyonId = rezervasyonId, HrkId = ((Velrevex.Data.Model.Onburo.Hrk)returnservicedata.DataObject).Id });
                            var retval = db.SaveChanges();
                            if (retval <= 0)
                            {
                                // A failed link save still reports success, along with a warning
                                // message.
                                return new ServiceOperationResult<AlacarteDepBaglantiView>(true, false, null, new List<string>() { "Alacarte Rezervasyonu Folyoya Yazıldı Fakat Alacarte Rezervasyon Bilgisine Yazılamadı.Lütfen Ön Büroyla İletişime Geçin" });
                            }
                        }
                        return new ServiceOperationResult<AlacarteDepBaglantiView>(true, false, null, new List<string>() { "Folyo Güncellendi" });
                    }
                    else if (tip == UcretliAlacarteIsleTip.Sil)
                    {
                        return new ServiceOperationResult<AlacarteDepBaglantiView>(true, false, null, new List<string>() { "Folyo Silindi" });
                    }
                }
            }
            if(!folioislemyapilsin)
                return new ServiceOperationResult<AlacarteDepBaglantiView>(true, false, null);
            else
                return new ServiceOperationResult<AlacarteDepBaglantiView>(false, false, null);
        }
        #endregion
    }
}
