using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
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

        /// <summary>With tokens required (onbparam 558, MelsatoToken, True) an offer posted without one is refused and not saved.</summary>
        [Fact]
        public async Task TeklifKaydet_girissiz_teklifi_reddeder()
        {
            Sorgu("insert into onbparam (id, parametre, kodu, deger, silinmis, guncellemetarihi) values (33090, 558, 'MelsatoToken', 'True', false, now())");
            try
            {
                for (int i = 0; i < 100 && OnbParam.GetParam(OnbParamTip.MelsatoToken) != "True"; i++) Thread.Sleep(100);
                var cevap = await Client.PostAsync("api/Satinalma/Teklif/TeklifKaydet", new StringContent(
                    new JArray { new JObject { ["TeklifTutari"] = 234.5, ["Miktar"] = 1, ["SirketId"] = 1, ["Tarih"] = "2026-01-05" } }.ToString(), Encoding.UTF8, "application/json"));
                Assert.Equal(HttpStatusCode.Unauthorized, cevap.StatusCode);
                Assert.Equal(0L, Sorgu("select count(*) from siphrkteklif where tekliftutari = 234.5"));
            }
            finally
            {
                Sorgu("update onbparam set deger = 'False' where id = 33090");
                for (int i = 0; i < 100 && OnbParam.GetParam(OnbParamTip.MelsatoToken) != "False"; i++) Thread.Sleep(100);
                Sorgu("delete from onbparam where id = 33090");
            }
        }
    }
}
