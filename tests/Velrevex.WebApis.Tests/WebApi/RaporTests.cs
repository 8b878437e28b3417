using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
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

        /// <summary>
        /// With ODALISTE's view permission given to ADMIN alone (an IslemYetki on WebIzin 3300, as the
        /// permission screen saves it), GARSON (db/22) is refused the report: listed and run alike.
        /// </summary>
        [Fact]
        public async Task Rapor_izni_olmayan_kullaniciya_calismaz()
        {
            Sorgu("insert into tablo (id, ad, guncellemetarihi, silinmis) values (33090, 'WebIzin', now(), false)");
            Sorgu("insert into islemyetki (id, tabloid, islemid, sirketid, guncellemetarihi, silinmis) values (33090, 33090, 3300, 1, now(), false)");
            Sorgu("insert into islemyetkikullanici (id, kullaniciid, islemyetkiid, guncellemetarihi, silinmis) values (33090, 1, 33090, now(), false)");
            try
            {
                Yenile();
                var istek = new JObject { ["ReportCode"] = "ODALISTE", ["KullaniciId"] = 2 };
                Assert.Equal(HttpStatusCode.BadRequest, (await Gonder("api/Report/GetReport", istek)).StatusCode);
                Assert.Equal(HttpStatusCode.BadRequest, (await Gonder("api/Report/ExecuteReport", istek)).StatusCode);
                var yeni = await Gonder("api/Report/ExecuteReportYeni", istek);
                Assert.Equal(HttpStatusCode.BadRequest, yeni.StatusCode);
                Assert.Equal("Raporu Görüntüleme Yetkiniz Bulunmuyor.", (string)JObject.Parse(await yeni.Content.ReadAsStringAsync())["message"]);
                Assert.Equal(HttpStatusCode.OK, (await Gonder("api/Report/ExecuteReportYeni", new JObject { ["ReportCode"] = "ODALISTE", ["KullaniciId"] = 1 })).StatusCode);
            }
            finally
            {
                Sorgu("delete from tablo where id = 33090");
                Yenile();
            }
        }

        /// <summary>The permission rows are only passed on by their notices, not applied: they are read again as the desktop's cache refresh does.</summary>
        static void Yenile()
        {
            VelrevexDbManager.Instance.GetCacheTable<Tablo>().Init(false);
            VelrevexDbManager.Instance.GetCacheTable<IslemYetki>().Init(false);
            VelrevexDbManager.Instance.GetCacheTable<IslemYetkiKullanici>().Init(false);
        }
    }
}
