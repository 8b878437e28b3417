/*
 * Serves three GET endpoints, each reading one whole list through the CrmCommonWorks service built
 * in the constructor and wrapping it with ApiHelper.GetObj, with a constant true flag and an empty
 * message. The endpoints share no state beyond that service, so they can be called in any order.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Ortak.Views;
using Velrevex.Data.Model.Services.CrmServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.WebApis.Controllers.VelrevexApp 
{
    /// <summary>
    /// Read-only health lookup lists: symptoms, diagnoses and institutions, each returned in full
    /// with no filter.
    /// </summary>
    [Route("api/Crm/[controller]")]
    [ApiController]
    [Authorize]

    public class Saglik : ControllerBase
    {
        private CrmCommonWorks crmOperationServices;
        /// <summary>
        /// Only the constructor assigns this field; the endpoints reach data through
        /// crmOperationServices instead.
        /// </summary>
        private Data.Context.VelrevexContext velrevexContext;

        /// <summary>
        /// Each controller instance gets its own context, and the service layer works through that
        /// same context.
        /// </summary>
        public Saglik()
        {
            this.velrevexContext = new Data.Context.VelrevexContext();
            // The context is created on the line above, so CrmCommonWorks receives an existing
            // instance.
            this.crmOperationServices = new CrmCommonWorks(velrevexContext);
        }
        [HttpGet("Semptomlar")]
        public IActionResult GetSemptomlar()
        {
            List<CrmSemptom> crmSemptoms = crmOperationServices.CrmSemptomService.GetAll();
            // The flag is a constant true, so an empty list is passed on with it unchanged.
            return new ApiHelper().GetObj(true, crmSemptoms, "");
        }
        [HttpGet("Teshisler")]
        public IActionResult GetTeshisler()
        {
            List<CrmTeshis> crmSemptoms = crmOperationServices.CrmTeshisService.GetAll();
            return new ApiHelper().GetObj(true, crmSemptoms, "");
        }
        [HttpGet("Kurumlar")]
        public IActionResult GetKurumlar()
        {
            // Institutions follow the same path as the other two lists.
            List<CrmKurum> crmKurum = crmOperationServices.CrmKurumService.GetAll();
            return new ApiHelper().GetObj(true, crmKurum, "");
        }
    }
}
