using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;

namespace Velrevex.Tests.Desktop
{
    /// <summary>A definition screen opened from its menu row as its model's list (BaseListeForm), under Xvfb.</summary>
    [Collection("Veritabani")]
    public class ListeTests
    {
        [Fact]
        public void TanimListesi_YeniIleEklenenKayitListedeGorunur()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            string unvan = "Liste Test " + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var liste = MenudenAc(2050, anaForm);

                    // RapButon's add button (IEkle), shown once EnBaseModel has StaticEkle.
                    var yeni = AltKontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle");
                    yeni.PerformClick();
                    Application.DoEvents();

                    var editor = Application.OpenForms.OfType<Velrevex.Muhasebe.FrmKurumsal>().Single();
                    var unvanEdit = (TextEditRenvivel)editor.Controls.Find("UnvanTextEditRenvivel", true).Single();
                    var vknEdit = (TextEditRenvivel)editor.Controls.Find("TcknVknTextEditRenvivel", true).Single();
                    unvanEdit.EditValue = unvan;
                    vknEdit.EditValue = "1234567890";
                    unvanEdit.DataBindings[0].WriteValue();
                    vknEdit.DataBindings[0].WriteValue();
                    editor.OnKaydet(null, EventArgs.Empty);
                    Assert.True(editor.IsDisposed);

                    // The list follows the cache, which takes the new row from the database's change notice.
                    Assert.True(ListedeGorunur(liste, x => (x as Kurumsal)?.Unvan == unvan));
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>A list of a model not kept in RAM reads its rows from the database.</summary>
        [Fact]
        public void RamdeOlmayanModelinListesi_VeritabanindanOkunur()
        {
            Veritabani.BaskaBaglantidan("insert into crmsaglik (kayittarih, aktif, sirketid, guncellemetarihi, silinmis) values (current_date, true, 1, now(), false)");
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var liste = MenudenAc(2068, anaForm);
                Assert.Equal(typeof(Velrevex.Data.Model.Crm.CrmSaglik), liste.EklenecekTip);
                Assert.Equal(VelrevexDbManager.Instance.GetRepository<Velrevex.Data.Model.Crm.CrmSaglik>().GetAll().Count(), liste.gcListe.gvListe.RowCount);
                Assert.NotEqual(0, liste.gcListe.gvListe.RowCount);
                liste.Close();
            }
        }

        /// <summary>
        /// A row of the list opened in its model's editor by the list's default action (IEdit, first
        /// on the row's right-click menu), changed and saved.
        /// </summary>
        [Fact]
        public void TanimListesi_SatirEditordeAcilirDegisiklikKaydedilir()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            var oncekiBaglam = SynchronizationContext.Current;
            string adi = "Sirket " + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    SynchronizationContext.SetSynchronizationContext(new FormBaglami(anaForm));
                    var liste = MenudenAc(2065, anaForm);
                    var gv = liste.gcListe.gvListe;
                    var sirket = Enumerable.Range(0, gv.RowCount).Select(h => gv.GetRow(h) as Sirket).Single(x => x.Id == 1);
                    gv.FocusedRowHandle = Enumerable.Range(0, gv.RowCount).Single(h => gv.GetRow(h) == sirket);

                    liste.gcListe.puMenuGridControl.ItemLinks[0].Item.PerformClick();

                    var editor = Application.OpenForms.OfType<Velrevex.Admin.FrmSirketTanim>().Single();
                    var adiEdit = (TextEditRenvivel)editor.Controls.Find("AdiTextEditRenvivel", true).Single();
                    Assert.True(Bekle(() => Equals(adiEdit.EditValue, sirket.Adi)));
                    adiEdit.EditValue = adi;
                    adiEdit.DataBindings[0].WriteValue();
                    editor.OnKaydet(null, EventArgs.Empty);
                    Assert.True(editor.IsDisposed);

                    using (var con = new Npgsql.NpgsqlConnection(Veritabani.TestDb))
                    using (var cmd = new Npgsql.NpgsqlCommand("select adi from sirket where id = 1", con))
                    {
                        con.Open();
                        Assert.Equal(adi, cmd.ExecuteScalar());
                    }
                    Assert.True(ListedeGorunur(liste, x => (x as Sirket)?.Adi == adi));
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                WindowsFormsSynchronizationContext.AutoInstall = true;
                SynchronizationContext.SetSynchronizationContext(oncekiBaglam);
            }
        }

        /// <summary>
        /// An editable list (FrmParametre's yearly accounting companies: BaseListeForm over
        /// YillikParam's IUpdateEdilirViewModelLink): a cell changed in its editable column is saved
        /// by the bar's UpdateKaydet button (the registry's IUpdateKaydet entry).
        /// </summary>
        [Fact]
        public void DuzenlenebilirListe_BarinKaydetButonuDegisikligiKaydeder()
        {
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = mesajlar;
            int yil = 2000 + (int)(DateTime.Now.Ticks % 900);
            Veritabani.BaskaBaglantidan("insert into yillikparam (paramtipi, yil, parametre1, guncellemetarihi, silinmis) values (1, @p0, 'ESKI', now(), false)", yil);
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var link = new YillikParam().GetList<YillikParam, YillikParam>(s => s.Silinmis == false).GetAwaiter().GetResult();
                    var liste = new BaseListeForm(link) { MdiParent = anaForm };
                    liste.Show();
                    Application.DoEvents();
                    var gv = liste.gcListe.gvListe;
                    gv.SetRowCellValue(Enumerable.Range(0, gv.RowCount).Single(h => (gv.GetRow(h) as YillikParam)?.Yil == yil), gv.Columns["parametre1"], "YENI");

                    AltKontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "UpdateKaydet").PerformClick();

                    Assert.Contains(" Kayıtlar KAydedildi", mesajlar.Mesajlar);
                    using (var con = new Npgsql.NpgsqlConnection(Veritabani.TestDb))
                    using (var cmd = new Npgsql.NpgsqlCommand("select parametre1 from yillikparam where yil = @yil", con))
                    {
                        con.Open();
                        cmd.Parameters.AddWithValue("yil", yil);
                        Assert.Equal("YENI", cmd.ExecuteScalar());
                    }
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
        }

        /// <summary>Waits (up to 10 s, the forms' messages handled) until kosul holds.</summary>
        static bool Bekle(Func<bool> kosul)
        {
            for (int i = 0; i < 100; i++)
            {
                Application.DoEvents();
                if (kosul()) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        static bool ListedeGorunur(BaseListeForm liste, Func<object, bool> kosul) =>
            Bekle(() => Enumerable.Range(0, liste.gcListe.gvListe.RowCount).Any(h => kosul(liste.gcListe.gvListe.GetRow(h))));

        /// <summary>
        /// BaseAnaForm.OnCreateBarButton and OnFormAc: the row's Form looked up by class name
        /// (Velrevex.Base first), created with the row's Parametre, shown as an MDI child.
        /// </summary>
        static BaseListeForm MenudenAc(int menuId, Form anaForm)
        {
            var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == menuId).Single();
            var tip = typeof(BaseAnaForm).Assembly.GetTypes().First(x => x.Name == satir.Form);
            var liste = (BaseListeForm)Activator.CreateInstance(tip, satir.Parametre.Split(','));
            liste.MdiParent = anaForm;
            liste.Show();
            Application.DoEvents();
            return liste;
        }

        /// <summary>
        /// As under Application.Run, a form's awaits (the editor's read in its Shown) go on on the
        /// thread of its forms. Mono's WindowsFormsSynchronizationContext (installed by every new
        /// control) posts to the thread that made the first control of the run, maybe another test's.
        /// </summary>
        class FormBaglami : SynchronizationContext
        {
            readonly Control form;
            public FormBaglami(Control form) { this.form = form; }
            public override void Post(SendOrPostCallback d, object state) => form.BeginInvoke(d, state);
        }

        static System.Collections.Generic.IEnumerable<Control> AltKontroller(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AltKontroller(x)));
    }
}
