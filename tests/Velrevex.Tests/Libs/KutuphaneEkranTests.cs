using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Libs
{
    /// <summary>
    /// The screens of Velrevex.Muhasebe, .Report, .Admin and .Crm opened as the front office opens
    /// them from its ribbon (BaseAnaForm.OnCreateBarButton and OnFormAc), over the seeded database
    /// (db/21_anamenu_libs.sql) and a logged-in user.
    /// </summary>
    [Collection("Veritabani")]
    public class KutuphaneEkranTests
    {
        public KutuphaneEkranTests()
        {
            // What the front office's login sets (SetAllDurumCubugu).
            OnburoParams.LoginUser = BaseGirisForm.KullaniciBul("ADMIN", "1234");
            OnburoParams.KullaniciId = OnburoParams.LoginUser.Id;
        }

        /// <summary>
        /// The menu row's Form looked up by class name (Velrevex.Base, then the libraries), in BaseAnaForm's order,
        /// created with the row's parameters (split on commas) and shown as an MDI child.
        /// </summary>
        static Form MenudenAc(int menuId, Form anaForm)
        {
            var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>()
                .GetAll(c => c.Id == menuId && c.Modul == MenuModul.ONB && c.Silinmis == false).Single();
            object[] parametreler = satir.Parametre != null && satir.Parametre.Length > 2 ? satir.Parametre.Split(',') : null;
            var tip = new[] { "Velrevex.Base", "Velrevex.Admin", "Velrevex.Report", "Velrevex.Muhasebe", "Velrevex.Crm" }
                .Select(a => Assembly.Load(a).GetTypes().FirstOrDefault(x => x.Name == satir.Form))
                .First(t => t != null);
            var form = (Form)Activator.CreateInstance(tip, parametreler);
            form.MdiParent = anaForm;
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Theory]
        [InlineData(2061, "Velrevex.Report", "RaporEdit")]
        [InlineData(2064, "Velrevex.Admin", "FrmMenuIslemSifreleri")]
        [InlineData(2069, "Velrevex.Crm", "MusteriAraCinCout")]
        public void KutuphaneEkrani_OnBuroMenusundenAcilir(int menuId, string kutuphane, string ekran)
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = MenudenAc(menuId, anaForm);

                Assert.Equal(ekran, form.GetType().Name);
                Assert.Equal(kutuphane, form.GetType().Assembly.GetName().Name);
                Assert.True(form.Visible);
                Assert.Contains(form, anaForm.MdiChildren);
                form.Close();
            }
        }

        /// <summary>
        /// The CRM records screen fills its lists (à la carte bookings, surveys, health, complaints)
        /// from the seeded database as it opens: the columns its queries read exist.
        /// </summary>
        [Fact]
        public void CrmHareketleri_ListeleriniVeritabanindanDoldurur()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = MenudenAc(2067, anaForm);

                foreach (var ad in new[] { "grdAlacarte", "grdAnket", "grdSaglik", "grdReklamasyon", "grdMgb" })
                    Assert.IsType<System.Data.DataTable>(((Velrevex.Base.Components.VelrevexGridControl)form.Controls.Find(ad, true).Single()).Glink.DataSource);
                form.Close();
            }
        }

        /// <summary>
        /// A library definition list's add button (db/21 row, Form BaseListeForm) opens the model's
        /// editor on a new record; what is typed is saved and the editor closes.
        /// </summary>
        static T EkleIleAc<T>(int menuId, Form anaForm) where T : Form
        {
            var liste = MenudenAc(menuId, anaForm);
            Kontroller(liste).OfType<Velrevex.Base.Components.VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
            var editor = Application.OpenForms.OfType<T>().Single();
            // The editor reads its record off the UI thread and puts it on the form when shown.
            Assert.True(Velrevex.Tests.Data.Veritabani.Bekle(() => { Application.DoEvents(); return ((BaseTanimBosForm)(object)editor).ViewModel != null; }));
            return editor;
        }

        static void Yaz(Form editor, string kontrol, string deger)
        {
            var edit = (Velrevex.Base.Components.TextEditRenvivel)editor.Controls.Find(kontrol, true).Single();
            edit.EditValue = deger;
            edit.DataBindings[0].WriteValue();
        }

        /// <summary>
        /// The company editor (Velrevex.Admin), a definition form that reads its record when shown
        /// and binds ViewModel: the code and name typed reach the saved record.
        /// </summary>
        [Fact]
        public void SirketListesi_EkleIleGirilenSirketKaydedilir()
        {
            var mesajlar = new Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            string kodu = "S" + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var editor = EkleIleAc<Velrevex.Admin.FrmSirketTanim>(2065, anaForm);
                    Yaz(editor, "KoduTextEditRenvivel", kodu);
                    Yaz(editor, "AdiTextEditRenvivel", "Test Şirketi");
                    editor.OnKaydet(null, EventArgs.Empty);

                    Assert.True(editor.IsDisposed);
                    Assert.Equal("Test Şirketi", VelrevexDbManager.Instance.GetRepository<Sirket>().GetAll(x => x.Kodu == kodu).Single().Adi);
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>
        /// A new e-invoice branch joins the defined e-invoice company (seeded in db/27, read through
        /// EF), is saved under the current company and shows in the open list.
        /// </summary>
        [Fact]
        public void EFaturaSubeListesi_YeniSubeTanimliSirketeBaglanirVeKaydedilir()
        {
            var mesajlar = new Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            string unvan = "Şube " + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var editor = EkleIleAc<Velrevex.Muhasebe.Tanımlamalar.EFaturaSubeTanim>(2053, anaForm);
                    Yaz(editor, "SubeUnvaniTextEditRenvivel", unvan);
                    editor.OnKaydet(null, EventArgs.Empty);

                    Assert.True(editor.IsDisposed);
                    var sube = VelrevexDbManager.Instance.GetRepository<Velrevex.Data.Model.Muhasebe.EFaturaSube>().GetAll(x => x.SubeUnvani == unvan).Single();
                    Assert.Equal(3300, sube.EFaturaSirketId);
                    Assert.Equal(OnburoParams.Sid, sube.SirketId);
                    // The model is not kept in RAM: the list reads its rows again once the editor is closed.
                    var liste = anaForm.MdiChildren.OfType<BaseListeForm>().Single();
                    Assert.True(Velrevex.Tests.Data.Veritabani.Bekle(() => { Application.DoEvents(); return Enumerable.Range(0, liste.gcListe.gvListe.RowCount)
                        .Any(i => (liste.gcListe.gvListe.GetRow(i) as Velrevex.Data.Model.Muhasebe.EFaturaSube)?.SubeUnvani == unvan); }));
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }
            /// <summary>
        /// A health record opened from the CRM records screen (CrmSaglik.FrmHrkFormAc) on the record
        /// seeded on a past stay (db/27): the guest list is rebuilt from the stay's nights and shows
        /// the record's guest.
        /// </summary>
        [Fact]
        public void SaglikKaydi_KonaklamadakiMisafiriyleAcilir()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar();
            try
            {
                Velrevex.Data.Model.Crm.CrmSaglik.FrmHrkFormAc(3300);
                using (var editor = Application.OpenForms.OfType<Velrevex.Crm.Saglik.FrmCrmSaglik>().Single())
                {
                    var misafir = (Velrevex.Data.Model.Crm.Views.HistoryMusteriView)((Control)editor.Controls.Find("lkpEditMusteri", true).Single() as DevExpress.XtraEditors.BaseEdit).EditValue;
                    Assert.Equal(3300, misafir.MusteriId);
                    Assert.Equal("Ayşe Yılmaz", misafir.Adsoyad);
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>
        /// The CRM definition trees (VelrevexTreeListTanim) add a record from their menu: a
        /// department beside db/33's (its level is set from the tree's int) and, on the empty tree,
        /// a first job type, which joins the first department in RAM.
        /// </summary>
        [Theory]
        [InlineData(2074, "crmdepartman", "Add")]
        [InlineData(2076, "istipitum", "NullBreak")]
        public void CrmAgaci_MenudenKayitEkler(int menuId, string tablo, string menuTag)
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = MenudenAc(menuId, anaForm);
                var agac = Kontroller(form).OfType<DevExpress.XtraTreeList.TreeList>().Single();
                long once = Sayi(tablo);
                if (agac.Nodes.Count > 0) agac.FocusedNode = agac.Nodes[0];
                var menu = (System.Collections.Generic.List<DevExpress.Utils.Menu.DXMenuItem>)agac.GetType().GetMethod("GetPopupMenuItems").Invoke(agac, null);
                menu.Single(m => (string)m.Tag == menuTag).GenerateClickEvent();

                Assert.Equal(once + 1, Sayi(tablo));
                form.Close();
            }
        }

        static long Sayi(string tablo)
        {
            using (var con = new Npgsql.NpgsqlConnection(Velrevex.Tests.Data.Veritabani.TestDb))
            using (var cmd = new Npgsql.NpgsqlCommand("select count(*) from " + tablo + " where not silinmis", con))
            {
                con.Open();
                return (long)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// The survey-question tree (VelrevexTreeListTanimlama) shows the seeded question group and
        /// adds a group beside it, saved under the survey language.
        /// </summary>
        [Fact]
        public void AnketSoruAgaci_SoruGrubuEkler()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var form = MenudenAc(2082, anaForm);
                var agac = Kontroller(form).OfType<Velrevex.Base.Components.VelrevexTreeListTanimlama<Velrevex.Data.Model.Crm.AnketSoru>>().Single();
                agac.FocusedNode = agac.Nodes[0];
                long once = Sayi("anketsoru");
                agac.ObjeEkle(null);

                Assert.Equal(once + 1, Sayi("anketsoru"));
                Assert.Equal(276, VelrevexDbManager.Instance.GetRepository<Velrevex.Data.Model.Crm.AnketSoru>().GetAll().OrderByDescending(x => x.Id).First().DilId);
                form.Close();
            }
        }
            /// <summary>
        /// The report list's edit (Raporlar, column Düzenle) opens the report editor on a saved
        /// report with its SQL and preview designs.
        /// </summary>
        [Fact]
        public void RaporEditoru_KayitliRaporuAcar()
        {
            using (var editor = new Velrevex.Report.RaporEdit(3300))
            {
                Assert.Equal("ODALISTE", editor.Controls.Find("txtRaporKodu", true).Single().Text);
                Assert.Equal("Oda Listesi", editor.Controls.Find("txtRaporBaslik", true).Single().Text);
            }
        }
        /// <summary>
        /// The program-passwords screen (db/21 2064) reads its rights group when shown, though the
        /// form names no include paths.
        /// </summary>
        [Fact]
        public void ProgramSifreleri_YetkiGrubunuOkur()
        {
            var onceki = System.Threading.SynchronizationContext.Current;
            var kuyruk = new Kuyruk();
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(kuyruk);
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var form = (Velrevex.Admin.FrmMenuIslemSifreleri)MenudenAc(2064, anaForm);
                    Assert.True(Velrevex.Tests.Data.Veritabani.Bekle(() => { Application.DoEvents(); kuyruk.Calistir(); return form.AnaModel != null; }));
                    Assert.Equal(GenelStaticler.Siftrelermenuyetkiid, form.AnaModel.Id);
                    form.Close();
                }
            }
            finally
            {
                System.Threading.SynchronizationContext.SetSynchronizationContext(onceki);
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }
            /// <summary>
        /// In the front office (the model list of module ONB, as BaseAnaForm sets it), a Muhasebe
        /// definition cached in RAM follows a row written by another connection: its notice finds
        /// the model of the table its cache listens to.
        /// </summary>
        [Fact]
        public void OnBuroda_MuhasebeTanimiRamdeDegisikligiIzler()
        {
            string kodu = "K" + DateTime.Now.Ticks % 100000000;
            var onceki = Velrevex.Data.Context.staticContext.Modeller;
            Velrevex.Data.Context.staticContext.Modeller = Velrevex.Data.Context.staticContext.GetModeller(MenuModul.ONB, true);
            try
            {
                Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Muhasebe.OzelKod>();
                Velrevex.Tests.Data.Veritabani.BaskaBaglantidan("insert into ozelkod (kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (@p0, 'Özel', false, 1, now(), false)", kodu);
                Assert.True(Velrevex.Tests.Data.Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Muhasebe.OzelKod>(o => o.Kodu == kodu).Any()));
            }
            finally
            {
                Velrevex.Data.Context.staticContext.Modeller = onceki;
            }
        }
    }
}
