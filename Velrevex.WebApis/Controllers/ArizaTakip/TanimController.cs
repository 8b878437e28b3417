/*
 * Read-only endpoints that return definition lists under `api/ArizaTakip`: sections, fault staff,
 * fault reasons, subject and type enums, cancel reasons, departments and job types, plus a receipt
 * number. Each action calls one member of a `CrmCommonWorks` built on this controller's own
 * `VelrevexContext`. Entity lists are wrapped through `ApiHelper<T>.GetObjClass`, enum lists
 * through `ApiHelper.GetObj`, and the receipt number through `GetStruct<int>`.
 */
using System.Collections.Generic;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Data.Model.Util;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace Velrevex.WebApis.Controllers.ArizaTakip
{
    [Route("api/ArizaTakip/[controller]")]
    [ApiController]
    [Authorize]
    public class TanimController : ControllerBase
    {
        private CrmCommonWorks crmCommonWork;
        VelrevexContext velrevexContext;

        public TanimController()
        {
            velrevexContext = new VelrevexContext();
            crmCommonWork = new CrmCommonWorks(velrevexContext);
        }


        /// <summary>
        /// Unlike `OperasyonController.GetBolumYerler`, this passes `kullaniciId` to `Bolumler` and
        /// applies no reference filter.
        /// </summary>
        [HttpGet("BolumTanim")]
        public IActionResult BolumTanim([FromQuery] int? id, [FromQuery] int kullaniciId)
        {
            List<BolumYer> bolumyer = crmCommonWork.CrmBolumYerService
                .Bolumler(id, kullaniciId);
            return new ApiHelper<BolumYer>().GetObjClass(bolumyer, true, "");
        }


        [HttpGet("ArizaGorevlileri")]
        public IActionResult ArizaGorevli()
        {
            List<ArizaGorevli> arizagorevlileri = crmCommonWork.CrmArizaGorevliService.ArizaGorevlileri();
            return new ApiHelper<ArizaGorevli>().GetObjClass(arizagorevlileri, true, "");
        }

        [HttpGet("ArizaNedenleri")]
        public IActionResult ArizaNedeni()
        {
            List<ArizaNedeni> arizaNedenler = crmCommonWork.CrmArizaNedeniService.ArizaNedenleri();

            IActionResult result = new ApiHelper<ArizaNedeni>().GetObjClass(arizaNedenler, true, "");
            return result;
        }

        [HttpGet("Konular")]
        public IActionResult Konular()
        {
            List<EnumValue> konular = crmCommonWork.CrmEnumService.KonuEnums();
            return new ApiHelper().GetObj(true, konular, "");
        }

        [HttpGet("Turler")]
        public IActionResult Turler()
        {
            List<EnumValue> turler = crmCommonWork.CrmEnumService.TuruEnums();
            return new ApiHelper().GetObj(true, turler, "");
        }

        [HttpGet("IptalNedenleri")]
        public IActionResult Iptal()
        {
            List<IptalNedeni> iptalNedenler = crmCommonWork.CrmIptalNedeniService.IptalNedenleri();
            return new ApiHelper<IptalNedeni>().GetObjClass(iptalNedenler, true, "");
        }

        /// <summary>
        /// The parameter name must stay `kullanicId` so that it matches the `{kullanicId}` route
        /// segment.
        /// </summary>
        [HttpGet("Departmanlar/{kullanicId}")]
        public IActionResult Departmanlar(int kullanicId)
        {
            List<Departman> departman = crmCommonWork.CrmOpsDepartmanService.Departmanlar(kullanicId);
            return new ApiHelper<Departman>().GetObjClass(departman, true, "");
        }

        /// <summary>
        /// Passes `kullaniciId` to `IsTipDepartmanlar` with no reference filtering, unlike the
        /// job-type lookup in `OperasyonController`.
        /// </summary>
        [HttpGet("IsTipleri")]
        public IActionResult IsTipleri([FromQuery] int? id, [FromQuery] int kullaniciId)
        {
            List<IstipiTum> istipleri = crmCommonWork.CrmIsTipTumService
                .IsTipDepartmanlar(id, kullaniciId);
            return new ApiHelper<IstipiTum>().
                        GetObjClass(istipleri, true, "");
        }

        /// <summary>
        /// Returns the `int` from `FisNoAl` as a struct payload, with a success flag that is always
        /// true.
        /// </summary>
        [HttpGet("FisNoVer")]
        public IActionResult FisNo()
        {
            int result = crmCommonWork.FisNoAl();
            return new ApiHelper().GetStruct<int>(true, result, "");
        }
    }
}
