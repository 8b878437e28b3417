/*
 * Saves through the wristband routes. The series test uses a random start number so its own series
 * can be picked out of the list among others, then deletes it through a hand-built request
 * carrying a header and checks the row in the database; the log test tags its row with a GUID to
 * find it afterwards.
 */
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
    /// <summary>The wristband app's saves: a wristband series (KolBandiSira) and the log of a wristband query (KolBandi).</summary>
    [Collection("WebApi")]
    public class KolBandiTests : WebApiIstemci
    {
        public KolBandiTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>A series is saved, listed, and deleted with the route's password header.</summary>
        [Fact]
        public async Task Seri_kaydedilir_listelenir_silinir()
        {
            // The range 100000–899999 keeps starts six digits long; the end baslangic + 99 makes a
            // series of 100 numbers.
            int baslangic = new Random().Next(100000, 900000);
            var kayit = await Gonder("api/KolBandiSira/KolBandiKaydet", new JObject { ["BaslangicNo"] = baslangic, ["BitisNo"] = baslangic + 99 });
            Assert.Equal(HttpStatusCode.OK, kayit.StatusCode);
            Assert.True((bool)JObject.Parse(await kayit.Content.ReadAsStringAsync())["Result"]);

            var liste = JObject.Parse(await (await Al("api/KolBandiSira/KolBandiListesi")).Content.ReadAsStringAsync())["Data"];
            // Single fails the test if the random start matches an existing series or none.
            var seri = liste.Single(s => (int)s["BaslangicNo"] == baslangic);
            Assert.Equal(baslangic + 99, (int)seri["BitisNo"]);

            // Built with Istek rather than Gonder so the pass header can be added before sending
            // through Client.
            var sil = await Istek(HttpMethod.Post, "api/KolBandiSira/KolBandiSil");
            sil.Headers.Add("pass", "<API_PASSWORD>");
            sil.Content = new StringContent(new JObject { ["Id"] = seri["Id"] }.ToString(), Encoding.UTF8, "application/json");
            Assert.Equal("Silme İşlemi Başarılı ...", (string)JObject.Parse(await (await Client.SendAsync(sil)).Content.ReadAsStringAsync())["Message"]);
            // Deletion only flags the row: it stays in kolbandiseri with silinmis true.
            Assert.Equal(true, Sorgu("select silinmis from kolbandiseri where baslangicno = @b", ("b", baslangic)));
        }

        /// <summary>A wristband query's log row is saved for the stay it found.</summary>
        [Fact]
        public async Task Sorgu_kaydi_saklanir()
        {
            // A unique state text lets the select below find exactly the row this run saved.
            string durum = "Test " + Guid.NewGuid().ToString("N");
            var kayit = await Gonder("api/KolBandi/KolBandiSorguKayit", new JObject { ["KullaniciId"] = 1, ["RezId"] = 3400, ["KayitTarihi"] = DateTime.Today, ["Karisiklikdurumu"] = durum });
            Assert.Equal(HttpStatusCode.OK, kayit.StatusCode);
            Assert.Equal(3400, Sorgu("select rezid from kolbandisorgu where karisiklikdurumu = @d", ("d", durum)));
        }
    }
}
