using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The hotel's figures (Otel): rooms sold, ADR and occupancy per day and room type.</summary>
    [Collection("WebApi")]
    public class OtelTests : WebApiIstemci
    {
        public OtelTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>The working date's Double rooms (db/24's type, the stays of db/28 and on): its rooms for sale, those sold and their share,
        /// and its revenue in 'MB EUR': each priced night's amount (hesayr) at db/76's rates of its stay's check-in day (db/31's and db/66's, the day before),
        /// asked from two days before (db/65's stay's nights), whose nights have their rooms for sale.</summary>
        [Fact]
        public async Task OdaAdr_oda_tipinin_satilan_odalarini_ve_dolulugunu_verir()
        {
            var gun = (DateTime)Sorgu("select calismatarihi()::timestamp");
            var cevap = await Al("api/Otel/OdaAdr?ilkTarih=" + gun.AddDays(-2).ToString("yyyy-MM-dd") + "&sonTarih=" + gun.ToString("yyyy-MM-dd"));
            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
            var satir = JObject.Parse(await cevap.Content.ReadAsStringAsync())["data"].Single(x => (int)x["konumId"] == 3000 && (DateTime)x["tarih"] == gun);
            // The rooms for sale: the seed's rooms of the type, less those out of order that day.
            Assert.Equal(Convert.ToInt32(Sorgu(@"select count(*) from oda o where o.odakonumid = 3000 and not o.silinmis and not exists (select 1 from outoforder oo
                join outofordersira os on os.outoforderid = oo.id where oo.odaid = o.id and not oo.silinmis and not os.silinmis and os.tarih::date = calismatarihi())")), (int)satir["toplamOda"]);
            Assert.True((int)satir["satilanOda"] > 0, satir.ToString());
            Assert.Equal(Math.Round((double)satir["satilanOda"] * 100 / (double)satir["toplamOda"], 2), Math.Round((double)satir["occ"], 2));
            var gelir = (double)(decimal)Sorgu(@"select sum(round((h.tutar * tl.kurtutar / eur.kurtutar)::numeric, 2)) from hesayr h
                join geceleme g on g.id = h.gecelemeid join rez r on r.id = g.rezid
                join kur tl on tl.dovizid = r.dovizid and tl.tarih = least(r.cintarih, calismatarihi())
                join kur eur on eur.tarih = tl.tarih and eur.dovizid = (select id from doviz where adi = 'MB EUR')
                where g.gun = calismatarihi() and g.odakonumid = 3000 and not h.silinmis and not g.silinmis");
            Assert.Equal(gelir, (double)satir["toplamDoviz"]);
            Assert.Equal(Math.Round(gelir / (double)satir["satilanOda"], 2), (double)satir["adr"]);
        }

        /// <summary>One day's stays per reference group (OtelKonaklama): with rooms taking their own reference (onbparam 29 'Oda'),
        /// room 105 put under a second property, the working date's four in-house stays of db/28 and on give a row for each group.</summary>
        [Fact]
        public async Task OtelKonaklama_gunun_konaklamalarini_her_referans_grubu_icin_verir()
        {
            Sorgu("insert into onbreferans (id, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (33190, 'EK', 'Ek Tesis', false, 1, now(), false)");
            Sorgu("insert into onbparam (id, parametre, kodu, deger, silinmis, guncellemetarihi) values (33190, 29, 'REFERANS_NEREDEN', 'Oda', false, now())");
            Sorgu("update oda set onbreferansid = 33190 where id = 3600");
            try
            {
                var cevap = await Gonder("api/Otel/OtelKonaklama", new { Tarih = (DateTime)Sorgu("select calismatarihi()::timestamp"), Comp = false });
                Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
                var satirlar = JObject.Parse(await cevap.Content.ReadAsStringAsync())["data"];
                Assert.Equal(3, (int)satirlar.Single(x => (string)x["adi"] == "Merkez Tesis")["pax"]);
                Assert.Equal(1, (int)satirlar.Single(x => (string)x["adi"] == "Ek Tesis")["pax"]);
            }
            finally
            {
                Sorgu("update oda set onbreferansid = null where id = 3600; delete from onbparam where id = 33190; delete from onbreferans where id = 33190");
            }
        }
    }
}
