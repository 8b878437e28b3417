using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data.Model.EntegrasyonlarClass.HotelLinkage;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Enums;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.VelrevexJandarmaWebService;
using Velrevex.Interface;
using Velrevex.Onburo;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's jobs that end at an outside service, each against its replacement in
    /// stubs/, started here as the README starts it, at the address the program's settings name.
    /// </summary>
    [Collection("Veritabani")]
    public class DisServisTests
    {
        /// <summary>Starts the replacement stubs/&lt;proje&gt; (built with the solution) and waits until it listens on port.</summary>
        internal static Process Baslat(string proje, int port, string arguman)
        {
            var kok = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", ".."));
            var servis = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(kok, "stubs", proje, "bin", "Debug", "net10.0", proje + ".dll") + "\" " + arguman)
            { UseShellExecute = false, RedirectStandardOutput = true });
            // the port is tried only once the service has written its first line: .NET's HttpListener.Start
            // fails (ArgumentNullException in its accept) when a connection comes in while it starts
            bool yazdi = false;
            servis.OutputDataReceived += (s, e) => { yazdi = true; };
            servis.BeginOutputReadLine();
            Assert.True(Veritabani.Bekle(() =>
            {
                if (!yazdi) return false;
                try { using (new TcpClient("127.0.0.1", port)) return true; }
                catch (SocketException) { return false; }
            }), proje + " did not start");
            return servis;
        }

        /// <summary>
        /// Runs a screen's job on the test's thread as the program runs it on its own UI thread:
        /// with no other test's UI context current (Mono's WinForms context posts to the process's
        /// first UI thread, which the service client's calls then wait on), and the message boxes it
        /// shows (MessageBox.Show) closed as they open, counted.
        /// </summary>
        internal static void EkrandaCalistir(Action<Func<int>> is_)
        {
            var onceki = System.Threading.SynchronizationContext.Current;
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(null);
            int kutular = 0;
            var zaman = new Timer { Interval = 100 };
            zaman.Tick += (o, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    kutular++;
                    f.Close();
                }
            };
            zaman.Start();
            try { is_(() => kutular); }
            finally
            {
                zaman.Stop();
                System.Threading.SynchronizationContext.SetSynchronizationContext(onceki);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }

        static T Bul<T>(Control kap, string ad) where T : Control => (T)kap.Controls.Find(ad, true).Single();

        static int Satir(VelrevexGridControl grid, int musteriId)
        {
            for (int h = 0; h < grid.gvListe.DataRowCount; h++)
                if ((grid.gvListe.GetRow(h) as MusteriView)?.MusteriId == musteriId) return h;
            return -1;
        }

        /// <summary>The control a user meets at the row's place on the form is the grid's own table.</summary>
        static void SatirGorunur(Form form, VelrevexGridControl grid, int satir)
        {
            var tablo = grid.Controls.OfType<DataGridView>().Single();
            var alan = tablo.GetRowDisplayRectangle(satir, true);
            Assert.False(alan.IsEmpty);
            Assert.True(RezYasamTests.Gorunur(tablo, new System.Drawing.Point(alan.X + 5, alan.Y + alan.Height / 2)));
        }

        /// <summary>
        /// Guest reporting (FrmKbsPolis, KIMLIK_BILDIRIM_SISTEMI "Jandarma", db/36): the in-house
        /// foreign guest of db/36 (rez 3600, passport C01X00T47) listed as waiting is sent to the
        /// gendarmerie's service (stubs/KbsServis at Velrevex.Tests.dll.config's address); the service
        /// takes her in, the screen drops her from the waiting list, her stay record says reported
        /// (Gonderildi) and the "Bildirilenler" list shows her; the comparison report reads her back
        /// from the service.
        /// </summary>
        [Fact]
        public void KbsPolis_KonaklayanMisafirBildirilirVeBildirilenlerdeGorunur()
        {
            Veritabani.BaskaBaglantidan("update musterikonaklamaek set kbscinbildirimdurumu = null where id = 3600");
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            EkrandaCalistir(kutular =>
            {
                using (var servis = Baslat("KbsServis", 18081, "http://127.0.0.1:18081/"))
                using (var form = new FrmKbsPolis())
                try
                {
                    form.Show();
                    Application.DoEvents();
                    var bekleyenler = Bul<VelrevexGridControl>(form, "velrevexGridControl1");
                    int satir = Satir(bekleyenler, 3600);
                    Assert.True(satir >= 0, string.Join(" | ", mesajlar.Mesajlar));
                    SatirGorunur(form, bekleyenler, satir);

                    Bul<VelrevexSimpleButton>(form, "sendBtn").PerformClick();
                    Application.DoEvents();

                    Assert.Contains("Bildirim İşlemi Tamamlandı. Sonuçları Kontrol Ediniz.", mesajlar.Mesajlar);
                    Assert.Equal(-1, Satir(bekleyenler, 3600));
                    using (var con = new NpgsqlConnection(Veritabani.TestDb))
                    using (var cmd = new NpgsqlCommand("select kbscinbildirimdurumu from musterikonaklamaek where id = 3600", con))
                    {
                        con.Open();
                        Assert.Equal((int)KbsBildirimDurumu.Gonderildi, cmd.ExecuteScalar());
                    }
                    Bul<ComboBoxEdit>(form, "comboBoxEdit1").SelectedIndex = 2;
                    Application.DoEvents();
                    satir = Satir(bekleyenler, 3600);
                    Assert.True(satir >= 0);
                    SatirGorunur(form, bekleyenler, satir);

                    var sekmeler = Bul<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    sekmeler.SelectedTabPage = Bul<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPage1");
                    Application.DoEvents();
                    Bul<VelrevexSimpleButton>(form, "getReport").PerformClick();
                    var servisListesi = (List<MusteriView>)Bul<DevExpress.XtraGrid.GridControl>(form, "gridControl2").DataSource;
                    Assert.Contains(servisListesi, m => m.PassportNumber == "C01X00T47" && m.kbsReportState == KbsReportState.success);
                    Assert.Equal(0, kutular());
                }
                finally
                {
                    GenelStaticler.UserMessages = oncekiMesajlar;
                    form.Close();
                    if (!servis.HasExited) servis.Kill();
                }
            });
        }

        /// <summary>
        /// Check-out reporting (FrmKbsPolis, "Jandarma"): a checked-out guest (a copy of db/28's stay
        /// 3401, checked out) whose identity number holds a dot, which the foreign check-out refuses,
        /// is marked not reported with the service's answer, and the batch ends with its message.
        /// </summary>
        [Fact]
        public void KbsPolis_NoktaliKimlikNoluCikisBildirilmediOlarakKalir()
        {
            string Kopya(string tablo, int id, string degisen)
            {
                var kolonlar = (string)Yardimci.Deger("select string_agg(quote_ident(attname), ', ') from pg_attribute where attrelid = @p0::regclass and attnum > 0 and not attisdropped and attgenerated = ''", tablo);
                return "insert into " + tablo + " (" + kolonlar + ") select " + kolonlar + " from (select (jsonb_populate_record(null::" + tablo + ", to_jsonb(t) || " + degisen + ")).* from " + tablo + " t where id = " + id + ") x;";
            }
            Veritabani.BaskaBaglantidan(
                Kopya("rez", 3401, "jsonb_build_object('id', 3690, 'no', 3690, 'voucher', 'T3690', 'status', 8)") +
                Kopya("geceleme", 3401, "jsonb_build_object('id', 3690, 'rezid', 3690)") +
                Kopya("musteri", 3401, "jsonb_build_object('id', 3690)") +
                Kopya("gecelememusteri", 3401, "jsonb_build_object('id', 3690, 'gecelemeid', 3690, 'musteriid', 3690)") +
                Kopya("musterikonaklamaek", 3401, "jsonb_build_object('id', 3690, 'tcno', '1000000014.6')"));
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                EkrandaCalistir(kutular =>
                {
                    using (var servis = Baslat("KbsServis", 18081, "http://127.0.0.1:18081/"))
                    using (var form = new FrmKbsPolis())
                    try
                    {
                        form.Show();
                        Application.DoEvents();
                        Bul<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = Bul<DevExpress.XtraTab.XtraTabPage>(form, "checkOutTab");
                        Application.DoEvents();
                        var cikanlar = Bul<VelrevexGridControl>(form, "velrevexGridControl2");
                        int satir = Satir(cikanlar, 3690);
                        Assert.True(satir >= 0, string.Join(" | ", mesajlar.Mesajlar));

                        Bul<VelrevexSimpleButton>(form, "coutBtn").PerformClick();
                        Application.DoEvents();

                        Assert.Contains("Bildirim İşlemi Tamamlandı. Sonuçları Kontrol Ediniz.", mesajlar.Mesajlar);
                        Assert.False(string.IsNullOrEmpty(((MusteriView)cikanlar.gvListe.GetRow(Satir(cikanlar, 3690))).Sonuc));
                        Assert.Equal((int)KbsBildirimDurumu.Gonderilmedi, Convert.ToInt32(Yardimci.Deger("select kbscoutbildirimdurumu from musterikonaklamaek where id = 3690")));
                    }
                    finally
                    {
                        form.Close();
                        if (!servis.HasExited) servis.Kill();
                    }
                });
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                Veritabani.BaskaBaglantidan("delete from musterikonaklamaek where id = 3690; delete from gecelememusteri where id = 3690; delete from musteri where id = 3690; delete from geceleme where id = 3690; delete from rez where id = 3690");
            }
        }

        /// <summary>
        /// The gendarmerie's country of a guest's three-letter nationality code (NationEnum): South
        /// Korea (KOR) and North Korea (PRK) are two countries.
        /// </summary>
        [Fact]
        public void KbsJandarma_UlkeKoduServisinUlkesineCevrilir()
        {
            Assert.Equal(snfEnumUlkeler.SOUTH_KOREA, NationEnum.ReturnNationByName("KOR"));
            Assert.Equal(snfEnumUlkeler.NORTH_KOREA, NationEnum.ReturnNationByName("PRK"));
        }

        /// <summary>
        /// HotelLinkage's order list, read as HotellinkageService.GetOrders reads the reply: an
        /// order of a hotel whose id is above 255 is read with its hotel id.
        /// </summary>
        [Fact]
        public void HotelLinkage_SiparisListesiOtelNumarasiylaOkunur()
        {
            string cevap = "<soap:Envelope xmlns:soap=\"http://www.w3.org/2003/05/soap-envelope\"><soap:Body>"
                + "<GetOrdersResponse xmlns=\"XmlServices\"><GetOrdersResult><Orders><Order><Id>5001</Id><HotelId>1234</HotelId><PartnerId>7</PartnerId></Order></Orders>"
                + "</GetOrdersResult></GetOrdersResponse></soap:Body></soap:Envelope>";
            var okuyucu = new System.Xml.Serialization.XmlSerializer(typeof(GetOrders.Envelope));

            var zarf = (GetOrders.Envelope)okuyucu.Deserialize(System.Xml.Linq.XDocument.Parse(cevap).Root.CreateReader());

            var siparis = Assert.Single(zarf.Body.GetOrdersResponse.GetOrdersResult.Orders);
            Assert.Equal(5001u, siparis.Id);
            Assert.Equal(1234L, (long)siparis.HotelId);
        }

        /// <summary>
        /// Folio correction request (FrmDuzeltmeTalep, from the folio's "Düzeltme" button): opening it
        /// mails a code (MailSend, db/36's server, sending account and manager) to the manager; the
        /// mail server (stubs/PostaSunucu) receives it; a wrong code is refused (its message, and the
        /// form stays open), the mailed one approves the correction.
        /// </summary>
        [Fact]
        public void DuzeltmeTalebi_KoduPostaIleGiderVeOnaylar()
        {
            var klasor = Path.Combine(Path.GetTempPath(), "posta-" + Guid.NewGuid().ToString("N"));
            OnburoParams.KullaniciId = 1;
            OnburoParams.LoginUser = Velrevex.Interface.Data.ReadRam<Kullanici>(1);
            EkrandaCalistir(kutular =>
            {
                using (var servis = Baslat("PostaSunucu", 18025, "18025 \"" + klasor + "\""))
                using (var form = new FrmDuzeltmeTalep(Velrevex.Interface.Data.ReadWrite<Folio>(3600).Data))
                try
                {
                    form.Show();
                    string ileti = null;
                    Assert.True(Veritabani.Bekle(() =>
                    {
                        Application.DoEvents();
                        ileti = Directory.Exists(klasor) ? Directory.GetFiles(klasor, "*.eml").Select(File.ReadAllText).FirstOrDefault() : null;
                        return ileti != null;
                    }), "no mail arrived");
                    Assert.Contains("To: mudur@velrevex.example", ileti);
                    Assert.Contains("From: otel@velrevex.example", ileti);
                    string kod = ileti.Split('\n').Single(l => l.StartsWith("Subject: ")).Substring("Subject: Subject ".Length).Trim();
                    Assert.Equal(4, kod.Length);

                    var girilen = Bul<Control>(form, "txtKod");
                    var dogrula = Bul<VelrevexSimpleButton>(form, "btnDogrula");
                    girilen.Text = kod == "0000" ? "1111" : "0000";
                    dogrula.PerformClick();
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                    girilen.Text = kod;
                    dogrula.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.Equal(2, kutular());
                }
                finally
                {
                    if (!servis.HasExited) servis.Kill();
                    if (Directory.Exists(klasor)) Directory.Delete(klasor, true);
                }
            });
        }

        /// <summary>
        /// The automatic proforma (Ön Büro > Raporlar > FrmOzelIslemler) opens on the working date;
        /// "Proforma Mail Gönder" mails agency WALK's proforma of the bookings arriving that day
        /// (db/70: its recipient, the report P001 and its design) from the hotel's account to the mail
        /// server (stubs/PostaSunucu), the report attached, and the screen says it was sent.
        /// </summary>
        [Fact]
        public void OtoProforma_AcentaninProformasiPostaIleGider()
        {
            var klasor = Path.Combine(Path.GetTempPath(), "posta-" + Guid.NewGuid().ToString("N"));
            DateTime gun = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).First().Deger);
            EkrandaCalistir(kutular =>
            {
                using (var servis = Baslat("PostaSunucu", 18025, "18025 \"" + klasor + "\""))
                using (var anaForm = new Form { IsMdiContainer = true, Size = new System.Drawing.Size(1200, 800) })
                try
                {
                    anaForm.Show();
                    var form = new FrmOzelIslemler { MdiParent = anaForm };
                    form.Show();
                    Application.DoEvents();
                    var tarih = Bul<DateEdit>(form, "otoProformaDateEditRenvivel");
                    Assert.Equal(gun, tarih.DateTime);
                    Assert.True(RezYasamTests.Gorunur(tarih, new System.Drawing.Point(tarih.Width / 2, tarih.Height / 2)), "the date is where the user sees it");

                    Bul<VelrevexSimpleButton>(form, "otoProformaBtn").PerformClick();
                    var memo = Bul<Control>(form, "memoUyari");
                    string ileti = null;
                    Assert.True(Veritabani.Bekle(() =>
                    {
                        Application.DoEvents();
                        ileti = Directory.Exists(klasor) ? Directory.GetFiles(klasor, "*.eml").Select(File.ReadAllText).FirstOrDefault() : null;
                        return ileti != null && memo.Text.Contains("Gönderildi");
                    }, 60), "no mail arrived: " + memo.Text);
                    Assert.Contains("From: otel@velrevex.example", ileti);
                    Assert.Contains("To: rezervasyon@walk.example", ileti);
                    Assert.Contains("Subject: Proforma", ileti);
                    Assert.Contains("filename=\"Proforma " + gun.ToString("yyyy-MM") + ".pdf\"", ileti);
                    Assert.Contains("Walk In Acentasına Proforma Mailii Mail Gönderildi. Alıcı: rezervasyon@walk.example", memo.Text);
                    Assert.Equal(0, kutular());
                }
                finally
                {
                    if (!servis.HasExited) servis.Kill();
                    if (Directory.Exists(klasor)) Directory.Delete(klasor, true);
                }
            });
        }

        /// <summary>
        /// HotelLinkage's order confirmation (HotellinkageService.ConfirmOrders) against a local
        /// stand-in of the channel manager's address: a confirmation it refuses in a successful HTTP
        /// reply (Status Success false) is reported to the caller as a failed call.
        /// </summary>
        [Fact]
        public void HotelLinkage_ReddedilenSiparisOnayiHataOlarakDoner()
        {
            string cevap = "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ConfirmOrdersResponse xmlns=\"XmlServices\">"
                + "<ConfirmOrdersResult><Status><Success>false</Success><ErrorId>12</ErrorId></Status></ConfirmOrdersResult></ConfirmOrdersResponse></soap:Body></soap:Envelope>";
            var bos = new TcpListener(System.Net.IPAddress.Loopback, 0);
            bos.Start();
            YieldPlanetYerine.Adres = "http://127.0.0.1:" + ((System.Net.IPEndPoint)bos.LocalEndpoint).Port + "/";
            bos.Stop();
            System.Net.WebRequest.RegisterPrefix("https://secure.yieldplanet.com/", new YieldPlanetYerine());
            using (var sunucu = new System.Net.HttpListener())
            {
                sunucu.Prefixes.Add(YieldPlanetYerine.Adres);
                sunucu.Start();
                sunucu.BeginGetContext(s =>
                {
                    var istek = sunucu.EndGetContext(s);
                    var govde = System.Text.Encoding.UTF8.GetBytes(cevap);
                    istek.Response.ContentType = "text/xml; charset=utf-8";
                    istek.Response.OutputStream.Write(govde, 0, govde.Length);
                    istek.Response.Close();
                }, null);

                var hata = Assert.Throws<System.Net.WebException>(() => new HotellinkageService().ConfirmOrders(new KanalGiris { Adi = "otel", Sifre = "sifre", HotelKodu = "1234" }, 7, "R5001"));
                Assert.Contains("<ErrorId>12</ErrorId>", hata.Message);
            }
        }

        /// <summary>Sends the channel manager's requests to the local stand-in at Adres.</summary>
        class YieldPlanetYerine : System.Net.IWebRequestCreate
        {
            internal static string Adres;
            public System.Net.WebRequest Create(Uri uri) => System.Net.WebRequest.CreateDefault(new Uri(Adres));
        }

        /// <summary>
        /// The police's country number of a guest's nationality (FrmKbsPolis, "Polis"): a Zambian
        /// guest goes out with Zambia's number, not with Great Britain's.
        /// </summary>
        [Fact]
        public void KbsPolis_ZambiyaUyrukluMisafirIngiltereOlarakGitmez()
        {
            using (var form = new FrmKbsPolis())
            {
                form.prepareNationList();
                Assert.Equal("242", form.getNationCode("ZMB"));
            }
        }
    }
}
