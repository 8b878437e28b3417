/*
 * Exposes an authorized HTTP API that lists hotels and wristband number ranges, saves a new range
 * and deletes one. Reads go through the shared static context on datastatic, skip rows flagged
 * Silinmis, and map entities onto the small view classes below before ApiHelper wraps them. Writes
 * build or look up a KolBandiSeri and pass it to the generic ApiHelper. Deletion also checks a
 * "pass" request header.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Ortak;

using Velrevex.Interface;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    //api adresi : serveraddress/api/KolBandiSira

    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class KolBandiSiraController : ControllerBase
    {
        [HttpGet]
        [Route("OtelListesi")]
        public IActionResult OtelListesi()
        {
            var db = datastatic._dbContextyeni;

            // Soft-deleted workplaces are left out, and the list is ordered by hotel code so
            // clients get a stable order.
            var oteller = db.Set<IsYeri>().Where(x => x.Silinmis == false).OrderBy(x => x.AppOtelKodu).ToList();
            List<ViewIsYeriDonus> viewList = new List<ViewIsYeriDonus>();
            foreach (var item in oteller)
            {
                viewList.Add(new ViewIsYeriDonus() { OtelAdi = item.Adi, OtelKodu = item.AppOtelKodu });

            }
            var result = new ApiHelper().GetObj(true, viewList);
            return result;

        }

        [HttpGet]
        [Route("KolBandiListesi")]
        public IActionResult KolBandiSeriVer()
        {
            var db = datastatic._dbContextyeni;

            // Newest ranges come first because the list is sorted descending by creation time.
            var rateControll = db.Set<KolBandiSeri>().Where(x => x.Silinmis == false).OrderByDescending(x => x.OlusturmaTarihi).ToList();
            List<ViewKolBandiSeriTanimlama> viewList = new List<ViewKolBandiSeriTanimlama>();
            foreach (var item in rateControll)
            {
                viewList.Add(new ViewKolBandiSeriTanimlama()
                {
                    BaslangicNo = item.BaslangicNo,
                    OlusturulmaTarihi = item.OlusturmaTarihi,
                    BitisNo = item.BitisNo,
                    Id = item.Id,
                    Silinmis = item.Silinmis
                });

            }
            var result = new ApiHelper().GetObj(true, viewList);
            return result;
        }

        [HttpPost]
        [Route("KolBandiKaydet")]
        public IActionResult KolBandiSeriKaydet(
          ViewKolBandiSeriTanimlama data)
        {

            // An Id of 0 marks a new row, and the company id comes from the static
            // OnburoParams.Sid, not from the request.
            var Kayit = new KolBandiSeri()
            {
                Id = 0,
                BaslangicNo = data.BaslangicNo,
                BitisNo = data.BitisNo,
                OlusturmaTarihi = DateTime.Now,
                SirketId = OnburoParams.Sid
            };
            var result = new ApiHelper<KolBandiSeri>().Post(Kayit, ResponseType.Dinamik);

            return result;
        }

        [HttpPost]
        [Route("KolBandiSil")]
        public IActionResult KolBandiSeriSil(
          ViewKolBandiSeriTanimlama data)
        {
            List<KeyValuePair<string, Microsoft.Extensions.Primitives.StringValues>> todos = HttpContext.Request.Headers.ToList();
            // The header must exactly match a fixed value or a failure message is returned. A
            // missing header yields a default pair, whose value is compared the same way.
            if (todos.Where(x => x.Key == "pass").FirstOrDefault().Value != "<API_PASSWORD>")
                return new ApiHelper().GetString(false, "Apiye Erişmek İçin Doğru Şifre Girilmiş Olmalı", "Api Şifresi Hatalı");

            var db = datastatic._dbContextyeni;
            // The row is looked up by Id alone, so it can be found even if it is already flagged
            // Silinmis.
            var delete = db.Set<KolBandiSeri>().FirstOrDefault(x => x.Id == data.Id);
            var result = new ApiHelper<KolBandiSeri>().Delete(delete, ResponseType.Dinamik);
            return result;
        }


    }
    /// <summary>
    /// Wristband range as sent to and received from clients. OlusturulmaTarihi is ignored on save.
    /// </summary>
    public class ViewKolBandiSeriTanimlama
    {
        public int Id { get; set; }
        public DateTime OlusturulmaTarihi { get; set; }
        public int BaslangicNo { get; set; }
        public int BitisNo { get; set; }
        public bool Silinmis { get; set; }
    }
    public class ViewIsYeriDonus
    {
        public string OtelKodu { get; set; }
        public string OtelAdi { get; set; }

    }

}
