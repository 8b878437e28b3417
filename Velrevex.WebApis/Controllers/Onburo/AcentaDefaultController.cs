/*
 * Exposes an authorized controller whose parameterless GET builds an AcentaDefler, asks it for the
 * definition matching an optional id, and returns the result as indented JSON with status 200. The
 * other actions return a fixed value or do nothing.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;

namespace Velrevex.WebApis.Controllers.Onburo
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class AcentaDefaultController : ControllerBase
    {
        // GET: api/<AcentaDefaultController>
        [HttpGet]
        public ContentResult Get(int? id = null)
        {
            // The id comes from the query string, since this route has no placeholder. When the
            // query omits it, GetAcentaDef receives null.
            AcentaDefler _standetdefler = new AcentaDefler();
            var _ret = _standetdefler.GetAcentaDef(id);
            return new ContentResult
            {
                Content = JsonConvert.SerializeObject(_ret,Formatting.Indented) ,
                StatusCode = 200,
                ContentType = "application/json"
            };
        }

        // GET api/<AcentaDefaultController>/5
        [HttpGet("{id}")]
        public string Get(int id)
        {
            return "value";
        }

        // POST api/<AcentaDefaultController>
        [HttpPost]
        public void Post([FromBody] string value)
        {
        }

        // PUT api/<AcentaDefaultController>/5
        [HttpPut("{id}")]
        public void Put(int id, [FromBody] string value)
        {
        }

        // DELETE api/<AcentaDefaultController>/5
        [HttpDelete("{id}")]
        public void Delete(int id)
        {
        }
    }
}
