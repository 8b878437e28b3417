using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>The cache check (NtfVerify), the accounting export's cash/bank query (IFS) and the partner's document link (Dys).</summary>
    [Collection("WebApi")]
    public class OrtakTests : WebApiIstemci
    {
        public OrtakTests(WebApiFixture fixture) : base(fixture) { }

        /// <summary>A model's table named by its type: the database side is the table's last change, as RAM holds it.</summary>
        [Fact]
        public async Task NtfVerify_tablonun_veritabani_ve_ram_surumunu_verir()
        {
            var cevap = await Al("api/NtfVerify/TekTablo?TypeName=Oda");
            Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
            var oda = JObject.Parse(await cevap.Content.ReadAsStringAsync())["liste"][0];
            Assert.Equal(Convert.ToString(Sorgu("select max(xmin::text::bigint) from oda")), (string)oda["lastUpdateXmin"]);
            Assert.False(string.IsNullOrEmpty((string)oda["lastUpdateTime"]));
        }

        /// <summary>The day's cash and bank movements are read (a date-truncating query); a day without any gives the route's own message.</summary>
        [Fact]
        public async Task KasaBankaOdeme_hareketsiz_gunu_bildirir()
        {
            var cevap = await Gonder("api/IFS/KasaBankaOdeme", new JObject { ["Tarih"] = "1999-01-01" });
            Assert.Equal(HttpStatusCode.BadRequest, cevap.StatusCode);
            Assert.Equal("Seçilen Tarihte Kasa / Banka Hareketi Bulunamadı", (string)JObject.Parse(await cevap.Content.ReadAsStringAsync())["message"]);
        }

        /// <summary>A reservation's document link on the server's own network (a listener on this machine) is refused, and not fetched.</summary>
        [Fact]
        public async Task KolayRezDys_yerel_agdaki_adresi_getirmez()
        {
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            try
            {
                int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
                var cevap = await Gonder("api/Dys/kolayrezdys", new JObject { ["rezid"] = 33000, ["url"] = "http://127.0.0.1:" + port + "/voucher.pdf" });
                Assert.Equal(HttpStatusCode.BadRequest, cevap.StatusCode);
                Assert.False(dinleyici.Pending());
            }
            finally
            {
                dinleyici.Stop();
            }
        }
    }
}
