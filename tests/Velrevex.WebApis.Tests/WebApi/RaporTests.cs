using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The reports app (Report): db/27's room list ODALISTE, its view permission, SQL type and grid design.</summary>
    [Collection("WebApi")]
    public class RaporTests : WebApiIstemci
    {
        public RaporTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>The report is listed for the user it is permitted to, and runs with its rows, its type and its design's columns.</summary>
        [Fact]
        public async Task Rapor_listelenir_satirlari_ve_dizayniyla_calisir()
        {
            var rapor = await Gonder("api/Report/GetReport", new JObject { ["KullaniciId"] = 1, ["ReportCode"] = "ODALISTE" });
            Assert.Equal(HttpStatusCode.OK, rapor.StatusCode);
            Assert.Equal("Oda Listesi", (string)JObject.Parse(await rapor.Content.ReadAsStringAsync())["data"][0]["reportName"]);

            var istek = new JObject { ["ReportCode"] = "ODALISTE", ["KullaniciId"] = 1 };
            var sonuc = JObject.Parse(await (await Gonder("api/Report/ExecuteReport", istek)).Content.ReadAsStringAsync());
            Assert.Equal(1, (int)sonuc["ReportType"]);
            Assert.Contains(sonuc["SqlResult"], s => (string)s["kodu"] == "101");

            var yeni = JObject.Parse(await (await Gonder("api/Report/ExecuteReportYeni", istek)).Content.ReadAsStringAsync())["data"];
            Assert.Equal(new[] { "adi", "kodu" }, yeni["columns"].Select(k => (string)k["adi"]).OrderBy(k => k));
            Assert.Equal(Sorgu("select count(*)::int from oda where not silinmis"), yeni["sqlResult"].Count());
        }
    }
}
