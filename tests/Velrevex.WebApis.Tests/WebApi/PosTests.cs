using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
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

        /// <summary>
        /// With onbparam 130 (POSKARTNOILEARA) True the room search takes a stay's POS card: card 5001 of db/33's stay
        /// 33000 (its poskart row, as the stay's card form saves it) answers 33000's folio, room 106.
        /// </summary>
        [Fact]
        public async Task Oda_pos_kart_numarasiyla_bulunur()
        {
            Sorgu("update onbparam set deger = 'True' where parametre = 130");
            var kart = Sorgu("insert into poskart (kartno, rezid, poskarttip, limitkontrolu, aktifbakiye, aktifpaket, silindimi, sirketid, silinmis, guncellemetarihi) " +
                "values ('5001', 33000, 5, 0, 0, 0, false, 1, false, now()) returning id");
            try
            {
                var folio = JObject.Parse(await (await Al("api/Tables/SearchFolio?RoomNumber=5001")).Content.ReadAsStringAsync())["Data"];
                Assert.Equal(33000, (int)folio["RezId"]);
                Assert.Equal("106", (string)folio["RoomNumber"]);
            }
            finally
            {
                Sorgu("delete from poskart where id = @id", ("id", kart));
                Sorgu("update onbparam set deger = 'False' where parametre = 130");
            }
        }

        /// <summary>
        /// The waiter's login (api/PosLogin) reads db/22's GARSON's password as the desktop login does (KullaniciGelismisSifre):
        /// with the advanced password option (onbparam 146) True, as stored encrypted. A login without a password is refused,
        /// also for a waiter who has none.
        /// </summary>
        [Fact]
        public async Task Garson_sifresiyle_girer()
        {
            Task<HttpResponseMessage> giris(string sifre) => Client.PostAsync("api/PosLogin", new StringContent(
                new JObject { ["UserName"] = "GARSON", ["Password"] = sifre }.ToString(), Encoding.UTF8, "application/json"));
            Assert.Equal(HttpStatusCode.OK, (await giris("1234")).StatusCode);
            Sorgu("insert into onbparam (parametre, kodu, deger, silinmis, guncellemetarihi) values (146, 'BuyukKucukSifre', 'True', false, now())");
            try
            {
                Sorgu("update kullanici set sifre = @s where kodu = 'GARSON'", ("s", new KullaniciGelismisSifre().TuzlamaEncryptor("1234")));
                Assert.Equal(HttpStatusCode.OK, (await giris("1234")).StatusCode);
            }
            finally
            {
                Sorgu("delete from onbparam where parametre = 146");
                Sorgu("update kullanici set sifre = '1234' where kodu = 'GARSON'");
            }
            Sorgu("update kullanici set sifre = null where kodu = 'GARSON'");
            try
            {
                Assert.NotEqual(HttpStatusCode.OK, (await giris(null)).StatusCode);
            }
            finally
            {
                Sorgu("update kullanici set sifre = '1234' where kodu = 'GARSON'");
            }
        }
    }
}
