/*
 * Exposes the CRM survey endpoints: saving a filled-in survey, listing survey themes, listing
 * questions for a survey and language, and checking whether a survey may be entered for a
 * reservation. Reads go through the AnketTemaService and AnketService of a CrmCommonWorks built on
 * a per-instance VelrevexContext, and the save goes through ApiHelper<Anket>.Post.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Crm.Views;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Crm
{
    [Route("api/Crm/[controller]")]
    [ApiController]
    [Authorize]
    public class AnketController : ControllerBase
    {
        private CrmCommonWorks crmOperationServices;
        VelrevexContext velrevexContext;
       
        public AnketController()
        {
            velrevexContext = new VelrevexContext();
            crmOperationServices = new CrmCommonWorks(velrevexContext);
        }

        [HttpPost]
        [Route("AnketGiris")]
        public IActionResult PostAnket(Anket anket, ResponseType status)
        {
            if (anket == null) return BadRequest(new ReturnHelper(false, "Gerekli Tüm Alanları Doldurun"));
            // A missing number is filled from fisnoal, and a missing company id from OnburoParams.
            if (anket.No == 0) anket.No = anket.fisnoal();
            if (anket.SirketId == 0) anket.SirketId = OnburoParams.Sid;

            // When the CrmAnketOtoFisNo parameter is on, an empty or null FormNo becomes "WEB-"
            // followed by another fisnoal value.
            if (Convert.ToBoolean(CrmParam.GetParam(CrmParamTip.CrmAnketOtoFisNo)))
            {
                if (anket.FormNo == "" || anket.FormNo == null)
                    anket.FormNo = "WEB-" + anket.fisnoal();
            }

            if (anket.GirisTarihi == default(DateTime)) anket.GirisTarihi = OnburoParams.OnburoTarihi;

            if (anket.AnketSiralar.Count() != 0)
            {
                foreach (var item in anket.AnketSiralar)
                {
                    // An answer content id of 0 is stored as null.
                    if (item.CevapIcerikId == 0)
                        item.CevapIcerikId = null;
                }
            }
            anket.ModelValidate();
            
            return new ApiHelper<Anket>().Post(anket, status);

        }

        [HttpGet]
        [Route("AnketTemalari")]
        public IActionResult GetAnketTemalari()
        {
            var temalar = crmOperationServices.AnketTemaService.GetAll();
            return new ApiHelper().GetObj(true, temalar);
        }
       
        /// <summary>
        /// Both routes bind here; without the id segment, id is null and is passed on as-is, along
        /// with the optional dilId query value.
        /// </summary>
        [HttpGet]
        [Route("SoruVer/{id}")]
        [Route("SoruVer")]
        public IActionResult GetAnketSiralar(int? id, string dilId = null)
        {
            var temalar = crmOperationServices.AnketService.GetAnketSiralar(id, dilId);
            return new ApiHelper().GetObj(true, temalar);
        }
     
        [HttpGet]
        [Route("AnketGirebilirmi/{id}/{rezId}")]
        public IActionResult AnketGirebilirmi(int id,int rezId)
        {
            // The service's boolean becomes a success response with true, or a failure response
            // with false.
            var temalar = crmOperationServices.AnketService.AnketGirebilirmi(id,rezId);
            if (temalar)
            {
                return new ApiHelper().GetStruct<bool>(true, true, "Girebilir");
            }
            else
            {
                return new ApiHelper().GetStruct<bool>(false, false, "Giremez");
            }
        }
    }
}
