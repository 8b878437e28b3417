using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The web permissions (Ortak/WebYetkiliServices) of the guests' user MSTR (db/33), over db/27's permission to view report ODALISTE.</summary>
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
    }
}
