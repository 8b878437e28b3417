/*
 * Front-office price endpoints: a quick price query passed on to another controller class, and two
 * reference lists, agencies and price locations, read through GenelService. Each action creates
 * its helper directly per request and turns a failure into BadRequest wrapped in a ReturnHelper.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Mvc;
using Velrevex.WebApis.Controllers.Helpers;
using Velrevex.Data.Model.EntegrasyonlarClass.VelrevexApp;
using Microsoft.AspNetCore.Authorization;
using Velrevex.Data.Model.Onburo.Services;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Onburo
{
    [Route("api/onburo/[controller]")]
    [ApiController]
    [Authorize]
    public class FiyatController : ControllerBase
    {

        /// <summary>
        /// The route is FiyatSorgu although the method is named GetIsyeris. It creates a
        /// FiyatSorguController instance with new and sends that object's string result back as the
        /// response data.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost("FiyatSorgu")]
        public IActionResult GetIsyeris(Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.HizliFiyatSorgula.HizliFiyatSorgu fiyatSorgu)
        {
            var service = new Controllers.Onburo.FiyatSorguController();
            var result = service.FiyatSorgu(fiyatSorgu);
            // Null and empty string both count as failure; any other text is reported as success,
            // whatever it contains.
            if (result == null || result == "") return BadRequest(new ReturnHelper(false, "", "Fiyat Sorgulama Başarısız"));
            else
                return Ok(new ReturnHelper(true, result, "Fiyat Sorgulama İşlemi Başarılı"));
        }

        [Microsoft.AspNetCore.Mvc.HttpGet("Acentalar")]
        public IActionResult GetAcentalar()
        {
            // GenelService is built with no context argument, unlike the services in the other
            // controllers.
            var service = new GenelService();
            var operationResult = service.GetAcentalar();
            if (!operationResult.OperationResultStatus) return BadRequest(new ReturnHelper<List<Acenta>>(false, operationResult.GetErrorMessagesRowsProp));
            else
                return Ok(new ReturnHelper<List<Acenta>>(true, operationResult.GetData()));
        }

        [Microsoft.AspNetCore.Mvc.HttpGet("FiyatKonumlar")]
        public IActionResult GetFiyatKonumlar()
        {
            var service = new GenelService();
            var operationResult = service.GetFiyatKonumlar();
            if (!operationResult.OperationResultStatus) return BadRequest(new ReturnHelper<List<FiyatKonum>>(false, operationResult.GetErrorMessagesRowsProp));
            else
                return Ok(new ReturnHelper<List<FiyatKonum>>(true, operationResult.GetData()));
        }


    }
}
