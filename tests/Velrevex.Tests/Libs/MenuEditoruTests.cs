using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Libs
{
    /// <summary>
    /// The menu editor and the program passwords as a user meets them: the front office started by
    /// its own entry point in a domain of its own (see OnburoBaslangicTests), twice, so that the
    /// second start reads the menu and the passwords the first one saved.
    /// </summary>
    [Collection("Veritabani")]
    public class MenuEditoruTests
    {
        static System.Collections.Generic.IEnumerable<Button> Dugmeler(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => (k is Button b ? new[] { b } : new Button[0]).Concat(Dugmeler(k)));

        /// <summary>Presses the button named dugme (Yes, OK) of the message box shown.</summary>
        static void Cevapla(string dugme)
        {
            Func<Form, Button> bul = f => Dugmeler(f).FirstOrDefault(b => b.Text.Replace("&", "") == dugme);
            var kutu = Bekle(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm" && bul(f) != null));
            kutu.Invoke((MethodInvoker)(() => bul(kutu).PerformClick()));
            Bekle(() => kutu.IsDisposed || !kutu.Visible ? kutu : null);
        }

        internal static T UIda<T>(Control c, Func<T> is_) => (T)c.Invoke(is_);

        /// <summary>Logs ADMIN in and waits for the main window to finish loading.</summary>
        internal static Velrevex.Onburo.AnaForm Gir()
        {
            var giris = Bekle(() => Application.OpenForms.OfType<BaseGirisForm>().FirstOrDefault(f => f.Visible));
            giris.Invoke((MethodInvoker)(() => { giris.txtKullanici.Text = "ADMIN"; giris.txtSifre.Text = "1234"; giris.btnGiris.PerformClick(); }));
            return Bekle(() => Application.OpenForms.OfType<Velrevex.Onburo.AnaForm>().FirstOrDefault(f => f.Visible && GenelStaticler.UpdateKabulet));
        }

        /// <summary>Clicks the menu button of row menuId (not waiting: it may open a dialog).</summary>
        static void Tikla(Velrevex.Onburo.AnaForm ana, int menuId) =>
            ana.BeginInvoke((MethodInvoker)(() => ((BarItem)ana.AcilanMenuItems[menuId]).PerformClick()));

        /// <summary>Answers the administrator's password box (YoneticiGirisKontrol) that a settings row asks.</summary>
        static void YoneticiSifresi()
        {
            var kutu = Bekle(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Yönetici Girişi"));
            Bas(kutu, () =>
            {
                kutu.Controls.OfType<DevExpress.XtraEditors.TextEdit>().Single().EditValue = "<ADMIN_PASSWORD>";
                ((Button)kutu.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Runs bas (a press on the box's button) on the box's thread until the box has gone: a press
        /// before its modal loop has started does not close it under Mono.
        /// </summary>
        static void Bas(Form kutu, Action bas)
        {
            Bekle(() =>
            {
                if (kutu.IsDisposed || !kutu.Visible) return kutu;
                kutu.Invoke((MethodInvoker)(() => bas()));
                Thread.Sleep(300);
                return null;
            });
        }

        internal static void Kapat(Velrevex.Onburo.AnaForm ana)
        {
            // ExitThread: under Mono the program's message loop may outlive its main window (as in
            // PosBaslangicTests), and the domain's unload would wait on it for good.
            ana.Invoke((MethodInvoker)(() => { GenelStaticler.FastTerminate = true; ana.Close(); Application.ExitThread(); }));
        }

        internal static void Hata(Exception ex)
        {
            var acik = Application.OpenForms.Cast<Form>().ToArray();
            AppDomain.CurrentDomain.SetData("hata", ex + "\nopen: " + string.Join(", ", acik.Select(f => f.GetType().Name + " '" + f.Text + "'")));
            GenelStaticler.FastTerminate = true;
            foreach (var f in acik.Where(f => f.IsHandleCreated).Reverse())
            {
                f.BeginInvoke((MethodInvoker)f.Close);
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// First start: Yönetim → MenuTanimla (past the administrator's password), module ONB, the
        /// category Yönetim's right-click "Buton Ekle"; the editor closed, the ribbon is rebuilt with
        /// the new button and keeps Arayüz. Then Yönetim → FrmMenuIslemSifreleri: a password in the
        /// row of FrmSirketTanim (2065), Kaydet.
        /// </summary>
        static void IlkKullanici()
        {
            var alan = AppDomain.CurrentDomain;
            try
            {
                var ana = Gir();
                Tikla(ana, 2063);
                YoneticiSifresi();
                var editor = Bekle(() => UIda(ana, () => ana.MdiChildren.OfType<Velrevex.Admin.MenuTanimla>().FirstOrDefault(f => f.Visible)));
                ana.Invoke((MethodInvoker)(() =>
                {
                    var modul = (DevExpress.XtraEditors.ComboBoxEdit)editor.Controls.Find("Combomodul", true).Single();
                    modul.SelectedItem = MenuModul.ONB;
                    var agac = (TreeList)editor.Controls.Find("Agac", true).Single();
                    var onceki = agac.GetNodeList().Select(n => ((Velrevex.Data.Model.Ortak.AnaMenu)agac.GetDataRecordByNode(n)).Id).ToList();
                    var kategori = agac.FindNodeByKeyID(2012);
                    agac.FocusedNode = kategori;
                    // A right-click on the category's row: the editor fills the row's menu.
                    var menu = new DevExpress.XtraTreeList.Menu.TreeListNodeMenu(agac) { Node = kategori };
                    var olay = (Delegate)typeof(TreeList).GetField("PopupMenuShowing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(agac);
                    olay.DynamicInvoke(agac, new PopupMenuShowingEventArgs(menu, System.Drawing.Point.Empty));
                    menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Single(m => m.Caption == "Buton Ekle").GenerateClickEvent();
                    int yeni = agac.GetNodeList().Select(n => (Velrevex.Data.Model.Ortak.AnaMenu)agac.GetDataRecordByNode(n)).Single(m => !onceki.Contains(m.Id)).Id;
                    alan.SetData("yeni", yeni);
                    // F2 on the new row edits its name.
                    agac.FocusedNode = agac.FindNodeByKeyID(yeni);
                    editor.Treeeditac(agac, EventArgs.Empty);
                    alan.SetData("f2", agac.FocusedColumn?.FieldName);
                    agac.HideEditor();
                    editor.Close();
                    alan.SetData("yenidenSeritte", ana.AcilanMenuItems.ContainsKey(yeni));
                    alan.SetData("sayfalar", ana.rcAnaSayfa.Pages.Cast<DevExpress.XtraBars.Ribbon.RibbonPage>().Select(p => p.Text).ToArray());
                }));

                Tikla(ana, 2064);
                YoneticiSifresi();
                var sifreler = Bekle(() => UIda(ana, () => ana.MdiChildren.OfType<Velrevex.Admin.FrmMenuIslemSifreleri>().FirstOrDefault(f => f.Visible && f.AnaModel != null)));
                ana.BeginInvoke((MethodInvoker)(() =>
                {
                    var agac = (TreeList)sifreler.Controls.Find("MenuYetkiYetkiGruplarYetkiTree", true).Single();
                    // The password typed in the row's Sifre cell.
                    agac.FindNodeByKeyID(2065).SetValue("Sifre", "4321");
                    sifreler.funcButon1.Buttonlar.OfType<Velrevex.Base.Components.VelrevexSimpleButton>()
                        .Single(b => b.InterfaceId == GenelStaticler.InterfaceListeAdi[typeof(IEdit)].Id).PerformClick();
                }));
                // "Kaydedilecektir. Emin Misiniz?": yes; then "İşlem Başarılı": OK.
                Cevapla("Yes");
                Cevapla("OK");
                Bekle(() => UIda(ana, () => sifreler.IsDisposed ? sifreler : null));
                Kapat(ana);
            }
            catch (Exception ex) { Hata(ex); }
        }

        /// <summary>Second start: the new button is on the ribbon; FrmSirketTanim's button stays enabled when the ribbon is rebuilt and asks its password.</summary>
        static void IkinciKullanici()
        {
            var alan = AppDomain.CurrentDomain;
            try
            {
                var ana = Gir();
                alan.SetData("seritte", UIda(ana, () => ana.AcilanMenuItems.ContainsKey((int)alan.GetData("yeni"))));
                // The ribbon rebuilt (as the menu editor's close does) checks the rights: a password is none.
                alan.SetData("acik", UIda(ana, () => { ana.MenuYenidenAc(); return ((BarItem)ana.AcilanMenuItems[2065]).Enabled; }));
                Tikla(ana, 2065);
                var soru = Bekle(() => Application.OpenForms.OfType<ProgramSifre>().FirstOrDefault(f => f.Visible));
                alan.SetData("soruldu", true);
                Bas(soru, () => soru.btnIptal.PerformClick());
                Kapat(ana);
            }
            catch (Exception ex) { Hata(ex); }
        }

        internal static AppDomain Baslat()
        {
            Environment.SetEnvironmentVariable("ASYADATABASE", Veritabani.BaglantiId);
            var alan = AppDomain.CreateDomain("Velrevex.Onburo", null, AppDomain.CurrentDomain.SetupInformation);
            alan.ExecuteAssembly(typeof(Velrevex.Onburo.AnaForm).Assembly.Location);
            return alan;
        }

        [Fact]
        public void MenuEditoru_EklenenButonYenidenBaslayincaSeritteSifresiSorulur()
        {
            var ilk = Baslat();
            ilk.DoCallBack(IlkKullanici);
            var hata = (string)ilk.GetData("hata");
            var yeni = ilk.GetData("yeni");
            var yenidenSeritte = ilk.GetData("yenidenSeritte");
            var sayfalar = (string[])ilk.GetData("sayfalar");
            var f2 = ilk.GetData("f2");
            Kaldir(ilk);
            if (hata != null) Assert.Fail(hata);
            Assert.Equal(true, yenidenSeritte);
            Assert.Contains("Arayüz", sayfalar);
            Assert.Equal("Adi", f2);

            var ikinci = Baslat();
            ikinci.SetData("yeni", yeni);
            ikinci.DoCallBack(IkinciKullanici);
            hata = (string)ikinci.GetData("hata");
            var seritte = ikinci.GetData("seritte");
            var soruldu = ikinci.GetData("soruldu");
            var acik = ikinci.GetData("acik");
            Kaldir(ikinci);
            if (hata != null) Assert.Fail(hata);
            Assert.Equal(true, seritte);
            Assert.Equal(true, acik);
            Assert.Equal(true, soruldu);
        }
    }
}
