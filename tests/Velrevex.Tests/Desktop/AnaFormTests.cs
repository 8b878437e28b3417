using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Npgsql;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Velrevex.Tests.Libs;
using Velrevex.Tests.Onburo;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Desktop
{
    /// <summary>The desktop programs' frame (BaseAnaForm) on the data layer of Veritabani, under Xvfb.</summary>
    [Collection("Veritabani")]
    public class AnaFormTests
    {
        /// <summary>A main window of the general module, built as the programs' AnaForm builds theirs.</summary>
        class AnaPencere : BaseAnaForm
        {
            public AnaPencere() : base(MenuModul.Genel) { OnInit(MenuModul.Genel); }
        }

        /// <summary>A page, its category and a button opening formAdi: AnaMenu rows of the general module.</summary>
        static int MenuEkle(string formAdi)
        {
            using (var con = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(
                "with s as (insert into anamenu (adi, modul, tip, sirano, simge, simgeboyut, guncellemetarihi, silinmis) values ('Genel', 0, 1, 1, '', 0, now(), false) returning id), " +
                "k as (insert into anamenu (adi, modul, tip, ustmenuid, sirano, simge, simgeboyut, guncellemetarihi, silinmis) select 'Tanımlar', 0, 2, id, 1, '', 0, now(), false from s returning id) " +
                "insert into anamenu (adi, modul, tip, ustmenuid, sirano, form, simge, simgeboyut, guncellemetarihi, silinmis) select @form, 0, 4, id, 1, @form, '', 0, now(), false from k returning id", con))
            {
                con.Open();
                cmd.Parameters.AddWithValue("form", formAdi);
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The seeded user logs in; the menu's button opens its screen. (One main window a process: a second one's skin
        /// would ask the first one's skin question.)
        /// </summary>
        [Fact]
        public void AnaForm_GirisYapanKullaniciyaMenuyuKurarVeMenudenFormAcar()
        {
            int menuId = MenuEkle("DepartmanTanim");
            Environment.SetEnvironmentVariable("ASYADATABASE", Veritabani.BaglantiId);
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var oncekiModeller = GenelStaticler.Modeller;
            var oncekiAnaForm = GenelStaticler.RForm;
            var oncekiBaglanti = baglanti.staticbag;
            // The login dialog is modal: a timer in its loop types the seeded user and presses OK.
            var giris = new Timer { Interval = 200 };
            giris.Tick += (s, e) =>
            {
                var f = Application.OpenForms.OfType<BaseGirisForm>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                f.txtKullanici.Text = "ADMIN";
                f.txtSifre.Text = "1234";
                f.btnGiris.PerformClick();
            };
            giris.Start();
            try
            {
                using (var ana = new AnaPencere())
                {
                    giris.Stop();
                    ana.Show();
                    Assert.Equal("ADMIN", ((Velrevex.Data.Model.Ortak.Kullanici)OnburoParams.LoginUser).Kodu);

                    var dugme = (BarButtonItem)ana.AcilanMenuItems[menuId];
                    Assert.Contains(ana.rcAnaSayfa.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>(), p => p.Groups.Cast<DevExpress.XtraBars.Ribbon.RibbonPageGroup>().Any(g => g.ItemLinks.Cast<BarItemLink>().Any(l => l.Item == dugme)));
                    dugme.PerformClick();
                    var acilan = ana.MdiChildren.Single(f => f is DepartmanTanim);
                    Assert.True(acilan.Visible);
                    acilan.Close();
                }
            }
            finally
            {
                giris.Dispose();
                GenelStaticler.UserMessages = oncekiMesajlar;
                GenelStaticler.Modeller = staticContext.Modeller = oncekiModeller;
                GenelStaticler.RForm = oncekiAnaForm;
                baglanti.staticbag = oncekiBaglanti;
                datastatic.staticbag = oncekiBaglanti;
            }
        }

        /// <summary>
        /// The front office started as a user starts it (in a domain of its own: one main window a process): after ADMIN's
        /// login the status bar shows what SetAllDurumCubugu gives its items, the connection, server, database, user and
        /// working date, where the user sees it.
        /// </summary>
        [Fact]
        public void AnaForm_GiristenSonraDurumCubuguDegerleriGosterir()
        {
            var alan = MenuEditoruTests.Baslat();
            alan.DoCallBack(DurumCubugu);
            var hata = (string)alan.GetData("hata");
            var durum = (string[])alan.GetData("durum");
            Kaldir(alan);
            if (hata != null) Assert.Fail(hata);
            var cs = new NpgsqlConnectionStringBuilder(Veritabani.TestDb);
            var tarih = Convert.ToDateTime(Deger("select deger from onbparam where parametre = 1")).ToShortDateString();
            Assert.Subset(new HashSet<string>(durum), new HashSet<string> { "True", "Test", cs.Host, cs.Database, "Sistem Yöneticisi", tarih });
        }

        static void DurumCubugu()
        {
            try
            {
                var ana = MenuEditoruTests.Gir();
                AppDomain.CurrentDomain.SetData("durum", MenuEditoruTests.UIda(ana, () =>
                {
                    var serit = ana.rsbAnaSayfa.Controls.OfType<StatusStrip>().Single();
                    var etiketler = serit.Items.Cast<ToolStripItem>();
                    return etiketler.Select(e => e.Text).Append(etiketler.All(e => RezYasamTests.Gorunur(serit, new Point(e.Bounds.X + 2, e.Bounds.Y + 2))).ToString()).ToArray();
                }));
                MenuEditoruTests.Kapat(ana);
            }
            catch (Exception ex) { MenuEditoruTests.Hata(ex); }
        }

        /// <summary>
        /// "Widget Kaydet" on the front office's status bar (a main window that builds no dashboard, as the general
        /// module's), clicked after ADMIN's login, fails nothing.
        /// </summary>
        [Fact]
        public void AnaForm_PanosuzWidgetKaydetHataVermez()
        {
            var alan = MenuEditoruTests.Baslat();
            alan.DoCallBack(WidgetKaydet);
            var hata = (string)alan.GetData("hata");
            Kaldir(alan);
            if (hata != null) Assert.Fail(hata);
        }

        static void WidgetKaydet()
        {
            try
            {
                var ana = MenuEditoruTests.Gir();
                MenuEditoruTests.UIda(ana, () =>
                {
                    var dugme = typeof(BaseAnaForm).GetField("btnwidgetkaydet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ana);
                    var serit = ana.rsbAnaSayfa.Controls.OfType<StatusStrip>().Single();
                    serit.Items.Cast<ToolStripItem>().Single(e => e.Tag == dugme).PerformClick();
                    return true;
                });
                MenuEditoruTests.Kapat(ana);
            }
            catch (Exception ex) { MenuEditoruTests.Hata(ex); }
        }
    }
}
