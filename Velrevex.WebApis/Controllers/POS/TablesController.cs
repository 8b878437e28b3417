/*
 * ASP.NET Core API controller that serves POS tables grouped into department views, finds an
 * in-house guest by room number, opens a new order header (PosSipAna) on a table, and lists
 * departments. Each table action builds its own VelrevexContext, wraps it in PosCommonWorks,
 * reaches the table, operation and folio services through it, and returns the result through
 * ApiHelper. OpenNewAccount also sets the static OnburoParams.KullaniciId before doing any work.
 * Its checks run in order: the table exists, the table has no open account, and the defaulted
 * order passes model validation. Only then does it link an optional folio, add the order and
 * commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

using Velrevex.Data.Context;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;

namespace Velrevex.WebApis.Controllers.POS
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class TablesController : ControllerBase
    {
        [HttpGet("GetTablesAndDepartmentsAll")]
        public IActionResult GetTablesAndDepartmentsAll()
        {
            VelrevexContext db = new VelrevexContext();
            var _posCommon = new PosCommonWorks(db);

            List<PosMasa> tables = _posCommon.PosMasaService.GetAllTables();
            var tablesAsDepartment = _posCommon.PosMasaService.GetAllTablesAsDepartmentView(tables);

            return new ApiHelper().GetObj<List<GetTableAndDepartmentsView>>(true, tablesAsDepartment, "");
        }
        [HttpGet("GetTablesAndDepartmentJustOpen/{id}")]
        public IActionResult GetTablesAndDepartmentsJustOpen(int id)
        {
            VelrevexContext db = new VelrevexContext();
            var _posCommon = new PosCommonWorks(db);

            // GetAllTables returns every table, and the department and AcKapat filters run in
            // memory on that list; here only tables with AcKapat true are kept.
            List<PosMasa> tables = _posCommon.PosMasaService.GetAllTables().Where(x => x.AcKapat == true && x.PosDepId == id).ToList();
            var tablesAsDepartment = _posCommon.PosMasaService.GetAllTablesAsDepartmentView(tables);

            // Only the first department view is returned. If the list is empty, FirstOrDefault
            // gives null, and the response still carries a true success flag.
            return new ApiHelper().GetObj(true, tablesAsDepartment.FirstOrDefault(), "");
        }


        [HttpGet("GetTablesAndDepartmentJustClose/{id}")]
        public IActionResult GetTablesAndDepartmentsJustClose(int id)
        {
            VelrevexContext db = new VelrevexContext();
            var _posCommon = new PosCommonWorks(db);

            // This is the same as the open variant except that it keeps tables with AcKapat false.
            List<PosMasa> tables = _posCommon.PosMasaService.GetAllTables().Where(x => x.AcKapat == false && x.PosDepId == id).ToList();
            var tablesAsDepartment = _posCommon.PosMasaService.GetAllTablesAsDepartmentView(tables);

            return new ApiHelper().GetObj(true, tablesAsDepartment.FirstOrDefault(), "");
        }
        [HttpGet("GetDepartmantTables/{id}")]
        public IActionResult GetDepartmantTables(int id)
        {
            VelrevexContext db = new VelrevexContext();
            var _posCommon = new PosCommonWorks(db);

            // No AcKapat filter is applied, so every table of the department is included.
            List<PosMasa> tables = _posCommon.PosMasaService.GetAllTables().Where(x => x.PosDepId == id).ToList();
            var tablesAsDepartment = _posCommon.PosMasaService.GetAllTablesAsDepartmentView(tables);

            return new ApiHelper().GetObj(true, tablesAsDepartment.FirstOrDefault(), "");
        }


        [HttpGet("SearchFolio")]
        public IActionResult SearchFolio(string RoomNumber)
        {
            VelrevexContext db = new VelrevexContext();
            PosCommonWorks work = new PosCommonWorks(db);

            POSFolioView data = work.PosOperationServices.SearchRoomByRoomCode(RoomNumber);

            if (data is not null)
            {
                // Rez is cleared before the view is returned, so the reservation object is left
                // out of the response.
                data.Rez = null;
                return new ApiHelper().GetObj(true, data, "");
            }
            else
            {
                // data is null on this branch, so the response carries null with a false flag and
                // the message.
                return new ApiHelper().GetObj(false, data, "Konaklayan Misafir Bulunamadı");
            }
        }
        [HttpPost("OpenNewAccount")]
        public IActionResult OpenNewAccount([FromBody] OpenNewAccountRequestView openNewAccountRequestView)
        {
            // The user with code RENVIVEL that is neither deleted nor passive is looked up in the
            // ReadRam data, and its Id is stored in the static OnburoParams.KullaniciId.
            OnburoParams.KullaniciId = (Interface.Data.ReadRam<Kullanici>(x => x.Kodu == "RENVIVEL" && x.Silinmis == false && x.Pasif == false)).FirstOrDefault().Id;
            VelrevexContext db = new VelrevexContext();
            PosCommonWorks work = new PosCommonWorks(db);

            // Find looks the table up by its key.
            var masa = work.PosMasaService.dbSet.Find(openNewAccountRequestView.TableId);
            if (masa == null)
            {
                return BadRequest(new ReturnHelper(false, "Masa Bulunamadı... Bilgileri Kontrol Ediniz"));
            }

            // A non-null result means the table already has an account, so the request is
            // rejected.
            var searchRoom = work.PosOperationServices.GetByTableId(openNewAccountRequestView.TableId, true);
            if (searchRoom != null)
            {
                return BadRequest(new ReturnHelper(false, "Hesabı Açık Masaya Yeni Hesap Açılamaz. Lütfen Masayı Kapatınız"));
            }


            PosSipAna sipAna = new PosSipAna();
            // Defaults are filled from the table id before validation, so the validation sees
            // values derived from the table.
            sipAna.GetDefaultPosSipAna(openNewAccountRequestView.TableId);
            sipAna.ModelValidate("ControlFlag");

            // One failed FormValidate entry is enough to reject the request.
            if (sipAna.ModelResultList.Tumhatalar.FirstOrDefault(s => s is Interface.FormValidate && ((Interface.FormValidate)s).sonuc == false) != null)
            {
                List<string> modelHataCozum = new List<string>();
                // Only entries with both an error text and a solution text are collected, and they
                // are joined with newlines into one message.
                foreach (var item in sipAna.ModelResultList.Tumhatalar)
                {
                    Interface.FormValidate hataSinif = (Interface.FormValidate)item;
                    if (!string.IsNullOrEmpty(hataSinif.HataText) && !string.IsNullOrEmpty(hataSinif.CozumText))
                    {
                        if (!string.IsNullOrEmpty(hataSinif.HataText) && !string.IsNullOrEmpty(hataSinif.CozumText))
                        {
                            modelHataCozum.Add((hataSinif.HataText + " " + hataSinif.CozumText));
                        }
                    }
                }

                return BadRequest(new ReturnHelper(false, string.Join("\n", modelHataCozum)));
            }

            // The waiter is set after validation, so WaiterId is not checked by it.
            sipAna.PosGarsonId = openNewAccountRequestView.WaiterId;
            if (openNewAccountRequestView.RezId != null)
            {
                // RezId is converted to int, and a folio is linked only when the reservation
                // search finds a result. Otherwise the order is saved without a FolioId.
                var searchInfo = work.PosOperationServices.SearchRoomByRezId(Convert.ToInt32(openNewAccountRequestView.RezId));
                if (searchInfo is not null)
                {
                    Folio folio = work.PosOperationServices.GetFolioFromRezSearchResult(searchInfo.Rez, true);
                    sipAna.FolioId = folio.Id;
                }
            }

            work.PosOperationServices.Add(sipAna);

            // Complete returns a count, and a value of 0 or less is treated as a failed save.
            int modelSonuc = work.Complete();

            if (modelSonuc > 0)
            {
                return new ApiHelper<PosSipAna>().GetObjClass(sipAna, true, "");
            }
            else
            {
                // On failure an empty PosSipAna is returned in place of the unsaved one.
                return new ApiHelper<PosSipAna>().GetObjClass(new PosSipAna(), false, "Hesap Açılamadı. Lütfen Tekrar Deneyiniz...");
            }
        }
        [HttpGet("Departments")]
        public IActionResult Departments()
        {
            // Departments come from ReadRam rather than a new context, and deleted ones are left
            // out.
            var departments = Velrevex.Interface.Data.ReadRam<PosDep>(x => x.Silinmis == false);
            return new ApiHelper<PosDep>().GetObjClass(departments, true, "");
        }


    }
}
