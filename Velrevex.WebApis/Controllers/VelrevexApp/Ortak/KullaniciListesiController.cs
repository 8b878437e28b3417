/*
 * Exposes an authorized api/KullaniciListesi endpoint whose GET runs raw SQL for users that are
 * neither passive nor deleted, joined to their musteri row for first and last name. The rows are
 * mapped to the nested User class, serialized to indented JSON with Newtonsoft.Json and written
 * straight into the response body with status 200.
 */
using Velrevex.Data.Model.Ortak;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Newtonsoft.Json;
using System.Linq;

namespace Velrevex.WebApis.Controllers.VelrevexApp.Ortak
{
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]

    public class KullaniciListesiController : ControllerBase
    {
        [HttpGet]
        public ContentResult Get()
        {
            // The inner join drops users with no matching musteri row; the selected columns id,
            // kodu, ad and soyadi line up with the User properties.
            string sql = @"select k.id ,k.kodu ,m.ad ,m.soyadi  from kullanici k 
                                        inner join musteri m on m.id = k.musteriid 
                                        where k.pasif = false and  k.silinmis = false";

            var templist = SQL2Model.readQueryToModel<User>(sql);


            // Serializing here and returning a ContentResult sets the JSON text and content type
            // by hand instead of through the framework's output formatter.
            var result = JsonConvert.SerializeObject(templist, Newtonsoft.Json.Formatting.Indented);

            return new ContentResult
            {
                Content = result
            , StatusCode = StatusCodes.Status200OK
            , ContentType = "application/json"
            };
        }

        [HttpGet("{id}")]
        public string Get(int id)
        {
            return "value";
        }

        [HttpPost]
        public void Post([FromBody] string value)
        {
        }

        [HttpPut("{id}")]
        public void Put(int id, [FromBody] string value)
        {
        }

        [HttpDelete("{id}")]
        public void Delete(int id)
        {
        }

        public class User
        {
            public int id { get; set; }
            public string Kodu { get; set; }
            public string Ad { get; set; }
            public string Soyadi { get; set; }
        }
    }
}
