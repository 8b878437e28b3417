/*
 * Runs the HES stub as a separate dotnet process on a free loopback port, fed a temp JSON file
 * holding one account and one person, then points the web API at it through a process-wide
 * environment variable. A known code is queried and its masked result checked both in the response
 * and in the saved row; an unknown code must be refused. The variable, the process and the file
 * are all undone in the finally block.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The HES code query (HesSorgu) against the HES service's replacement, stubs/HesServisi, started
    /// here as the README starts it, on a free port the setting ASYAHESSERVISURL names; db/33 holds
    /// the hotel's account (OTEL / 1234).
    /// </summary>
    [Collection("WebApi")]
    public class HesSorguTests : WebApiIstemci
    {
        public HesSorguTests(WebApiFixture fixture) : base(fixture) { }

        [Fact]
        public async Task Hes_kodu_sorgulanir_ve_sonucu_kaydedilir()
        {
            // The stub's data file: one login and one person whose code is valid for ten more
            // days.
            string kayitlar = Path.GetTempFileName();
            File.WriteAllText(kayitlar, new JObject
            {
                ["Hesaplar"] = new JArray(new JObject { ["KullaniciAdi"] = "OTEL", ["Parola"] = "1234" }),
                ["Kisiler"] = new JArray(new JObject
                {
                    ["HesKodu"] = "T3S7-K0D1-22", ["Ad"] = "Ali Rıza", ["Soyad"] = "Test", ["SaglikDurumu"] = "Risksiz",
                    ["GecerlilikTarihi"] = DateTime.Today.AddDays(10), ["SonNegatifTestTarihi"] = null
                })
            }.ToString());
            // Binding port 0 lets the OS pick a free port; the listener is stopped at once so the
            // stub can bind that port.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();
            // Walks up from the test binaries until a directory holding stubs is found.
            string kok = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kok, "stubs"))) kok = Path.GetDirectoryName(kok);
            using (var servis = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Path.Combine(kok, "stubs", "HesServisi", "bin", "Debug", "net10.0", "HesServisi.dll")}\" http://127.0.0.1:{port}/ \"{kayitlar}\"")
                { UseShellExecute = false, RedirectStandardOutput = true }))
            try
            {
                // Polls up to 100 times at 100 ms, about ten seconds, until a TCP connect
                // succeeds; if it never does the loop just ends and the request below fails.
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                Environment.SetEnvironmentVariable("ASYAHESSERVISURL", $"http://127.0.0.1:{port}/");

                // The code is sent lowercase without dashes while the stub and the saved row use
                // the dashed uppercase form, so the checks only pass if the route normalizes it.
                var cevap = await Al("api/HesSorgu/Sorgu?HesKodu=t3s7k0d122");
                Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
                var sonuc = JObject.Parse(await cevap.Content.ReadAsStringAsync());
                Assert.Equal("Risksiz", (string)sonuc["durum"]);
                // The name comes back masked: each word keeps its first letter and every other
                // letter becomes a star, so three- and four-letter words give A** and R***.
                Assert.Equal("A** R***", (string)sonuc["ad"]);
                // The newest row for the code is read so that rows left by earlier runs do not
                // matter; given name and surname are joined with a space.
                Assert.Equal("A** R*** T***", Sorgu("select gizliad || ' ' || gizlisoyad from hessorgusonuc where heskodu = 'T3S7-K0D1-22' order by id desc"));

                // A code the stub does not know ends in 400 with the route's error text.
                var bilinmeyen = await Al("api/HesSorgu/Sorgu?HesKodu=YOK0-0000-00");
                Assert.Equal(HttpStatusCode.BadRequest, bilinmeyen.StatusCode);
                Assert.Contains("İşlem Hatalı", await bilinmeyen.Content.ReadAsStringAsync());
            }
            finally
            {
                // Clears the variable before killing the stub so later requests do not go to a
                // dead address.
                Environment.SetEnvironmentVariable("ASYAHESSERVISURL", null);
                servis.Kill();
                File.Delete(kayitlar);
            }
        }
    }
}
