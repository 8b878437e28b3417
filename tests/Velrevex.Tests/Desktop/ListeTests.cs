using System;
using System.Drawing;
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
using static Velrevex.Tests.Yardimci;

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
                    var yeni = Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle");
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

                    Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "UpdateKaydet").PerformClick();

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

        /// <summary>
        /// Row 1161's list (agencies) as a user sees it: the seeded rows under their headers, where the
        /// grid is drawn (nothing lies over it), the add button wide enough for its caption, and a
        /// double-click on a row opening the agency's editor.
        /// </summary>
        [Fact]
        public void TanimListesi_SatirlarGorunurCiftTiklamaEditoruAcar()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var liste = MenudenAc(1161, anaForm);
                var satirlar = Satirlar(liste.gcListe);
                Assert.True(Bekle(() => SatirGorunur(liste, liste.gcListe)));
                Assert.Contains(satirlar.Columns.Cast<DataGridViewColumn>(), k => k.Visible && k.HeaderText != "");
                var ekle = Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle");
                Assert.Same(ekle, Gorunen(liste, ekle, new Point(ekle.Width / 2, ekle.Height / 2)));
                Assert.True(ekle.Width >= TextRenderer.MeasureText(ekle.Text, ekle.Font).Width);

                var r = satirlar.GetCellDisplayRectangle(0, 0, true);
                typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(satirlar, new object[] { new DataGridViewCellMouseEventArgs(0, 0, 2, 2, new MouseEventArgs(MouseButtons.Left, 2, r.X + 2, r.Y + 2, 0)) });
                Assert.True(Bekle(() => Application.OpenForms.OfType<Velrevex.Onburo.AcentaTanim>().Any()));
                Application.OpenForms.OfType<Velrevex.Onburo.AcentaTanim>().Single().Dispose();
                liste.Close();
            }
        }

        /// <summary>FrmRezList: the "Tüm Rezervasyonlar" tab chosen and filtered as it opens shows the seeded reservations.</summary>
        [Fact]
        public void RezervasyonListesi_FiltreRezervasyonlariGosterir()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var liste = new Velrevex.Onburo.FrmRezList { MdiParent = anaForm };
                liste.Show();
                Application.DoEvents();
                var sekme = Sec(liste, "Tüm Rezervasyonlar");
                ((DevExpress.XtraEditors.SimpleButton)liste.Controls.Find("btnFiltre", true).Single()).PerformClick();
                Application.DoEvents();
                var grid = Kontroller(sekme).OfType<VelrevexGridControl>().Single();
                Assert.Contains(Enumerable.Range(0, grid.gvListe.RowCount), h => Equals(grid.gvListe.GetRowCellValue(h, "Rez No"), 3400));
                Assert.True(SatirGorunur(liste, grid));
                liste.Close();
            }
        }

        /// <summary>
        /// FrmRezList's Rez Durumu offers each status once, an entry's Id its name's value (Inhouse the stay's, 7); the
        /// confirmed status ticked in its popup, Filtrele lists only reservations of status 3 (db/28's 3402 and db/31's 31001
        /// among them), where a user sees them.
        /// </summary>
        [Fact]
        public void RezervasyonListesi_RezDurumuSecilenDurumuListeler()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var liste = new Velrevex.Onburo.FrmRezList { MdiParent = anaForm };
                liste.Show();
                Application.DoEvents();
                var sekme = Sec(liste, "Tüm Rezervasyonlar");
                var durum = (PopupContainerEditRenvivel)liste.Controls.Find("popupContainerEditRenvivel1", true).Single();
                var durumlar = durum.Properties.gvListe;
                var secenekler = Enumerable.Range(0, durumlar.DataRowCount).Select(h => (RepositoryItemPopupContainerEditRenvivel.popConColums)durumlar.GetRow(h)).ToList();
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, secenekler.Select(s => s.Id));
                Assert.All(secenekler, s => Assert.Equal(s.Id, (int)Enum.Parse(typeof(TipRezStatus), s.Adi)));
                // Ticked as a user does: a click on the confirmed row's check box in the open popup, where the popup shows it.
                durum.ShowPopup();
                var kutular = Satirlar(durum.Properties.velrevexGridControl);
                int satir = secenekler.FindIndex(s => s.Id == (int)TipRezStatus.Confirmed);
                var kutu = kutular.GetCellDisplayRectangle(0, satir, true);
                Assert.Same(kutular, Gorunen(kutular.FindForm(), kutular, new Point(kutu.X + kutu.Width / 2, kutu.Y + kutu.Height / 2)));
                Velrevex.Tests.Pos.PosSatisTests.SatiraTikla(durum.Properties.velrevexGridControl, satir);
                durum.ClosePopup();
                Assert.Equal(secenekler[satir].Adi, durum.EditValue);
                ((DevExpress.XtraEditors.SimpleButton)liste.Controls.Find("btnFiltre", true).Single()).PerformClick();
                Application.DoEvents();
                var grid = Kontroller(sekme).OfType<VelrevexGridControl>().Single();
                var satirlar = Enumerable.Range(0, grid.gvListe.RowCount).ToList();
                Assert.All(satirlar, h => Assert.Equal(3, Convert.ToInt32(grid.gvListe.GetRowCellValue(h, "Durum"))));
                foreach (int no in new[] { 3402, 31001 })
                    Assert.Contains(satirlar, h => Equals(grid.gvListe.GetRowCellValue(h, "Rez No"), no));
                Assert.True(SatirGorunur(liste, grid));
                liste.Close();
            }
        }

        /// <summary>
        /// FrmRespList, opened in a main window with its tabbed MDI manager (as BaseAnaForm sets it up):
        /// the in-house tab shows its stays across the window (not at the form's designed 440 pixels, the
        /// detail panel's 270 beside it); another tab, chosen, loads its list behind its wait box and is
        /// shown in its place.
        /// </summary>
        [Fact]
        public void ResepsiyonListesi_SecilenSekmeYuklenirVeGorunur()
        {
            using (var anaForm = new Form { Size = new Size(1400, 800) })
            {
                new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager().MdiParent = anaForm;
                anaForm.Show();
                var liste = new Velrevex.Onburo.FrmRespList { MdiParent = anaForm };
                liste.Show();
                Application.DoEvents();
                var inhouse = Kontroller(Sec(liste, "Inhouse Listesi")).OfType<VelrevexGridControl>().Single();
                Assert.True(SatirGorunur(liste, inhouse));
                Assert.True(inhouse.Width > anaForm.ClientSize.Width / 2, "the list fills the window: " + inhouse.Width);

                var gelen = Kontroller(Sec(liste, "Gelmesi Beklenenler Listesi")).OfType<VelrevexGridControl>().Single();
                Assert.NotNull(gelen.DataSource);
                var satirlar = Satirlar(gelen);
                Assert.Same(satirlar, Gorunen(liste, satirlar, new Point(satirlar.Width / 2, satirlar.Height / 2)));
                liste.Close();
            }
        }

        /// <summary>
        /// FrmHotelStatus (row 1145) once loaded: its in-house board, agency, country and market charts
        /// have the stays' points and are what a user sees where they are drawn.
        /// </summary>
        [Fact]
        public void HotelStatus_GrafiklerNoktalariylaGorunur()
        {
            // The working date the program reads at its start.
            var oncekiTarih = OnburoParams.OnburoTarihi;
            OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true, Size = new Size(1500, 1000) })
                {
                    anaForm.Show();
                    var form = new Velrevex.Onburo.FrmHotelStatus { MdiParent = anaForm, Size = new Size(1400, 900) };
                    form.Show();
                    var yenile = form.Controls.Find("btnRefresh", true).Single();
                    Assert.True(Bekle(() => yenile.Visible), "the screen has loaded");
                    for (int i = 1; i <= 4; i++)
                    {
                        var grafik = form.Controls.Find("isleket2_grup" + i, true).Single().Controls.OfType<DevExpress.XtraCharts.ChartControl>().Single();
                        Assert.NotEmpty(grafik.Series[0].Points);
                        Assert.Same(grafik, Gorunen(form, grafik, new Point(grafik.Width / 2, grafik.Height / 2)));
                    }
                    form.Close();
                }
            }
            finally
            {
                OnburoParams.OnburoTarihi = oncekiTarih;
            }
        }

        /// <summary>Chooses a tab of the form's tabbed documents, as a click on its header does.</summary>
        static TabPage Sec(Form form, string baslik)
        {
            var sayfa = Kontroller(form).OfType<TabPage>().Single(p => p.Text == baslik);
            ((TabControl)sayfa.Parent).SelectedTab = sayfa;
            Application.DoEvents();
            return sayfa;
        }

        /// <summary>The grid's rows as they are drawn (the stand-in's grid shows them in a DataGridView).</summary>
        static DataGridView Satirlar(DevExpress.XtraGrid.GridControl grid) => grid.Controls.OfType<DataGridView>().Single();

        /// <summary>Whether the control at the middle of the grid's first row, as the form finds it, is the grid's.</summary>
        internal static bool SatirGorunur(Form form, DevExpress.XtraGrid.GridControl grid)
        {
            var satirlar = Satirlar(grid);
            var r = satirlar.RowCount == 0 ? Rectangle.Empty : satirlar.GetRowDisplayRectangle(0, true);
            return !r.IsEmpty && Gorunen(form, satirlar, new Point(r.X + Math.Min(r.Width / 2, 40), r.Y + r.Height / 2)) == satirlar;
        }

        /// <summary>The control a user sees at point p of control c: GetChildAtPoint down the tree from the form.</summary>
        internal static Control Gorunen(Form form, Control c, Point p)
        {
            for (; c != form; c = c.Parent) p.Offset(c.Left, c.Top);
            Control bulunan = form;
            for (Control alt; (alt = bulunan.GetChildAtPoint(p, GetChildAtPointSkip.Invisible)) != null; bulunan = alt) p.Offset(-alt.Left, -alt.Top);
            return bulunan;
        }

        /// <summary>Waits (up to 10 s, the forms' messages handled) until kosul holds.</summary>
        internal static bool Bekle(Func<bool> kosul)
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
    }
}
