using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The accounting / e-invoice routes (Fatura, EfaturaNoGuncelle, EKullanici) against the
    /// accounting service's replacement, stubs/MuhasebeServis, started here as the README starts it at
    /// the address of onbparam 39/40 (db/36: 127.0.0.1:18082), here on a free port that onbparam 40 points
    /// at for the test: on 18082 another run's service, or another program, may answer.
    /// </summary>
    [Collection("WebApi")]
    public class MuhasebeServisTests
    {
        private readonly HttpClient client;

        public MuhasebeServisTests(WebApiFixture fixture)
        {
            client = fixture.Factory.CreateClient();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        static Process ServisiBaslat(string kayitDosyasi, int port)
        {
            string kok = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kok, "stubs"))) kok = Path.GetDirectoryName(kok);
            var servis = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Path.Combine(kok, "stubs", "MuhasebeServis", "bin", "Debug", "net10.0", "MuhasebeServis.dll")}\" http://127.0.0.1:{port}/ \"{kayitDosyasi}\"")
            { UseShellExecute = false });
            for (int i = 0; i < 100 && !servis.HasExited; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) if (!servis.HasExited) return servis; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            throw new Exception("MuhasebeServis did not start");
        }

        /// <summary>Sets onbparam 40, which the routes read from the web API's cache at each request, and waits until the cache holds it.</summary>
        static void PortuAyarla(int port)
        {
            WebApiIstemci.Sorgu("update onbparam set deger = @d, guncellemetarihi = now() where parametre = 40", ("d", port.ToString()));
            for (int i = 0; i < 100 && OnbParam.GetParam(OnbParamTip.MUHASEBE_WS_PORT_XBIS) != port.ToString(); i++) Thread.Sleep(100);
        }

        async Task<JObject> Al(string adres, string token)
        {
            var istek = new HttpRequestMessage(HttpMethod.Get, adres);
            if (token != null) istek.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            var cevap = await client.SendAsync(istek);
            return JObject.Parse(await cevap.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// db/36's invoice A1 (one night, 100 + 10 VAT) is sent (Fatura): the service gives it an
        /// e-invoice number and a document whose total it sums from the line; EfaturaNoGuncelle answers
        /// that number for A1 and the service's own "HATA" for a number it was never given; EKullanici
        /// finds the company of the invoice in the register it was started with, and not another number.
        /// </summary>
        [Fact]
        public async Task Fatura_gonderilir_e_fatura_numarasi_alinir_ve_sorgulanir()
        {
            string kayitlar = Path.GetTempFileName();
            File.WriteAllText(kayitlar, "1234567890;Ornek Ticaret A.S.;20200101\n");
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            using (var servis = ServisiBaslat(kayitlar, port))
            try
            {
                PortuAyarla(port);
                var giris = await client.PostAsync("api/Login", new StringContent(
                    new JObject { ["UserName"] = "ADMIN", ["Password"] = "1234" }.ToString(), Encoding.UTF8, "application/json"));
                string token = (string)JObject.Parse(await giris.Content.ReadAsStringAsync())["token"]["accessToken"];
                string tarih = DateTime.Today.ToString("yyyyMMdd");

                var fatura = await Al("api/Fatura?id=3610&tipi=FTR&MuhasebeSirketi=OTEL01", null);
                Assert.False((bool)fatura["hata"], (string)fatura["aciklama"]);
                var belge = XElement.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)fatura["donusAlan1"])));
                string efaturaNo = (string)belge.Element("ID");
                Assert.StartsWith("OTE" + DateTime.Today.Year, efaturaNo);
                Assert.Equal("110.00", (string)belge.Element("PayableAmount"));

                var no = await Al($"api/EfaturaNoGuncelle?Tarih={tarih}&BelgeNo=A1&MuhasebeSirketi=OTEL01", token);
                Assert.False((bool)no["hata"]);
                Assert.Equal(efaturaNo, (string)no["donusAlan1"]);
                var yok = await Al($"api/EfaturaNoGuncelle?Tarih={tarih}&BelgeNo=A999&MuhasebeSirketi=OTEL01", token);
                Assert.Equal("HATA", (string)yok["response"]);
                Assert.Equal("", (string)yok["donusAlan1"]);

                var kayitli = await Al("api/EKullanici?TcknVkn=1234567890&MuhasebeSirketi=OTEL01", token);
                Assert.Equal("OK", (string)kayitli["response"]);
                Assert.Equal("Ornek Ticaret A.S.", (string)kayitli["aciklama"]);
                Assert.Equal("HATA", (string)(await Al("api/EKullanici?TcknVkn=9876543210&MuhasebeSirketi=OTEL01", token))["response"]);
            }
            finally
            {
                if (!servis.HasExited) servis.Kill();
                PortuAyarla(18082);
                File.Delete(kayitlar);
            }
        }
    }
}
