/*
 * Returns every Cevap not marked Silinmis, each with its CevapIcerikler loaded, wrapped in a
 * VelrevexResponse; the query runs on the shared context reached through datastatic.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Velrevex.Interface;
using Velrevex.Data.Model.Crm;
using Velrevex.Data;
using Velrevex.WebApis;
using Newtonsoft.Json;
using Velrevex.Data.Model.Ortak;
using Velrevex.WebApis.Controllers.Helpers;

namespace Velrevex.WebApis.Controllers.Crm
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AnketCevapController : ControllerBase
    {
        /// <summary>
        /// Get Cevap, URL: [get] /api/AnketCevap
        /// </summary>
        [HttpGet]
        [ResponseCache(Location = ResponseCacheLocation.None, NoStore = true)]
        public ActionResult<List<Cevap>> Get()
        {
            try
            {
                // ToList runs the query inside the try, so database failures surface here and are
                // caught below rather than during serialization.
                var list = datastatic._dbContext.Set<Cevap>().Where(s => s.Silinmis == false).Include("CevapIcerikler").ToList();
                return Ok(new VelrevexResponse() { Status = "Success", Data = list });
            }
            catch (Exception ex)
            {
                // Failures still answer HTTP 200; callers tell them apart by Status "Error" and
                // read the exception text from Message.
                return Ok(new VelrevexResponse() { Status = "Error", Message = ex.Message });
            }
        }
    }
}
