using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.WebApi
{
    /// <summary>
    /// The day's cash and bank payments sent to the IFS accounting service (IFS/KasaBankaOdeme) through
    /// its replacement, stubs/IfsServis, started here as the README starts it; the IFS_* settings are
    /// set for this run only (set, they switch the accounting screens over to IFS) and restored after.
    /// </summary>
    [Collection("WebApi")]
    public class IfsServisTests : WebApiIstemci
    {
        public IfsServisTests(WebApiFixture fixture) : base(fixture) { }

        readonly Dictionary<OnbParamTip, object> eskiler = new Dictionary<OnbParamTip, object>();

        /// <summary>Sets the parameter's row (adds it when there is none) and waits until the program reads the value.</summary>
        void Ayarla(OnbParamTip tip, string deger)
        {
            if (!eskiler.ContainsKey(tip))
                eskiler[tip] = Sorgu("select coalesce(deger, '') from onbparam where parametre = @p", ("p", (int)tip));
            if (Sorgu("update onbparam set deger = @d where parametre = @p returning id", ("p", (int)tip), ("d", (object)deger ?? DBNull.Value)) == null)
                Sorgu("insert into onbparam (parametre, kodu, deger, silinmis, guncellemetarihi) values (@p, @k, @d, false, now())", ("p", (int)tip), ("k", tip.ToString()), ("d", deger));
            for (int i = 0; i < 100 && OnbParam.GetParam(tip) != deger; i++) Thread.Sleep(100);
        }

        /// <summary>
        /// Two cash payments of one day (100 and 50 TL to a cash department, at different hours; 70 the
        /// next day) are sent as the day's total, 150 TL on that department's account, and the service keeps what it received; with a
        /// client secret the service refuses, the route answers the token's refusal.
        /// </summary>
        [Fact]
        public async Task Gunun_kasa_tahsilati_IFSe_gonderilir()
        {
            string kok = AppContext.BaseDirectory, klasor = Path.Combine(Path.GetTempPath(), "ifs-" + Guid.NewGuid().ToString("N"));
            while (!Directory.Exists(Path.Combine(kok, "stubs"))) kok = Path.GetDirectoryName(kok);
            using (var servis = Process.Start(new ProcessStartInfo("dotnet",
                $"\"{Path.Combine(kok, "stubs", "IfsServis", "bin", "Debug", "net10.0", "IfsServis.dll")}\" http://127.0.0.1:18083/ velrevex gizli \"{klasor}\"")
            { UseShellExecute = false, RedirectStandardOutput = true }))
            try
            {
                for (int i = 0; i < 100; i++)
                {
                    try { using (new TcpClient("127.0.0.1", 18083)) break; }
                    catch (SocketException) { Thread.Sleep(100); }
                }
                Sorgu("insert into depkod (id, kodu, adi, ba, departmantipi, dovizid, pasif, sirketid, silinmis, guncellemetarihi) values (22000, 'KASA22', 'Nakit Kasa', 2, @t, 3000, false, 1, false, now())",
                    ("t", (int)DepartmanTipi.Nakit));
                foreach (var (id, tutar, gun) in new[] { (22000, 100.0, 5), (22001, 50.0, 5), (22002, 70.0, 6) })
                    Sorgu("insert into hrk (id, no, saat, folioid, depkodid, dovizid, islemtipi, borcalacak, tutar, tutardv, tarih, sirketid, silinmis, guncellemetarihi) " +
                        "values (@id, 1, '10:00', 33000, 22000, 3000, 1, 2, @t, @t, @g, 1, false, now())", ("id", id), ("t", tutar), ("g", new DateTime(2031, 3, gun, 10 + id % 2, 0, 0)));
                Ayarla(OnbParamTip.IFS_BASE_ADRESS, "http://127.0.0.1:18083");
                Ayarla(OnbParamTip.IFS_TOKEN_ROOT, "token");
                Ayarla(OnbParamTip.IFS_SERVICE_ROOT, "ifs");
                Ayarla(OnbParamTip.IFS_CLIENT_ID, "velrevex");
                Ayarla(OnbParamTip.IFS_CLIENT_SECRET, "gizli");
                Ayarla(OnbParamTip.IFS_COMPANY_ID, "OTEL01");

                var cevap = await Gonder("api/IFS/KasaBankaOdeme", new JObject { ["Tarih"] = "2031-03-05" });
                Assert.Equal(HttpStatusCode.OK, cevap.StatusCode);
                var alinan = JObject.Parse(File.ReadAllText(Path.Combine(klasor, "BankAndCashPayments-OTEL01-2031-03-05.json")));
                var satir = (JObject)((JArray)alinan["Data"]).Single();
                Assert.Equal(150.0, (double)satir["Doviz"]);
                Assert.Equal("KASA22", (string)satir["MuhasebeHesaplari"].Single()["MatrahHesapKodu"]);

                Ayarla(OnbParamTip.IFS_CLIENT_SECRET, "yanlis");
                var red = await Gonder("api/IFS/KasaBankaOdeme", new JObject { ["Tarih"] = "2031-03-05" });
                Assert.Equal(HttpStatusCode.BadRequest, red.StatusCode);
                Assert.StartsWith("Token Alınamadı: 401", (string)JObject.Parse(await red.Content.ReadAsStringAsync())["message"]);
            }
            finally
            {
                // A row deleted from the table stays in the running program's memory: it is emptied first.
                foreach (var eski in eskiler)
                {
                    Ayarla(eski.Key, (string)eski.Value);
                    if (eski.Value == null) Sorgu("delete from onbparam where parametre = @p", ("p", (int)eski.Key));
                }
                Sorgu("delete from hrk where id in (22000, 22001, 22002)");
                Sorgu("delete from depkod where id = 22000");
                if (!servis.HasExited) servis.Kill();
                if (Directory.Exists(klasor)) Directory.Delete(klasor, true);
            }
        }
    }
}
