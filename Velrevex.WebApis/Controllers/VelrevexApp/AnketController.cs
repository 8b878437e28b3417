/*
 * Survey endpoints: one posts a survey through the generic ApiHelper after model validation, one
 * prepares a new numbered survey whose question rows are filled from the shared question list, and
 * one lists answer contents that are not deleted.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class AnketController : ControllerBase
    {
        [HttpPost("AnketAc")]
        public IActionResult PostAnket(Data.Model.Crm.Anket anket, ResponseType status)
        {
           // ModelValidate runs on the incoming survey before it is handed, with the status, to
           // ApiHelper.Post.
           anket.ModelValidate();
           var elestek = new ApiHelper<Data.Model.Crm.Anket>().Post(anket, status);
           return elestek;
        }

        [HttpGet("AnketHazirla")]
        public IActionResult AnketHazirla()
        {
            Data.Model.Crm.Anket anket = new Data.Model.Crm.Anket();
            anket.No = anket.fisnoal();
            anket.AnketHazirla();
            foreach (var sira in anket.AnketSiralar)
            {
                // OrtakMethod.AnketSorular() is called once per row and matched by Id; a row with
                // no matching question keeps a null AnketSoru.
                sira.AnketSoru = OrtakMethod.AnketSorular().Where(x=> x.Id == sira.AnketSoruId).FirstOrDefault();
            }
            var callback = new ApiHelper<Data.Model.Crm.Anket>().GetObjClass<Data.Model.Crm.Anket>(anket,true);
            return callback;
        }
        [HttpGet("AnketCevaplari")]
        public IActionResult AnketCevaplari()
        {
            var callback = new ApiHelper<CevapIcerik>().GetToListRam(x=>x.Silinmis == false && x.Adi != "");
            return callback;
        }
    }
}
