using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Pos
{
    /// <summary>
    /// The POS program started by its own entry point, in an application domain of its own (its
    /// statics apart from the other tests', and Velrevex.Pos the entry assembly its menus look
    /// forms up in), on the test database's saved connection (Veritabani).
    /// </summary>
    [Collection("Veritabani")]
    public class PosBaslangicTests
    {
        /// <summary>
        /// Plays the user on the POS's UI thread, a step every 300 ms (a thread of the test hands
        /// each step to an open window's thread, so steps go on inside the modal windows the
        /// program opens): logs the seeded waiter in, waits for the main window to load, then
        /// either clicks the menu button of the AnaMenu row "menu" and keeps the MDI children that
        /// opened and the waiter id, or plays the steps of the scenario "senaryo" (an iterator of
        /// PosSatisTests, the messages the program gives recorded); then closes the program.
        /// </summary>
        static void Kullanici()
        {
            var alan = AppDomain.CurrentDomain;
            var mesajlar = new Velrevex.Tests.Desktop.TanimFormTests.KayitliMesajlar();
            int adim = 0;
            IEnumerator senaryo = null;
            bool bitti = false;
            BaseAnaForm ana = null;
            // An exception a window's handler lets through fails the run too.
            Application.ThreadException += (s, e) => alan.SetData("hata", e.Exception.ToString());
            MethodInvoker tik = () =>
            {
                try
                {
                    alan.SetData("durum", "step " + adim + ", open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + "[" + f.Text + "]" + (f.Visible ? "" : "(hidden)"))));
                    var giris = Application.OpenForms.OfType<BaseGarsonGirisForm>().FirstOrDefault();
                    if (adim == 0 && giris != null)
                    {
                        var panel = giris.Controls.OfType<PosKullaniciGiris>().Single();
                        panel.txtKullanici.Text = "GARSON";
                        panel.txtSifre.Text = "1234";
                        adim = 1;
                        panel.simpleButton1.PerformClick();
                        return;
                    }
                    ana = ana ?? Application.OpenForms.OfType<BaseAnaForm>().FirstOrDefault(f => f.Visible);
                    if (adim == 1 && ana != null) adim = 2;
                    // The main window has loaded once its Load has built the named lists (its last step: the
                    // setup lists and their add buttons are those from then on).
                    if (adim < 2 || Velrevex.Data.RenvivelSqller.staticpreler.Count == 0) return;
                    if (alan.GetData("senaryo") is string ad)
                    {
                        if (senaryo == null)
                        {
                            GenelStaticler.UserMessages = mesajlar;
                            senaryo = (IEnumerator)typeof(PosSatisTests).GetMethod(ad, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { ana });
                        }
                        if (senaryo.MoveNext()) return;
                        alan.SetData("mesajlar", mesajlar.Mesajlar.ToArray());
                    }
                    else
                    {
                        ((BarItem)ana.AcilanMenuItems[(int)alan.GetData("menu")]).PerformClick();
                        alan.SetData("acilanlar", ana.MdiChildren.Select(f => f.GetType().Name).ToArray());
                        alan.SetData("garson", OnburoParams.GarsonId);
                    }
                }
                catch (Exception ex)
                {
                    alan.SetData("hata", (ex is TargetInvocationException ? ex.InnerException : ex).ToString() + Environment.NewLine + "Messages: " + string.Join(" | ", mesajlar.Mesajlar));
                }
                bitti = true;
                // The windows left open (modal ones last) close first, then the program.
                GenelStaticler.FastTerminate = true;
                foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Close();
                if (Application.OpenForms.Count == 0) alan.SetData("kapandi", true);
                Application.ExitThread();
            };
            new Thread(() =>
            {
                while (!bitti)
                {
                    Thread.Sleep(300);
                    try
                    {
                        var pencere = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.IsHandleCreated && !f.IsDisposed);
                        // Not Invoke: a window that closes meanwhile (the cache's alert closes itself) never
                        // answers it, and the steps would stop for good; the next round takes another.
                        pencere?.BeginInvoke(tik).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(30));
                    }
                    catch (Exception) { }   // a window closing meanwhile: the next round takes another
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Starts the POS with the user above, the domain's data set from the name/value pairs
        /// ("menu" or "senaryo", and what a scenario reads), and waits until it has closed; the
        /// caller reads the domain's data and unloads it.
        /// </summary>
        internal static AppDomain Calistir(params object[] veriler)
        {
            // BaseAnaForm.CheckCommandLineParameters: the saved connection named by ASYADATABASE.
            Environment.SetEnvironmentVariable("ASYADATABASE", Veritabani.BaglantiId);
            var alan = AppDomain.CreateDomain("Velrevex.Pos", null, AppDomain.CurrentDomain.SetupInformation);
            for (int i = 0; i + 1 < veriler.Length; i += 2) alan.SetData((string)veriler[i], veriler[i + 1]);
            var t = new Thread(() =>
            {
                alan.DoCallBack(Kullanici);
                // Under Mono the program's message loop may outlive its last window; the domain's unload ends it.
                try { alan.ExecuteAssembly(typeof(Velrevex.Pos.AnaForm).Assembly.Location); }
                catch (AppDomainUnloadedException) { }
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();

            for (int i = 0; i < 3000 && t.IsAlive && alan.GetData("kapandi") == null; i++) Thread.Sleep(100);
            Assert.True(!t.IsAlive || alan.GetData("kapandi") != null, "the POS did not close: " + alan.GetData("hata") + alan.GetData("durum"));
            Assert.True(alan.GetData("hata") == null, (string)alan.GetData("hata"));
            return alan;
        }

        [Fact]
        public void Pos_GarsonGirerAnaPenceredenSatisEkraniAcilir()
        {
            var alan = Calistir("menu", 2230);   // db/22_pos.sql: FrmPosSatis
            Assert.Contains("FrmPosSatis", (string[])alan.GetData("acilanlar"));   // beside the dashboard (BaseWidgetForm)
            Assert.Equal(1, alan.GetData("garson"));   // posgarson 1 of the user GARSON
            Kaldir(alan);   // the POS has closed: its database listener goes with its domain (see OnburoBaslangicTests)
        }
    }
}
