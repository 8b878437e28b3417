/*
 * Serves the authorized api/Room endpoints for listing rooms, reading and setting a room's
 * cleaning state as a one-letter code, and creating, listing and closing request or technical
 * fault records (Teknik) for a room. Rooms are found by name or through VelrevexAppDbHelper using
 * the caller's By mode and RoomKey, and cleaning states resolve to OdaTemiz rows read from
 * Interface.Data. Every write goes through IKaydetRun with a fresh BasitParams. A failed save
 * comes back as HTTP 200 with State false, while in the POST actions a null body or an unfound
 * room gives 400.
 */
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    [Route("api/[controller]")]
    [ApiController]

    [Authorize]
    public class RoomController : ControllerBase
    {
        /// <summary>
        /// ASP.NET Core creates a controller per request, so this runs before every action and
        /// stores in OnburoParams.KullaniciId the id of the first active, non-deleted Kullanici
        /// with the fixed code; that value lives outside this controller.
        /// </summary>
        public RoomController()
        {
            OnburoParams.KullaniciId = Interface.Data.ReadRam<Data.Model.Ortak.Kullanici>(x => x.Kodu == "RENVIVEL" && !x.Silinmis && x.Pasif == false).FirstOrDefault().Id;
        }



        [HttpGet("GetRooms")]
        public IActionResult GetRooms()
        {
            // The OdaTemiz and Maid navigations are included so the projection can read the
            // cleaning flag and maid; a room lacking either gets null Temiz, MaidId or MaidName
            // through the ?. operators.
            var room = Interface.Data.ReadSrv<Oda>(x => !x.Silinmis, new[] { "OdaTemiz", "Maid" }).ToList();

            if(room != null)
            {
                return Ok(room.Select(x=> new{
                    x.Id,
                    x.Kodu,
                    x.Adi,
                    Temiz = x.OdaTemiz?.Temiz,
                    x.Hayali,
                    MaidId = x.Maid?.Id,
                    MaidName=x.Maid?.Adi
                }).ToList());
            }
            else 
            {
                return NoContent();
            }
           
        }

        /// <summary>
        /// Codes map C to TipOdaTemiz.Temiz, D to Kirli, T to Temizlenmekte and P to Pasif, the
        /// same letters GetRommStatus returns, so both switches must change together. An empty key
        /// or code answers 200 with State false, not 400.
        /// </summary>
        [HttpPost("ChangeRoomState")]
        public IActionResult ChangeRoomState(RoomStateView roomStateView)
        {
            if(roomStateView == null)
            {
                return BadRequest();
            }
            else if(string.IsNullOrEmpty(roomStateView.BaseRoomView.RoomKey) || string.IsNullOrEmpty(roomStateView.RoomStateEnum))
            {
                return Ok(new { State = false, msg = "RoomStateView Model's Properties Cannot be null" });
            } 
            else
            {
                // The room comes from the read-write path and is the object IKaydetRun saves
                // below; By decides how RoomKey is matched.
                Oda checkRoom = VelrevexAppDbHelper.GetObjectByReadWrite<Oda>(roomStateView.BaseRoomView.By, roomStateView.BaseRoomView.RoomKey);
                if(checkRoom == null)
                {
                    return BadRequest(new { state = false, msg = "room is not found. check room key or id" });
                }
                else
                {

                    switch (roomStateView.RoomStateEnum)
                    {
                        case "C":
                            // Each case takes the Id of the first OdaTemiz row held for that
                            // state, or 0 when none exists; e.g. code D with a Kirli row of Id 2
                            // sets OdaTemizId to 2.
                            checkRoom.OdaTemizId = Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz== TipOdaTemiz.Temiz).FirstOrDefault() == null ? 0 : Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Temiz).FirstOrDefault().Id;
                            break;
                        case "D":
                            checkRoom.OdaTemizId = Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Kirli).FirstOrDefault() == null ? 0 : Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Kirli).FirstOrDefault().Id;
                            break;
                        case "T":
                            checkRoom.OdaTemizId = Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Temizlenmekte).FirstOrDefault() == null ? 0 : Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Temizlenmekte).FirstOrDefault().Id;
                            break;
                        case "P":
                            checkRoom.OdaTemizId = Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Pasif).FirstOrDefault() == null ? 0 : Interface.Data.ReadRam<OdaTemiz>(x => x.Temiz == TipOdaTemiz.Pasif).FirstOrDefault().Id;
                            break;
                        default:
                            // Any other letter, lower-case ones included, returns before anything
                            // is saved.
                            return Ok(new { State = false, msg = "RoomStateEnum is not defined" });
                    }
                    IRenvivelParam param = new BasitParams();
                    // A false result is still sent as 200, so callers must read State rather than
                    // the HTTP status.
                    bool save = checkRoom.IKaydetRun(ref param);
                    if (save)
                    {
                        return Ok(new { State = true, msg = "transaction is successfull" });
                    }
                    else
                    {
                        return Ok(new { State = false, msg = "transaction is not completed. SaveChanges error or existing data is not changed" });
                    }
                }
             
            }
        }
        /// <summary>
        /// Creates a Teknik record for the room: ProcessType picks HouseKeepingTip, Explanation
        /// becomes ArizaAciklama, and the current local time fills ArizaTarihi and a time-based
        /// Kodu.
        /// </summary>
        [HttpPost("CreateDefecetiveAndRequest")]
        public IActionResult CreateDefecetiveAndRequest(CreateDefectiveAndRequestView defectiveAndRequestView)
        {
            if (defectiveAndRequestView == null)
            {
                return BadRequest(new { state = false, msg = "model cannot be null" });
            }
            else if (defectiveAndRequestView.Explanation == "" || defectiveAndRequestView.BaseRoomView.RoomKey == "" || defectiveAndRequestView.ProcessType == "")
            {
                return BadRequest(new { state = false, msg = "model properties values not available" });
            }
            else
            {
                var checkRoom = VelrevexAppDbHelper.GetObjectByReadRam<Oda>(defectiveAndRequestView.BaseRoomView.By, defectiveAndRequestView.BaseRoomView.RoomKey).FirstOrDefault();

                if (checkRoom == null)
                {
                    return BadRequest(new { state = false, msg = "room is not found. check room id" });
                }
                else
                {
                    Teknik room = new Data.Model.Onburo.Teknik();

                    // Any other ProcessType leaves HouseKeepingTip at its default value and the
                    // record is still saved.
                    switch (defectiveAndRequestView.ProcessType)
                    {
                        case "Request":
                            room.HouseKeepingTip = HouseKeepingTip.Request;
                break;
                        case "Technical":
                            room.HouseKeepingTip = HouseKeepingTip.Technical;
                break;
                    }

                    room.ArizaAciklama=defectiveAndRequestView.Explanation;
                    room.OdaId=checkRoom.Id;
                    room.ArizaTarihi=DateTime.Now;
                    // Kodu joins year, month, day, hour, minute, second and millisecond as
                    // unpadded decimals; e.g. 9:05:07.042 adds the digits 9, 5, 7 and 42, giving
                    // 95742 for that part.
                    room.Kodu = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() +
                        DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() +
                        DateTime.Now.Second.ToString() + DateTime.Now.Millisecond.ToString();

                    IRenvivelParam param = new BasitParams();
                    var res = room.IKaydetRun(ref param);

                    if (res){
                        return Ok(new { State = true, msg = "transaction successfull" });
                    }
                    else
                    {
                        return Ok(new { State = false, msg = "transaction is not completed. SaveChanges error or existing data is not changed" });
                    }

                }
            }


        }

        /// <summary>
        /// Returns the whole filtered set of Teknik records with the requested HouseKeepingTip for
        /// the room found by By and RoomKey, not just the first one.
        /// </summary>
        [HttpPost("GetDefecetiveAndRequest")]
        public IActionResult GetDefecetiveAndRequest(GetDefecetiveAndRequestView getRoomDefecetiveAndRequest)
        {
            if (getRoomDefecetiveAndRequest == null)
            {
                return BadRequest(new { state = false, msg = "model cannot be null" });
            }
            else if (string.IsNullOrEmpty(getRoomDefecetiveAndRequest.BaseRoomView.RoomKey))
            {
                return BadRequest(new { state = false, msg = "model properties values not available" });
            }
            else
            {
                var room = VelrevexAppDbHelper.GetObjectByReadRam<Oda>(getRoomDefecetiveAndRequest.BaseRoomView.By, getRoomDefecetiveAndRequest.BaseRoomView.RoomKey).FirstOrDefault();
                if (room == null)
                {
                    return BadRequest(new { state = false, msg = "room is not found. check room id" }); 

                }
                else
                {
                   var s= Interface.Data.ReadRam<Teknik>(x=>x.HouseKeepingTip== getRoomDefecetiveAndRequest.RequestType 
                                                                && x.OdaId==room.Id);
                    if (s == null)
                        return NoContent();
                    else
                        return Ok(s);
                }
            }
        }

        /// <summary>
        /// Marks a Teknik record as resolved once both the record, looked up by TransactionId, and
        /// the room exist.
        /// </summary>
        [HttpPost("CompleteDefectiveAndRequest")]
        public IActionResult CompleteDefectiveAndRequest(CompleteDefectiveAndRequestView completeDefectiveAndRequestView)
        {
            if (completeDefectiveAndRequestView == null)
            {
                return BadRequest(new { state = false, msg = "model cannot be null" });
            }
            else if (string.IsNullOrEmpty(completeDefectiveAndRequestView.BaseRoomView.RoomKey) || completeDefectiveAndRequestView.TransactionId <= 0)
            {
                return BadRequest(new { state = false, msg = "model properties values not available" });
            }
            else
            {
                var s = VelrevexAppDbHelper.GetObjectByReadRam<Teknik>(By.ById,completeDefectiveAndRequestView.TransactionId).FirstOrDefault();
                var checkRoom = VelrevexAppDbHelper.GetObjectByReadRam<Oda>(completeDefectiveAndRequestView.BaseRoomView.By, completeDefectiveAndRequestView.BaseRoomView.RoomKey).FirstOrDefault();
                if (checkRoom == null || s==null)
                {
                    return BadRequest(new { state = false, msg = "data not available" });
                }
                else
                {
                    // Re-reading through ReadWrite with both the record Id and the room's Id means
                    // a record of another room yields no rows and a 400; the ReadWrite copy is the
                    // one changed and saved.
                    var ariza = Interface.Data.ReadWrite<Teknik>(x=>x.Id== completeDefectiveAndRequestView.TransactionId && x.OdaId==checkRoom.Id);
                    if(ariza.DataList.Count <= 0)
                    {
                        return BadRequest(new { state = false, msg = "data not available" });
                    }
                    else
                    {
                     var complete= ariza.DataList.FirstOrDefault();
                        complete.ArizaGiderildi = true;
                        complete.ArizaGiderildiAciklama=completeDefectiveAndRequestView.Comment;
                        complete.ArizaGiderildiTarihi = DateTime.Now;
                        IRenvivelParam param = new BasitParams();
                        var res = complete.IKaydetRun(ref param);
                        if (res)
                        {

                            return Ok(new { State = true, msg = "transaction successfull" });
                        }else
                        {
                            return Ok(new { State = false, msg = "transaction is not completed. SaveChanges error or existing data is not changed" });

                        }

                    }
                }

            }
        }
        /// <summary>
        /// Maps the cleaning state of the first room whose Adi equals roomname back to the letter
        /// used by ChangeRoomState. A missing room or OdaTemiz row answers through ApiHelper.GetObj
        /// with success false and an empty OdaTemiz; an unlisted TipOdaTemiz value still reports
        /// success with an empty RoomStatusView.
        /// </summary>
        [HttpGet("RoomStatus/{roomname}")]
        public IActionResult GetRommStatus(String roomname)
        {
            var oda = Interface.Data.ReadRam<Oda>(x => x.Adi == roomname).FirstOrDefault();
            if (oda == null)
                return new ApiHelper().GetObj(false, new OdaTemiz(), "Oda Bilgisi Bulunamadı");

            var odaTemiz = Interface.Data.ReadRam<OdaTemiz>(x => x.Id == oda.OdaTemizId).FirstOrDefault();
            if (odaTemiz == null)
                return new ApiHelper().GetObj(false, new OdaTemiz(), "Oda Temiz Bilgisi Bulunamadı");
            string state = "";
            switch (odaTemiz.Temiz)
            {
                case TipOdaTemiz.Temiz:
                    state = "C";
                    break;
                case TipOdaTemiz.Kirli:
                    state = "D";
                    break;
                case TipOdaTemiz.Temizlenmekte:
                    state = "T";
                    break;
                case TipOdaTemiz.Pasif:
                    state = "P";
                    break;
                default:
                    return Ok(new ReturnHelper<RoomStatusView>(true, new RoomStatusView(), "RoomStateEnum is not defined"));
            }
            return Ok(new ReturnHelper<RoomStatusView>(true, new RoomStatusView { Status = state }, ""));
        }
    }
}
