using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Microsoft.Win32;
using Npgsql;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Xunit;

namespace Velrevex.Tests.Onburo
{
    /// <summary>
    /// The front office started as its users start it (Program.Main), in an application domain of
    /// its own so that its statics (the data layer, the cache) are not the other tests'. The saved
    /// connection points at the test database; the seeded user logs in through the login form; the
    /// main window's ribbon is built from the AnaMenu rows; a screen opens through its menu button.
    /// </summary>
    public class OnburoBaslangicTests
    {
        const string BaglantiId = "velrevex-test-onburo";

        [Fact]
        public void ProgramBaslarKullaniciGirerMenudenEkranAcilir()
        {
            // The domain is left to the process's end: unloading it would wait on the database
            // listener's blocked socket read.
            var alan = AppDomain.CreateDomain("onburo", null, AppDomain.CurrentDomain.SetupInformation);
            alan.SetData("db", Velrevex.Tests.Data.Veritabani.TestDb);
            alan.DoCallBack(BaglantiKaydet);
            // The program's own start (Program.Main), as the entry assembly of its domain.
            alan.ExecuteAssembly(typeof(Velrevex.Onburo.AnaForm).Assembly.Location);
            alan.DoCallBack(Calistir);

            Assert.Equal("ADMIN", alan.GetData("kullanici"));
            Assert.Equal("Ön Büro", alan.GetData("sayfa"));
            Assert.Equal("AcentaTanim", alan.GetData("acilan"));
        }

        /// <summary>The saved connection (as the connection form saves it), chosen by ASYADATABASE.</summary>
        static void BaglantiKaydet()
        {
            var cs = new NpgsqlConnectionStringBuilder((string)AppDomain.CurrentDomain.GetData("db"));
            var ayar = new BaglantiAyarlar { Id = BaglantiId, Adi = "Test", Server = cs.Host, Port = cs.Port.ToString(), Database = cs.Database, Username = cs.Username, Password = Sifrele(cs.Password ?? "") };
            using (var anahtar = Registry.CurrentUser.CreateSubKey(@"Software\Velrevex\Önbüro\BaglantiAyarlar\" + ayar.Id))
                foreach (var prop in typeof(BaglantiAyarlar).GetProperties())
                    anahtar.SetValue(prop.Name, Convert.ToString(prop.GetValue(ayar), CultureInfo.InvariantCulture) ?? "");
            Environment.SetEnvironmentVariable("ASYADATABASE", BaglantiId);
        }

        /// <summary>Runs in the program's domain once it has started: login, ribbon, a screen from the menu.</summary>
        static void Calistir()
        {
            var giris = Bekle(() => Application.OpenForms.OfType<BaseGirisForm>().FirstOrDefault());
            giris.Invoke((MethodInvoker)(() =>
            {
                giris.txtKullanici.Text = "ADMIN";
                giris.txtSifre.Text = "1234";
                giris.btnGiris.PerformClick();
            }));

            // The main window once its constructor is done and Application.Run shows it.
            var ana = Bekle(() => Application.OpenForms.OfType<Velrevex.Onburo.AnaForm>()
                .FirstOrDefault(f => f.Visible && f.rcAnaSayfa.Pages.Count > 0 && (bool)f.Invoke((Func<bool>)(() => Application.MessageLoop))));
            ana.Invoke((MethodInvoker)(() =>
            {
                AppDomain.CurrentDomain.SetData("kullanici", Velrevex.Interface.OnburoParams.LoginUser?.Kodu);
                RibbonPage sayfa = ana.rcAnaSayfa.Pages.Cast<RibbonPage>().First(p => p.Text == "Ön Büro");
                AppDomain.CurrentDomain.SetData("sayfa", sayfa.Text);
                BarItem dugme = sayfa.Groups.Cast<RibbonPageGroup>().SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Item).First(i => i.Caption == "AcentaTanim");
                dugme.PerformClick();
            }));
            var ekran = Bekle(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "AcentaTanim"));
            AppDomain.CurrentDomain.SetData("acilan", ekran.GetType().Name);
            // The user closes the program (FastTerminate: without the exit question).
            ana.BeginInvoke((MethodInvoker)(() =>
            {
                Velrevex.Interface.GenelStaticler.FastTerminate = true;
                ana.Close();
            }));
        }

        static T Bekle<T>(Func<T> bul) where T : class
        {
            for (int i = 0; i < 1200; i++)
            {
                T bulunan = null;
                try { bulunan = bul(); } catch (InvalidOperationException) { }
                if (bulunan != null) return bulunan;
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " açılmadı");
        }

        /// <summary>The password as the connection form stores it (StringHelper.MD5Decrypt reads it).</summary>
        static string Sifrele(string acik)
        {
            using (var md5 = MD5.Create())
            using (var tdes = TripleDES.Create())
            {
                tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes("sifre"));
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                byte[] veri = Encoding.UTF8.GetBytes(acik);
                return Convert.ToBase64String(tdes.CreateEncryptor().TransformFinalBlock(veri, 0, veri.Length));
            }
        }
    }
}
