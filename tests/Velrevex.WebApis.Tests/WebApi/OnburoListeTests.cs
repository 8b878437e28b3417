using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// Routes that hand the entities they read to the serializer: each request reads through a
    /// context of its own, and what goes out is what was read (no lazy loading afterwards, on a
    /// disposed or shared context).
    /// </summary>
    [Collection("WebApi")]
    public class OnburoListeTests : WebApiIstemci
    {
        public OnburoListeTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Okunan_kayitlar_okundugu_gibi_doner()
        {
            var acentalar = await Al("api/onburo/Fiyat/Acentalar");
            Assert.Equal(HttpStatusCode.OK, acentalar.StatusCode);
            Assert.Contains(JObject.Parse(await acentalar.Content.ReadAsStringAsync())["data"], a => (string)a["kodu"] == "WALK");

            Sorgu("insert into stopsale (id, stopsaledurumu, satisbaslangic, satisbitis, anlasmatarihi, konaklamabaslangic, konaklamabitis, sirketid, guncellemetarihi, silinmis) " +
                "values (33050, 1, current_date, current_date, current_date, current_date, current_date, 1, now(), false); " +
                "insert into stopsaleacenta (id, stopsaleid, acentaid, guncellemetarihi, silinmis) values (33050, 33050, 3000, now(), false)");
            try
            {
                var stoplar = await Al("api/StopSale/stopsale");
                Assert.Equal(HttpStatusCode.OK, stoplar.StatusCode);
                var stop = JArray.Parse(await stoplar.Content.ReadAsStringAsync()).Single(s => (int)s["id"] == 33050);
                Assert.Equal(3000, (int)stop["stopSaleAcentalar"].Single()["acentaId"]);
                Assert.Equal(JTokenType.Null, stop["sirket"].Type);
            }
            finally
            {
                Sorgu("delete from stopsaleacenta where id = 33050; delete from stopsale where id = 33050");
            }

            var ayni = await Task.WhenAll(Enumerable.Range(0, 20).Select(_ => Al("api/Depkod/3400")));
            Assert.All(ayni, c => Assert.Equal(HttpStatusCode.OK, c.StatusCode));
        }
    }
}
