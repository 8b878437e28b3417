using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The CRM app's routes: guest comments (Crm/Mgb) and fault tracking (Operasyon, ArizaTakip),
    /// over db/27 and db/33's definitions (db/33's CRM department among them) and a work type of the
    /// technical department put in here (the seed leaves that tree empty for its screen's first record).
    /// </summary>
    [Collection("WebApi")]
    public class CrmTests : WebApiIstemci
    {
        public CrmTests(WebApiFixture fixture) : base(fixture)
        {
            Sorgu("insert into istipitum (id, kodu, adi, istipi, departmanid, pasif, sirketid, guncellemetarihi, silinmis) " +
                "values (33000, 'KLIMA', 'Klima', 3, 3300, false, 1, now(), false) on conflict do nothing");
        }

        /// <summary>A guest's comment is saved and comes back on the guest's comment pages.</summary>
        [Fact]
        public async Task Misafir_yorumu_kaydedilir_ve_sayfasinda_gorunur()
        {
            string metin = "Test yorumu " + Guid.NewGuid().ToString("N");
            var yorum = new JObject
            {
                ["MusteriId"] = 3400, ["RezId"] = 3400, ["CrmPersonelId"] = 33000,
                ["CrmYorumSiralar"] = new JArray(new JObject { ["CrmYorumKaynakId"] = 33000, ["CrmDepartmanId"] = 33000, ["CrmBildirimTurId"] = 33000, ["BildirimAciklama"] = metin })
            };
            var kayit = await Gonder("api/Crm/Mgb/Yorum?status=Detayli", yorum);
            Assert.Equal(HttpStatusCode.OK, kayit.StatusCode);
            Assert.True((bool)JObject.Parse(await kayit.Content.ReadAsStringAsync())["Result"]);

            // The guest's comment lines, five a page in the order they were saved: the new one is on the last page.
            int adet = (int)JObject.Parse(await (await Al("api/Crm/Mgb/GetYorumSiraPage/3400")).Content.ReadAsStringAsync())["Data"];
            int sayfa = (adet + 4) / 5;
            var yorumlar = JObject.Parse(await (await Al($"api/Crm/Mgb/GetYorumSiralarTumu/3400/{sayfa}")).Content.ReadAsStringAsync())["Data"];
            Assert.Contains(yorumlar.SelectMany(y => y["CrmYorumSiralar"]), s => (string)s["BildirimAciklama"] == metin);
        }

        /// <summary>A comment's line is updated (status SaveWithoutAccesRight, the route's save) and read back.</summary>
        [Fact]
        public async Task Misafir_yorumu_guncellenir_ve_okunur()
        {
            var yorum = new JObject
            {
                ["MusteriId"] = 3400, ["RezId"] = 3400, ["CrmPersonelId"] = 33000,
                ["CrmYorumSiralar"] = new JArray(new JObject { ["CrmYorumKaynakId"] = 33000, ["CrmDepartmanId"] = 33000, ["CrmBildirimTurId"] = 33000, ["BildirimAciklama"] = "İlk hali" })
            };
            var kayit = JObject.Parse(await (await Gonder("api/Crm/Mgb/Yorum?status=Detayli", yorum)).Content.ReadAsStringAsync())["Data"];
            int id = (int)kayit["Id"];

            yorum["Id"] = id;
            yorum["CrmYorumSiralar"][0]["Id"] = kayit["CrmYorumSiralar"][0]["Id"];
            yorum["CrmYorumSiralar"][0]["BildirimAciklama"] = "Güncel hali";
            var guncelle = await Istek(HttpMethod.Put, $"api/Crm/Mgb/Yorum/{id}?status=SaveWithoutAccesRight");
            guncelle.Content = new StringContent(yorum.ToString(), Encoding.UTF8, "application/json");
            var guncellenen = await Client.SendAsync(guncelle);
            Assert.Equal(HttpStatusCode.OK, guncellenen.StatusCode);

            var okunan = JObject.Parse(await (await Al($"api/Crm/Mgb/Yorum/{id}")).Content.ReadAsStringAsync())["data"];
            Assert.Equal("Güncel hali", (string)okunan["crmYorumSiralar"].Single()["bildirimAciklama"]);

            // The comments' list, filtered by a number as the grid sends it, finds it.
            var liste = JObject.Parse(await (await Gonder("api/Crm/Mgb/MGBPersonelListesi", new JObject { ["Limit"] = 10, ["Offset"] = 0, ["devexpresfilter"] = new JArray("id", "=", id) })).Content.ReadAsStringAsync());
            Assert.Equal(1, (int)liste["totalDataSize"]);
            Assert.Equal(id, (int)liste["data"].Single()["id"]);
        }

        /// <summary>A fault is opened on a work type and place, listed as the request it was opened as, and refused without its kind.</summary>
        [Fact]
        public async Task Ariza_acilir_listelenir_eksigi_bildirilir()
        {
            string metin = "Test arızası " + Guid.NewGuid().ToString("N");
            var ariza = new JObject { ["Turu"] = 3, ["Konu"] = 1, ["Istek"] = true, ["IsTipiTumId"] = 33000, ["BolumYerOdaId"] = 3300, ["Aciklama"] = metin, ["BildirenDepartmanId"] = 3300 };
            var acilan = await Gonder("api/Operasyon/CreateOperasyon", ariza);
            Assert.Equal(HttpStatusCode.OK, acilan.StatusCode);

            var liste = JObject.Parse(await (await Al("api/Operasyon/GetAllOperasyon")).Content.ReadAsStringAsync())["data"];
            var satir = liste.Single(o => (string)o["aciklama"] == metin);
            Assert.Equal("Teknik Servis", (string)satir["bidirenDepartmanAdi"]);
            Assert.True((bool)satir["istek"]);

            ariza.Remove("Turu");
            var eksik = await Gonder("api/Operasyon/CreateOperasyon", ariza);
            Assert.Equal(HttpStatusCode.BadRequest, eksik.StatusCode);
            Assert.Equal("Operasyon Türü Seçin", (string)JObject.Parse(await eksik.Content.ReadAsStringAsync())["message"]);

            var departmanlar = JObject.Parse(await (await Al("api/ArizaTakip/Tanim/Departmanlar/1")).Content.ReadAsStringAsync())["Data"];
            Assert.Contains(departmanlar, d => (string)d["Adi"] == "Teknik Servis");
        }
    }
}
