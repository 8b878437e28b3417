/*
 * Answers GET api/HesSorgu/Sorgu by querying a HES code with credentials from the first
 * non-deleted HesBilgi row and a location built from the first non-deleted SirketBilgi row. It
 * then stores the outcome as a HesSorguSonuc for the Musteri with Id 1. HesCodeManager both runs
 * the query and maps its result to a HesSaglikDurum. BulunamadiVeyaIstisna ends the request with
 * 400 before anything is saved, and a successful save returns the masked name, code, dates and
 * status as JSON.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.HESCodeQuery;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Linq;

namespace Velrevex.WebApis.Controllers.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class HesSorguController : ControllerBase
    {
        [HttpGet("Sorgu")]
        public IActionResult Sorgu([FromQuery] string HesKodu)
        {
            Velrevex.Interface.OnburoParams.KullaniciId = 1;
            // FirstOrDefault yields null when no row matches, and data, musteri and sb are
            // dereferenced below without checks, so a missing row surfaces as an exception rather
            // than a response.
            var data = Velrevex.Interface.Data.ReadWrite<HesBilgi>(x => x.Silinmis == false).DataList.FirstOrDefault();
            var musteri = Velrevex.Interface.Data.ReadWrite<Musteri>(x => x.Id == 1).DataList.FirstOrDefault();
            var sb = Velrevex.Interface.Data.ReadWrite<SirketBilgi>(x => x.Silinmis == false).DataList.FirstOrDefault();
            HesCodeManager hesCodeManager = new HesCodeManager();
            LocationInformation location = new LocationInformation();
            location.city = sb.TesisAdresi;
            location.district = sb.TesisAdresi;
            location.location = new Location();
            location.location.latitude = 0;
            location.location.longitude = 0;
            var result = hesCodeManager.HesCodeQuery(data.KullaniciAdi, data.Parola, HesKodu, location);
            // The early exit uses the status mapped by SetHesSaglikDurum, while the value stored
            // below is parsed separately from result.current_health_status; the response carries
            // both.
            var hesSaglikDurum = hesCodeManager.SetHesSaglikDurum(result);
            if (hesSaglikDurum == HesSaglikDurum.BulunamadiVeyaIstisna)
            {
                return BadRequest("İşlem Hatalı");
            }
            HesSorguSonuc hs = new HesSorguSonuc();
            hs.MusteriId = musteri.Id;
            hs.GizliAd = result.masked_firstname;
            hs.GizliSoyad = result.masked_lastname;
            hs.KullaniciId = 1;
            hs.HesKodu = result.hesCode;
            hs.GecerlilikTarihi = result.expiration_date;
            // Enum.Parse matches the string against HesSaglikDurum member names and throws when
            // none matches.
            hs.HesSaglikDurum = (HesSaglikDurum)System.Enum.Parse(typeof(HesSaglikDurum), result.current_health_status);
            // Convert.ToDateTime returns DateTime.MinValue for a null string and throws on text it
            // cannot parse as a date.
            hs.SonNegatifTestTarih = System.Convert.ToDateTime(result.last_negative_test_date);
            IRenvivelParam iap = new BasitParams();
            var iskaydet = hs.IKaydetRun(ref iap);
            if (iskaydet)
            {
                return Ok(new
                {
                    Durum = hesSaglikDurum.ToString(),
                    Ad = hs.GizliAd,
                    Soyad = hs.GizliSoyad,
                    HESKodu = hs.HesKodu,
                    Gecerlilik = hs.GecerlilikTarihi,
                    SaglikDurum = hs.HesSaglikDurum,
                    SonNegatifTestTarih = hs.SonNegatifTestTarih

                });
            }
            else
            {
                return BadRequest("Kaydedilemedi");
            }
        }
    }
}
