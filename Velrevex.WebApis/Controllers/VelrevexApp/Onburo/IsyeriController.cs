/*
 * Read-only endpoints for IsYeri records: the full list and one record by id. Both use
 * IsyeriService over datastatic._dbContextyeni, cast with as, and the using block disposes that
 * context when the action ends.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Velrevex.Data.Model.Services.OnburoServices;
using Velrevex.Interface;
using Velrevex.WebApis.Controllers.Helpers;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Onburo
{
    [Route("api/onburo/[controller]")]
    [ApiController]
    [Authorize]
    public class IsyeriController : ControllerBase
    {
        /// <summary>
        /// On failure the service's error rows are forwarded with no list.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet("GetIsyeris")]
        public IActionResult GetIsyeris()
        {
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new IsyeriService(dbContext);
                var operationResult = service.GetIsyeris();
                if (!operationResult.OperationResultStatus) return BadRequest(new ReturnHelper<List<Velrevex.Data.Model.Ortak.IsYeri>>(false, operationResult.GetErrorMessagesRowsProp));
                else
                    return Ok(new ReturnHelper<List<Velrevex.Data.Model.Ortak.IsYeri>>(true, operationResult.GetData()));
            }
        }

        /// <summary>
        /// This overload of GetIsyeris is kept apart from the list action by its own route,
        /// GetIsyeri/{id}; a failure forwards the service's error rows.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet("GetIsyeri/{id}")]
        public IActionResult GetIsyeris(int id)
        {
            using (var dbContext = datastatic._dbContextyeni as IRenvivelDBContext)
            {
                var service = new IsyeriService(dbContext);
                var operationResult = service.GetIsyeri(id);
                if (!operationResult.OperationResultStatus) return BadRequest(new ReturnHelper<Velrevex.Data.Model.Ortak.IsYeri>(false, operationResult.GetErrorMessagesRowsProp));
                else
                    return Ok(new ReturnHelper<Velrevex.Data.Model.Ortak.IsYeri>(true, operationResult.GetData()));
            }
        }


    }
}
