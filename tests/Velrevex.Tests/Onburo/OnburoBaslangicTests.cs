using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;
using static Velrevex.Tests.Yardimci;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office started by its own entry point (Program.Main), in an application domain of
    /// its own (its statics apart from the other tests', Velrevex.Onburo the entry assembly its
    /// menus look forms up in), on the test database's saved connection (Veritabani). In the
    /// collection, so that EF's model store file (next to Velrevex.Data.dll, written by the first
    /// context of a domain) is written by the collection's data layer before this domain reads it.
    /// </summary>
    [Collection("Veritabani")]
    public class OnburoBaslangicTests
    {
        /// <summary>
        /// Plays the user from outside the UI thread that Program.Main starts: logs the seeded user
        /// in through the login form, waits for the main window to finish loading (its Load ends
        /// by accepting updates), clicks the menu button of the AnaMenu row "menu", keeps the MDI
        /// children and the user, then closes the program.
        /// </summary>
        static void Kullanici()
        {
            var alan = AppDomain.CurrentDomain;
            try
            {
                var giris = Bekle(() => Application.OpenForms.OfType<BaseGirisForm>().FirstOrDefault(f => f.Visible));
                giris.Invoke((MethodInvoker)(() =>
                {
                    giris.txtKullanici.Text = "ADMIN";
                    giris.txtSifre.Text = "1234";
                    giris.btnGiris.PerformClick();
                }));
                var ana = Bekle(() => Application.OpenForms.OfType<Velrevex.Onburo.AnaForm>().FirstOrDefault(f => f.Visible && GenelStaticler.UpdateKabulet));
                // Not Invoke: a message box in the click would hold this thread too.
                ana.BeginInvoke((MethodInvoker)(() => ((BarItem)ana.AcilanMenuItems[(int)alan.GetData("menu")]).PerformClick()));
                Bekle(() => (Form)ana.Invoke((Func<Form>)(() => ana.MdiChildren.FirstOrDefault(f => f.Visible && f.GetType().Name == "FrmRezList"))));
                ana.Invoke((MethodInvoker)(() =>
                {
                    alan.SetData("acilanlar", ana.MdiChildren.Select(f => f.GetType().Name).ToArray());
                    alan.SetData("kullanici", OnburoParams.LoginUser?.Kodu);
                    GenelStaticler.FastTerminate = true;
                    ana.Close();
                    Application.ExitThread();   // the message loop may outlive the window under Mono (see PosBaslangicTests)
                }));
            }
            catch (Exception ex)
            {
                var acik = Application.OpenForms.Cast<Form>().ToArray();
                alan.SetData("hata", ex + "\nopen: " + string.Join(", ", acik.Select(f => f.GetType().Name + " '" + f.Text + "'")));
                // The program ends all the same, message boxes first: a thread left in its message
                // loop would hold the test process at its end.
                GenelStaticler.FastTerminate = true;
                foreach (var f in acik.Where(f => f.IsHandleCreated).Reverse())
                {
                    f.BeginInvoke((MethodInvoker)f.Close);
                    Thread.Sleep(500);
                }
            }
        }

        [Fact]
        public void Onburo_KullaniciGirerMenudenRezervasyonListesiAcilir()
        {
            // BaseAnaForm.CheckCommandLineParameters: the saved connection named by ASYADATABASE.
            Environment.SetEnvironmentVariable("ASYADATABASE", Veritabani.BaglantiId);
            var alan = AppDomain.CreateDomain("Velrevex.Onburo", null, AppDomain.CurrentDomain.SetupInformation);
            alan.SetData("menu", 1100);   // db/20_anamenu_onburo.sql: FrmRezList
            // Main returns once it has started the program's UI thread.
            alan.ExecuteAssembly(typeof(Velrevex.Onburo.AnaForm).Assembly.Location);
            alan.DoCallBack(Kullanici);
            var hata = (string)alan.GetData("hata");
            var acilanlar = (string[])alan.GetData("acilanlar");
            var kullanici = (string)alan.GetData("kullanici");
            // The program has closed; its domain goes too, with the database listener it leaves
            // behind, which would go on answering the later tests' changes and, at the process's
            // end, can hold Mono's shutdown.
            Kaldir(alan);

            if (hata != null) Assert.Fail(hata);
            Assert.Contains("FrmRezList", acilanlar);
            Assert.Equal("ADMIN", kullanici);
        }
    }
}
