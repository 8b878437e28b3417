/*
 * Exposes the CRM à la carte HTTP endpoints: restaurant, section and table listings, a reservation
 * post, and paged à la carte lists for a customer. Each controller instance creates its own
 * VelrevexContext and a CrmCommonWorks bound to it, and every listing call is passed to its
 * CrmAlacarteService. Listing results are wrapped in a ReturnHelper, and a failed service result
 * becomes a 400 carrying the service's error rows. The plain routes pass MasaKonumTipi.Alacarte
 * and the "App/" routes pass MasaKonumTipi.App. The reservation endpoint fills in defaults, trims
 * the guest list, may recompute head counts and checks capacity before handing the model to
 * ApiHelper.Post.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Crm
{
    [Route("api/Crm/[controller]")]
    [ApiController]
    [Authorize]
    public class AlacarteController : ControllerBase
    {
        private CrmCommonWorks crmOperationServices;
        VelrevexContext velrevexContext;

        /// <summary>
        /// The context is created here rather than injected, so each request gets a new context,
        /// and the service sees the same context the controller holds.
        /// </summary>
        public AlacarteController()
        {
            velrevexContext = new VelrevexContext();
            crmOperationServices = new CrmCommonWorks(velrevexContext);
        }

        [HttpPost]
        [Route("Restoranlar")]
        [Route("Restoranlar/{refid}")]
        public IActionResult GetEntegrasyonRestoranlar(ViewRestoranGetir rstrn,int? refid)
        {
            var ret = crmOperationServices.CrmAlacarteService.RestoranVer(rstrn, MasaKonumTipi.Alacarte, refid);
            // On failure the 400 body carries an empty list plus the error rows, so callers always
            // receive a list-shaped payload.
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, new List<RestoranBolumMasaTanim>(), ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        /// <summary>
        /// AllowAnonymous lifts the class-level Authorize for this action; access is gated instead
        /// by comparing the "Api-Key" request header with a fixed value.
        /// </summary>
        [AllowAnonymous]
        [HttpPost]
        [Route("RestoranlarWA")]
        [Route("RestoranlarWA/{refid}")]
        public IActionResult GetEntegrasyonRestoranlarWithoutAuth(int? refid)
        {
            var requestHeader = Request.Headers.ToList();
            // FirstOrDefault on a list of key/value pairs yields a default pair rather than null
            // when the header is absent, so the comparison below runs without a null check.
            var apikey = requestHeader.Where(x => x.Key == "Api-Key").FirstOrDefault();
            if (apikey.Value != "API_KEY_PLACEHOLDER")
            {
                // The 401 is built by hand as JSON, serialized with Newtonsoft with reference
                // loops ignored, instead of going through Ok or BadRequest.
                return new ContentResult()
                {
                    ContentType = "application/json; charset=utf-8",
                    Content = JsonConvert.SerializeObject(new ReturnHelper(false, "Apiye Erişmek İçin Doğru Şifre Girilmiş Olmalı", "Api Şifresi Hatalı"), Formatting.Indented, new JsonSerializerSettings()
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                    }),
                    StatusCode = 401,
                    
                };
            }
            // Unlike RestoranVer, RestoranListesi takes only the optional refid, with no request
            // filter and no MasaKonumTipi.
            var ret = crmOperationServices.CrmAlacarteService.RestoranListesi(refid);
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, new List<RestoranBolumMasaTanim>(), ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        [HttpPost]
        [Route("Bolumler")]
        public IActionResult GetEntegrasyonBolumler(ViewRestoranGetir blm)
        {
            var ret = crmOperationServices.CrmAlacarteService.GetBolum(blm, MasaKonumTipi.Alacarte);
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, new List<RestoranBolumMasaTanim>(), ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        [HttpPost]
        [Route("Masalar")]
        public IActionResult GetEntegrasyonMasalar(ViewRestoranGetir ms)
        {
            var ret = crmOperationServices.CrmAlacarteService.GetMasalar(ms, MasaKonumTipi.Alacarte);
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, new List<RestoranBolumMasaTanim>(), ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        [HttpPost]
        [Route("App/Restoranlar")]
        [Route("App/Restoranlar/{refid}")]
        public IActionResult GetAppRestoranlar(ViewRestoranGetir rstrn, int? refid)
        {
            var ret = crmOperationServices.CrmAlacarteService.RestoranVer(rstrn, MasaKonumTipi.App, refid);
            // The App variants return only the error rows on failure, without the empty list the à
            // la carte routes include.
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        [HttpPost]
        [Route("App/Bolumler")]
        public IActionResult GetAppBolumler(ViewRestoranGetir blm)
        {
            var ret = crmOperationServices.CrmAlacarteService.GetBolum(blm, MasaKonumTipi.App);
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        [HttpPost]
        [Route("App/Masalar")]
        public IActionResult GetAppMasalar(ViewRestoranGetir ms)
        {
            var ret = crmOperationServices.CrmAlacarteService.GetMasalar(ms, MasaKonumTipi.App);
            if (!ret.OperationResultStatus) return BadRequest(new ReturnHelper<List<RestoranBolumMasaTanim>>(false, ret.GetErrorMessagesRowsProp));

            return Ok(new ReturnHelper<List<RestoranBolumMasaTanim>>(true, ret.GetData<List<RestoranBolumMasaTanim>>()));
        }

        [HttpPost]
        [Route("Rezervasyon")]
        public IActionResult PostYorum(Rezervasyon rez, ResponseType status)
        {
            // Missing header fields are filled from OnburoParams: user, company, the front-office
            // date as reservation date and record date.
            if (rez.KullaniciId == null || rez.KullaniciId == 0) rez.KullaniciId = OnburoParams.KullaniciId;
            if (rez.SirketId == 0) rez.SirketId = OnburoParams.Sid;
            if (rez.RezervasyonTarih == default(DateTime)) rez.RezervasyonTarih = OnburoParams.OnburoTarihi;
            if (rez.RezervasyonKayitTarihi == null) rez.RezervasyonKayitTarihi = OnburoParams.OnburoTarihi;
            // Only a supplied time of exactly zero is replaced, with the server clock's current
            // hour, minute and second; a null time stays null.
            if (rez.RezervasyonSaat != null && rez.RezervasyonSaat == default(TimeSpan)) rez.RezervasyonSaat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            
            if (rez.RezervasyonOdaId != 0 && rez.RezervasyonOdaId != null)
            {
                // The reservation id is derived from the room id only when a non-zero room id is
                // present.
                rez.RezId = rez.RezIdVer(rez.RezervasyonOdaId);
            }
            
            rez.rezMusteriIdleri = rez.RezervasyonMusteriler.Count();

            if (rez.MusteriId != null && rez.MusteriId != 0)
            {
                // A known customer's first and last name overwrite the submitted ones; an unknown
                // id is reset to 0, which also skips the head-count lookup below.
                var m = rez.MusteriDetayi(rez.MusteriId.Value);
                if (m != null)
                {
                    rez.RezervasyonAd = m.Ad;
                    rez.RezervasyonSoyad = m.Soyadi;
                }
                else
                {
                    rez.MusteriId = 0;
                }
            }


            // Runs only when no adult or child count was sent and both customer and reservation
            // ids are known; counts are then copied from that guest's overnight-stay record.
            if (rez.RezervasyonPax == 0 && rez.RezervasyonChild == 0 && rez.MusteriId != 0 && rez.RezId != 0 && rez.MusteriId != null && rez.RezId != null)
            {
                var gc = rez.MusteriDetayi(rez.RezId.Value, rez.MusteriId.Value);
                if (gc != null)
                {
                    rez.RezervasyonPax = gc.Geceleme.Pax;
                    rez.RezervasyonChild = gc.Geceleme.Chi;
                    rez.RezervasyonFree = gc.Geceleme.Fre;
                    rez.RezervasyonBeb = gc.Geceleme.Beb;
                }

                
            }
            // Guests with MusteriId 0 are collected first and removed afterwards, because removing
            // from the collection inside the foreach would break the enumeration.
            var remList = new List<RezervasyonMusteri>();
            foreach (RezervasyonMusteri item in rez.RezervasyonMusteriler)
            {
                // Every guest gets the company id from OnburoParams, even when the reservation
                // itself carried its own SirketId.
                item.SirketId = OnburoParams.Sid;
                if (item.MusteriId == 0) remList.Add(item);
            }

            foreach (var item in remList)
            {
                rez.RezervasyonMusteriler.Remove(item);
            }
            // The guest count is taken again so it matches the trimmed list.
            rez.rezMusteriIdleri = rez.RezervasyonMusteriler.Count();

            rez.ModelValidate();
            // For a pre-reservation, when the HesapliOzelDurum parameter is non-zero, all four
            // counts are recomputed from the guest list, overriding any value set above.
            if (status == ResponseType.PreReservation && Convert.ToInt32(CrmParam.GetParam(CrmParamTip.HesapliOzelDurum)) != 0)
            {
                var creds = Rezervasyon.RezervasyonKapasiteVer(rez.RezervasyonMusteriler.ToList());
                rez.RezervasyonPax = creds.Pax;
                rez.RezervasyonChild = creds.Child;
                rez.RezervasyonFree = creds.Free;
                rez.RezervasyonBeb = creds.Beb;
            }

            var hata = "";
            // The capacity check runs only when a restaurant section/table definition is chosen.
            if (rez.RestoranBolumMasaTanimId != 0)
            {
                // The definition is read with ReadRam and deleted rows are skipped; a missing
                // definition returns at once.
                var rb = Velrevex.Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Silinmis == false && x.Id == rez.RestoranBolumMasaTanimId).FirstOrDefault();
                if (rb == null)
                {
                    var bulunamadi = "Restoran Bölüm Masa Tanımı Bulunamadı";
                    rez.HataEkle("Form", "RestoranKap", "RestoranKap", false, bulunamadi, bulunamadi);
                    // Error responses are posted with ResponseType.Status instead of the caller's
                    // status.
                    return new ApiHelper<Rezervasyon>().Post(rez, ResponseType.Status);
                }
                // Free and baby counts are converted to int before summing; for example 2 adults,
                // 1 child, 0 free and 1 baby give 4 people.
                var kisiSayi = rez.RezervasyonPax + rez.RezervasyonChild + Convert.ToInt32(rez.RezervasyonFree) + Convert.ToInt32(rez.RezervasyonBeb);
                // Capacity is checked against the definition's UstKirilimId for the reservation
                // date.
                var kapCntrl = Rezervasyon.RestoranEksiKapasiteKontrolBolumId(kisiSayi, rb.UstKirilimId, rez.RezervasyonTarih);
                // Each combination of section and restaurant overflow has its own message; when
                // neither overflows, hata stays empty and the save goes ahead.
                if (kapCntrl.BolumEkside && !kapCntrl.RestoranEkside)
                {
                    hata = "Bölüm Kapasitesi Aşıldığı İçin Rezervasyon Kayıt Edilemedi";
                }
                else if (!kapCntrl.BolumEkside && kapCntrl.RestoranEkside)
                {
                    hata = "Restoran Kapasitesi Aşıldığı İçin Rezervasyon Kayıt Edilemedi";
                }
                else if (kapCntrl.BolumEkside && kapCntrl.RestoranEkside)
                {
                    hata = "Restoran ve Bölüm Kapasitesi Aşılacağı İçin Rezervasyon Kayıt Edilemedi";
                }
            }

            if (hata != "")
            {
                rez.HataEkle("Form", "RestoranKap", "RestoranKap", false, hata, hata);
                return new ApiHelper<Rezervasyon>().Post(rez, ResponseType.Status);
            }
            else
            {
                // Any RestoranKap error left on the model from an earlier attempt is removed
                // before posting with the requested status.
                rez.HataCıkar("RestoranKap", "Form");
                return new ApiHelper<Rezervasyon>().Post(rez, status);
            }

        }

        #region AlaCarteList

        [HttpGet]
        [Route("GetAlacartePage/{MusteriId}")]
        public IActionResult GetAlacartePage(int musteriId)
        {
            // The service result is returned through GetStruct<int>.
            var data = crmOperationServices.CrmAlacarteService.GetAlacartePage(musteriId);
            return new ApiHelper().GetStruct<int>(true, data);
        }

        [HttpGet]
        [Route("GetTumAlacarteler/{musteriId}/{page}")]
        public IActionResult GetTumAlacarteler(int musteriId, int page)
        {
            // Returns the given page of this customer's à la carte records.
            var data = crmOperationServices.CrmAlacarteService.GetTumAlacarteler(musteriId, page);
            return new ApiHelper().GetObj(true, data);
        }

        #endregion
    }
}
