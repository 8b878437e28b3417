/*
 * Offers a GET probe that reports whether any undeleted Rate can be read through
 * Interface.Data.ReadRam.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Linq;


namespace Velrevex.WebApis.Controllers.Onburo
{
    
   /// <summary>
   /// Carries no [Authorize] attribute of its own.
   /// </summary>
   [Route("api/[controller]")]
    public class TestController : ControllerBase
    {
        [HttpGet]
        public IActionResult Get()
        {
            // The body is a JSON-serialized string that Ok returns as its content. It holds "true"
            // when a Rate is found and "false" otherwise.
            var x = Interface.Data.ReadRam<Rate>(x => x.Silinmis == false).FirstOrDefault();
            if (x!=null)
            {
                return Ok(JsonConvert.SerializeObject(new ac<string>("true")));
            }
            else
            {
                return Ok(JsonConvert.SerializeObject(new ac<string>("false")));
            }
        }
    }
}
