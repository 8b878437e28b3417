using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The mobile waiter's routes (Tables): an account opened on db/33's table 33000 of the restaurant (department 1).</summary>
    [Collection("WebApi")]
    public class PosTests : WebApiIstemci
    {
        public PosTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Masaya_hesap_acilir_ve_acik_masalarda_gorunur()
        {
            Sorgu("update possipana set possipanamasadurum = 2 where posmasaid = 33000");
            var acilan = await Gonder("api/Tables/OpenNewAccount", new JObject { ["TableId"] = 33000, ["WaiterId"] = 1 });
            Assert.Equal(HttpStatusCode.OK, acilan.StatusCode);
            int hesapId = (int)JObject.Parse(await acilan.Content.ReadAsStringAsync())["Data"]["Id"];

            var acik = JObject.Parse(await (await Al("api/Tables/GetTablesAndDepartmentJustOpen/1")).Content.ReadAsStringAsync())["Data"]["Tables"];
            Assert.Equal(hesapId, (int)acik.Single(m => (int)m["TableId"] == 33000)["PosSipAnaId"]);

            var ikinci = await Gonder("api/Tables/OpenNewAccount", new JObject { ["TableId"] = 33000, ["WaiterId"] = 1 });
            Assert.Equal(HttpStatusCode.BadRequest, ikinci.StatusCode);
            Assert.Contains("Hesabı Açık Masaya Yeni Hesap Açılamaz", await ikinci.Content.ReadAsStringAsync());
        }

        /// <summary>Two of db/32's Köfte (250 in department 1) sold to an account on table 32000: the line and the receipt total 500.</summary>
        [Fact]
        public async Task Satis_fiyatiyla_fise_islenir()
        {
            Sorgu("update possipana set possipanamasadurum = 2 where posmasaid = 32000");
            var acilan = await Gonder("api/Tables/OpenNewAccount", new JObject { ["TableId"] = 32000, ["WaiterId"] = 1 });
            int hesapId = (int)JObject.Parse(await acilan.Content.ReadAsStringAsync())["Data"]["Id"];

            var satis = await Gonder("api/Sales/CreateNewProductSale", new JArray { new JObject { ["ProductId"] = 32000, ["Quantity"] = 2, ["WaiterId"] = 1, ["RecipeId"] = hesapId } });
            Assert.Equal(HttpStatusCode.OK, satis.StatusCode);
            Assert.Equal("500 500", Sorgu("select d.toplamfiyat || ' ' || a.toplam from possipdetay d join possipana a on a.id = d.possipanaid where a.id = @id", ("id", hesapId)));
        }
    }
}
