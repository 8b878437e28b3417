using System;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The receiving end of a price transfer (api/FiyatAktar/FiyatAktarPost): what another property's
    /// FrmFiyatAktar posts for a rate ("Rate" mode: the rate read with its terms, periods and packages,
    /// the code and name it takes here), its definitions named by their codes (db/24, db/41).
    /// </summary>
    [Collection("WebApi")]
    public class FiyatAktarTests : WebApiIstemci
    {
        public FiyatAktarTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Aktarilan_rate_kodlariyla_bu_otelde_kaydedilir()
        {
            var cevap = await Aktar("TRY", "Merkez Otel-GRP");
            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);

            Assert.Equal("Merkez Otel-Grup Fiyatı 3000 3000 2", Sorgu(@"select r.adi || ' ' || r.dovizid || ' ' || r.pansiyonid || ' ' || s.minkonaklamagecesi
                from rate r join sart s on s.id = r.sartid where r.kodu = 'Merkez Otel-GRP' and not r.silinmis"));
            Assert.Equal("3000 1500", Sorgu(@"select k.fiyatkonumid || ' ' || k.tutar from rate r join rateperiyot rp on rp.rateid = r.id
                join rateperiyotkonumhamfiyat rk on rk.rateperiyotid = rp.id join konumhamfiyat k on k.id = rk.konumhamfiyatid
                join periyot p on p.id = rp.periyotid and p.bitis::date = current_date + 365 where r.kodu = 'Merkez Otel-GRP'"));
        }

        /// <summary>A rate in a currency this property lacks is not saved: the answer is not OK, which FrmFiyatAktar reports as "Aktarım Yapılamadı".</summary>
        [Fact]
        public async Task Kaydedilemeyen_rate_basarisiz_doner()
        {
            var cevap = await Aktar("XYZ", "Merkez Otel-XYZ");
            Assert.Equal(HttpStatusCode.BadRequest, cevap.StatusCode);
            Assert.Equal(0L, Sorgu("select count(*) from rate where kodu = 'Merkez Otel-XYZ'"));
        }

        /// <summary>What FrmFiyatAktar posts in "Rate" mode for a rate in the currency of code doviz, to be saved here as kodu.</summary>
        Task<System.Net.Http.HttpResponseMessage> Aktar(string doviz, string kodu)
        {
            // Ids are the sending property's (9xxxx, none of them here); the codes are what match.
            var rate = new JObject
            {
                ["Id"] = 91000, ["Kodu"] = "GRP", ["Adi"] = "Grup Fiyatı", ["DovizId"] = 91001, ["PansiyonId"] = 91002, ["SartId"] = 91003,
                ["Doviz"] = new JObject { ["Id"] = 91001, ["Kodu"] = doviz, ["Banka"] = new JObject { ["Id"] = 91004, ["Kodu"] = "00" } },
                ["Pansiyon"] = new JObject { ["Id"] = 91002, ["Kodu"] = "BB" },
                ["Sart"] = new JObject { ["Id"] = 91003, ["AnlasmaTarihi"] = DateTime.Today, ["KonaklamaBaslangic"] = DateTime.Today, ["KonaklamaBitis"] = DateTime.Today.AddDays(365), ["MinKonaklamaGecesi"] = 2 },
                ["RatePeriyotlar"] = new JArray(new JObject
                {
                    ["Id"] = 91005, ["RateId"] = 91000,
                    ["Periyot"] = new JObject { ["Baslangic"] = DateTime.Today, ["Bitis"] = DateTime.Today.AddDays(365) },
                    ["RatePeriyotKonumHamFiyatlar"] = new JArray(new JObject
                    {
                        ["KonumHamFiyat"] = new JObject { ["Tutar"] = 1500, ["FiyatKonumId"] = 91006, ["FiyatKonum"] = new JObject { ["Id"] = 91006, ["Kodu"] = "1" } }
                    })
                }),
                ["RatePaketler"] = new JArray(), ["RateAcentalar"] = new JArray()
            };
            return Gonder("api/FiyatAktar/FiyatAktarPost", new JObject
            {
                ["Rate"] = rate, ["Baslangic"] = default(DateTime), ["Bitis"] = default(DateTime), ["Oran"] = "", ["RateIcindeKopyala"] = false,
                ["RateKodu"] = kodu, ["RateAdi"] = "Merkez Otel-Grup Fiyatı", ["AcentaId"] = "", ["FiltreAcentaId"] = 0,
                ["Isyeri"] = null, ["Nereden"] = "Rate", ["SecilenRateId"] = 0
            });
        }
    }
}
