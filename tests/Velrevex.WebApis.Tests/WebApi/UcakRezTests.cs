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
    /// <summary>The front office's flight bookings (onburo/UcakRez): added, updated and deleted.</summary>
    [Collection("WebApi")]
    public class UcakRezTests : WebApiIstemci
    {
        public UcakRezTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Ucak_rezervasyonu_guncellenir_ve_silinir()
        {
            string ucus = "TK" + new Random().Next(1000, 9999);
            var rez = new JObject
            {
                ["MisafirAd"] = "Ali", ["MisafirSoyad"] = "Uçar", ["UcakRezTransferTipi"] = 1, ["CinUcakTarih"] = DateTime.Today.AddDays(3),
                ["CinUcusNo"] = ucus, ["CinKisiSayisi"] = "2", ["KayitTarihi"] = DateTime.Today
            };
            var eklenen = await Gonder("api/onburo/UcakRez/AddUcakRez", rez);
            Assert.Equal(HttpStatusCode.OK, eklenen.StatusCode);
            rez["Id"] = JObject.Parse(await eklenen.Content.ReadAsStringAsync())["data"]["id"];

            rez["CinKisiSayisi"] = "3";
            var guncelle = await Istek(HttpMethod.Put, "api/onburo/UcakRez/UpdateUcakRezervasyon");
            guncelle.Content = new StringContent(rez.ToString(), Encoding.UTF8, "application/json");
            var guncellenen = await Client.SendAsync(guncelle);
            Assert.Equal("Güncelleme işlemi Başarılı", (string)JObject.Parse(await guncellenen.Content.ReadAsStringAsync())["message"]);
            Assert.Equal("3", Sorgu("select cinkisisayisi from ucakrezervasyon where id = @i", ("i", (int)rez["Id"])));

            var silinen = await Client.SendAsync(await Istek(HttpMethod.Delete, "api/onburo/UcakRez/DeleteUcakRezervasyon/" + rez["Id"]));
            Assert.Equal("Kayıt Silindi", (string)JObject.Parse(await silinen.Content.ReadAsStringAsync())["message"]);
            Assert.Equal(true, Sorgu("select silinmis from ucakrezervasyon where id = @i", ("i", (int)rez["Id"])));
        }

        /// <summary>
        /// The lists filtered as the grid sends its filter (devexpresfilter): a field is a name, two values of a column
        /// (or) stay within the list's own conditions, three conditions are joined, and the total counts the same rows.
        /// </summary>
        [Fact]
        public async Task Ucak_rezervasyonlari_grid_filtresiyle_listelenir()
        {
            string soyad = "O'Brien" + new Random().Next(1000, 9999);
            Sorgu("insert into ucakrezervasyon (misafirad, misafirsoyad, ucakreztransfertipi, kayittarihi, ucretli, sirketid, guncellemetarihi, silinmis) values " +
                "('Ali', @s, 1, now(), false, 1, now(), false), ('Silinen', @s, 1, now(), false, 1, now(), true), ('Ucretli', @s, 1, now(), true, 1, now(), false)", ("s", soyad));
            // The names listed, then the total: "Ali / 1".
            async Task<string> Liste(string liste, JToken filtre)
            {
                var cevap = JObject.Parse(await (await Gonder("api/onburo/UcakRez/" + liste, new JObject { ["Limit"] = 10, ["Offset"] = 0, ["devexpresfilter"] = filtre })).Content.ReadAsStringAsync());
                return string.Join(", ", cevap["data"].Select(r => (string)r["misafirAd"])) + " / " + cevap["totalDataSize"];
            }

            Assert.Equal("Ali / 1", await Liste("UcakRezervasyonListUcretsiz", new JArray("misafirSoyad", "=", soyad)));
            Assert.DoesNotContain("Silinen", await Liste("UcakRezervasyonListUcretsiz", new JArray("silinmis or misafirSoyad", "=", soyad)));
            Assert.Equal("Ali / 1", await Liste("UcakRezervasyonListUcretsiz", new JArray(new JArray("misafirSoyad", "=", "-"), "or", new JArray("misafirSoyad", "=", soyad))));
            Assert.Equal("Ucretli / 1", await Liste("UcakRezervasyonListUcretli", new JArray(new JArray("misafirSoyad", "=", soyad), "and", new JArray("misafirAd", "contains", "Uc"), "and", new JArray("kayittarihi", "<", DateTime.Today.AddDays(1)))));
            Assert.Equal("Ali / 1", await Liste("UcakRezervasyonListUcretsiz", new JArray(new JArray("misafirSoyad", "=", soyad), "and", new JArray("Gelis", "=", false))));
        }
    }
}
