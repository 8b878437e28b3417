/*
 * Serves housekeeping discrepancy data for the current front-office day,
 * OnburoParams.OnburoTarihi. It returns the distinct check times recorded that day, reads the
 * guest counts stored for one room at one time, and overwrites those counts. The rows live in
 * HkKontrol, matched by date, time (Zaman) and room id, and rooms are found by name in the Oda
 * set. The time listing runs a raw SQL query through baglanti.staticbag, while reading and writing
 * counts go through datastatic._dbContextyeni.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Onburo.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Data.Model.Services.OnburoServices;

namespace Velrevex.WebApis.Controllers.VelrevexApp.OnBuro
{
    [Route("api/onburo/[controller]")]
    [ApiController]
    [Authorize]
    public class UyusmazlikController : ControllerBase
    {
        /// <summary>
        /// Yapılan günlük uyuşmazlık listesini döner
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet("UyusmazlikSaatler")]
        public IActionResult UyusmazlikSaatler()
        {
            // A null list and an empty list both give BadRequest with the not-found message.
            var uyusmazlik = GetUyusmazlikList();
            if (uyusmazlik == null || !(uyusmazlik.Count > 0)) return BadRequest(new ReturnHelper<List<UyusmazlikTarihView>>(false, new List<UyusmazlikTarihView>(), "Uyuşmazlık Listesi Bulunamadı."));
            else
                return Ok(new ReturnHelper<List<UyusmazlikTarihView>>(true, uyusmazlik));
        }
        /// <summary>
        /// The route puts saat before odaadi, but binding is by name, so the order of the method
        /// parameters does not matter.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet("UyusmazlikData/{saat}/{odaadi}")]
        public IActionResult UyusmazlikData(string odaadi, string saat)
        {
            // The lookup runs before the checks below, but GetUyusmazlikData returns an empty view
            // for an empty name or an unparsable time rather than throwing.
            var uyusmazlik = GetUyusmazlikData(odaadi, saat);
            if (string.IsNullOrEmpty(odaadi)) return BadRequest(new ReturnHelper<HkUyusmazlikView>(false, new HkUyusmazlikView(), "Oda Adı Bilgisi Boş Olamaz"));
            else if (string.IsNullOrEmpty(saat)) return BadRequest(new ReturnHelper<HkUyusmazlikView>(false, new HkUyusmazlikView(), "Saat Bilgisi Boş Olamaz"));
            else if (uyusmazlik == null) return BadRequest(new ReturnHelper<HkUyusmazlikView>(false, new HkUyusmazlikView(), "Uyuşmazlık Listesi Bulunamadı."));
            else
                return Ok(new ReturnHelper<HkUyusmazlikView>(true, uyusmazlik));
        }

        /// <summary>
        /// Overwrites the four guest counts of an existing HkKontrol row; it never creates a row.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost("UyusmazlikGiris")]
        public IActionResult HkUyusmazlikGiris(RoomStateView roomStateView)
        {
            if (roomStateView == null) return BadRequest();
            else if (string.IsNullOrEmpty(roomStateView.BaseRoomView.RoomKey)) return BadRequest(new { success = false, message = "RoomStateView Model\'s Properties Cannot be null" });
            else
            {
                // The context is disposed when this block ends, on every return path.
                using (var dbContext = datastatic._dbContextyeni)
                {
                    // Rooms match when Adi equals RoomKey; if names repeat, the first match is
                    // taken.
                    var room = dbContext.Set<Oda>().Where(x => x.Adi == roomStateView.BaseRoomView.RoomKey).Includela(nameof(Oda.OdaTemiz)).FirstOrDefault();
                    if (room == null) return BadRequest(new { success = false, message = "Uyuşmazlık Listesi Bulunamadı" });
                    // The row must match the posted UyusmazlikSaati, the current front-office date
                    // and the room, so a row for another day is not found.
                    var hktemiz = dbContext.Set<HkKontrol>().Where(x => x.Zaman == roomStateView.UyusmazlikSaati && x.Tarih == OnburoParams.OnburoTarihi
                                  && x.OdaId == room.Id).FirstOrDefault();
                    if (hktemiz == null) return BadRequest(new { success = false, message = "Uyuşmazlık Listesi Bulunamadı" });
                    else
                    {
                        // HChild and HFree from the view are stored in the HChi and HFre columns.
                        hktemiz.HPax = roomStateView.HPax;
                        hktemiz.HChi = roomStateView.HChild;
                        hktemiz.HBeb = roomStateView.HBeb;
                        hktemiz.HFre = roomStateView.HFree;
                        // SaveChanges returns the number of rows written, so posting counts equal
                        // to the stored ones gives 0, which still passes the >= 0 test and answers
                        // Ok.
                        var result = dbContext.SaveChanges();
                        return result >= 0 ? Ok(new { success = true, message = "transaction is successfull" }) :
                            BadRequest(new { success = false, message = "transaction is not completed. SaveChanges error or existing data is not changed" });
                    }
                }
            }
        }

        /// <summary>
        /// Read side of HkUyusmazlikGiris. It returns a new empty view, never null, when the name
        /// is empty, when the time fails TimeSpan.TryParse ("14:30" parses to 14 h 30 min), or when
        /// the room or the row is missing.
        /// </summary>
        public HkUyusmazlikView GetUyusmazlikData(string odaadi, string saat)
        {
            HkUyusmazlikView result = new HkUyusmazlikView();
            if (string.IsNullOrEmpty(odaadi) || !TimeSpan.TryParse(saat, out var zaman)) return result;
            using (var dbContext = datastatic._dbContextyeni)
            {
                var room = dbContext.Set<Oda>().Where(x => x.Adi == odaadi).FirstOrDefault();
                if (room == null) return result;
                var hkkontrol = dbContext.Set<HkKontrol>().Where(x => x.Zaman == zaman && x.Tarih == OnburoParams.OnburoTarihi
                                && x.OdaId == room.Id).FirstOrDefault();
                if (hkkontrol == null) return result;
                // The counts are sent as strings, and HChi fills the view's HCild.
                result.HPax = hkkontrol.HPax.ToString();
                result.HCild = hkkontrol.HChi.ToString();
                result.HFree = hkkontrol.HFre.ToString();
                result.HBeb = hkkontrol.HBeb.ToString();
            }
            return result;
        }
        /// <summary>
        /// Günlük Uyuşmazlıkları Data
        /// </summary>
        public List<UyusmazlikTarihView> GetUyusmazlikList()
        {
            // The date is written into the SQL text as the year followed by a zero-padded month
            // and day, so month 3 and day 7 become 03 and 07. Grouping on tarih and zaman leaves
            // one row for each distinct check time of the day.
            string sql = string.Format(@"select tarih , zaman  from hkkontrol h 
                                where h.tarih = '{0}{1}{2}'
                                group by h.tarih , h.zaman",
                   OnburoParams.OnburoTarihi.Year, OnburoParams.OnburoTarihi.Month.ToString().PadLeft(2, '0'), OnburoParams.OnburoTarihi.Day.ToString().PadLeft(2, '0'));
            var ds = baglanti.staticbag.yeniasyncbag().DataSetAl(sql);
            var result = new List<UyusmazlikTarihView>();
            foreach (System.Data.DataRow satir in ds.Tables[0].Rows)
            {
                // Field<T> with a non-nullable type throws on a NULL column, so a NULL zaman or
                // tarih stops the whole list.
                var zaman = satir.Field<TimeSpan>("zaman");
                var tarih = satir.Field<DateTime>("tarih");
                result.Add(new UyusmazlikTarihView { Saat = zaman, Tarih = tarih });
            }

            return result;
        }
    }
}
