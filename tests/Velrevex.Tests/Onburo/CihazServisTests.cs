using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Npgsql;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The outside services and devices the jobs call, each against its replacement on this machine
    /// (stubs/, README "Outside services and devices"), over db/37's rows.
    /// </summary>
    [Collection("Veritabani")]
    public class CihazServisTests
    {
        static readonly string Kok = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        static object Deger(string sql, params object[] degerler)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                db.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                return cmd.ExecuteScalar();
            }
        }

        static int BosPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void GunSonu_KurlariGununDosyasindanKuraYazar()
        {
            DateTime gun = Convert.ToDateTime(Deger("select deger from onbparam where parametre = 1"));
            string dosya = Path.GetTempFileName();
            File.WriteAllLines(dosya, new[]
            {
                gun.AddDays(-1).ToString("dd.MM.yyyy") + ";USD;ABD DOLARI;30.00000;30.10000;29.90000;30.20000",
                gun.ToString("dd.MM.yyyy") + ";USD;ABD DOLARI;34.501234;34.5633;34.4770;34.6152",
                gun.ToString("dd.MM.yyyy") + ";EUR;EURO;36.2040;36.2692;36.1787;36.3236",
            });
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            int port = BosPort();
            Environment.SetEnvironmentVariable("ASYAKURADRES", "http://127.0.0.1:" + port + "/kurlar/");
            try
            {
                using (new KurDosyasi.KurSunucu(port, dosya))
                using (var form = new FrmGunSonu())
                    form.GunSonuKurAl();
                Assert.Empty(mesajlar.Mesajlar);
                // The working date's buying rates, stored for the next working date (5 places).
                Assert.Equal(34.50123, Convert.ToDouble(Deger("select kurtutar from kur where dovizid = 32001 and tarih = @p0 and not silinmis", gun.AddDays(1))));
                Assert.Equal(36.204, Convert.ToDouble(Deger("select kurtutar from kur where dovizid = 32000 and tarih = @p0 and not silinmis", gun.AddDays(1))));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ASYAKURADRES", null);
                GenelStaticler.UserMessages = oncekiMesajlar;
                File.Delete(dosya);
                Deger("delete from kur where dovizid in (32000, 32001)");
            }
        }

        /// <summary>
        /// The integration service in SANTRAL mode (its own program, README's command) over a stay
        /// in house in room 101 on the working date: a call record typed into the PBX line's
        /// stand-in is charged to the stay's folio, priced by the santral row (4 units at 2.5).
        /// </summary>
        [Fact]
        public void Santral_HattaYazilanGorusmeyiOdaninFoliosunaIsler()
        {
            string gun = Convert.ToDateTime(Deger("select deger from onbparam where parametre = 1")).ToString("yyyy-MM-dd");
            string tellog = Path.Combine(Path.GetTempPath(), "velrevex-tellog-" + Guid.NewGuid().ToString("N") + ".txt");
            string numara = "0532" + DateTime.Now.Ticks % 10000000;
            string baglantiDosyasi = Path.GetTempFileName();
            Veritabani.BaskaBaglantidan("update santral set tellogadres = @p0 where id = 37000", tellog);
            // A stay of the test's own in room 101, in house since the working date, with its open
            // folio: copies of db/28's stay 3401 (its reservation, default night, folio) with new ids.
            int folioId = Convert.ToInt32(Deger(@"
                with n as (select nextval('rez_id_seq')::int id),
                r as (insert into rez select (jsonb_populate_record(null::rez, to_jsonb(x) || jsonb_build_object(
                          'id', n.id, 'no', n.id, 'cintarih', @p0::date, 'couttarih', @p0::date + 1))).* from rez x, n where x.id = 3401 returning id),
                g as (insert into geceleme select (jsonb_populate_record(null::geceleme, to_jsonb(x) || jsonb_build_object(
                          'id', nextval('geceleme_id_seq'), 'rezid', r.id, 'gun', d))).* from geceleme x, r, unnest(array['1900-01-01', @p0::date]) d where x.id = 3401)
                insert into folio select (jsonb_populate_record(null::folio, to_jsonb(x) || jsonb_build_object(
                          'id', nextval('folio_id_seq'), 'rezid', r.id, 'no', r.id || '-1'))).* from folio x, r where x.id = 3401 returning id", gun));
            Process servis = null;
            try
            {
                var hat = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SantralHatti.exe") + "\" \"" + tellog + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
                hat.StandardInput.WriteLine("101  " + numara.PadRight(15) + " 14:05 00:03:20 0004");
                hat.StandardInput.Close();
                Assert.True(hat.WaitForExit(30000));

                // The service's connection file (README), pointed at the test database.
                var cs = new NpgsqlConnectionStringBuilder(Veritabani.TestDb);
                File.WriteAllText(baglantiDosyasi, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Path.Combine(Kok, "008_part/asyaconnection.cfg")),
                    "\"Port\":\"\\d+\"", "\"Port\":\"" + cs.Port + "\""));
                var bilgi = new ProcessStartInfo("mono", "RenvivelExportService.exe SANTRAL")
                { UseShellExecute = false, WorkingDirectory = Path.Combine(Kok, "008_part/bin/Debug/net48"), RedirectStandardOutput = true };
                bilgi.EnvironmentVariables["ASYACONNECTIONCFG"] = baglantiDosyasi;
                servis = Process.Start(bilgi);
                servis.OutputDataReceived += (o, e) => { };
                servis.BeginOutputReadLine();
                // The service reads the Tellog file every 50 s, after its start.
                object folio = null;
                for (int i = 0; i < 240 && folio == null; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    folio = Deger("select folioid from hrk where aciklama like @p0 and depkodid = 37000 and tutardv = 10", "%" + numara + "%");
                }
                Assert.NotNull(folio);
                // The folio of a stay in house in room 101 on the working date (another test's
                // checked-in stay there may take the call first).
                Assert.Equal(1L, Convert.ToInt64(Deger(@"select count(*) from folio f join rez r on r.id = f.rezid
                    join geceleme g on g.rezid = r.id and g.gun = @p1::date and g.odaid = 3000 and not g.silinmis
                    where f.id = @p0 and r.status = 7", folio, gun)));
                Assert.Equal(0L, new FileInfo(tellog).Length);
            }
            finally
            {
                if (servis != null && !servis.HasExited) servis.Kill();
                Veritabani.BaskaBaglantidan("update santral set tellogadres = '/tmp/velrevex-tellog.txt' where id = 37000");
                Veritabani.BaskaBaglantidan(@"update rez set silinmis = true where id = (select rezid from folio where id = @p0);
                    update geceleme set silinmis = true where rezid = (select rezid from folio where id = @p0); update folio set silinmis = true where id = @p0", folioId);
                File.Delete(tellog);
                File.Delete(baglantiDosyasi);
            }
        }
    }
}
