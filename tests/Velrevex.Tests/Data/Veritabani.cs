using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using Npgsql;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Xunit;

namespace Velrevex.Tests.Data
{
    /// <summary>
    /// The data layer started once, as the programs start it: the saved connection chosen by its
    /// id (BaseAnaForm.CheckDefaultConnection), then Startup's constructor and Inito (models,
    /// RenvivelData, baglanti, Register, the cache tables). The connection is the database of
    /// VELREVEX_TEST_DB (scripts/test.sh), saved under HKCU\Software\Velrevex\Önbüro as the
    /// connection form (Velrevex.Admin FrmBaglantiTanim) saves it.
    /// </summary>
    public class Veritabani : IDisposable
    {
        public static readonly string TestDb = Environment.GetEnvironmentVariable("VELREVEX_TEST_DB")
                                               ?? "Host=127.0.0.1;Port=55432;Username=postgres;Database=velrevex";
        public const string BaglantiId = "velrevex-test-baglanti";

        public Veritabani()
        {
            var cs = new NpgsqlConnectionStringBuilder(TestDb);
            var ayar = new BaglantiAyarlar
            {
                Id = BaglantiId, Adi = "Test", Server = cs.Host, Port = cs.Port.ToString(), Database = cs.Database,
                Username = cs.Username, Password = Sifrele(cs.Password ?? "", "sifre")
            };
            using (RegistryKey anahtar = Registry.CurrentUser.CreateSubKey(@"Software\Velrevex\Önbüro\BaglantiAyarlar\" + ayar.Id))
                foreach (var prop in typeof(BaglantiAyarlar).GetProperties())
                    anahtar.SetValue(prop.Name, Convert.ToString(prop.GetValue(ayar), CultureInfo.InvariantCulture) ?? "");

            // BaseAnaForm.CheckDefaultConnection: the connection named at start.
            GenelStaticler.Postgres_HangiBaglantiId = BaglantiId;
            Assert.NotEqual("", staticContext.GetDefaultConnectionString(true, string.Empty));

            // Startup's constructor and Inito (the parameters first, then every cached table of the
            // four model namespaces).
            GenelStaticler.Modeller = staticContext.GetModellerWeb();
            staticContext.Modeller = staticContext.GetModellerWeb();
            GenelStaticler.RenvivelData = VelrevexDbManager.Instance;
            Velrevex.Data.Context.baglanti.staticbag = new Velrevex.Data.Context.baglanti();
            datastatic.staticbag = Velrevex.Data.Context.baglanti.staticbag;
            VelrevexDbManager.Instance.Register();

            VelrevexDbManager.Instance.GetCacheTable2(typeof(OnbParam));
            Task.WhenAll(GenelStaticler.DataTasklari.Values.ToArray()).GetAwaiter().GetResult();
            var adlar = new[] { "Velrevex.Data.Model.Onburo", "Velrevex.Data.Model.Ortak", "Velrevex.Data.Model.Crm", "Velrevex.Data.Model.Pos" };
            foreach (var model in staticContext.Modeller.Values.Where(t => adlar.Contains(t.Namespace) && t.Name != "RezTumList"
                                                                            && t.IsSubclassOf(typeof(Velrevex.Data.Model.BaseModel))))
                VelrevexDbManager.Instance.GetCacheTable2(model);
            Task.WhenAll(GenelStaticler.DataTasklari.Values.ToArray()).GetAwaiter().GetResult();
            NotificationHelper.ConnectionDon.GetAwaiter().GetResult();
            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.IlkYukleme = true;
                GenelStaticler.UpdateKabulet = true;
            }
        }

        /// <summary>After the last test, the listener ends before the test domain's unload (Yardimci.DinleyiciyiBitir).</summary>
        public void Dispose() => Yardimci.DinleyiciyiBitir();

        /// <summary>Runs sql on a connection of its own (another program changing the database).</summary>
        public static void BaskaBaglantidan(string sql, params object[] degerler)
        {
            using (var con = new NpgsqlConnection(TestDb))
            using (var cmd = new NpgsqlCommand(sql, con))
            {
                con.Open();
                for (int i = 0; i < degerler.Length; i++) cmd.Parameters.AddWithValue("p" + i, degerler[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Waits (up to saniye seconds) until kosul holds.</summary>
        public static bool Bekle(Func<bool> kosul, int saniye = 30)
        {
            for (int i = 0; i < saniye * 10; i++)
            {
                if (kosul()) return true;
                Thread.Sleep(100);
            }
            return kosul();
        }

        /// <summary>The password as the connection form stores it (StringHelper.MD5Decrypt reads it).</summary>
        static string Sifrele(string acik, string anahtar)
        {
            using (var md5 = MD5.Create())
            using (var tdes = TripleDES.Create())
            {
                tdes.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(anahtar));
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                using (var sifreleyici = tdes.CreateEncryptor())
                {
                    byte[] veri = Encoding.UTF8.GetBytes(acik);
                    return Convert.ToBase64String(sifreleyici.TransformFinalBlock(veri, 0, veri.Length));
                }
            }
        }
    }

    [CollectionDefinition("Veritabani")]
    public class VeritabaniKoleksiyonu : ICollectionFixture<Veritabani>
    {
    }
}
