using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Interface;
using Velrevex.Tests.Data;
using Xunit;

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
        /// Plays the user on the POS's UI thread (a timer there): logs the seeded waiter in, waits
        /// for the main window to be shown, clicks the menu button of the AnaMenu row "menu", keeps
        /// the MDI children that opened and the waiter id, then closes the program.
        /// </summary>
        static void Kullanici()
        {
            var alan = AppDomain.CurrentDomain;
            var zaman = new System.Windows.Forms.Timer { Interval = 300 };
            int adim = 0;
            zaman.Tick += (s, e) =>
            {
                try
                {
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
                    var ana = Application.OpenForms.OfType<BaseAnaForm>().FirstOrDefault(f => f.Visible);
                    if (adim == 1 && ana != null)
                    {
                        adim = 2;
                        ana.Shown += (a, b) => adim = 3;
                    }
                    if (adim != 3 || OnburoParams.PosTarihi == default(DateTime)) return;
                    zaman.Stop();
                    ((BarItem)ana.AcilanMenuItems[(int)alan.GetData("menu")]).PerformClick();
                    alan.SetData("acilanlar", ana.MdiChildren.Select(f => f.GetType().Name).ToArray());
                    alan.SetData("garson", OnburoParams.GarsonId);
                    GenelStaticler.FastTerminate = true;
                    ana.Close();
                }
                catch (Exception ex)
                {
                    zaman.Stop();
                    alan.SetData("hata", ex.ToString());
                    Application.ExitThread();
                }
            };
            zaman.Start();
        }

        [Fact]
        public void Pos_GarsonGirerAnaPenceredenSatisEkraniAcilir()
        {
            // BaseAnaForm.CheckCommandLineParameters: the saved connection named by ASYADATABASE.
            Environment.SetEnvironmentVariable("ASYADATABASE", Veritabani.BaglantiId);
            var alan = AppDomain.CreateDomain("Velrevex.Pos", null, AppDomain.CurrentDomain.SetupInformation);
            alan.SetData("menu", 2230);   // db/22_pos.sql: FrmPosSatis
            var t = new Thread(() =>
            {
                alan.DoCallBack(Kullanici);
                alan.ExecuteAssembly(typeof(Velrevex.Pos.AnaForm).Assembly.Location);
            }) { IsBackground = true };
            t.SetApartmentState(ApartmentState.STA);
            t.Start();

            Assert.True(t.Join(TimeSpan.FromMinutes(4)), "the POS did not close");
            Assert.Null(alan.GetData("hata"));
            Assert.Contains("FrmPosSatis", (string[])alan.GetData("acilanlar"));   // beside the dashboard (BaseWidgetForm)
            Assert.Equal(1, alan.GetData("garson"));   // posgarson 1 of the user GARSON
            AppDomain.Unload(alan);   // the POS has closed: its database listener goes with its domain (see OnburoBaslangicTests)
        }
    }
}
