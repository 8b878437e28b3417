using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The purchasing app's offers (Satinalma/Teklif).</summary>
    [Collection("WebApi")]
    public class SatinalmaTests : WebApiIstemci
    {
        public SatinalmaTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>A new offer is saved and the route answers with the number of rows saved.</summary>
        [Fact]
        public async Task TeklifKaydet_yeni_teklifi_kaydeder_ve_kayit_sayisini_dondurur()
        {
            var cevap = await Gonder("api/Satinalma/Teklif/TeklifKaydet", new JArray { new JObject { ["TeklifTutari"] = 123.5, ["Miktar"] = 2, ["SirketId"] = 1, ["Tarih"] = "2026-01-05" } });
            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
            Assert.Equal(1, (int)JObject.Parse(await cevap.Content.ReadAsStringAsync())["Data"]);
            Assert.Equal(1L, Sorgu("select count(*) from siphrkteklif where tekliftutari = 123.5"));
        }
    }
}
