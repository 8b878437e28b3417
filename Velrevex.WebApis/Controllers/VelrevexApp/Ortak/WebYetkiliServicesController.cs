/*
 * Serves the web permission model to authorized callers. One endpoint uses reflection to list the
 * actions marked with VelrevexWebAttribute, and another saves WebIzin grants through
 * WebIzinService as one unit of work. The check and list endpoints read permissions from
 * Kullanici.WebIzinListesi, either for a given user id or for the non-deleted user coded "MSTR",
 * whom the messages call the guest. A raw PostgreSQL query reports add/update and delete rights on
 * three fixed tables.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using Npgsql;
using System.Data;
using System.Data.Entity;
using Velrevex.Data.Model.Onburo.Views;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Ortak
{
    [Route("api/Ortak/[controller]")]
    [ApiController]
    [Authorize]
    public class WebYetkiliServicesController : ControllerBase
    {

        [HttpGet("GetTablesAndDepartmentsAll")]
        public IActionResult GetTablesAndDepartmentsAll()
        {
            //sistemimizde tanımlı tüm apileri çekiyoruz
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            // Only types assignable to Controller are scanned, and only their public instance
            // methods declared on the type itself; compiler-generated methods are dropped and the
            // rest must carry VelrevexWebAttribute. Each one becomes a WebServisler with the class
            // name as Controller, the method name as Action, the attribute's GuzelAdi and the
            // namespace as Bolum, sorted by Controller and then Action.
            var controllers = assembly.GetTypes()
                 .Where(type => typeof(Controller).IsAssignableFrom(type)) //filter controllers
                 .SelectMany(type => type.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
              .Where(m => !m.GetCustomAttributes(typeof(System.Runtime.CompilerServices.CompilerGeneratedAttribute), true).Any())
             .Where(d => System.Reflection.CustomAttributeExtensions.GetCustomAttribute(d, typeof(VelrevexWebAttribute)) != null)
            .Select(x => new WebServisler() { Controller = x.DeclaringType.Name, Action = x.Name
              , GuzelAd =  System.Reflection.CustomAttributeExtensions.GetCustomAttribute<VelrevexWebAttribute>(x).GuzelAdi
            , Bolum = x.DeclaringType.Namespace   }).OrderBy(x => x.Controller).ThenBy(x => x.Action).ToList();



            // The list goes back bare through Ok, not wrapped in ReturnHelper as in the other
            // endpoints.
            return Ok(controllers);
        }

        [HttpPost("ImportWebPermission")]
        public IActionResult ImportWebPermission(List<WebIzin> gelenIzinler)
        {
            using IRenvivelDBContext cnn = datastatic._dbContextyeni as IRenvivelDBContext;
            WebIzinService hd = new WebIzinService(cnn);
            ServiceOperationResult<List<WebIzin>> sonuc = hd.SavePermission(gelenIzinler, cnn);
            // Complete gets the caller's user id from the request headers, and its commit result
            // alone decides the response.
            UOWComplete complete = hd.Complete(HeaderHelper.GetUserId(HttpContext));
            // Done gives 200 and any other commit result gives 400; both carry an empty WebIzin
            // and the commit message.
            if (complete.UOWCommitResult == UOWCommitResult.Done)
                return Ok(new ReturnHelper<WebIzin>(true, new WebIzin(), complete.UOWCommitResultMessage));
            else
                return BadRequest(new ReturnHelper<WebIzin>(false, new WebIzin(), complete.UOWCommitResultMessage));

        }



        [HttpGet("CheckWebPermissionPersonel/{id}")]
        public IActionResult IzinKontrolPersonel(int id, string controller, string action)
        {
            using IRenvivelDBContext cnn = datastatic._dbContextyeni as IRenvivelDBContext;
            var kul = new Kullanici();
            List<WebKisaIzin> kisaIzinler = Kullanici.WebIzinListesi(id);
            // Act must equal the action query value and Con the controller query value, compared
            // exactly and case-sensitively; the first match is returned.
            var bulunanIzin = kisaIzinler.Where(x => x.Act == action && x.Con == controller).FirstOrDefault();

            // When nothing matches, the answer is 400 with an empty WebKisaIzin, so the status
            // code itself is the access answer.
            if (bulunanIzin == null)
            {
                return BadRequest(new ReturnHelper(false, new WebKisaIzin(), "Kullanıcının Erişim Yetkisi Yok"));
            }
            else
            {
                return Ok(new ReturnHelper(true, bulunanIzin, "Kullanıcı Erişim Yetkisi var"));
            }
        }

        [HttpGet("CheckWebPermissionCustomer")]
        public IActionResult IzinKontrolCustomer(string controller, string action)
        {
            using IRenvivelDBContext cnn = datastatic._dbContextyeni as IRenvivelDBContext;
            // Guest permissions are those of the first Kullanici whose Kodu is "MSTR" and Silinmis
            // is false.
            var kul = (cnn as DbContext).Set<Kullanici>().Where(x => x.Kodu == "MSTR" && x.Silinmis == false).FirstOrDefault();
            List<WebKisaIzin> kisaIzinler = Kullanici.WebIzinListesi(kul.Id);
            var bulunanIzin = kisaIzinler.Where(x => x.Act == action && x.Con == controller).FirstOrDefault();

            if (bulunanIzin == null)
            {
                return BadRequest(new ReturnHelper(false, new WebKisaIzin(), "Misafir Erişim Yetkisi Yok"));
            }
            else
            {
                return Ok(new ReturnHelper(true, bulunanIzin, "Misafir Erişim Yetkisi var"));
            }
        }



        [HttpGet("GetWebPermission/{id}")]
        public IActionResult IzinKontrolSayfaErisimTum(int id)
        {
            using IRenvivelDBContext cnn = datastatic._dbContextyeni as IRenvivelDBContext;
            List<WebKisaIzin> kisaIzinler = Kullanici.WebIzinListesi(id);
            // Page permissions are all entries whose Tip is not RaporErisim, and
            // GetReportPermission returns exactly the other entries, so together the two cover the
            // whole list.
            return Ok(new ReturnHelper<List<WebKisaIzin>>(true, kisaIzinler.Where(x => x.Tip != WebIzinTipi.RaporErisim).ToList(), ""));
        }
        [HttpGet("GetReportPermission/{id}")]
        public IActionResult IzinKontrolRaporErisimTum(int id)
        {
            using IRenvivelDBContext cnn = datastatic._dbContextyeni as IRenvivelDBContext;
            List<WebKisaIzin> kisaIzinler = Kullanici.WebIzinListesi(id);
            // Success is true and the message is empty even when no report entries exist.
            return Ok(new ReturnHelper<List<WebKisaIzin>>(true, kisaIzinler.Where(x => x.Tip == WebIzinTipi.RaporErisim).ToList(), ""));
        }

        [HttpGet("GetWebPermissionCustomer")]
        public IActionResult IzinKontrolSayfaErisimTum()
        {
            using IRenvivelDBContext cnn = datastatic._dbContextyeni as IRenvivelDBContext;
            var kul = (cnn as System.Data.Entity.DbContext).Set<Kullanici>().Where(x => x.Kodu == "MSTR" && x.Silinmis == false).FirstOrDefault();
            // If there is no guest user, the answer is still 200 with success true and an empty
            // list, not an error.
            if (kul != null)
            {
                List<WebKisaIzin> kisaIzinler = Kullanici.WebIzinListesi(kul.Id);
                return Ok(new ReturnHelper<List<WebKisaIzin>>(true, kisaIzinler.Where(x => x.Tip != WebIzinTipi.RaporErisim).ToList(), ""));
            }
            return Ok(new ReturnHelper<List<WebKisaIzin>>(true, new List<WebKisaIzin>(), ""));


        }
        [HttpGet("GetUserDefinationPermission/{id}/{permissionId}")]
        public IActionResult IzinKontrolSayfaErisimTum(int id, int permissionId)
        {
           // permissionId is cast straight to OzelYetkiTipi, so any integer reaches the check,
           // including values that name no member.
           bool sonuc = KullaniciOzelYetki.YetkiKontrolEtKullaniciId((OzelYetkiTipi)permissionId, id);
            // The check result is GetStruct's first argument, and the second is true in both
            // branches.
            if(sonuc)
                return new ApiHelper().GetStruct<bool>(true,true);
            else
                return new ApiHelper().GetStruct<bool>(false,true);

        }

        [HttpGet("GetPermissionFromId/{id}")]
        public IActionResult GetPermissionFromId(int id)
        {

            // Delegates to GetPermissionFromUserId and reports success with an empty message
            // whatever the list holds.
            List<UserPermission> akisListesi = GetPermissionFromUserId(id);
            return Ok(new ReturnHelper<List<UserPermission>>(true, akisListesi, ""));
        }

        public List<UserPermission> GetPermissionFromUserId(int id)
        {
            // The union gathers islemyetki rows reached through the user's permission groups and
            // rows assigned to the user directly; left joins leave null rows where a link is
            // missing, and "islemid is not null" removes them. Rows are limited to islemid 1 or 11
            // on Anket, Rezervasyon and CrmYorumAna and grouped per table and operation. The &&
            // array overlap makes Yetki 'true' if any source grants it: a group row with false
            // plus a direct row with true gives 'true'. Operation 1 is labelled 'Ekle , Güncelle'
            // and 11 falls to 'Sil'.
            string sorgu =

            @"select tbl.id, tbl.ad as Ad, anatablo.tabloid as TabloId ,
                            case when array_agg(anatablo.yetki) && '{true}' then 'true' else 'false' end as Yetki
                            , anatablo.islemid as IslemId,
                            case when anatablo.islemid = 1 then
                            	'Ekle , Güncelle'
                            else 
                            	'Sil'
                            end as IslemAdi
                            from
                            (
                            select iy.* from kullanici k
                            left join yetkigrupkullanici y on y.kullaniciid  = k.id
                            left join islemyetkiyetkigrup ig on ig.yetkigrupid = y.yetkigrupid
                            left join islemyetki iy    on ig.islemyetkiid = iy.id
                            where k.id = " + id + @"
                            union all
                            select iy.* from kullanici k
                            left join islemyetkikullanici i on i.kullaniciid  = k.id
                            left join islemyetki iy    on i.islemyetkiid = iy.id
                            where k.id = " + id + @"
                            ) as anatablo 
                            left join tablo tbl on tbl.id =  anatablo.tabloid
                            where anatablo.islemid is not null and tbl.ad is not null and anatablo.islemid in (1 , 11 ) 
                            and tbl.ad in ('Anket' ,'Rezervasyon' , 'CrmYorumAna' )
                            group  by tbl.id, anatablo.tabloid , anatablo.islemid ,tbl.ad
                            ";
            // The aliases Ad, TabloId, Yetki, IslemId and IslemAdi are the column names
            // readQueryToModel receives for UserPermission, and Yetki arrives as the text 'true'
            // or 'false'.
            List<UserPermission> sfController = SQL2Model.readQueryToModel<UserPermission>(sorgu);
            return sfController;
        }
    }
}
