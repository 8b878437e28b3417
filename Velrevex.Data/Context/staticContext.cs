using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Microsoft.Win32;
using Npgsql;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other;
using Velrevex.Extensions;
using Velrevex.Interface;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// What every context and raw connection of the program shares: the model types by name and
    /// the connection string of the chosen database connection.
    /// </summary>
    public static class staticContext
    {
        /// <summary>
        /// The model types of the running module, by class name.
        /// </summary>
        public static Dictionary<string, Type> Modeller = new Dictionary<string, Type>();

        /// <summary>
        /// Name of the model that the table and column sync passes over.
        /// </summary>
        public const string RezTumList = "RezTumList";

        private static BaglantiAyarlar secilenBaglanti;

        public static Dictionary<string, Type> GetModeller(MenuModul Modul, bool OrtakDahil)
        {
            return VelrevexDbManager.Instance.GetModellerOrg(Modul, OrtakDahil);
        }

        /// <summary>
        /// The web API serves every module, so it takes the type of every DbSet of the context.
        /// </summary>
        public static Dictionary<string, Type> GetModellerWeb()
        {
            return typeof(VelrevexContext).GetProperties()
                .Where(prop => prop.PropertyType.IsGenericType && prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                .Select(prop => prop.PropertyType.GenericTypeArguments[0])
                .Distinct()
                .ToDictionary(type => type.Name, type => type);
        }

        /// <summary>
        /// The model type of a name (a notification's table or type name); null when none has it.
        /// </summary>
        public static Type ModeliBul(string ad)
        {
            if (string.IsNullOrEmpty(ad)) return null;
            if (Modeller.TryGetValue(ad, out Type tip)) return tip;
            return Modeller.FirstOrDefault(s => string.Equals(s.Key, ad, StringComparison.OrdinalIgnoreCase)).Value
                // A table a cache made on first use listens to (a library's model outside the program's module, e.g. Muhasebe's in the front office).
                ?? VelrevexDbManager.CacheTables._dict.FirstOrDefault(s => string.Equals(s.Key, ad, StringComparison.OrdinalIgnoreCase)).Value?.GetType().GetGenericArguments()[0];
        }

        public static string CreateConnectionString(string Server, string User, string Port, string Password, string Database,
                                                    string App, string Ek, bool useSsl)
        {
            var SslConf = useSsl ? " SSLMode = Require; TrustServerCertificate = true; " : "";
            return string.Format("Server = {0};Username = {1};Port = {2};Password = {3};Database = {4}; ApplicationName = {5};{6}", Server, User, Port,
                                 Password, Database, App + " [ Renvivel ]->" + Environment.UserName, Ek + SslConf);
        }

        /// <summary>
        /// The connection string of the connection GenelStaticler.Postgres_HangiBaglantiId names
        /// (or of the only saved one when no id is set), read from the saved connection settings;
        /// an empty string when there is none. The chosen settings are kept and read again only
        /// when tekrarOku is true. They are copied to GenelStaticler.Postgres_*.
        /// </summary>
        public static string GetDefaultConnectionString(bool tekrarOku = false, string uygulama = "", bool logla = false,
                                                        [CallerMemberName] string cagiran = "", [CallerFilePath] string dosya = "",
                                                        [CallerLineNumber] int satir = 0, string KeepAlive = "KeepAlive=5;")
        {
            if (logla) Debug.WriteLine("GetDefaultConnectionString <- " + cagiran + " " + dosya + ":" + satir);
            if (tekrarOku || secilenBaglanti == null)
                secilenBaglanti = BaglantiSec();
            var b = secilenBaglanti;
            if (b == null) return string.Empty;

            GenelStaticler.Postgres_HangiBaglantiId = b.Id;
            GenelStaticler.Postgres_BaglantiAdi = b.Adi;
            GenelStaticler.Postgres_Server = b.Server;
            GenelStaticler.Postgres_Port = b.Port.ToString();
            GenelStaticler.Postgres_Database = b.Database;
            GenelStaticler.Postgres_Username = b.Username;
            GenelStaticler.Postgres_SSL = b.SSL;
            return CreateConnectionString(b.Server, b.Username, b.Port.ToString(), StringHelper.MD5Decrypt(b.Password, "sifre"), b.Database,
                                          string.IsNullOrEmpty(uygulama) ? GenelStaticler.MODULUM : uygulama, KeepAlive, b.SSL);
        }

        private static BaglantiAyarlar BaglantiSec()
        {
            // Programs with fixed settings (web API, integration service) read the connection file
            // (ASYACONNECTIONCFG, else C:\etc\asyaconnection.cfg): one connection, or a list chosen by id.
            if (GenelStaticler.Postgres_Parametreleri_Nereden == GenelStaticler.DatabaseParamLocation.SabitDegerlerden)
                return BaglantiEtc.ReadConnectionParamsFromFile();
            var liste = Class2Registry.LoadFromRegistryGeneric<BaglantiAyarlar>(Registry.CurrentUser, true, "Önbüro")
                                      .Where(s => s.Silinmis == false).ToList();
            if (string.IsNullOrEmpty(GenelStaticler.Postgres_HangiBaglantiId))
                return liste.Count == 1 ? liste[0] : null;
            return liste.FirstOrDefault(s => s.Id == GenelStaticler.Postgres_HangiBaglantiId);
        }

        /// <summary>
        /// Client certificates for an SSL connection: the CA root, then the user certificate with
        /// its RSA key, all from GenelStaticler.Postgres_*.
        /// </summary>
        public static void LoadRenvivelSSL(X509CertificateCollection sertifikalar)
        {
            var enc = Encoding.ASCII;
            sertifikalar.Add(new X509Certificate2(enc.GetBytes(GenelStaticler.Postgres_RootCert)));
            var userCert = new X509Certificate2(enc.GetBytes(GenelStaticler.Postgres_UserCert));
            userCert.PrivateKey = Crypto.DecodeRsaPrivateKey(Convert.FromBase64String(GenelStaticler.Postgres_UserKey));
            sertifikalar.Add(userCert);
        }

        /// <summary>
        /// Hands the logged-in user (OnburoParams.KullaniciId) to a session as it opens: the izci
        /// trigger records the session's renvivel.kullaniciid as the user of each change.
        /// </summary>
        public static void KullaniciyiVer(object sender, StateChangeEventArgs e)
        {
            if (e.CurrentState != ConnectionState.Open || OnburoParams.KullaniciId <= 0) return;
            using (var komut = new NpgsqlCommand("select set_config('renvivel.kullaniciid', @p0, false)", (NpgsqlConnection)sender))
            {
                komut.Parameters.AddWithValue("p0", OnburoParams.KullaniciId.ToString());
                komut.ExecuteNonQuery();
            }
        }
    }
}
