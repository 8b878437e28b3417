/*
 * Checks the three price-query routes with stays that start tomorrow: a GET answering XML per
 * night, a POST quick query answering a JSON string that wraps a JSON array, and a channel GET
 * answering XML. The third test adds a room pair, a reservation and one night row before its query
 * and removes them in its finally block, so other tests in the shared collection see the data as
 * before.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The price queries (FiyatSorgu) over db/33's web room type, priced at 1000 a night for agency
    /// WEB, the agency of guests from the Netherlands (NL).
    /// </summary>
    [Collection("WebApi")]
    public class FiyatSorguTests : WebApiIstemci
    {
        public FiyatSorguTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>
        /// Formats today plus the given days as dd.MM.yyyy for the query strings; Gun(1) and Gun(3)
        /// give a check-in tomorrow and a check-out two nights later.
        /// </summary>
        static string Gun(int ileri) => DateTime.Today.AddDays(ileri).ToString("dd.MM.yyyy");

        [Fact]
        public async Task Iki_gecenin_fiyati_gecelik_fiyattan_hesaplanir()
        {
            var tekOda = await Al($"api/FiyatSorgu/GetTekOdaFiyat?Baslangic={Gun(1)}&Bitis={Gun(3)}&Pax=2&UlkeKodu=NL");
            Assert.Equal(HttpStatusCode.OK, tekOda.StatusCode);
            // Each GunlukFiyat element is one night, so the stay from Gun(1) to Gun(3) must give
            // exactly two.
            var geceler = XDocument.Parse(await tekOda.Content.ReadAsStringAsync()).Descendants("GunlukFiyat").ToList();
            Assert.Equal(2, geceler.Count);
            // The total is compared as text, so each night has to come back as exactly "1000" and
            // not a formatted decimal.
            Assert.All(geceler, g => Assert.Equal("1000", (string)g.Element("ToplamTutar")));
            Assert.All(geceler, g => Assert.Equal("33", (string)g.Element("KonumKodu")));

            // Same stay with Pax=0: the route refuses it with 400 and its own message instead of
            // pricing zero guests.
            var paxsiz = await Al($"api/FiyatSorgu/GetTekOdaFiyat?Baslangic={Gun(1)}&Bitis={Gun(3)}&Pax=0&UlkeKodu=NL");
            Assert.Equal(HttpStatusCode.BadRequest, paxsiz.StatusCode);
            Assert.Contains("Pax Değeri 0 Olamaz", await paxsiz.Content.ReadAsStringAsync());
        }

        /// <summary>The quick query (POST) finds the agency's rate and its age code, and lays the stay out night by night by the agency's formula.</summary>
        [Fact]
        public async Task Hizli_sorgu_geceleri_formule_gore_doker()
        {
            // Dates go into the body as JSON dates; check-in and check-out are the same two nights
            // as in the GET test.
            var sorgu = new JObject
            {
                ["Cin"] = DateTime.Today.AddDays(1), ["Cout"] = DateTime.Today.AddDays(3), ["Satis"] = DateTime.Today,
                ["acentaId"] = 33000, ["konumId"] = 33000, ["pax"] = 2, ["pansiyonId"] = 3000, ["manuelkisi"] = false
            };
            var cevap = await Gonder("api/FiyatSorgu/FiyatSorgu", sorgu);
            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
            // The body is a JSON string whose text is itself a JSON array, so it is parsed twice:
            // Value<string>() unwraps the string, then JArray.Parse reads the nights.
            var geceler = JArray.Parse(JToken.Parse(await cevap.Content.ReadAsStringAsync()).Value<string>());
            Assert.Equal(2, geceler.Count);
            Assert.All(geceler, g => Assert.Equal(1000.0, (double)g["HAM"]));

            // The same body is reused with only pansiyonId removed, so the HATA answer can only
            // come from the missing board.
            sorgu.Remove("pansiyonId");
            Assert.Equal("HATA-Pansiyon Tanımsız", JToken.Parse(await (await Gonder("api/FiyatSorgu/FiyatSorgu", sorgu)).Content.ReadAsStringAsync()).Value<string>());
        }

        /// <summary>The channel price query (GetXml/Asisia) sells of a room type what its fullest night of the stay leaves free: two web rooms, one sold on the first night only, leave one.</summary>
        [Fact]
        public async Task Asisia_sorgusu_en_dolu_gecenin_bos_odasini_satar()
        {
            // Two rooms of capacity 2 in location 33000, added so the free count below has known
            // inputs.
            Sorgu("insert into oda (id, kodu, adi, odakonumid, kapasite, pasif, sirketid, guncellemetarihi, silinmis) values (33090, '3390', '3390', 33000, 2, false, 1, now(), false), (33091, '3391', '3391', 33000, 2, false, 1, now(), false)");
            // A reservation from tomorrow to the day after covers only the first night of the
            // queried stay.
            Sorgu("insert into rez (id, no, satistarih, cintarih, couttarih, status, tipi, turu, dovizid, sabitfiyat, gunluktutar, blokajkilitli, sirketid, guncellemetarihi, silinmis) values (33090, 33090, now(), @g, @c, 3, 1, 1, 3000, false, 0, false, 1, now(), false)",
                ("g", DateTime.Today.AddDays(1)), ("c", DateTime.Today.AddDays(2)));
            // One night row with odasayisi 1 on that first night: night one leaves 2 − 1 = 1 room
            // free, night two leaves 2, and the fullest night gives 1.
            Sorgu("insert into geceleme (id, rezid, gun, odakonumid, fiyatkonumid, pax, chi, beb, fre, odasayisi, fiyatdegisimdurum, lockstatus, sirketid, guncellemetarihi, silinmis) values (33090, 33090, @g, 33000, 33000, 2, 0, 0, 0, 1, false, false, 1, now(), false)",
                ("g", DateTime.Today.AddDays(1)));
            try
            {
                var cevap = await Al($"api/FiyatSorgu/GetXml/Asisia?Baslangic={Gun(1)}&Bitis={Gun(3)}&Pax=2&UlkeKodu=NL");
                Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
                var metin = await cevap.Content.ReadAsStringAsync();
                var satilabilir = XDocument.Parse(metin).Descendants("Satilabilir_Oda").Select(e => (string)e).ToList();
                Assert.NotEmpty(satilabilir);
                // Every Satilabilir_Oda must be "1", the free count of the fullest night, not the
                // 2 of the emptier one.
                Assert.All(satilabilir, s => Assert.Equal("1", s));
            }
            finally
            {
                // Removes the night row, the reservation and both rooms even when an assertion
                // above fails.
                Sorgu("delete from geceleme where id = 33090; delete from rez where id = 33090; delete from oda where id in (33090, 33091)");
            }
        }
    }
}
