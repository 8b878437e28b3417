using System.Net;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;
using Velrevex.WebApis.Controllers.Helpers;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The web permissions (Ortak/WebYetkiliServices) of the guests' user MSTR (db/33), over db/27's permission to view report ODALISTE, and the user a permission import is saved under.</summary>
    [Collection("WebApi")]
    public class WebYetkiTests : WebApiIstemci
    {
        public WebYetkiTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Misafir_izni_sorulur()
        {
            var var_ = await Al("api/Ortak/WebYetkiliServices/CheckWebPermissionCustomer?controller=Report&action=ODALISTE");
            Assert.Equal(HttpStatusCode.OK, var_.StatusCode);
            Assert.Equal("Misafir Erişim Yetkisi var", (string)JObject.Parse(await var_.Content.ReadAsStringAsync())["message"]);

            var yok = await Al("api/Ortak/WebYetkiliServices/CheckWebPermissionCustomer?controller=Report&action=YOK");
            Assert.Equal(HttpStatusCode.BadRequest, yok.StatusCode);
            Assert.Equal("Misafir Erişim Yetkisi Yok", (string)JObject.Parse(await yok.Content.ReadAsStringAsync())["message"]);
        }

        /// <summary>
        /// The user whose changes a web request saves (HeaderHelper, as ImportWebPermission asks it): the signed-in
        /// ADMIN (token Name ADMIN-ADMIN) whatever its UserId header says; without a token the header's id,
        /// and with a header that is no number the service user RENVIVEL (db/03's 3), as with none.
        /// </summary>
        [Fact]
        public void Degisikligi_yapan_kullanici_girisinden_alinir()
        {
            var admin = new DefaultHttpContext { User = new ClaimsPrincipal(new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, "ADMIN-ADMIN") }, "Bearer")) };
            admin.Request.Headers["UserId"] = "2";
            Assert.Equal(1, HeaderHelper.GetUserId(admin));

            var tokensiz = new DefaultHttpContext();
            tokensiz.Request.Headers["UserId"] = "2";
            Assert.Equal(2, HeaderHelper.GetUserId(tokensiz));
            tokensiz.Request.Headers["UserId"] = "GARSON";
            Assert.Equal(3, HeaderHelper.GetUserId(tokensiz));
        }
    }
}
