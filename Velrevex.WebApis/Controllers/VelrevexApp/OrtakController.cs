/*
 * An ASP.NET Core API for room and in-house guest lookups, plus CRM parameters, users and hotel
 * references. Every action needs authorization except OdadakiCheckInliMusterilerOdaAdi, which is
 * anonymous. Several actions load whole tables through VelrevexDbManager.Instance.GetTableList and
 * reservations through Interface.Data.ReadRam, then join them in memory with LINQ. The rest
 * delegate to OrtakMethod or GenelService. Results are wrapped by ApiHelper (GetObj for lists,
 * GetStruct for booleans), or returned as ReturnHelper inside Ok or BadRequest. The controller
 * holds no fields, so each request reloads its data.
 */
using Microsoft.AspNetCore.Mvc;
using Velrevex.Data.Context;
using System.Collections.Generic;
using System.Linq;
using Velrevex.WebApis.ViewClasses.Crm;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Data.Model.Onburo;
using System;
using Microsoft.AspNetCore.Authorization;
using Velrevex.Interface;
using Velrevex.Data.Model;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo.Services;
using Velrevex.Data.Model.Onburo.Views;
using System.Data.Entity;
using Velrevex.Data.Model.Ortak;
using OnbParamAll = Velrevex.Interface.OnbParamTip;
using RezStatusu = Velrevex.Interface.TipRezStatus;
using GelisCikisDurumu = Velrevex.Interface.TipRezTipi;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    [Route("api/[controller]")]
    [ApiController()]
    [Authorize]
    public class OrtakController : ControllerBase
    {
        [HttpGet("TumOdalar")]
        public IActionResult TumOdalar()
        {
            var odalar = VelrevexDbManager.Instance.GetTableList<Oda>(false);
            var Okonum = VelrevexDbManager.Instance.GetTableList<OdaKonum>(false);
            List<OdaView> odacevir = new List<OdaView>();
            // n keeps the enum's default value when the parameter row is absent or its Deger is
            // neither "Oda" nor "Konum". The check below treats that as "no reference source" and
            // returns bare rooms.
            ReferansNereden n = default;
            var paramm = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamAll.SadeceCrmIcinReferansNerdenSecilsin).FirstOrDefault();
            if (paramm != null)
            {
                switch (paramm.Deger)
                {
                    case "Oda": n = ReferansNereden.Oda; break;
                    case "Konum": n = ReferansNereden.Konum; break;
                    default:break;
                }
            }
            if (n == default(ReferansNereden))
            {
                odacevir = odalar.Select(x => new OdaView()
                {
                    Adi = x.Adi,
                    Id = x.Id
                }).ToList();
            }else if (n == ReferansNereden.Oda)
            {
                // In Oda mode the reference id comes from the room's own OnbReferansId.
                odacevir = odalar.Select(x => new OdaView()
                {
                    Adi = x.Adi,
                    Id = x.Id,
                    OdaRefId = x.OnbReferansId
                }).ToList();
            }
            else
            {
                // In Konum mode the reference id comes from the room's location. This is an inner
                // join, so a room whose OdaKonumId matches no OdaKonum row is left out of the list
                // entirely.
                var res = odalar.Join(Okonum, o => o.OdaKonumId, okonum => okonum.Id, (o, okonum) => new OdaView { Id = o.Id, Adi = o.Adi, OdaRefId = okonum.OnbReferansId }).ToList();
                odacevir = res;
            }
            var returnvv = new ApiHelper().GetObj(true, odacevir);
            return returnvv;
        }

        [HttpGet("Referanslimi")]
        public IActionResult Referanslimi()
        {
            bool referansli = false;
            // The answer is taken only from OrtakMethod.CrmReferanslimi and sent back as a boolean
            // struct.
            if (OrtakMethod.CrmReferanslimi())
            {
                referansli = true;
            }
            var returnvv = new ApiHelper().GetStruct(true, referansli);
            return returnvv;
        }


        [HttpGet("CheckInliOdalar")]
        public IActionResult CheckInliOdalar()
        {
            //odalari checkinlenen varsa getir
            var gece = VelrevexDbManager.Instance.GetTableList<Geceleme>(false);
            var odalar = VelrevexDbManager.Instance.GetTableList<Oda>(false);
            // Reservations count only when they are not deleted, are InHouse, are of type Onbd and
            // are not Passby. The same filter is repeated in TumOdalar(int) and OdaKontrol.
            var rezler = Velrevex.Interface.Data.ReadRam<Rez>(s => s.Silinmis == false && s.Status == RezStatusu.InHouse && s.Turu == RezTuru.Onbd && s.Tipi != GelisCikisDurumu.Passby);
            // The join goes from reservation to its nights to the room. Only nights whose Gun
            // equals GenelStaticler.NullDay are kept. A room with several matching nights is
            // projected once per night before Distinct, and the list is then sorted by room name.
            List<OdaView> odacevir = rezler.Join(gece, r => r.Id, gecelist => gecelist.RezId, (r, gecelist) => new { r, gecelist })
                .Join(odalar, a => a.gecelist.OdaId, odalar => odalar.Id, (a, odalar) => new { a, odalar })
                .Where(a => a.a.gecelist.Gun == GenelStaticler.NullDay)
                .Select(a => new OdaView()
                {
                    Id = a.odalar.Id,
                    Adi = a.odalar.Adi,
                })
                .Distinct()
                .OrderBy(x => x.Adi)
                .ToList();
            var returnvv = new ApiHelper().GetObj(true, odacevir);
            return returnvv;
        }

        [HttpGet("OdadakiTumMusteriler/{id}")]
        public IActionResult OdadakiTumMusteriler(int id)
        {
            // A room id of 0 is rejected before any lookup. Any other id is passed through
            // unchecked.
            if (id == 0)
            {
                return BadRequest(new ReturnHelper(false, "Oda Id Geçersiz"));
            }
            var sonuc = OrtakMethod.OdaHistoryMusteri(id);

            var returnvv = new ApiHelper().GetObj(true, sonuc);
            return returnvv;
        }

        [HttpGet("OdadakiCheckInliMusteriler/{id}")]
        public IActionResult OdadakiCheckInliMusteriler(int id)
        {
            if (id == 0)
            {
                return BadRequest(new ReturnHelper(false, "Oda Id Geçersiz"));
            }
            var res = OrtakMethod.OdadaKalancheckInliMusteriler(id);
            // The list is sorted by reservation check-in date, newest first, before Distinct is
            // applied. The age is sent as a string.
            var sonuc = res.Select(x => new MusteriView()
            {
                Adsoyad = x.Musteri.Adsoyad,
                Id = x.Musteri.Id,
                yas = x.Musteri.yas.ToString(),
                CinTarihi = x.Geceleme.Rez.CinTarih,
                DogumGunu = x.Musteri.DogumTarihi
            }).OrderByDescending(x => x.CinTarihi).Distinct().ToList();
            var returnvv = new ApiHelper().GetObj(true, sonuc);
            return returnvv;
        }

        [HttpGet("OdadakiCheckInliMusterilerOdaAdi/{id}")]
        [HttpGet("OdadakiCheckInliMusterilerOdaAdi/{id}/{cin}")]
        [AllowAnonymous]
        public IActionResult OdadakiCheckInliMusterilerOdaAdi(string id, string cin = null)
        {
            // Only an empty string is rejected. Whitespace or unknown room names go on to
            // OdadaKalancheckInliMusterilerOdaAdi.
            if (id == "")
            {
                return BadRequest(new ReturnHelper(false, "Oda Adı Geçersiz"));
            }

            DateTime? cinin = null;

            if (!string.IsNullOrEmpty(cin))
            {
                try
                {
                    // cin is read by character position as four year digits, two month digits,
                    // then two day digits. Characters after the eighth are ignored.
                    string yil = cin[0].ToString() + cin[1].ToString() + cin[2].ToString() + cin[3].ToString();
                    string ay = cin[4].ToString() + cin[5].ToString();
                    string gun = cin[6].ToString() + cin[7].ToString();
                    // A string shorter than eight characters, non-digit text or an impossible
                    // month or day throws here. The catch turns every such case into null, which
                    // produces the BadRequest below.
                    cinin = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), Convert.ToInt32(gun));
                }
                catch (Exception)
                {
                    cinin = null;
                }
                if (cinin == null) return BadRequest(new ReturnHelper(false, null, "C/In Tarihi Geçersiz"));
            }
            var res = OrtakMethod.OdadaKalancheckInliMusterilerOdaAdi(id, cinin);
            // A null result from OdadaKalancheckInliMusterilerOdaAdi means the room or check-in
            // lookup failed. An empty list is still returned as success.
            if (res == null) return BadRequest(new ReturnHelper(false, null, "Oda veya C/In Bilgileri Hatalı"));
            // Results are ordered newest check-in first, then trimmed to Musteri objects carrying
            // only the name, surname, id and age.
            var sonuc = res.OrderByDescending(x => x.Geceleme.Rez.CinTarih).Select(x => new Musteri()
            {
                Ad = x.Musteri.Ad,
                Id = x.Musteri.Id,
                yas = x.Musteri.yas,
                Soyadi = x.Musteri.Soyadi,
            }).Distinct().ToList();
            var returnvv = new ApiHelper().GetObj(true, sonuc);
            return returnvv;
        }

        [HttpGet("OdaBilgisiAdiIle/{id}")]
        public IActionResult OdaBilgisiAdiIle(string id)
        {
            if (id == "")
            {
                return BadRequest(new ReturnHelper(false, "Oda Adı Geçersiz"));
            }
            var sonuc = OrtakMethod.OdaBilgisiAdiIle(id);
            var returnvv = new ApiHelper().GetObj(true, sonuc);
            return returnvv;
        }


        /// <summary>
        /// This overload shares the TumOdalar name but is routed as OdaAdi/{id}. Here id is a
        /// customer id (MusteriId), not a room id.
        /// </summary>
        [HttpGet("OdaAdi/{id}")]
        public IActionResult TumOdalar(int id)
        {
            var gece = VelrevexDbManager.Instance.GetTableList<Geceleme>(false);
            var odalar = VelrevexDbManager.Instance.GetTableList<Oda>(false);
            var gcm = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false);
            var rezler = Velrevex.Interface.Data.ReadRam<Rez>(s => s.Silinmis == false && s.Status == RezStatusu.InHouse && s.Turu == RezTuru.Onbd && s.Tipi != GelisCikisDurumu.Passby);
            // The chain goes from room to night to night-guest to reservation. It keeps rooms
            // where this customer has a NullDay night in an in-house reservation. Only Adi is
            // filled, and there is no Distinct, so one room can appear more than once.
            List<OdaView> odacevir = odalar.Join(gece, oda => oda.Id, gc => gc.OdaId, (oda, gc) => new { oda, gc })
                .Join(gcm, a => a.gc.Id, gcmu => gcmu.GecelemeId, (a, gcmu) => new { a, gcmu })
                .Join(rezler, a => a.a.gc.RezId, rz => rz.Id, (a, rz) => new { a, rz })
                .Where(a => a.a.a.gc.Gun == GenelStaticler.NullDay && a.a.gcmu.MusteriId == id)
                .Select(a => new OdaView()
                {
                    Adi = a.a.a.oda.Adi
                })
                .ToList();
            var returnvv = new ApiHelper().GetObj(true, odacevir);
            return returnvv;
        }

        /// <summary>
        /// This answers whether customer id is linked to a room named odaadi in any current
        /// in-house reservation.
        /// </summary>
        [HttpGet("OdaKontrol/{id}/{odaadi}")]
        public IActionResult OdaKontrol(int id, string odaadi)
        {
            var gece = VelrevexDbManager.Instance.GetTableList<Geceleme>(false);
            var odalar = VelrevexDbManager.Instance.GetTableList<Oda>(false);
            var gcm = VelrevexDbManager.Instance.GetTableList<GecelemeMusteri>(false);
            var rezler = Velrevex.Interface.Data.ReadRam<Rez>(s => s.Silinmis == false && s.Status == RezStatusu.InHouse && s.Turu == RezTuru.Onbd && s.Tipi != GelisCikisDurumu.Passby);
            // Unlike OdaAdi, there is no NullDay filter here, so a night on any day of such a
            // reservation counts. Distinct on the anonymous Id/Adi pair collapses repeated nights
            // into one room entry.
            var res = rezler.Join(gece, r => r.Id, gecelist => gecelist.RezId, (r, gecelist) => new { r, gecelist })
                .Join(odalar, a => a.gecelist.OdaId, odalar => odalar.Id, (a, odalar) => new { a, odalar })
                .Join(gcm, a => a.a.gecelist.Id, gcm => gcm.GecelemeId, (a, gcm) => new { a, gcm })
                .Where(a => a.gcm.MusteriId == id)
                .Select(a => new { a.a.odalar.Id, a.a.odalar.Adi })
                .Distinct();
            // The name comparison is exact and case-sensitive. For example, rooms {101, 102} and
            // odaadi "101" give a count of 1 and a result of true.
            var eslesenOdaSayisi = res.Where(x => x.Adi == odaadi).Count();
            bool sonuc = false;
            if (eslesenOdaSayisi > 0) sonuc = true;
            else sonuc = false;
            var returnvv = new ApiHelper().GetStruct(true, sonuc);
            return returnvv;
        }

        [HttpGet("CrmParametre")]
        public IActionResult GetCrmParametre([FromQuery] string parametreAdi)
        {
            // This action reads through the static datastatic._dbContextyeni context instead of
            // VelrevexDbManager. The row is matched by Kodu and must not be deleted, and the first
            // match wins.
            var context = datastatic._dbContextyeni;
            var param = context.Set<CrmParam>().Where(x => x.Kodu == parametreAdi && x.Silinmis == false).FirstOrDefault();
            // A missing parameter returns BadRequest carrying an empty CrmParam instead of null.
            if (param == null) return BadRequest(new ReturnHelper<CrmParam>(false, new CrmParam(), "Parametre Bulunamadı"));

            return Ok(new ReturnHelper<CrmParam>(true, param, ""));
        }


        [HttpGet("Kullanicilar")]
        public IActionResult GetKullanicilar()
        {
            GenelService gs = new GenelService();
            var opkul = gs.GetKullanicilar();

            // A failed GenelService call becomes BadRequest with an empty list. On success the
            // data is read back as List<KullaniciWebView>.
            if (!opkul.OperationResultStatus) return BadRequest(new ReturnHelper<List<KullaniciWebView>>(false, new List<KullaniciWebView>(), "Kullanıcıları Sorgularken Bir Hata İle Karşılaşıldı"));

            return Ok(new ReturnHelper<List<KullaniciWebView>>(true, opkul.GetData<List<KullaniciWebView>>(), null));

        }

        [HttpGet("OtelReferanslari")]
        public IActionResult OtelReferanslari()
        {
            GenelService gs = new GenelService();
            var opkul = gs.GetOtelReferanslari();

            // This follows the same pattern as Kullanicilar: an empty list when the service
            // reports failure, otherwise the service data read as List<OnbRefWebView>.
            if (!opkul.OperationResultStatus) return BadRequest(new ReturnHelper<List<OnbRefWebView>>(false, new List<OnbRefWebView>(), "Referansları Sorgularken Bir Hata İle Karşılaşıldı"));

            return Ok(new ReturnHelper<List<OnbRefWebView>>(true, opkul.GetData<List<OnbRefWebView>>(), null));

        }
    }
}
