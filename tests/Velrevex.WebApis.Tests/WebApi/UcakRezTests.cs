using System;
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
    }
}
