/*
 * Wraps one Npgsql connection to PostgreSQL and runs SQL on it, recording failures in LastError
 * and LastErrorCommandText instead of throwing. Every constructor opens the connection through
 * _InitBaglanti, which picks the credentials, adds client certificates when SSL is enabled, and
 * retries the open. There are three credential sources: the postgres entry read from a settings
 * table, a caller-built string, or the shared system string. DataReaderAl and DataSetAl reconnect
 * when the connection is not open, while the parameterized Execute methods use it as it is.
 * Dispose closes and releases the connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Npgsql;
using NpgsqlTypes;
using System.Net.Sockets;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using Newtonsoft.Json;
using Velrevex.Extensions;
using System.Security.Cryptography.X509Certificates;
using static Velrevex.Extensions.StringHelper;
using Velrevex.Data.Context;
using System.Security.Cryptography;

namespace Velrevex.Data
{
    public class Baglantici : IDisposable
    {


        #region VARIABLES & PROPERTIES

        /// <summary>
        /// Npgsql KeepAlive setting of 15 seconds, appended to the default connection string.
        /// </summary>
        static string KeepAlive = " KeepAlive=15;";
        /// <summary>
        /// Shared by all instances and built when the type is first used. It depends on KeepAlive
        /// being declared above it, because static initializers run in textual order.
        /// </summary>
        static string SistemConnectionString = staticContext.GetDefaultConnectionString(KeepAlive: Baglantici.KeepAlive);
        /// <summary>
        /// The live connection. DataReaderAl and DataSetAl replace it when it is not open, and it
        /// is null when opening failed.
        /// </summary>
        public NpgsqlConnection bag = null;
        public NpgsqlTransaction transaction = null;
        private string ConnectionString = "";
        /// <summary>
        /// Set only by the explicit-parameters constructor. When non-null, it takes precedence over
        /// the system string in non-admin mode.
        /// </summary>
        private string OzelConnectionString = null;
        /// <summary>
        /// When true, and the configured user is not already postgres, connections are opened with
        /// the postgres entry's stored credentials.
        /// </summary>
        private bool AsAdmin = false;
        private bool KullaniciyiGenelStatiklereTasi = false;
        private AsLogger _logger = new AsLogger("Baglantici");
        /// <summary>
        /// Holds the latest failure message. Nothing in this class clears it on success, so check
        /// return values first.
        /// </summary>
        public string LastError = null;
       public string LastErrorCommandText = null;

        #endregion VARIABLES & PROPERTIES


        #region CONSTRUCTOR & ETC.


        /// <summary>
        /// Opens the connection immediately. bag is null if every attempt fails.
        /// </summary>
        public Baglantici()
        {
            bag = InitBaglanti();
        }

        /// <summary>
        /// With _AsAdmin true, the admin branch of _InitBaglanti is used (see there).
        /// </summary>
        public Baglantici(bool _AsAdmin)
        {
            AsAdmin = _AsAdmin;
            bag = InitBaglanti();
        }

        public Baglantici(string _server, string _user, string _port, string _password, string _database, string _app, string _ek, bool _ssl)
        {
            // Must run before InitBaglanti, because _InitBaglanti reads OzelConnectionString.
            OzelConnectionString = CreateConnectionString(_server, _user, _port, _password, _database, _app, _ek, _ssl);
            bag = InitBaglanti();
        }




        #endregion CONSTRUCTOR & ETC.

        #region PUBLIC METODLAR




        /// <summary>
        /// Builds a key=value string without quoting, so no value may contain a semicolon. _ek is
        /// inserted raw before the SSL part, so it must be empty or end with ';'. Example:
        /// ("db1","app","5432","pw","main","Tool","Timeout=30;",true) gives Server = db1;Username =
        /// app;Port = 5432;Password = pw;Database = main; ApplicationName = Tool followed by a
        /// fixed suffix and the OS user name, then Timeout=30; SSLMode = Require;
        /// TrustServerCertificate = true;
        /// </summary>
        public string CreateConnectionString(string _server, string _user, string _port, string _password, string _database,
                                             string _app, string _ek, bool _ssl)
        {
            var SslConf = _ssl ? " SSLMode = Require; TrustServerCertificate = true; " : "";
            return string.Format("Server = {0};Username = {1};Port = {2};Password = {3};Database = {4}; ApplicationName = {5};{6}", _server, _user, _port,
                                 _password, _database, _app + " [ Renvivel.Auth ]->" + Environment.UserName, _ek + SslConf);
        }

        public void BaglanticiKapan()
        {
            // Closes only when open, then disposes. The null-conditional calls tolerate a null bag
            // left by a failed open.
            if (bag?.State == ConnectionState.Open) 
                bag.Close();
            bag?.Dispose();
            
        }

        /// <summary>
        /// Returns an open reader on the shared connection, or null after showing and logging the
        /// error. The caller must dispose the reader, because Npgsql allows only one active command
        /// per connection until then.
        /// </summary>
        public NpgsqlDataReader DataReaderAl(string sql)
        {
            NpgsqlDataReader reader = null;
            // bag must be non-null here, since this State check sits outside the try. A closed or
            // broken connection is replaced with a freshly opened one.
            if (bag.State != ConnectionState.Open) { bag?.Dispose(); bag = InitBaglanti(); }
            try
            {
                NpgsqlCommand npgCom = new NpgsqlCommand(sql.TrimEnd(), bag);
                reader = npgCom.ExecuteReader();
            }
            catch (Exception e)
            {
                 // Unlike the Execute methods, this path both shows the message to the user and
                 // logs it.
                 LastError = "Baglantici->DataReaderAl hatasi->" + e.Message + "\nInner Message : " + e.InnerException?.Message;
                GenelStaticler.UserMessages.MesajVer(LastError);
                _logger.Info("Baglantici Hata -> " + LastError);
                LastErrorCommandText = sql;
            }
            return reader;
        }

        /// <summary>
        /// Select Dışı Komutları bu metod ile gönder
        /// </summary>
        /// <param name="sql">SQL Sorgusu</param>
        /// <returns>etkilenen satır sayısını, hata olursa -1 döndürür</returns>
        public int ExecuteNonQuery(string sql, Dictionary<string, object> degerler)
        {
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, bag))
                {
                    // Each key becomes a parameter named with an @ prefix, so key "id" binds to
                    // @id in sql. A null dictionary throws here and ends in the -1 path.
                    foreach (var item in degerler)
                    {
                        cmd.Parameters.AddWithValue("@" + item.Key, item.Value);
                    }
                    int donus = cmd.ExecuteNonQuery();
                    return donus;
                }
            }
            catch (Exception _error)
            {
                // Failures here are neither shown nor logged; only LastError and
                // LastErrorCommandText record them.
                LastError = "ExecuteNonQuery Hatası oluştu :" + _error.Message + " - " + _error.InnerException?.Message;
                LastErrorCommandText = sql;
                return -1;
            }
        }

        /// <summary>
        /// Async form of ExecuteNonQuery with the same -1 error result. It runs on the shared
        /// connection, so it must not overlap other commands on this instance.
        /// </summary>
        public async Task<int> ExecuteNonQueryAsync(string sql, Dictionary<string, object> degerler)
        {
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, bag))
                {
                    foreach (var item in degerler)
                    {
                        cmd.Parameters.AddWithValue("@" + item.Key, item.Value);
                    }
                    int donus = await cmd.ExecuteNonQueryAsync();
                    return donus;
                }
            }
            catch (Exception _error)
            {
                LastError = "ExecuteNonQuery Hatası oluştu :" + _error.Message + " - " + _error.InnerException?.Message;
                LastErrorCommandText = sql;
                return -1;
            }
        }

        /// <summary>
        /// Returns the first column of the first row. No rows gives null, which ?? turns into 0,
        /// while a NULL value comes back as DBNull.Value and passes through. A query whose real
        /// result is 0 or -1 cannot be told apart from an empty result or an error by the return
        /// value alone.
        /// </summary>
        public object ExecuteScalar(string sql, Dictionary<string, object> degerler)
        {
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, bag))
                {
                    // Only this method accepts a null dictionary, treated as no parameters.
                    if (degerler != null)
                    {
                        foreach (var item in degerler)
                        {
                            cmd.Parameters.AddWithValue("@" + item.Key, item.Value);
                        }
                    }

                    object donus = cmd.ExecuteScalar();
                    return donus ?? 0;
                }
            }
            catch (Exception _error)
            {
                LastError = "ExecuteScalar Hatası oluştu :" + _error.Message + " - " + _error.InnerException?.Message;
                LastErrorCommandText = sql;
                return -1;
            }
        }

        /// <summary>
        /// Async form of ExecuteScalar, but it needs a non-null dictionary; a null one throws in
        /// the foreach and returns -1.
        /// </summary>
        public async Task<object> ExecuteScalarAsync(string sql, Dictionary<string, object> degerler)
        {
            try
            {
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, bag))
                {
                    foreach (var item in degerler)
                    {
                        cmd.Parameters.AddWithValue("@" + item.Key, item.Value);
                    }
                    object donus = await cmd.ExecuteScalarAsync();
                    return donus ?? 0;
                }
            }
            catch (Exception _error)
            {
                LastError = "ExecuteScalar Hatası oluştu :" + _error.Message + " - " + _error.InnerException?.Message;
                LastErrorCommandText = sql;
                return -1;
            }
        }

        /// <summary>
        /// Fills a new DataSet with the query's results. On error it still returns the DataSet,
        /// empty if nothing was loaded and never null, so callers should check LastError.
        /// </summary>
        public DataSet DataSetAl(string sql)
        {
            DataSet veriseti = new DataSet();
            if (bag.State != ConnectionState.Open) { bag?.Dispose(); bag = InitBaglanti(); }
            try
            {
                NpgsqlDataAdapter veriadp = new NpgsqlDataAdapter(sql, bag);
                // CommandTimeout is in seconds, so 90000 allows 25 hours.
                veriadp.SelectCommand.CommandTimeout = 90000;
                veriadp.Fill(veriseti);
            }
            catch (Exception e)
            {
                LastError = "Baglantici->DataSetAl hatasi->" + e.Message + "\nInner Message : " + e.InnerException?.Message;
                GenelStaticler.UserMessages.MesajVer(LastError);
                _logger.Info("Baglantici Hata -> " + LastError);
                LastErrorCommandText = sql;
            }
            return veriseti;
        }

        /// <summary>
        /// Opens a new connection in this instance's mode without touching bag. A caller replacing
        /// bag must dispose the old one first, as DataReaderAl does.
        /// </summary>
        public NpgsqlConnection InitBaglanti(bool retry)
        {
            return _InitBaglanti(retry);
        }

        public NpgsqlConnection InitBaglanti()
        {
            return _InitBaglanti(true);
        }


        #endregion PUBLIC METODLAR

        #region METODLAR

        /// <summary>
        /// Picks the connection string, attaches certificates and opens it. Admin mode reads the
        /// postgres entry over the system string and builds a string from the global server, port
        /// and database with that entry's user, decrypted password and a migrator application name;
        /// it uses SSL when the entry's Ssl is "SSL". Otherwise the custom string wins over the
        /// system string, and certificates come from the global settings. Returns null when the
        /// admin entry is missing or every open attempt fails.
        /// </summary>
        private NpgsqlConnection _InitBaglanti(bool retry)
        {
            int retryCount = 0;
            UserBilgileri userdata = new UserBilgileri();
            // Cleared first, so it stays null when the admin lookup fails.
            ConnectionString = null;
            NpgsqlConnection ncon = null;
            if (AsAdmin && GenelStaticler.Postgres_Username != "postgres")
            {
                   userdata = GetAdminUser(SistemConnectionString, "postgres");
                // GetAdminUser has already set LastError and shown it.
                if (userdata == null) return null;

                bool useSsl = false;
                // adm User üzerinden SisConn String Database ile Yapalım..
                if (!string.IsNullOrEmpty(userdata.Ssl)) if (userdata.Ssl == "SSL") useSsl = true;
                ConnectionString = staticContext.CreateConnectionString(GenelStaticler.Postgres_Server, userdata.User, GenelStaticler.Postgres_Port, userdata.Password, GenelStaticler.Postgres_Database, ":.MIGRATOR.:", Ek: null, useSsl: useSsl);
           
            }
            else
            {
                ConnectionString = OzelConnectionString ?? SistemConnectionString;
                userdata.CaRoot = GenelStaticler.Postgres_RootCert;
                userdata.UserCert = GenelStaticler.Postgres_UserCert;
                userdata.UserKey = GenelStaticler.Postgres_UserKey;

            }
            _logger.Info("Baglantici başladı");

            ncon = new NpgsqlConnection(ConnectionString);

            // The lambda captures userdata, so in admin mode the CA root, certificate and key come
            // from the settings entry, not the globals.
            if (GenelStaticler.Postgres_SSL) ncon.ProvideClientCertificatesCallback += new ProvideClientCertificatesCallback(_certlist => LoadCustomSSL(_certlist, userdata.CaRoot, userdata.UserCert, userdata.UserKey));


            // With retry true, an open that keeps failing is tried 11 times; retryCount reaches 11
            // before the check passes, with a 250 ms pause after each failure, about 2.75 s in
            // total. With retry false, there is one attempt and one pause.
            while (true)
            {
                try
                {
                    ncon.Open();
                    while (ncon.State == ConnectionState.Connecting)
                    {
                        System.Threading.Thread.Sleep(50);
                    }
                    return ncon;
                }
                catch (Exception _ex)
                {
                    retryCount++;
                    System.Threading.Thread.Sleep(250);
                    if (!retry || retryCount > 10)
                    {
                        LastError = "Baglantici yeni baglanti hatasi->" + _ex.Message + "\nInner Message : " + _ex.InnerException?.Message;
                        GenelStaticler.UserMessages.MesajVer(LastError);
                        _logger.Info("Baglantici Hata -> " + LastError);
                        return null;
                    }
                }
            }
        }


        /// <summary>
        /// Looks the user up over the shared system string.
        /// </summary>
        public UserBilgileri GetAdminUser(string _user)
        {
            return GetAdminUserfromDatabase(SistemConnectionString, _user);
        }

        /// <summary>
        /// Recomputes the static string shared by all instances. Only connections opened afterward
        /// use it.
        /// </summary>
        public void RefreshSistemConnectionString()
        {
            SistemConnectionString = staticContext.GetDefaultConnectionString(KeepAlive: Baglantici.KeepAlive);
        }

        public UserBilgileri GetAdminUser(string _cstr ,string _user)
        {
            return GetAdminUserfromDatabase(_cstr,_user);
        }

        /// <summary>
        /// Opens a short-lived connection with _cstr and reads every non-deleted type-1 row of
        /// admin.genel. Each deger JSON becomes a UserBilgileri, and the first whose User equals
        /// _user exactly (case-sensitive) is picked. Its stored Password is then replaced by the
        /// decrypted one. Returns null with a shown message when the query fails or nothing
        /// matches.
        /// </summary>
        public UserBilgileri GetAdminUserfromDatabase(string _cstr,string _user)
        {
            List<UserBilgileri> users = new List<UserBilgileri>();
            string query = "select kodu,deger from admin.genel where Tipi = 1 and silinmis != true";

            using (NpgsqlConnection con = new NpgsqlConnection(_cstr))
            {
                // Uses staticContext's certificate loader rather than LoadCustomSSL.
                if (GenelStaticler.Postgres_SSL) con.ProvideClientCertificatesCallback += staticContext.LoadRenvivelSSL;
                try
                {
                    con.Open();
                    using (NpgsqlCommand cmd = new NpgsqlCommand(query, con))
                    {
                        using (NpgsqlDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Column 1 is deger. A non-string value makes GetString throw,
                                // which is reported through the catch below.
                                users.Add(JsonConvert.DeserializeObject<UserBilgileri>(reader.GetString(1)));
                            }
                        }
                    }
                    con.Close();
                    con.Dispose();
                }
                catch (Exception ex)
                {
                    LastError = "Sunucu Bağlantısı Kurulamıyor, Lütfen Tekrar Bağlanmayı Deneyiniz !!!" + Environment.NewLine + ex.Message + "\n" + ex.InnerException?.Message;
                    GenelStaticler.UserMessages.MesajVer(LastError);
                    return null;
                }

            }

            var usr = users.Where(a => a.User == _user).FirstOrDefault();

            if (usr == null)
            {
                LastError = "Renvivel Veritabanı/Sistem Kullanıcısı Bulunamadı !!!";
                GenelStaticler.UserMessages.MesajVer(LastError);
                return null;
            }

            // _InitBaglanti puts this decrypted value into the admin connection string.
            var pass = Extensions.StringHelper.MD5Decrypt(usr.Password, "<sifre-anahtari>");
            usr.Password = pass;

            return usr;
        }




        /// <summary>
        /// Adds the CA root and a client certificate to the collection Npgsql requests while
        /// opening. Both certificates are text read as ASCII bytes, and certUserKey is base64
        /// decoded before Crypto.DecodeRsaPrivateKey runs. A null or malformed argument throws
        /// during the open.
        /// </summary>
        public void LoadCustomSSL(System.Security.Cryptography.X509Certificates.X509CertificateCollection sertifikalar, string certCaRoot, string certUSer, string certUserKey)
        {
            Encoding enc = System.Text.Encoding.ASCII;
            
            sertifikalar.Add(new X509Certificate2(enc.GetBytes(certCaRoot)));
            var UserKey = Crypto.DecodeRsaPrivateKey(Convert.FromBase64String(certUserKey));
            var cert = new X509Certificate2(enc.GetBytes(certUSer));
            // Pairs the decoded key with the client certificate so the certificate can sign during
            // TLS client authentication.
            cert.PrivateKey = UserKey;
            sertifikalar.Add(cert);
        }

        #endregion METODLAR

        public void Dispose()
        {
            // Lets callers wrap an instance in using to close the connection.
            BaglanticiKapan();
        }

    }
}
