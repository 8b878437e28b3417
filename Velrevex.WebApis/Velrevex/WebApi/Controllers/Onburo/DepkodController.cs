/*
 * Serves Depkod records by id on two GET routes, reports when the running assembly file was last
 * written, and triggers DepKodMailSend through a GET route. All actions require an authorized
 * caller.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using RestSharp;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.Linq;
using static Velrevex.Interface.datastatic;

namespace Velrevex.WebApi.Controllers.Onburo
{
    [Route("api/[controller]")]
    [ApiController]
    [Microsoft.AspNetCore.Authorization.Authorize]
    public class DepkodController : ControllerBase
    {

        [ResponseCache(Location = ResponseCacheLocation.None, NoStore = true)]
        [HttpGet]
        public JsonResult About()
        {

            // Uses the file's last write time on disk and formats it with the server culture's
            // long date and time patterns.
            var exeDate = new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).LastWriteTime;
            string retValue = "Program Compile Tarihi :" + exeDate.ToLongDateString() + " Zaman : " + exeDate.ToLongTimeString();
            return new JsonResult(retValue);
        }
        [ResponseCache(Location = ResponseCacheLocation.None, NoStore = true)]
        [HttpGet("{id}")]
     

        public ActionResult<Depkod> Get(int id)
        {
            // FirstOrDefault gives null for an unknown id, which ASP.NET Core's default formatters
            // send as 204 No Content.
            Depkod curretn_melsato_ft = _dbContext.Set<Depkod>().Where(s => s.Id == id).FirstOrDefault();
            return curretn_melsato_ft;
        }

        [HttpGet("ifaf/{id}")]
        public ActionResult<Depkod> ifaf(int id)
        {
            // Same lookup as Get under api/Depkod/ifaf/{id}, but without the no-cache attribute.
            Depkod curretn_melsato_ft = _dbContext.Set<Depkod>().Where(s => s.Id == id).FirstOrDefault();
            return curretn_melsato_ft;
        }

        [HttpPost]
        public void Post([FromBody] Depkod depkod)
        {
            var exeDate = new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).LastWriteTime;
        }

        [HttpPut("{id}")]
        public void Put(int id, [FromBody] Data.Model.Onburo.Depkod depkod)
        {
        }
        [HttpGet("depkodmailsend")]
        public bool DepkodMailGonder()
        {
            DepKodMailSend depKodMailSend = new DepKodMailSend();
            // Passes true and returns the result as-is, so an HTTP GET sends the mail.
            return depKodMailSend.DepkodMailGonder(true);
        }
    }
}
