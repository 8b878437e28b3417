using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;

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

        internal static int BosPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>A connection file of the project (a program's folder) pointed at the test database.</summary>
        internal static string BaglantiDosyasi(string ornek)
        {
            string dosya = Path.GetTempFileName();
            File.WriteAllText(dosya, System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Path.Combine(Kok, ornek)),
                "\"Port\":\"\\d+\"", "\"Port\":\"" + new NpgsqlConnectionStringBuilder(Veritabani.TestDb).Port + "\""));
            return dosya;
        }

        /// <summary>Starts the web API (README's command) on port over the connection file; returns once it listens.</summary>
        internal static Process WebApiBaslat(int port, string baglantiDosyasi)
        {
            var bilgi = new ProcessStartInfo("dotnet", "Velrevex.WebApis.dll")
            { UseShellExecute = false, WorkingDirectory = Path.Combine(Kok, "Velrevex.WebApis/bin/Debug/net10.0"), RedirectStandardOutput = true };
            bilgi.EnvironmentVariables["ASYACONNECTIONCFG"] = baglantiDosyasi;
            bilgi.EnvironmentVariables["ASYAWEBAPIBAGLANTIID"] = "local";
            bilgi.EnvironmentVariables["ASYAWEBAPIURLPORT"] = port.ToString();
            var api = Process.Start(bilgi);
            bool hazir = false;
            api.OutputDataReceived += (o, e) => { if (e.Data?.Contains("Application started") == true) hazir = true; };
            api.BeginOutputReadLine();
            for (int i = 0; i < 180 && !hazir; i++) System.Threading.Thread.Sleep(1000);
            Assert.True(hazir);
            return api;
        }

        /// <summary>The integration service (its own program, README's command) in the mode given, on the connection file given.</summary>
        static Process EntegrasyonServisi(string mod, string baglantiDosyasi)
        {
            var bilgi = new ProcessStartInfo("mono", "RenvivelExportService.exe " + mod)
            { UseShellExecute = false, WorkingDirectory = Path.Combine(Kok, "RenvivelExportService/bin/Debug/net48"), RedirectStandardOutput = true };
            bilgi.EnvironmentVariables["ASYACONNECTIONCFG"] = baglantiDosyasi;
            var servis = Process.Start(bilgi);
            servis.OutputDataReceived += (o, e) => { };
            servis.BeginOutputReadLine();
            return servis;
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
                Deger("delete from kur where dovizid in (32000, 32001, 32002) and tarih = @p0", gun.AddDays(1));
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
            string baglantiDosyasi = BaglantiDosyasi("RenvivelExportService/asyaconnection.cfg");
            Veritabani.BaskaBaglantidan("update santral set tellogadres = @p0 where id = 37000", tellog);
            void Yaz(string no)
            {
                var hat = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SantralHatti.exe") + "\" \"" + tellog + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
                hat.StandardInput.WriteLine("101  " + no.PadRight(15) + " 14:05 00:03:20 0004");
                hat.StandardInput.Close();
                Assert.True(hat.WaitForExit(30000));
            }
            Process servis = null;
            int folioId = 0;
            try
            {
                // A first call, read before the stay is in house: the service has loaded what it reads.
                Yaz(numara + "0");
                servis = EntegrasyonServisi("SANTRAL", baglantiDosyasi);
                // The service reads the Tellog file every 50 s, after its start.
                for (int i = 0; i < 240 && Deger("select id from teldata where numara like @p0", numara + "0%") == null; i++)
                    System.Threading.Thread.Sleep(1000);
                // A stay of the test's own in room 101, in house since the working date, with its open
                // folio: copies of db/28's stay 3401 (its reservation, default night, folio) with new ids.
                // The running service learns of it from the database's change notices.
                folioId = Convert.ToInt32(Deger(@"
                with n as (select nextval('rez_id_seq')::int id),
                r as (insert into rez select (jsonb_populate_record(null::rez, to_jsonb(x) || jsonb_build_object(
                          'id', n.id, 'no', n.id, 'cintarih', @p0::date, 'couttarih', @p0::date + 1))).* from rez x, n where x.id = 3401 returning id),
                g as (insert into geceleme select (jsonb_populate_record(null::geceleme, to_jsonb(x) || jsonb_build_object(
                          'id', nextval('geceleme_id_seq'), 'rezid', r.id, 'gun', d))).* from geceleme x, r, unnest(array['1900-01-01', @p0::date]) d where x.id = 3401)
                insert into folio select (jsonb_populate_record(null::folio, to_jsonb(x) || jsonb_build_object(
                          'id', nextval('folio_id_seq'), 'rezid', r.id, 'no', r.id || '-1'))).* from folio x, r where x.id = 3401 returning id", gun));
                Yaz(numara);
                object folio = null;
                for (int i = 0; i < 240 && folio == null; i++)
                {
                    System.Threading.Thread.Sleep(1000);
                    folio = Deger("select folioid from hrk where aciklama like @p0 and depkodid = 37000 and tutardv = 10", "%" + numara + " %");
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

        /// <summary>
        /// A reservation's "Dokümanlar" action (Rez.IDysOperasyonRun, as the row menu and the edit
        /// form's İşlemler run it) opens the document form; a file picked in its file dialog is
        /// sent on "Dökümanları Ekle" to the document store, the web API's api/Dys at onbparam 491
        /// (its own program, README's command), which keeps the file and its row; the form's list
        /// then shows it where the user looks.
        /// </summary>
        [Fact]
        public void Dokuman_RezervasyonaDosyadanSecilenBelgeyiEkler()
        {
            int port = BosPort();
            string baglantiDosyasi = BaglantiDosyasi("Velrevex.WebApis/asyaconnection.cfg");
            string belge = Path.Combine(Path.GetTempPath(), "velrevex-belge-" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(belge, "Pasaport " + belge);
            Directory.CreateDirectory("/renvivel/ytl/dys/compass");
            string oncekiAdres = Convert.ToString(Deger("select deger from onbparam where parametre = 491"));
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            Process api = null;
            var zaman = new Timer { Interval = 200 };
            try
            {
                api = WebApiBaslat(port, baglantiDosyasi);
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 491", "http://127.0.0.1:" + port);
                Assert.True(Veritabani.Bekle(() => Convert.ToString(OnbParam.GetParam(OnbParamTip.UrlDys)) == "http://127.0.0.1:" + port));

                GenelStaticler.UserMessages = mesajlar;
                DysDokumanForm form = null;
                Control gorunen = null;
                int adim = 0;
                zaman.Tick += (o, e) =>
                {
                    var acik = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
                    form = form ?? acik.OfType<DysDokumanForm>().FirstOrDefault();
                    if (form == null) return;
                    var ekleGrid = (VelrevexEditableGridviewInheritance)form.Controls.Find("velrevexEditableGridviewInheritance2", true).Single();
                    var listeGrid = (VelrevexEditableGridviewInheritance)form.Controls.Find("velrevexEditableGridviewInheritance1", true).Single();
                    var dosyaPenceresi = acik.FirstOrDefault(f => f.GetType().Name == "DialogForm");
                    if (adim == 0)
                    {
                        adim = 1;
                        // After this tick: the file dialog's own loop runs in the click, and a
                        // timer does not tick again inside its own tick.
                        var sec = (Button)form.Controls.Find("chooseDocumentsBtn", true).Single();
                        form.BeginInvoke((MethodInvoker)sec.PerformClick);
                    }
                    else if (adim == 1 && dosyaPenceresi != null)
                    {
                        // The file dialog: the file's name typed, then Open.
                        adim = 2;
                        Kontroller(dosyaPenceresi).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = belge;
                        Kontroller(dosyaPenceresi).OfType<Button>().Single(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    }
                    else if (adim == 2 && dosyaPenceresi == null && ekleGrid.MainView.DataRowCount == 1)
                    {
                        adim = 3;
                        ((Button)form.Controls.Find("simpleButton2", true).Single()).PerformClick();
                    }
                    else if (adim == 3 && mesajlar.Mesajlar.Count > 0)
                    {
                        // The list tab, as the user opens it: what lies at its first row's point.
                        adim = 4;
                        var sekmeler = (DevExpress.XtraLayout.TabbedControlGroup)form.GetType().GetField("tabbedControlGroup1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                        sekmeler.SelectedTabPage = sekmeler.TabPages.Cast<DevExpress.XtraLayout.LayoutControlGroup>().Single(g => g.Text == "Döküman Listesi");
                        Application.DoEvents();
                        var tablo = listeGrid.Controls.OfType<DataGridView>().Single();
                        if (tablo.RowCount > 0)
                        {
                            var r = tablo.GetRowDisplayRectangle(0, true);
                            var nokta = tablo.PointToScreen(new System.Drawing.Point(r.X + 5, r.Y + r.Height / 2));
                            Control c = form;
                            for (Control alt; (alt = c.GetChildAtPoint(c.PointToClient(nokta), GetChildAtPointSkip.Invisible)) != null;) c = alt;
                            gorunen = c;
                        }
                        form.Close();
                    }
                };
                zaman.Start();
                var rez = Velrevex.Interface.Data.ReadWrite<Rez>(3400).Data;
                IRenvivelParam p = new BasitParams();
                Assert.True(rez.IDysOperasyonRun(ref p));
                Assert.Equal(new[] { "Döküman Yükleme İşlemi Başarılı" }, mesajlar.Mesajlar);
                Assert.Equal(4, adim);
                Assert.Same(form.Controls.Find("velrevexEditableGridviewInheritance1", true).Single(), gorunen?.Parent);
                // The row and the kept file.
                string indeks = Convert.ToString(Deger(@"select d.dokumanindex from dysdokuman d join dysana a on a.id = d.dysanaid
                    where a.datamodel = 'Rez' and a.datamodelid = 3400 and d.dokumankaynakindex = @p0 and not d.silinmis", belge));
                Assert.Equal(File.ReadAllText(belge), File.ReadAllText(Path.Combine("/renvivel/ytl/dys/compass", indeks)));
            }
            finally
            {
                zaman.Stop();
                GenelStaticler.UserMessages = oncekiMesajlar;
                if (api != null && !api.HasExited) api.Kill();
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 491", oncekiAdres);
                File.Delete(belge);
                File.Delete(baglantiDosyasi);
            }
        }

        /// <summary>
        /// The integration service in HOTELRUNNER mode (README's command) with the channel manager's
        /// stand-in serving one reservation: the service hands it to the web API at onbparam 36, which
        /// saves it (db/34's channel mappings) and prices it with no error logged (islemlog), each
        /// night at its share of the channel's total.
        /// </summary>
        [Fact]
        public void HotelRunner_RezervasyonHatasizKaydedilirVeGeceleriFiyatlanir()
        {
            int apiPort = BosPort(), hrPort = BosPort();
            string baglantiDosyasi = BaglantiDosyasi("Velrevex.WebApis/asyaconnection.cfg"), servisBaglantisi = BaglantiDosyasi("RenvivelExportService/asyaconnection.cfg");
            string klasor = Path.Combine(Path.GetTempPath(), "velrevex-hr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            string hr = "HR" + DateTime.Now.Ticks % 100000000;
            File.WriteAllText(Path.Combine(klasor, hr + ".json"), "{\"hr_number\":\"" + hr + "\",\"channel\":\"booking\",\"state\":\"confirmed\",\"firstname\":\"Elif\",\"lastname\":\"Demir\"," +
                "\"currency\":\"TRY\",\"message_uid\":\"m-" + hr + "\",\"address\":{\"country_code\":\"TR\"},\"rooms\":[{\"code\":\"HR:DBL\",\"meal_plan\":\"BB\",\"total\":2000.0," +
                "\"nights\":2,\"total_adult\":2,\"child_ages\":[],\"checkin_date\":\"" + DateTime.Today.AddDays(20).ToString("yyyy-MM-dd") + "\",\"checkout_date\":\"" + DateTime.Today.AddDays(22).ToString("yyyy-MM-dd") + "\"}]}");
            string oncekiAdres = Convert.ToString(Deger("select deger from onbparam where parametre = 36"));
            long sonKayit = Convert.ToInt64(Deger("select coalesce(max(id), 0) from islemlog"));
            Process api = null, kanal = null, servis = null;
            try
            {
                api = WebApiBaslat(apiPort, baglantiDosyasi);
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 36", "http://127.0.0.1:" + apiPort);
                kanal = DisServisTests.Baslat("HotelRunner", hrPort, hrPort + " \"" + klasor + "\" HRTOKEN 3440");
                Environment.SetEnvironmentVariable("ASYAHOTELRUNNERURL", "http://localhost:" + hrPort);
                servis = EntegrasyonServisi("HOTELRUNNER", servisBaglantisi);
                // Saved once the service has confirmed it delivered (the hotel's number written into its file).
                for (int i = 0; i < 120 && !File.ReadAllText(Path.Combine(klasor, hr + ".json")).Contains("pms_number"); i++) System.Threading.Thread.Sleep(1000);
                Assert.Equal("1000/1000", Deger("select string_agg(f.hrk_tutardv::text, '/' order by f.hrk_tarih) from rez r, getfiyatlist(r.id) f where r.voucher = @p0", hr));
                Assert.Equal("", Convert.ToString(Deger("select string_agg(baslik || ': ' || mesaj, ' | ') from islemlog where id > @p0 and baslik = 'REZISLE'", sonKayit)));
            }
            finally
            {
                Environment.SetEnvironmentVariable("ASYAHOTELRUNNERURL", null);
                foreach (var p in new[] { servis, kanal, api }) if (p != null && !p.HasExited) p.Kill();
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 36", oncekiAdres);
                Directory.Delete(klasor, true);
                File.Delete(baglantiDosyasi);
                File.Delete(servisBaglantisi);
            }
        }

        /// <summary>
        /// "Kapi Kart Yap" on the stay in house in room 101 (Rez.IKapiKartYapRun, as the row menu runs
        /// it) opens FrmCokluKapiKart on the stay; with a card lying on the encoder (its stand-in,
        /// stubs/LevelLock, reached through the library's name), "Başlat" reads the card and writes
        /// it a guest card of room 101's lock (db/69) from the stay's arrival to its departure.
        /// </summary>
        [Fact]
        public void KapiKart_KonaklayaninKartiOdasininKilidineYazilir()
        {
            string kart = Path.GetTempFileName();
            File.WriteAllText(kart, "KART0001\n");
            Environment.SetEnvironmentVariable("LEVELLOCK_KART", kart);
            var zaman = new Timer { Interval = 200 };
            FrmCokluKapiKart form = null;
            DataGridView tablo = null;
            Control gorunen = null;
            object rezNo = null;
            string[] yazilan = null;
            try
            {
                zaman.Tick += (o, e) =>
                {
                    form = form ?? Application.OpenForms.OfType<FrmCokluKapiKart>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    var grid = (Velrevex.Base.Components.VelrevexGridControl)form.Controls.Find("velrevexGridControl1", true).Single();
                    tablo = tablo ?? Kontroller(grid).OfType<DataGridView>().Single();
                    if (gorunen == null && tablo.RowCount > 0)
                    {
                        // The stay's row, what lies at its point where the user sees it; then Başlat.
                        var r = tablo.GetCellDisplayRectangle(0, 0, true);
                        var nokta = tablo.PointToScreen(new System.Drawing.Point(r.X + 5, r.Y + r.Height / 2));
                        gorunen = form;
                        for (Control alt; (alt = gorunen.GetChildAtPoint(gorunen.PointToClient(nokta), GetChildAtPointSkip.Invisible)) != null;) gorunen = alt;
                        rezNo = grid.gvListe.GetRowCellValue(0, "RezNo");
                        ((Button)form.Controls.Find("baslatBtn", true).Single()).PerformClick();
                    }
                    else if (gorunen != null && File.ReadAllLines(kart).Length > 1)
                    {
                        yazilan = File.ReadAllLines(kart);
                        ((Button)form.Controls.Find("durdurBtn", true).Single()).PerformClick();
                        form.Close();
                    }
                };
                zaman.Start();
                var rez = Velrevex.Interface.Data.ReadWrite<Rez>(3401).Data;
                IRenvivelParam p = new BasitParams();
                Assert.True(rez.IKapiKartYapRun(ref p));
                Assert.Same(tablo, gorunen);
                Assert.Equal(3401, rezNo);
                Assert.Equal(new[] { "KART0001", "MISAFIR 1.1.1.1 " + rez.CinTarih.ToString("yyyyMMdd") + "1300 " + rez.CoutTarih.ToString("yyyyMMdd") + "1300" }, yazilan);
            }
            finally
            {
                zaman.Stop();
                form?.Dispose();
                Environment.SetEnvironmentVariable("LEVELLOCK_KART", null);
                File.Delete(kart);
            }
        }

        /// <summary>
        /// The integration service in MIRA mode with two timed exports of db/27's room list report
        /// (ODALISTE), as ServisTanim saves them: one JSON, one XML, each linked to this machine and a
        /// file. Each asks the web API at onbparam 36 (its own program) for the report and writes its
        /// file with the rows the report's SQL gives.
        /// </summary>
        [Fact]
        public void Mira_RaporunJsonVeXmlDosyalariniYazar()
        {
            int port = BosPort();
            string apiBaglantisi = BaglantiDosyasi("Velrevex.WebApis/asyaconnection.cfg"), servisBaglantisi = BaglantiDosyasi("RenvivelExportService/asyaconnection.cfg");
            string klasor = Path.Combine(Path.GetTempPath(), "velrevex-mira-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            string json = Path.Combine(klasor, "odalar.json"), xml = Path.Combine(klasor, "odalar.xml");
            string oncekiAdres = Convert.ToString(Deger("select deger from onbparam where parametre = 36"));
            var servisler = new System.Collections.Generic.List<int>();
            Process api = null, servis = null;
            try
            {
                api = WebApiBaslat(port, apiBaglantisi);
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 36", "http://127.0.0.1:" + port);
                foreach (var (tur, dosya) in new[] { (DosyaTuru.ApiJson, json), (DosyaTuru.ApiXml, xml) })
                {
                    servisler.Add(Convert.ToInt32(Deger(@"insert into servisler (servistipi, raporid, kategori, dosyaturu, dosyaayrac, dakika, baslangic, bitis, kodu, adi, pasif, sirketid, silinmis, guncellemetarihi)
                        values (@p0, 3300, 0, @p1, 0, 1, '00:00', '23:59', @p2, @p2, false, 1, false, now()) returning id", (int)ServisTipi.DosyaHazirla, (int)tur, "MIRA " + tur)));
                    Deger("insert into servislerbaglanti (servislerid, adres, kodu, adi, sirketid, silinmis, guncellemetarihi) values (@p0, @p1, 'M', @p2, 1, false, now())",
                        servisler.Last(), dosya, Dns.GetHostName());
                }
                servis = EntegrasyonServisi("MIRA", servisBaglantisi);
                for (int i = 0; i < 120 && !(File.Exists(json) && File.Exists(xml)); i++) System.Threading.Thread.Sleep(1000);
                System.Threading.Thread.Sleep(1000);

                // The rows of the report's SQL, "kodu/adi" each.
                var satirlar = new System.Collections.Generic.List<string>();
                using (var db = new NpgsqlConnection(Veritabani.TestDb))
                using (var cmd = new NpgsqlCommand(Convert.ToString(Deger("select sql from raporsql where raporid = 3300")), db))
                {
                    db.Open();
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) satirlar.Add(r["kodu"] + "/" + r["adi"]);
                }
                Assert.NotEmpty(satirlar);
                Assert.Equal(satirlar, Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(json)).Select(x => x["kodu"] + "/" + x["adi"]));
                Assert.Equal(satirlar, System.Xml.Linq.XDocument.Load(xml).Descendants("ODALISTE_Row").Select(x => x.Element("kodu").Value + "/" + x.Element("adi").Value));
            }
            finally
            {
                if (servis != null && !servis.HasExited) servis.Kill();
                if (api != null && !api.HasExited) api.Kill();
                Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 36", oncekiAdres);
                foreach (int id in servisler) Veritabani.BaskaBaglantidan("update servisler set silinmis = true where id = @p0", id);
                Directory.Delete(klasor, true);
                File.Delete(apiBaglantisi);
                File.Delete(servisBaglantisi);
            }
        }
    }
}
