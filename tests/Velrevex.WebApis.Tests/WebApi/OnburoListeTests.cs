using System;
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

        /// <summary>
        /// A stored report read through GetList/GetJson with the caller's values for its tags: each value is the
        /// tag's value (a name with an apostrophe among them), in quotes as the SQL takes a tag's text or bare.
        /// </summary>
        [Fact]
        public async Task Rapor_filtre_degerleriyle_okunur()
        {
            Sorgu("insert into rapor (id, adi, kodu, silinmis, guncellemetarihi) values (33060, 'Web Test', 'WEBTEST33060', false, now()); " +
                "insert into raporsql (id, raporid, adi, sql, sira, grouppanel, groupalttoplam, groupsatirbazinda, silinmis, guncellemetarihi) " +
                "values (33060, 33060, 'Web Test', 'select $ad# as ad, $gun#::date + $gunsayisi# as gun', 1, false, false, false, false, now())");
            try
            {
                async Task<JToken> Oku(string ad, string gun, string gunSayisi)
                {
                    var cevap = await Al("api/GetList/GetJson?Kodu=WEBTEST33060&" + string.Join("&", new[] { ("$ad#", ad), ("$gun#", gun), ("$gunsayisi#", gunSayisi) }
                        .Select(f => Uri.EscapeDataString("Filtre[" + f.Item1 + "]") + "=" + Uri.EscapeDataString(f.Item2))));
                    Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
                    return JArray.Parse(await cevap.Content.ReadAsStringAsync()).Single();
                }

                var satir = await Oku("'Ali'", "'2026-12-15'", "2");
                Assert.Equal("Ali", (string)satir["ad"]);
                Assert.Equal(new DateTime(2026, 12, 17), (DateTime)satir["gun"]);

                Assert.Equal("O'Brien", (string)(await Oku("'O'Brien'", "'2026-12-15'", "2"))["ad"]);
                Assert.Equal("O'Brien", (string)(await Oku("O'Brien", "2026-12-15", "2"))["ad"]);
            }
            finally
            {
                Sorgu("delete from raporsql where id = 33060; delete from rapor where id = 33060");
            }
        }
    }
}
