using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office's definition screens (Ön Büro, Tanımlamalar) from their menu rows, under Xvfb,
    /// with the named lists the front office's main form installs when it loads (AnaForm:
    /// RenvivelSqller.staticpreler = CreateprelerOnburo()): a menu row naming one (Acenta, Oda,
    /// Servisler) lists its view rows, the others their models. The previous lists are put back after.
    /// </summary>
    [Collection("Veritabani")]
    public class TanimlamaTests : IDisposable
    {
        readonly Dictionary<string, IRenvivelPredicate> oncekiListeler = RenvivelSqller.staticpreler;

        public TanimlamaTests()
        {
            RenvivelSqller.staticpreler = RenvivelSqller.CreateprelerOnburo();
        }

        public void Dispose()
        {
            RenvivelSqller.staticpreler = oncekiListeler;
        }

        /// <summary>
        /// Row 1203 opens the operators' list; its add button opens OperatorTanim on a new operator,
        /// whose editors are bound through the layout's source (DataSourceAt), and its save button stores it.
        /// </summary>
        [Fact]
        public void OperatorListesi_EkleIleAcilanEditorunKaydetButonuYeniOperatoruKaydeder()
        {
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            string kodu = "OP" + DateTime.Now.Ticks % 100000000;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var liste = ListeAc(1203, anaForm);
                    Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                    Application.DoEvents();
                    var editor = Application.OpenForms.OfType<Velrevex.Onburo.Tanimlamalar.OperatorTanim>().Single();
                    var koduEdit = (TextEditRenvivel)editor.Controls.Find("KoduTextEditRenvivel", true).Single();
                    var adiEdit = (TextEditRenvivel)editor.Controls.Find("AdiTextEditRenvivel", true).Single();
                    koduEdit.EditValue = kodu;
                    adiEdit.EditValue = "Test Operatörü";
                    Assert.True(editor.ValidateChildren());
                    // The model's IEdit gives the editor its save button, which saves through OnKaydet.
                    Kontroller(editor.funcButon1).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
                    Assert.True(editor.IsDisposed);
                    liste.Close();
                }
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }

            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand("select adi from operator where kodu = @kodu and sirketid = 1", db))
            {
                db.Open();
                cmd.Parameters.AddWithValue("kodu", kodu);
                Assert.Equal("Test Operatörü", cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// With planning mode on (PlanlamaModu), row 1201's room list (the named list "Oda") gets the
        /// bar's reference lookup (the registry's IReferansGoruntule), whose drop-down opens from its
        /// button; picking a property leaves only its rooms, though the list shows no reference id.
        /// </summary>
        [Fact]
        public void OdaListesi_ReferansSecilinceYalnizOnunOdalariKalir()
        {
            string kodu = "RF" + DateTime.Now.Ticks % 100000000;
            Veritabani.BaskaBaglantidan("insert into oda (kapasite, kodu, onbreferansid, pasif, sirketid, guncellemetarihi, silinmis) values (2, @p0, 3200, false, 1, now(), false), (2, @p1, null, false, 1, now(), false)", kodu, kodu + "X");
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Oda>(o => o.Kodu.StartsWith(kodu)).Count() == 2; }));
            PlanlamaModu("true");
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var liste = ListeAc(1201, anaForm);
                    var gv = liste.gcListe.gvListe;
                    Func<OdaViewPredicate[]> odalar = () => Enumerable.Range(0, gv.RowCount).Select(h => (OdaViewPredicate)gv.GetRow(h)).ToArray();
                    Assert.Contains(odalar(), o => o.Oda.Kodu == kodu + "X");
                    Assert.True(ListeTests.SatirGorunur(anaForm, liste.gcListe));

                    var lkp = Kontroller(liste).OfType<RapButon>().Single().lkp;
                    lkp.PerformClick(lkp.Properties.Buttons.Single(b => b.Kind == ButtonPredefines.Combo));
                    Assert.True(lkp.IsPopupOpen);
                    lkp.CancelPopup();
                    lkp.EditValue = 3200;

                    Assert.Contains(odalar(), o => o.Oda.Kodu == kodu);
                    Assert.All(odalar(), o => Assert.Equal(3200, o.Oda.OnbReferansId));
                    liste.Close();
                }
            }
            finally
            {
                PlanlamaModu("false");
            }
        }

        /// <summary>
        /// The users' list (the named list "Kullanici", which a menu row with Parametre Kullanici opens in
        /// BaseListeForm) lists db/03's ADMIN by its code and name, with no column of its password.
        /// </summary>
        [Fact]
        public void KullaniciListesi_SifreKolonuYok()
        {
            using (var anaForm = new Form { IsMdiContainer = true })
            {
                anaForm.Show();
                var liste = new BaseListeForm("Kullanici") { MdiParent = anaForm };
                liste.Show();
                var gv = liste.gcListe.gvListe;
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Enumerable.Range(0, gv.RowCount).Any(h => (gv.GetRow(h) as RenvivelSqller.KullaniciViewPredicate)?.Kullanici.Kodu == "ADMIN"); }));
                Assert.NotNull(gv.Columns["Kullanici.Kodu"]);
                Assert.Null(gv.Columns["Kullanici.Sifre"]);
                liste.Close();
            }
        }

        static void PlanlamaModu(string deger)
        {
            Veritabani.BaskaBaglantidan("update onbparam set deger = @p0 where parametre = 563", deger);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<OnbParam>(p => p.Parametre == OnbParamTip.PlanlamaModu).Single().Deger == deger; }));
        }

        /// <summary>
        /// Row 1188's list: a channel agency's row opens KanalAcenteTanimlama on that agency. Its read
        /// includes the agency's mappings (KanalEsitlemeler), which must be the model's navigation.
        /// </summary>
        [Fact]
        public void KanalAcenteListesi_SatirinDuzenlemesiOSatiriAcar()
        {
            int id = Ekle("insert into kanalacente (onbreferansid, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (3200, 'KA', 'Kanal', false, 1, now(), false) returning id");
            SatiriAc<Velrevex.Onburo.Tanimlamalar.KanalAcenteTanimlama>(1188, r => (r as Velrevex.Data.Model.Onburo.KanalAcente)?.Id == id, editor => Assert.Equal(id, ((EnBaseModel)editor.baseentity).Id));
        }

        /// <summary>
        /// Row 1161's list (the named list "Acenta"): an agency's row opens AcentaTanim on it. An agency
        /// without a formula is refused (its FormulId check) and its save is disabled until a formula
        /// is chosen; then it saves, with no message (its unique-code check reads the cache by the
        /// agency's entity type, not by the proxy's), and the list shows the new name.
        /// </summary>
        [Fact]
        public void AcentaListesi_SatirinDuzenlemesiAcentayiAcarVeKaydeder()
        {
            int id = Ekle("insert into acenta (kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (@p0, 'Formülsüz', false, 1, now(), false) returning id", "AC" + DateTime.Now.Ticks % 100000000);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Acenta>(id) != null; }));
            var oncekiMesajlar = GenelStaticler.UserMessages;
            var mesajlar = new TanimFormTests.KayitliMesajlar();
            GenelStaticler.UserMessages = mesajlar;
            try
            {
                SatiriAc<Velrevex.Onburo.AcentaTanim>(1161, r => (r as AcentaViewPredicate)?.Acenta.Id == id, (editor, liste) =>
                {
                    Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return (editor.baseentity as EnBaseModel)?.Id == id; }));
                    var kaydet = Kontroller(editor.funcButon1).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet");
                    ((TextEditRenvivel)editor.Controls.Find("AdiTextEditRenvivel", true).Single()).EditValue = "Formüllü";
                    Assert.True(editor.ValidateChildren());
                    kaydet.PerformClick();
                    Assert.False(editor.IsDisposed);
                    Assert.False(kaydet.Enabled);

                    ((LookUpEditRenvivel)editor.Controls.Find("FormulIdLookUpEditRenvivel", true).Single()).EditValue = 3200;
                    Assert.True(editor.ValidateChildren());
                    Assert.True(kaydet.Enabled);
                    kaydet.PerformClick();
                    Assert.True(editor.IsDisposed);
                    Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Enumerable.Range(0, liste.gcListe.gvListe.RowCount).Any(h => (liste.gcListe.gvListe.GetRow(h) as AcentaViewPredicate)?.Acenta.Adi == "Formüllü"); }));
                });
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
            }
            Assert.Equal(new[] { "İşlem Başarılı" }, mesajlar.Mesajlar);
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand("select adi || ';' || formulid from acenta where id = @id", db))
            {
                db.Open();
                cmd.Parameters.AddWithValue("id", id);
                Assert.Equal("Formüllü;3200", cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Row 1214's list: a board opens TumBilbordTanim on that board (no agency comes with it), and its
        /// grid shows the board's rows (GridTopluData).
        /// </summary>
        [Fact]
        public void TumBilbordListesi_SatirinDuzenlemesiBilbordunSatirlariniGosterir()
        {
            int id = Ekle("insert into tumbilbord (bilbordkaynak, tip, kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (0, 0, 'TB', 'Bilbord', false, 1, now(), false) returning id");
            Ekle("insert into bilbord (tumbilbordid, singlekolon, forecastkonumid, sirketid, guncellemetarihi, silinmis) values (@p0, false, 3000, 1, now(), false) returning id", id);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.TumBilbord>(id) != null; }));
            SatiriAc<Velrevex.Onburo.TumBilbordTanim>(1214, r => (r as Velrevex.Data.Model.Onburo.TumBilbord)?.Id == id, editor =>
            {
                Assert.Equal(id, editor.TumBilbord.Id);
                Assert.Equal(1, ((VelrevexGridControl)editor.Controls.Find("BilbordlarVelrevexGridControl", true).Single()).gvListe.RowCount);
            });
        }

        /// <summary>
        /// Row 1210's list (the named list "Servisler", read from the cache) shows the seeded service;
        /// Ekle opens ServisTanim on a new service, whose Load reads the service's type (a new service
        /// is a file export, as the service program takes a service with none).
        /// </summary>
        [Fact]
        public void ServisListesi_EkleIleAcilanYeniServisDosyaHazirlaTipindeAcilir()
        {
            var hatalar = new System.Collections.Generic.List<Exception>();
            System.Threading.ThreadExceptionEventHandler yakala = (s, e) => hatalar.Add(e.Exception);
            Application.ThreadException += yakala;
            try
            {
                using (var anaForm = new Form { IsMdiContainer = true })
                {
                    anaForm.Show();
                    var liste = ListeAc(1210, anaForm);
                    Assert.Contains(Enumerable.Range(0, liste.gcListe.gvListe.RowCount).Select(h => liste.gcListe.gvListe.GetRow(h)), r => (r as RenvivelSqller.ServisViewPredicate)?.Servisler.Id == 3440);
                    Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                    Application.DoEvents();
                    var editor = Application.OpenForms.OfType<Velrevex.Onburo.ServisTanim>().Single();
                    Assert.Empty(hatalar);
                    Assert.Equal(ServisTipi.DosyaHazirla, ((DevExpress.XtraEditors.LookUpEdit)editor.Controls.Find("servistip", true).Single()).EditValue);
                    editor.Dispose();
                    liste.Close();
                }
            }
            finally
            {
                Application.ThreadException -= yakala;
            }
        }

        /// <summary>The list of menu row id, opened in ana as BaseAnaForm opens it.</summary>
        internal static BaseListeForm ListeAc(int id, Form ana)
        {
            var satir = VelrevexDbManager.Instance.GetRepository<AnaMenu>().GetAll(c => c.Id == id).Single();
            var liste = (BaseListeForm)Activator.CreateInstance(typeof(BaseAnaForm).Assembly.GetTypes().First(x => x.Name == satir.Form), satir.Parametre.Split(','));
            liste.MdiParent = ana;
            liste.Show();
            Application.DoEvents();
            return liste;
        }

        /// <summary>
        /// Opens the row of menu row menuId's list that satirMi picks with the grid's default action,
        /// as a double click runs it (the row's model's edit, IEdit, on its default editor), and
        /// checks the editor it opens, beside the list.
        /// </summary>
        static void SatiriAc<T>(int menuId, Func<object, bool> satirMi, Action<T> kontrol) where T : Form =>
            SatiriAc<T>(menuId, satirMi, (editor, liste) => kontrol(editor));

        static void SatiriAc<T>(int menuId, Func<object, bool> satirMi, Action<T, BaseListeForm> kontrol) where T : Form
        {
            using (var ana = new Form { IsMdiContainer = true })
            {
                ana.Show();
                var liste = ListeAc(menuId, ana);
                var gv = liste.gcListe.gvListe;
                int satir = -1;
                Assert.True(Veritabani.Bekle(() =>
                {
                    Application.DoEvents();
                    satir = Enumerable.Range(0, gv.RowCount).Where(h => satirMi(gv.GetRow(h))).DefaultIfEmpty(-1).First();
                    return satir >= 0;
                }));
                Assert.True(ListeTests.SatirGorunur(ana, liste.gcListe));
                gv.FocusedRowHandle = satir;
                liste.gcListe.EditYap(null);
                Application.DoEvents();
                var editor = Application.OpenForms.OfType<T>().Single();
                try { kontrol(editor, liste); }
                finally { editor.Dispose(); liste.Close(); }
            }
        }

        static int Ekle(string sql, params object[] degerler)
        {
            using (var db = new NpgsqlConnection(Veritabani.TestDb))
            using (var cmd = new NpgsqlCommand(sql, db))
            {
                db.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// A saved operator opened in its editor, as the list's edit opens it (IEditRun), closes with
        /// the editor's Kapat (Esc runs the same handler): every record can be closed (BaseModel's
        /// IKapat), not only the models that name it.
        /// </summary>
        [Fact]
        public void OperatorEditoru_KapatIleKapanir()
        {
            int id = Ekle("insert into operator (kodu, adi, efatura, pasif, sirketid, guncellemetarihi, silinmis) values (@p0, 'Kapatılacak', false, false, 1, now(), false) returning id", "KP" + DateTime.Now.Ticks % 100000000);
            IRenvivelParam p = new BasitParams();
            new Velrevex.Data.Model.Onburo.Operator { Id = id }.IEditRun(ref p, "");
            var editor = (Velrevex.Onburo.Tanimlamalar.OperatorTanim)p.GetParam("Form");
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return editor.AnaModel?.Id == id; }));
            Kontroller(editor.funcButon1).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kapat").PerformClick();
            Assert.True(editor.IsDisposed);
        }

        /// <summary>
        /// A seeded agency (db/24's WALK) opened from row 1161's list and left as it is has nothing for
        /// the editor's close check (cikiskontrol: any Modified or Added entry of the record's context)
        /// to ask about, once focus has passed to Kapat; a changed name has.
        /// </summary>
        [Fact]
        public void AcentaEditoru_DegistirilmedenKapanirkenSormaz()
        {
            SatiriAc<Velrevex.Onburo.AcentaTanim>(1161, r => (r as AcentaViewPredicate)?.Acenta.Id == 3000, (editor, liste) =>
            {
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return (editor.baseentity as EnBaseModel)?.Id == 3000; }));
                Kontroller(editor.funcButon1).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kapat").Focus();
                Assert.True(editor.ValidateChildren());
                var izci = ((EnBaseModel)editor.baseentity).aktifrep._dbContext.ChangeTracker;
                Assert.Empty(izci.Entries().Where(e => e.State != System.Data.Entity.EntityState.Unchanged).Select(e => e.Entity.GetType().Name));
                ((TextEditRenvivel)editor.Controls.Find("AdiTextEditRenvivel", true).Single()).EditValue = "Walk In 2";
                Assert.True(editor.ValidateChildren());
                Assert.Contains(izci.Entries(), e => e.State == System.Data.Entity.EntityState.Modified);
            });
        }

        /// <summary>
        /// A changed agency's "Log" (its editor's İşlemler) opens FrmIslemLog on its changes, newest
        /// first; the change's Detay lists the field changed, its old and new value, where the user looks, and so does
        /// its row expanded (the grid's master-detail events) before any Detay.
        /// </summary>
        [Fact]
        public void AcentaLogu_DetayDegisenAlaniGosterir()
        {
            int id = Ekle("insert into acenta (kodu, adi, pasif, sirketid, guncellemetarihi, silinmis) values (@p0, 'Eski Ad', false, 1, now(), false) returning id", "LG" + DateTime.Now.Ticks % 100000000);
            Ekle("update acenta set adi = 'Yeni Ad' where id = @p0 returning id", id);
            Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Acenta>(id)?.Adi == "Yeni Ad"; }));
            var detay = new List<string>();
            string iliski = null;
            bool gorunur = false;
            SatiriAc<Velrevex.Onburo.AcentaTanim>(1161, r => (r as AcentaViewPredicate)?.Acenta.Id == id, editor =>
            {
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return (editor.baseentity as EnBaseModel)?.Id == id; }));
                var zaman = new Timer { Interval = 200 };
                zaman.Tick += (o, e) =>
                {
                    var log = Application.OpenForms.OfType<FrmIslemLog>().FirstOrDefault(f => f.Visible);
                    if (log == null) return;
                    zaman.Stop();
                    // Its row expanded before any Detay: the grid asks for the change's own tables and fields.
                    var ana = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)log.Controls.Find("gridControl1", true).Single()).MainView;
                    T sor<T>(string olay, T a) where T : EventArgs
                    {
                        ((Delegate)typeof(DevExpress.XtraGrid.Views.Grid.GridView).GetField(olay, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(ana)).DynamicInvoke(ana, a);
                        return a;
                    }
                    iliski = sor("MasterRowGetRelationCount", new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs(0)).RelationCount + " "
                        + sor("MasterRowGetRelationName", new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs(0, 0)).RelationName + " "
                        + string.Join(",", sor("MasterRowGetChildList", new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs(0, 0)).ChildList?
                            .Cast<FormView>().Select(v => v.kolonadi + ": " + v.eski + " > " + v.yeni) ?? new string[0]);
                    var degisiklikler = Kontroller(log.Controls.Find("gridControl1", true).Single()).OfType<DataGridView>().First();
                    int kolon = degisiklikler.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == "Detay").Index;
                    degisiklikler.CurrentCell = degisiklikler.Rows[0].Cells[kolon];
                    typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(degisiklikler, new object[] { new DataGridViewCellMouseEventArgs(kolon, 0, 2, 2, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0)) });
                    var alanlar = (VelrevexGridControl)log.Controls.Find("velrevexGridControl1", true).Single();
                    Application.DoEvents();
                    gorunur = ListeTests.SatirGorunur(log, alanlar);
                    var gv = alanlar.gvListe;
                    for (int h = 0; h < gv.DataRowCount; h++) detay.Add(gv.GetRowCellValue(h, "kolonadi") + ": " + gv.GetRowCellValue(h, "eski") + " > " + gv.GetRowCellValue(h, "yeni"));
                    log.Close();
                };
                zaman.Start();
                editor.funcButon1.Buttonlar.OfType<VelrevexDXMenuItem>().Single(b => b.Caption.Trim() == "Log").GenerateClickEvent();
                zaman.Stop();
            });
            Assert.True(gorunur);
            Assert.Equal(new[] { "adi: Eski Ad > Yeni Ad" }, detay);
            Assert.Equal("1 acenta adi: Eski Ad > Yeni Ad", iliski);
        }

        /// <summary>
        /// An operator saved in its editor by the logged-in user (OnburoParams.KullaniciId, as the login sets it) is logged
        /// under that user: the record log's change (FrmIslemLog's izcihrk row, with its kullanici) names ADMIN.
        /// </summary>
        [Fact]
        public void OperatorEditoru_KaydedenKullaniciLogaYazilir()
        {
            int id = Ekle("insert into operator (kodu, adi, efatura, pasif, sirketid, guncellemetarihi, silinmis) values (@p0, 'Eski', false, false, 1, now(), false) returning id", "KL" + DateTime.Now.Ticks % 100000000);
            int oncekiKullanici = OnburoParams.KullaniciId;
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            OnburoParams.KullaniciId = 1;   // db/03's ADMIN
            IRenvivelParam p = new BasitParams();
            new Velrevex.Data.Model.Onburo.Operator { Id = id }.IEditRun(ref p, "");
            var editor = (Velrevex.Onburo.Tanimlamalar.OperatorTanim)p.GetParam("Form");
            try
            {
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return editor.AnaModel?.Id == id; }));
                ((TextEditRenvivel)editor.Controls.Find("AdiTextEditRenvivel", true).Single()).EditValue = "Yeni";
                Assert.True(editor.ValidateChildren());
                Kontroller(editor.funcButon1).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Kaydet").PerformClick();
            }
            finally
            {
                OnburoParams.KullaniciId = oncekiKullanici;
                GenelStaticler.UserMessages = oncekiMesajlar;
                editor.Dispose();
            }
            Assert.Equal("Yeni/ADMIN", Deger("select o.adi || '/' || k.kodu from operator o join izcihrk i on i.izciid = o.izciid and i.tipi = 'U' left join kullanici k on k.id = i.kullaniciid where o.id = @p0", id));
        }

        /// <summary>
        /// A guest changed in a field other than the name logs no change of the full name generated from it
        /// (musteri.adsoyadigin, db/21).
        /// </summary>
        [Fact]
        public void MisafirLogu_UretilenAdSoyadDegismisSayilmaz()
        {
            int id = Ekle("insert into musteri (ad, soyadi, adsoyad, profiltipi, guncellemetarihi, silinmis) values ('Log', 'Misafir', 'Log Misafir', 1, now(), false) returning id");
            Ekle("update musteri set dogumtarihi = '1980-01-01' where id = @p0 returning id", id);
            Assert.Equal("0/1", Deger("select count(*) filter (where a.eski = 'Log Misafir') || '/' || count(*) filter (where a.yeni like '1980-01-01%') from audit.alanlog a " +
                                      "join izcihrk i on i.asyatransactionid = a.asyatransaction_id join musteri m on m.izciid = i.izciid where m.id = @p0", id));
        }
    }
}
