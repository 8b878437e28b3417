/*
 * Returns the survey questions that are not marked deleted and have DilId 296, with their Cevap
 * and Dil navigations loaded, wrapped in a VelrevexResponse.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Onburo;
using Velrevex.WebApis;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data.Entity;
using System.Linq;
using static Velrevex.Interface.datastatic;

namespace Velrevex.WebApi.Controllers.Crm
{
    [Route("api/[controller]")]
    [ApiController]
    [Microsoft.AspNetCore.Authorization.Authorize]
    public class AnketSoruController : ControllerBase
    {
        [ResponseCache(Location = ResponseCacheLocation.None, NoStore = true)]
        [HttpGet]
        public ActionResult<List<AnketSoru>> Get()
        {
            try { 
            List<AnketSoru> soru = _dbContext.Set<AnketSoru>().Where(s => s.Silinmis == false).Include("Cevap").Include("Dil").Where(c=>c.DilId == 296).ToList();

            return Ok(new VelrevexResponse { Status = "Success" , Data = soru });
            }
            catch(Exception ex)
            {
                // Errors also return HTTP 200, so callers must check Status being "Error" rather
                // than the status code.
                return Ok(new VelrevexResponse { Status = "Error", Message = ex.Message });
            }
        }
    }
}
