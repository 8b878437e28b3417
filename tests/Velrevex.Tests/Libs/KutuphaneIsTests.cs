using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Npgsql;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Velrevex.Tests.Desktop;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Libs
{
    /// <summary>
    /// The jobs of the library screens and settings, each through the screens the front office
    /// opens, over the seeded database (db/35_kutuphane.sql) and the logged-in ADMIN.
    /// </summary>
    [Collection("Veritabani")]
    public class KutuphaneIsTests
    {
        public KutuphaneIsTests()
        {
            OnburoParams.LoginUser = Velrevex.Base.Forms.BaseGirisForm.KullaniciBul("ADMIN", "1234");
            OnburoParams.KullaniciId = OnburoParams.LoginUser.Id;
        }

        /// <summary>While is_ runs, every modal screen that opens is handed to ekranda once it holds its record.</summary>
        internal static void ModaldaIken(Func<Form, bool> ekranda, Action is_)
        {
            var zaman = new Timer { Interval = 100 };
            bool mesgul = false;
            Exception hata = null;
            zaman.Tick += (o, e) =>
            {
                if (mesgul) return;
                mesgul = true;
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    // A screen the test cannot handle (or a failed step) is closed, and its failure kept.
                    try { kuyruk.Calistir(); if (hata != null || ekranda(f)) f.Close(); }
                    catch (Exception ex) { hata = ex; f.Close(); }
                }
                mesgul = false;
            };
            zaman.Start();
            try { is_(); } finally { zaman.Stop(); }
            if (hata != null) throw new Exception("on a modal screen", hata);
        }

        /// <summary>A click on the middle of the control, as the mouse gives it.</summary>
        internal static void Tikla(Control c)
        {
            Cursor.Position = c.PointToScreen(new System.Drawing.Point(c.Width / 2, c.Height / 2));
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>The control at the middle of hedef, found from the form down the tree, is hedef or inside it.</summary>
        internal static bool Gorunur(Form form, Control hedef)
        {
            var nokta = form.PointToClient(hedef.PointToScreen(new System.Drawing.Point(hedef.Width / 2, hedef.Height / 2)));
            Control c = form;
            for (Control alt; (alt = c.GetChildAtPoint(c == form ? nokta : c.PointToClient(form.PointToScreen(nokta)), GetChildAtPointSkip.Invisible)) != null; c = alt)
                if (alt == hedef) return true;
            return false;
        }

        static IEnumerable<TreeNode> Dugumler(TreeNode n) => new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Dugumler));

        /// <summary>The edit form's save button (captioned Tamam on a dialog), clicked.</summary>
        internal static void Kaydet(Velrevex.Base.Forms.BaseForm form) =>
            form.funcButon1.Buttonlar.OfType<VelrevexSimpleButton>().Single(b => b.InterfaceId == GenelStaticler.InterfaceListeAdi[typeof(IEdit)].Id).PerformClick();

        /// <summary>
        /// The room rack's (db/20 "Room Rack") row menu on room 101, OperasyonTakipAriza: the
        /// operation form opens on the room's place (db/35 bolumyer 3500); a job type that takes the
        /// room out of service is chosen and saved: the order and the room's fault record are written.
        /// </summary>
        [Fact]
        public void OdaArizasi_OdaRafindanOperasyonAcilirVeKaydedilir()
        {
            // A job type of the technical department (db/27) that takes the room out of service, as the
            // job types' tree (IstipiTanimlama) makes them; deleted again at the end, so that tree's own
            // test still finds it empty.
            Veritabani.BaskaBaglantidan("update istipitum set silinmis = false where kodu = 'KLIMA'; " +
                "insert into istipitum (kodu, adi, istipi, departmanid, odayiarizayaal, sure, nodebase, pasif, sirketid, guncellemetarihi, silinmis) " +
                "select 'KLIMA', 'Klima Arızası', 2, 3300, true, '60', 'Klima Arızası', false, 1, now(), false where not exists (select 1 from istipitum where kodu = 'KLIMA')");
            Assert.True(Veritabani.Bekle(() => Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.IstipiTum>(x => x.Kodu == "KLIMA" && !x.Silinmis).Any()));
            int isTipi = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Crm.IstipiTum>(x => x.Kodu == "KLIMA").First().Id;
            try
            {
                Ortamda(mesajlar =>
                {
                    long once = Convert.ToInt64(Deger("select count(*) from teknik where odaid = 3000"));
                    Velrevex.Crm.OperasyonEkleForm acilan = null;
                    using (var rack = new Velrevex.Onburo.FrmRoomRack("Room"))
                    {
                        rack.Show();
                        VelrevexGridControl grid = null;
                        // The rack shows its rooms as tiles; a click on a room's tile focuses and selects it.
                        var tile = (DevExpress.XtraGrid.Views.Tile.TileView)null;
                        Func<int, bool> oda101 = h => (tile.GetRow(h) as Velrevex.Data.OdaViewPredicateData)?.Oda?.Id == 3000;
                        Pump(() => (grid = Kontroller(rack).OfType<VelrevexGridControl>().FirstOrDefault(g => (tile = g.MainView as DevExpress.XtraGrid.Views.Tile.TileView) != null
                            && Enumerable.Range(0, tile.DataRowCount).Any(oda101))) != null);
                        Assert.NotNull(grid);
                        tile.FocusedRowHandle = Enumerable.Range(0, tile.DataRowCount).First(oda101);
                        tile.ClearSelection();
                        tile.SelectRow(tile.FocusedRowHandle);
                        var buton = grid.CustomMenuItems.OfType<RenvivelBarButtonItem>().Single(b => b.mtype == typeof(IOperasyonTakipAriza));
                        // A right-click on the room's row shows the room's menu (FrmRoomRack.Tile's check of its captions), with the fault action.
                        var tablo = Kontroller(grid).OfType<DataGridView>().Single();
                        var hucre = tablo.GetCellDisplayRectangle(0, tile.FocusedRowHandle, false);
                        typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(tablo, new object[] { new MouseEventArgs(MouseButtons.Right, 1, hucre.X + 5, hucre.Y + 5, 0) });
                        Application.DoEvents(); // the grid's MouseClick follows the row's right click
                        Assert.True(grid.puMenuGridControl.Visible, "the room's menu is shown");
                        Assert.Contains(grid.puMenuGridControl.ItemLinks, l => l.Item == buton && l.Caption.StartsWith("101 adli"));
                        grid.puMenuGridControl.HidePopup();
                        Assert.True(buton.Runable());
                        ModaldaIken(f =>
                        {
                            var form = f as Velrevex.Crm.OperasyonEkleForm;
                            if (form?.AnaModel == null) return false;
                            acilan = form;
                            var isTipiEdit = Kontroller(form).OfType<LookUpEditRenvivel>().Single(k => k.Name == "IstipiTumIdIsTipiLookup");
                            Assert.Contains(isTipiEdit.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>(), b => b.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
                            isTipiEdit.EditValue = isTipi;
                            isTipiEdit.DataBindings[0].WriteValue();
                            Kaydet(form);
                            return !form.IsDisposed;
                        }, () => buton.Run());
                        rack.Close();
                    }

                    Assert.NotNull(acilan);
                    Assert.Contains("İşlem Başarılı", mesajlar.Mesajlar);
                    Assert.Equal(3500, Convert.ToInt32(Deger("select bolumyerid from operasyon order by id desc limit 1")));
                    Assert.Equal(once + 1, Convert.ToInt64(Deger("select count(*) from teknik where odaid = 3000")));
                });
            }
            finally { Veritabani.BaskaBaglantidan("update istipitum set silinmis = true where kodu = 'KLIMA'"); }
        }

        /// <summary>
        /// Raporlar → RaporArama (db/21 2059): its tree holds the seeded report under its menus
        /// (db/35); a double-click opens the report's filters, "Rapor" runs it: the result tab's
        /// grid shows the rooms of the database.
        /// </summary>
        [Fact]
        public void RaporArama_SeciliRaporCalisirVeOdalariGosterir()
        {
            Ortamda(mesajlar =>
            {
                using (var arama = new Velrevex.Report.RaporArama())
                {
                    arama.Show();
                    var agac = Kontroller(arama).OfType<VelrevexTreeList>().Single();
                    Assert.True(Gorunur(arama, agac), "the report tree is on screen");
                    var dugum = agac.GetNodeList().Single(n => (string)n.GetValue("Adi") == "ODALISTE-Oda Listesi");
                    Assert.Equal("Oda Raporları", dugum.ParentNode.GetValue("Adi"));
                    agac.FocusedNode = dugum;
                    typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(agac, new object[] { EventArgs.Empty });
                    Application.DoEvents();

                    var rapor = Kontroller(arama).OfType<DevExpress.XtraEditors.DropDownButton>().Single(b => b.Text == "Rapor");
                    Tikla(rapor);
                    Application.DoEvents();

                    var sonuc = Kontroller(arama).OfType<DevExpress.XtraTab.XtraTabControl>().Single().TabPages.Single(p => p.Text == "Rapor");
                    var grid = Kontroller(sonuc).OfType<DevExpress.XtraGrid.GridControl>().Single();
                    var tablo = (System.Data.DataTable)grid.DataSource;
                    Assert.Contains(tablo.Rows.Cast<System.Data.DataRow>(), r => (string)r["kodu"] == "101");
                    Assert.True(Gorunur(arama, grid), "the result grid is on screen");
                    arama.Close();
                }
            });
        }

        /// <summary>
        /// Yönetim → FrmMenuIslemSifreleri (db/21 2064): the menu rights tree names the menu rows;
        /// a password typed in the row of RaporEdit (2061) is saved with Kaydet, in the program
        /// passwords' rights group the login reads.
        /// </summary>
        [Fact]
        public void ProgramSifreleri_MenuSifresiKaydedilir()
        {
            Ortamda(mesajlar =>
            {
                using (var form = new Velrevex.Admin.FrmMenuIslemSifreleri())
                {
                    form.Show();
                    Pump(() => form.AnaModel != null);
                    var agac = (Velrevex.Base.Components.UserContol.YetkiTree)form.Controls.Find("MenuYetkiYetkiGruplarYetkiTree", true).Single();
                    var dugum = agac.FindNodeByKeyID(2061);
                    Assert.Equal("RaporEdit", dugum.GetValue("ModelAdi"));
                    // A click on the row's Şifre cell (the row focused first), the password typed, Enter.
                    var tv = Kontroller(agac).OfType<TreeView>().Single();
                    var tn = tv.Nodes.Cast<TreeNode>().SelectMany(Dugumler).Single(t => t.Tag == dugum);
                    tn.EnsureVisible();
                    int x = Enumerable.Range(tn.Bounds.X, tv.Width).First(px => agac.CalcHitInfo(new System.Drawing.Point(px, tn.Bounds.Y + 2)).Column?.FieldName == "Sifre") + 4;
                    var tikla = typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                    agac.FocusedNode = dugum;
                    tikla.Invoke(tv, new object[] { new TreeNodeMouseClickEventArgs(tn, MouseButtons.Left, 1, x, tn.Bounds.Y + 2) });
                    var kutu = Kontroller(agac).OfType<TextBox>().Single();
                    kutu.Text = "4321";
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(kutu, new object[] { new KeyEventArgs(Keys.Enter) });
                    Assert.Equal("4321", dugum.GetValue("Sifre"));
                    Kaydet(form);
                    Application.DoEvents();
                }
                Assert.Equal("4321", Deger("select m.sifre from menuyetkiyetkigrup g join menuyetki m on m.id = g.menuyetkiid where g.yetkigrupid = @p0 and m.menuid = 2061 and not g.silinmis",
                    GenelStaticler.Siftrelermenuyetkiid));
            });
        }

        /// <summary>
        /// CRM → ArizaTakipDepartmanKullaniciTanimlama (db/21 2070): with the fault-tracking group
        /// (db/27 3300) chosen, a double-click on a user of the full list puts the user in the group;
        /// with the group chosen and then the list's placeholder ("İzin Verilecek Grubu Seçin"), in none.
        /// </summary>
        [Fact]
        public void ArizaTakip_KullaniciGrubaAtanir()
        {
            Ortamda(mesajlar =>
            {
                Veritabani.BaskaBaglantidan("update atkpdepklnc set silinmis = true where atkpgrupizinid = 3300 and kullaniciid = @p0", OnburoParams.KullaniciId);
                using (var form = new Velrevex.Crm.ArizaTakipDepartmanKullaniciTanimlama())
                {
                    form.Show();
                    Application.DoEvents();
                    var grup = (LookUpEditRenvivel)form.Controls.Find("lkpGrup", true).Single();
                    var tumu = (DevExpress.XtraGrid.GridControl)form.Controls.Find("grdKullanicilar", true).Single();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)tumu.MainView;
                    Action adminCiftTikla = () =>
                    {
                        view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).First(h => (view.GetRow(h) as Velrevex.Data.Model.Ortak.Kullanici)?.Kodu == "ADMIN");
                        // A double-click on the focused row (the grid's view raises it).
                        typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, new object[] { EventArgs.Empty });
                        Application.DoEvents();
                    };
                    grup.EditValue = 3300;
                    grup.EditValue = 0;
                    adminCiftTikla();
                    Assert.Equal(0L, Deger("select count(*) from atkpdepklnc where atkpgrupizinid = 3300 and kullaniciid = @p0 and not silinmis", OnburoParams.KullaniciId));

                    grup.EditValue = 3300;
                    adminCiftTikla();
                    var gruptakiler = (DevExpress.XtraGrid.GridControl)form.Controls.Find("grdGruptakiKullanicilar", true).Single();
                    Assert.Contains(((System.Collections.IEnumerable)gruptakiler.DataSource).Cast<Velrevex.Data.Model.Ortak.Kullanici>(), k => k.Kodu == "ADMIN");
                    form.Close();
                }
                Assert.Equal(1L, Deger("select count(*) from atkpdepklnc where atkpgrupizinid = 3300 and kullaniciid = @p0 and not silinmis", OnburoParams.KullaniciId));
            });
        }

        /// <summary>
        /// CRM → FrmCrmSaglik (db/21 2068, the health records' list), Ekle: the editor's search
        /// (MusteriAraCinCout) finds the in-house guest of room 101 (db/28 rez 3401, staying since
        /// yesterday) by a typed part of the name, "Seçim" takes the row; the guest is chosen from the
        /// room's guests and the record is saved with the guest and the stay.
        /// </summary>
        [Fact]
        public void SaglikKaydi_KonaklayanMisafireKaydedilir()
        {
            Ortamda(mesajlar =>
            {
                long once = Convert.ToInt64(Deger("select count(*) from crmsaglik where musteriid = 3401"));
                var calisma = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
                OnburoParams.OnburoTarihi = calisma;
                using (var liste = new Velrevex.Base.Forms.BaseListeForm("CrmSaglik"))
                {
                    liste.Show();
                    Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
                    var editor = Application.OpenForms.OfType<Velrevex.Crm.Saglik.FrmCrmSaglik>().Single();
                    Pump(() => editor.AnaModel != null);
                    Assert.Equal(DateTime.Today, ((Velrevex.Data.Model.Crm.CrmSaglik)editor.AnaModel).KayitTarih);

                    Velrevex.Crm.MusteriAraCinCout arama = null;
                    ModaldaIken(f =>
                    {
                        arama = f as Velrevex.Crm.MusteriAraCinCout;
                        if (arama == null) return false;
                        ((DevExpress.XtraEditors.BaseEdit)arama.Controls.Find("txtAra", true).Single()).EditValue = "konaklayan";
                        ((DevExpress.XtraEditors.BaseEdit)arama.Controls.Find("dtCin", true).Single()).EditValue = calisma.AddDays(-1);
                        ((Button)arama.Controls.Find("btnAra", true).Single()).PerformClick();
                        var grid = (DevExpress.XtraGrid.GridControl)arama.Controls.Find("gridControl1", true).Single();
                        var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                        view.FocusedRowHandle = Enumerable.Range(0, view.DataRowCount).Single(h => (view.GetRow(h) as Velrevex.Data.Model.Crm.Views.MusteriAraView)?.MusteriId == 3401);
                        // A click on the row's "Seçim" link cell.
                        var tablo = Kontroller(grid).OfType<DataGridView>().Single();
                        int sutun = tablo.Columns.Cast<DataGridViewColumn>().Single(c => c.Name == "Secim").Index;
                        Assert.Equal("Seçim", tablo[sutun, view.FocusedRowHandle].FormattedValue);
                        typeof(DataGridView).GetMethod("OnCellMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(tablo, new object[] { new DataGridViewCellMouseEventArgs(sutun, view.FocusedRowHandle, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                        return false;
                    }, () => ((Button)editor.Controls.Find("btnAra", true).Single()).PerformClick());
                    Assert.Equal(DialogResult.OK, arama.DialogResult);

                    var musteri = (LookUpEditRenvivel)editor.Controls.Find("lkpEditMusteri", true).Single();
                    var konaklayan = ((IEnumerable<Velrevex.Data.Model.Crm.Views.HistoryMusteriView>)musteri.Properties.DataSource).Single(m => m.MusteriId == 3401 && m.RezId == 3401);
                    // The guest picked in the lookup's list.
                    musteri.Properties.RaiseCloseUp(new DevExpress.XtraEditors.Controls.CloseUpEventArgs(konaklayan));
                    musteri.EditValue = konaklayan;
                    Kaydet(editor);
                    // The save opens a new, empty record (CrmSaglik.YeniFormAc): it is put away unsaved.
                    foreach (var yeni in Application.OpenForms.OfType<Velrevex.Crm.Saglik.FrmCrmSaglik>().ToList()) yeni.Dispose();
                    liste.Close();
                }
                Assert.Equal(once + 1, Convert.ToInt64(Deger("select count(*) from crmsaglik where musteriid = 3401 and rezid = 3401 and odaid = 3000")));
            });
        }

        /// <summary>The value picked in the editor's lookup (or typed in its box) named ad.</summary>
        internal static DevExpress.XtraEditors.BaseEdit Sec(Form form, string ad, object deger)
        {
            var edit = (DevExpress.XtraEditors.BaseEdit)form.Controls.Find(ad, true).Single();
            edit.EditValue = deger;
            Application.DoEvents();
            return edit;
        }

        /// <summary>The list of a CRM İşlemleri row (db/45), its Ekle clicked: the editor it opens.</summary>
        internal static T ListedenEkle<T>(Velrevex.Base.Forms.BaseListeForm liste) where T : Form
        {
            liste.Show();
            Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle").PerformClick();
            var editor = Application.OpenForms.OfType<T>().Single();
            Application.DoEvents();
            return editor;
        }

        /// <summary>
        /// CRM → FrmManuelAlacartGiris (db/45, the bookings' list), Ekle: a booking for the working
        /// day; the in-house guest of room 101 (db/28 rez 3401) is picked (the party follows the
        /// guest), then the restaurant, section and table (db/45) that the model offers; the booking
        /// is saved with its guest.
        /// </summary>
        [Fact]
        public void AlacarteRezervasyon_KonaklayanMisafireMasaAyrilir()
        {
            Ortamda(mesajlar =>
            {
                OnburoParams.OnburoTarihi = Convert.ToDateTime(Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Parametre == OnbParamTip.OnburoTarihi).First().Deger);
                using (var liste = new Velrevex.Base.Forms.BaseListeForm("Rezervasyon"))
                {
                    var editor = ListedenEkle<Velrevex.Crm.Alacart.FrmManuelAlacartGiris>(liste);
                    Sec(editor, "lkpOda", 3000);
                    Sec(editor, "lkpMusteri", 3401);
                    Sec(editor, "lkpRestoran", 4500);
                    Sec(editor, "lkpBolum", 4501);
                    var masa = Sec(editor, "lkpMasa", 4502);
                    Assert.True(Gorunur(editor, masa), "the table's lookup is on screen");
                    Kaydet(editor);
                    liste.Close();
                }
                Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from rezervasyon r join rezervasyonmusteri m on m.rezervasyonid = r.id " +
                    "where r.rezid = 3401 and r.musteriid = 3401 and r.rezervasyonodaid = 3000 and r.restoranbolummasatanimid = 4502 and r.rezervasyonpax = 1 and m.musteriid = 3401 and not r.silinmis")));
            });
        }

        /// <summary>
        /// CRM → FrmAnket (db/45, the surveys' list), Ekle: the theme GENEL asks its question
        /// (db/45), the in-house guest of room 101 is picked, the question answered in its row; the
        /// survey is saved with the guest's stay and the answer.
        /// </summary>
        [Fact]
        public void Anket_KonaklayanMisafirinCevabiKaydedilir()
        {
            Ortamda(mesajlar =>
            {
                using (var liste = new Velrevex.Base.Forms.BaseListeForm("Anket"))
                {
                    var editor = ListedenEkle<Velrevex.Crm.FrmAnket>(liste);
                    Sec(editor, "lkpTema", 3300);
                    Sec(editor, "lkpOda", 3000);
                    Sec(editor, "lkpMusteri", 3401);
                    var grid = (DevExpress.XtraGrid.GridControl)editor.Controls.Find("gridSoru", true).Single();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    Assert.Equal(4500, ((Velrevex.Data.Model.Crm.AnketSira)view.GetRow(0)).AnketSoruId);
                    Assert.True(Gorunur(editor, grid), "the questions' grid is on screen");
                    // The answer chosen from the list of the row's Cevap cell.
                    var tablo = Kontroller(grid).OfType<DataGridView>().Single();
                    var cevap = (DataGridViewComboBoxColumn)tablo.Columns["CevapIcerikId"];
                    Assert.Contains("Memnun", cevap.Items.Cast<object>());
                    tablo[cevap.Index, 0].Value = "Memnun";
                    Kaydet(editor);
                    liste.Close();
                }
                Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from anket a join anketsira s on s.anketid = a.id " +
                    "where a.musteriid = 3401 and a.rezid = 3401 and a.odaid = 3000 and a.ankettemaid = 3300 and s.anketsoruid = 4500 and s.cevapicerikid = 4500 and not a.silinmis")));
            });
        }

        /// <summary>The settings screen of a Yönetim → Parametreler row, opened as the ribbon opens it (its Form, no parameters).</summary>
        static Form AyarEkrani(int menuId)
        {
            var satir = Velrevex.Data.Context.VelrevexDbManager.Instance.GetRepository<Velrevex.Data.Model.Ortak.AnaMenu>().GetAll(c => c.Id == menuId).Single();
            var form = (Form)Activator.CreateInstance(typeof(Velrevex.Base.Forms.BaseForm).Assembly.GetTypes().Single(t => t.Name == satir.Form));
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Yönetim → FrmCrmParametre's "Parametreleri Dağıt" writes a row for every CRM key; a list
        /// opened then (CRM → FrmCrmSaglik) still builds its toolbar, whose add button reads the
        /// distributed CrmGirisSirketEki as a bool.
        /// </summary>
        [Fact]
        public void CrmAyarlariDagitilinca_ListeEkleButonunuGosterir()
        {
            Ortamda(mesajlar =>
            {
                using (var form = AyarEkrani(3502))
                {
                    Tikla(Kontroller(form).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Parametreleri Dağıt"));
                    form.Close();
                }
                Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.CrmParam>(x => x.Parametre == CrmParamTip.CrmGirisSirketEki).Any(); }));
                using (var liste = new Velrevex.Base.Forms.BaseListeForm("CrmSaglik"))
                {
                    liste.Show();
                    Application.DoEvents();
                    var ekle = Kontroller(liste).OfType<VelrevexSimpleButton>().Single(b => b.Text.Trim() == "Ekle");
                    Assert.True(Gorunur(liste, ekle), "the add button is on screen");
                    liste.Close();
                }
            });
        }

        /// <summary>
        /// The advanced password option (onbparam 146), as FrmParametre's save handles its row: each save with True runs
        /// KullaniciGelismisSifre.TuzlamaAktifPasif(true) (before the row is stored, and again at every later save while
        /// it is on), one with False TuzlamaAktifPasif(false). Over db/03's users (RENVIVEL has no password) it turns on,
        /// ADMIN's password is 1234 encrypted once (what the login compares) after a second save, and turning it off gives back the plain password.
        /// </summary>
        [Fact]
        public void GelismisSifre_IkinciKayittaBirKezSifreliKalirVeKapanir()
        {
            // as in the front office, whose reads of the option are untracked (a desktop session's messages)
            var oncekiMesajlar = GenelStaticler.UserMessages;
            GenelStaticler.UserMessages = new TanimFormTests.KayitliMesajlar();
            try
            {
                new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.KullaniciGelismisSifre().TuzlamaAktifPasif(true);
                // the row FrmParametre's distribution made, if an earlier run did, or a new one
                Veritabani.BaskaBaglantidan("update onbparam set deger = 'True' where parametre = 146; " +
                    "insert into onbparam (parametre, kodu, deger, silinmis, guncellemetarihi) select 146, 'BuyukKucukSifre', 'True', false, now() where not exists (select 1 from onbparam where parametre = 146)");
                new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.KullaniciGelismisSifre().TuzlamaAktifPasif(true);
                // what the login compares (BaseGirisForm.KullaniciBul): 1234 encrypted once
                Assert.Equal(new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.KullaniciGelismisSifre().TuzlamaEncryptor("1234"), Deger("select sifre from kullanici where kodu = 'ADMIN'"));

                new Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other.KullaniciGelismisSifre().TuzlamaAktifPasif(false);
                Veritabani.BaskaBaglantidan("update onbparam set deger = 'False' where parametre = 146");
                Assert.Equal("1234", Deger("select sifre from kullanici where kodu = 'ADMIN'"));
            }
            finally
            {
                GenelStaticler.UserMessages = oncekiMesajlar;
                Veritabani.BaskaBaglantidan("update onbparam set deger = 'False' where parametre = 146; delete from sifrekurallari; " +
                    "update kullanici set sifre = '1234' where kodu in ('ADMIN', 'GARSON'); update kullanici set sifre = null where kodu in ('RENVIVEL', 'MSTR')");
            }
        }

        /// <summary>
        /// Yönetim → Parametreler → FrmIFSParametre (db/35 3505), once FrmParametre has distributed its rows: the
        /// service's fields typed, "CLIENT ID AL" lists the IFS service's companies (stubs/IfsServis, as the README
        /// starts it), one chosen, "KAYDET" writes the settings to onbparam, and the screen shows them again.
        /// </summary>
        [Fact]
        public void IfsAyarlari_SirketSecilipKaydedilir()
        {
            var servis = Velrevex.Tests.Onburo.DisServisTests.Baslat("IfsServis", 18094,
                "http://127.0.0.1:18094/ velrevex gizli \"" + System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ifs-ayar") + "\" OTEL01=Otel");
            try
            {
                Ortamda(mesajlar =>
                {
                    using (var form = AyarEkrani(3501))
                    {
                        Tikla(Kontroller(form).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Parametreleri Dağıt"));
                        form.Close();
                    }
                    Func<string> adres = () => Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.OnbParam>(x => x.Parametre == OnbParamTip.IFS_BASE_ADRESS).FirstOrDefault()?.Deger ?? "yok";
                    Assert.Equal(1L, Convert.ToInt64(Deger("select count(*) from onbparam where parametre = @p0 and not silinmis", (int)OnbParamTip.IFS_BASE_ADRESS)));
                    Func<Form, string, DevExpress.XtraEditors.BaseEdit> alan = (f, ad) => (DevExpress.XtraEditors.BaseEdit)f.Controls.Find(ad, true).Single();
                    using (var form = AyarEkrani(3505))
                    {
                        foreach (var (ad, deger) in new[] { ("ClientIDTextEdit", "velrevex"), ("ClientSecretTextEdit", "gizli"), ("BaseAdressTextEdit", "http://127.0.0.1:18094"),
                            ("ServiceRootTextEdit", "ifs"), ("TokenRootTextEdit", "token") })
                        {
                            alan(form, ad).EditValue = deger;
                            alan(form, ad).DoValidate();
                        }
                        Tikla(form.Controls.Find("btnGenel", true).Single());
                        var sirket = (DevExpress.XtraEditors.LookUpEdit)alan(form, "CompanyIdLookUpEdit");
                        Assert.Contains(sirket.Properties.GetRows().Cast<object>(), r => sirket.Properties.GetRowDisplayText(r) == "Otel");
                        sirket.EditValue = "OTEL01";
                        sirket.DoValidate();
                        Tikla(form.Controls.Find("btnKaydet", true).Single());
                    }
                    Assert.Contains("Kayıt İşlemi Başarılı", mesajlar.Mesajlar);
                    Assert.Equal("OTEL01", Deger("select deger from onbparam where parametre = @p0 and not silinmis", (int)OnbParamTip.IFS_COMPANY_ID));
                    Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); kuyruk.Calistir(); return adres() == "http://127.0.0.1:18094"; }), "the setting reaches the program's RAM");
                    using (var form = AyarEkrani(3505))
                    {
                        Assert.Equal("http://127.0.0.1:18094", alan(form, "BaseAdressTextEdit").EditValue);
                        form.Close();
                    }
                });
            }
            finally
            {
                servis.Kill();
                // Set, they switch the accounting screens over to IFS.
                Veritabani.BaskaBaglantidan("update onbparam set deger = '' where parametre between 433 and 438");
            }
        }

        /// <summary>The settings grid's row of the parameter kodu.</summary>
        static object AyarSatiri(Form form, string kodu)
        {
            var view = Kontroller(form).OfType<VelrevexGridControl>().First().gvListe;
            return Enumerable.Range(0, view.RowCount).Select(h => view.GetRow(h)).Single(r => (string)r.GetType().GetProperty("Kodu").GetValue(r) == kodu);
        }

        /// <summary>
        /// Yönetim → Parametreler (db/35): each settings screen opens from its row; its rows
        /// distributed ("Parametreleri Dağıt"), a value typed in a row's Deger and saved
        /// ("Parametreleri Kaydet") is in its table and in the row when the screen opens again, on its settings tab.
        /// </summary>
        [Theory]
        [InlineData(3501, "onbparam", "IFS_BASE_ADRESS", "http://127.0.0.1/ifs")]
        [InlineData(3502, "crmparam", "Servis_S", "1")]
        [InlineData(3503, "muhasebeparam", "EntegrasyonTipi", "1")]
        [InlineData(3504, "stokparam", "STOK_BIRIM_FIYAT_DEGISIM_ORANI", "5")]
        public void Ayarlar_DegisenDegerKaydedilirVeYenidenOkunur(int menuId, string tablo, string kodu, string deger)
        {
            Ortamda(mesajlar =>
            {
                using (var form = AyarEkrani(menuId))
                {
                    Tikla(Kontroller(form).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Parametreleri Dağıt"));
                    // The user reads the new rows before saving (the save distributes again, over the rows
                    // the program reads: kept in RAM, they follow the database's change notice).
                    var model = AyarSatiri(form, kodu).GetType();
                    var tablo_ = typeof(Velrevex.Data.Context.VelrevexDbManager).GetMethod("GetTable").MakeGenericMethod(model);
                    Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return ((IQueryable<object>)tablo_.Invoke(Velrevex.Data.Context.VelrevexDbManager.Instance, null))
                        .AsEnumerable().Any(r => (string)model.GetProperty("Kodu").GetValue(r) == kodu); }));
                    var satir = AyarSatiri(form, kodu);
                    // What the row's Deger cell writes.
                    satir.GetType().GetProperty("Deger").SetValue(satir, deger);
                    Tikla(Kontroller(form).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Parametreleri Kaydet"));
                    form.Close();
                }
                Assert.Equal(deger, Deger("select deger from " + tablo + " where kodu = @p0 and not silinmis", kodu));
                using (var form = AyarEkrani(menuId))
                {
                    var satir = AyarSatiri(form, kodu);
                    Assert.Equal(deger, satir.GetType().GetProperty("Deger").GetValue(satir));
                    Assert.True(Gorunur(form, Kontroller(form).OfType<VelrevexGridControl>().First()), "the screen opens on its settings tab");
                    form.Close();
                }
            });
        }

        /// <summary>
        /// Yönetim → Parametreler (db/35): once the grid has drawn its rows (each row's Parametre cell, then
        /// its Deger cell), a click on any row's Deger cell edits it with the editor that row's own
        /// parameter type gives, not the one built for the row drawn last.
        /// </summary>
        [Theory]
        [InlineData(3501)]
        [InlineData(3502)]
        [InlineData(3503)]
        [InlineData(3504)]
        public void Ayarlar_DegerHucresiKendiSatirininEditorunuAlir(int menuId)
        {
            Ortamda(mesajlar =>
            {
                using (var form = AyarEkrani(menuId))
                {
                    Tikla(Kontroller(form).OfType<VelrevexSimpleButton>().Single(b => b.Text == "Parametreleri Dağıt"));
                    var view = Kontroller(form).OfType<VelrevexGridControl>().First().gvListe;
                    Assert.True(Veritabani.Bekle(() => { Application.DoEvents(); return view.RowCount > 1; }));
                    var parametre = view.Columns["Parametre"];
                    var deger = view.Columns["Deger"];
                    var cizilen = Enumerable.Range(0, view.RowCount).Select(h =>
                    {
                        view.GetRowCellRepositoryItem(h, parametre);
                        return view.GetRowCellRepositoryItem(h, deger)?.GetType();
                    }).ToList();
                    Assert.True(cizilen.Distinct().Count() > 1, "the rows have values of more than one type");
                    for (int h = 0; h < view.RowCount; h++)
                        Assert.Equal(cizilen[h], view.GetRowCellRepositoryItem(h, deger)?.GetType());
                    form.Close();
                }
            });
        }
    }
}
