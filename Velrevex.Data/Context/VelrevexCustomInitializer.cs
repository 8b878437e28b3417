/*
 * Decides at start-up whether the PostgreSQL schema needs Entity Framework migrations and, if so,
 * runs them as generated SQL scripts over its own Npgsql connection. InitializeDatabase attaches
 * the client certificate callback and reports migration lists through context.GetMigrationList.
 * Unless zorlaProduction is set, it then uses FastListeDondur through MigrationaGerekYok to leave
 * early when the counts match. Otherwise it checks database existence and model compatibility and
 * asks the user for confirmation. It scripts pending migrations with MigratorScriptingDecorator
 * and passes each script to ManualMigration, which picks credentials (through GetAdminUser for a
 * non-postgres login) and executes it. Progress and outcome are recorded in
 * GenelStaticler.MigrationDurum.
 */
using Velrevex.Extensions;
using Velrevex.Data.Migrations;
using Velrevex.Data.Model.Ortak;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Linq;
using Velrevex.Interface;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using Crypto = Velrevex.Extensions.Crypto;
using Newtonsoft.Json;
using System.Text;

namespace Velrevex.Data.Context
{
/// <summary>
/// Entity Framework calls InitializeDatabase when this initializer is registered for
/// VelrevexContext. The class has no fields, so every setting it uses comes from GenelStaticler.
/// </summary>
public class VelrevexCustomInitializer : IDatabaseInitializer<VelrevexContext>
{
    public VelrevexCustomInitializer()
    {
    }
    
    /// <summary>
    /// Goes through DbMigrator, unlike FastListeDondur, to get the local, applied and pending
    /// migration ids for the context's own connection string. It returns them as a Tuple in that
    /// order, and callers cast the object back to that Tuple type.
    /// </summary>
    public object ListeDondur(VelrevexContext context)
    {
        zamanla zm = new zamanla("GetMigrationList");
        Configuration tmconfig = new Configuration(true);
        tmconfig.TargetDatabase = new System.Data.Entity.Infrastructure.DbConnectionInfo(context.Database.Connection.ConnectionString, "Npgsql");
        var migrator = new System.Data.Entity.Migrations.DbMigrator(tmconfig);
        var localMigrations = migrator.GetLocalMigrations().ToList();
        var databaseMigrations = migrator.GetDatabaseMigrations().ToList();
        var pendingMigrations = migrator.GetPendingMigrations().ToList();
        zm.bitir();
        Console.WriteLine("Geçen süre t1: " + zm.sure.ToString() + "\r\n");

        return new Tuple<List<string>, List<string>, List<string>>(localMigrations, databaseMigrations, pendingMigrations);
    }

    /// <summary>
    /// The fast path skips DbMigrator. Embedded resource names under "Velrevex.Data.Migrations"
    /// stand for the local migrations, and the ids recorded in admin.dbmigration stand for the
    /// applied ones. Automatic migration ids are left out so that both lists count the same kind of
    /// entry.
    /// </summary>
    public object FastListeDondur(VelrevexContext context)
    {
        zamanla zm = new zamanla("GetMigrationListFast");
        var sameAssembly = System.Reflection.Assembly.GetAssembly(typeof(VelrevexContext));
        // Each manifest resource with this prefix counts as one local migration.
        // MigrationaGerekYok uses only the count of this list, so resource names need not equal
        // migration ids.
        List<string> autoMigrations = sameAssembly.GetManifestResourceNames().Where(s => s.StartsWith("Velrevex.Data.Migrations")).ToList();
        // Reads the history straight from admin.dbmigration. The NOT LIKE filter drops automatic
        // rows, so 40 resources against 40 explicit rows plus 3 automatic ones still compare
        // equal.
        List<string> databaseMigrations = context.Database.SqlQuery<string>("Select \"MigrationId\" from admin.dbmigration where \"MigrationId\" not like '%AutomaticMigration%'").ToList();
        // Nothing is computed for pending here, so Item3 is always empty and MigrationaGerekYok
        // decides on the two counts alone.
        List<string> pendingMigration = new List<string>();
        zm.bitir();
        Console.WriteLine("Migration sayısını almak için geçen süre : " + zm.sure.ToString() + ".ms\r\n");
        return new Tuple<List<string>, List<string>, List<string>>(autoMigrations, databaseMigrations, pendingMigration);
    }


    /// <summary>
    /// Reads every admin.genel row with Tipi = 1 that is not marked deleted and deserializes its
    /// deger column into UserBilgileri. It returns the record whose User equals _user. On a query
    /// failure or when no record matches, it shows a message and returns null, so callers only need
    /// a null check.
    /// </summary>
    public UserBilgileri GetAdminUser(VelrevexContext context, string _user)
    {
        List<UserBilgileri> liste = new List<UserBilgileri>();
        string sql = "select kodu,deger from admin.genel where Tipi = 1" + " and silinmis != true";

        using (var conn = new NpgsqlConnection(context.GetConnectionString()))
        {
            // A new NpgsqlConnection has its own ProvideClientCertificatesCallback event, so the
            // certificate loader is attached here when SSL is on.
            if (GenelStaticler.Postgres_SSL) conn.ProvideClientCertificatesCallback += staticContext.LoadRenvivelSSL;
            try
            {
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                {
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Column 1 is deger. A row with malformed JSON throws into the catch
                            // below, so every row read so far is discarded and null is returned.
                            liste.Add(JsonConvert.DeserializeObject<UserBilgileri>(reader.GetString(1)));
                        }
                    }
                }

                conn.Close();
                conn.Dispose();
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer("Veritabanı migration kullanıcı tanımı alınırken hata oluştu !!!->" + ex.Message + "\n" + ex.InnerException?.Message);
                return null;
            }
        }
        // If several records share the same User, the first one read wins. The query has no ORDER
        // BY, so which record comes first is not fixed.
        UserBilgileri sonuc = liste.Where(a => a.User == _user).FirstOrDefault();
        if (sonuc == null)
        {
            GenelStaticler.UserMessages.MesajVer("Veritabanı migration kullanıcı tanımı bulunamadı !!!");
            return null;
        }
        return sonuc;
    }

    /// <summary>
    /// Runs one SQL script on a dedicated connection. It returns true when the script executes with
    /// a non-negative affected-row count, and false on any exception or a negative count. The user
    /// argument is used only when Postgres_Username is not "postgres"; then the admin record
    /// supplies login, password and the SSL choice. With "postgres" it reuses the context's
    /// connection string and the global certificate settings.
    /// </summary>
    public bool ManualMigration(VelrevexContext context, string user, string _sql)
    {
        UserBilgileri userdata = new UserBilgileri();
        string _connectionstring = null;
        if(GenelStaticler.Postgres_Username != "postgres")
        {
            userdata = GetAdminUser(context, user);
            if (userdata == null) return false;
            bool ssl = false;
            if(!string.IsNullOrEmpty(userdata.Ssl))
                if (userdata.Ssl == "SSL") ssl = true;
            // Server, port and database still come from the globals, so only the login and the SSL
            // flag differ from the context's connection. ":.MIGRATOR.:" is passed as given.
            _connectionstring = staticContext.CreateConnectionString(GenelStaticler.Postgres_Server, userdata.User, GenelStaticler.Postgres_Port, userdata.Password, GenelStaticler.Postgres_Database, ":.MIGRATOR.:", null, ssl);
        }
        else
        {
            _connectionstring = context.GetConnectionString();
            //start migration için SSL yapı bilgilerini set edelim
            userdata.CaRoot = GenelStaticler.Postgres_RootCert;
            userdata.UserCert = GenelStaticler.Postgres_UserCert;
            userdata.UserKey = GenelStaticler.Postgres_UserKey;
        }

        AsLogger log = new AsLogger("NotificationHelper");
        log.Info("MANUAL MIGRATION START");
        int rows = 0;
        int basamak = 0;
        try
        {
            using (var conn = new NpgsqlConnection(_connectionstring))
            {
                // The lambda captures userdata, so the certificates are those of the admin record
                // or the globals copied in the else branch. The callback is attached before Open
                // because the TLS handshake happens during Open.
                if (GenelStaticler.Postgres_SSL) conn.ProvideClientCertificatesCallback += (_certlist) => LoadCustomSSL(_certlist, userdata.CaRoot, userdata.UserCert, userdata.UserKey);
                conn.Open();
                using (NpgsqlCommand cmd = new NpgsqlCommand(_sql, conn))
                {
                    // The whole script runs as one command. If any statement fails, the exception
                    // skips the ef2tablo call and the Yapildi state below.
                    rows = cmd.ExecuteNonQuery();
                }
                if (rows >= 0)
                {
                    //DBSETlerin total basamak sayısını alalım
                    //listede yer alan sıraya göre sıralayalım
                    var listsirali = context.GetType().GetProperties().Where(s => s.PropertyType.Name.StartsWith("DbSet")).OrderBy(s => s.Name).OrderBy(s => s.Name).Select(s => s.Name).ToList();
                    // The sorted DbSet property names of the context are sent as one
                    // comma-separated string to the database function ef2tablo.
                    var param = string.Join(",", listsirali);
                    string sql = "select * from ef2tablo(@param);";
                    using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
                    {
                        cmd.Parameters.AddWithValue("param", param);
                        // The cast requires ef2tablo to return an integer. Any other result type
                        // throws and is reported through the catch as a migration failure.
                        basamak = (int)cmd.ExecuteScalar();
                    }
                }
                conn.Close();
                conn.Dispose();
            }

            log.Info("MIGRATIONOK");
            // This runs after each successful script, so in the step-by-step loop the state
            // already reads Yapildi after the first of several migrations.
            GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Yapildi;
        }
        catch (Exception ex)
        {
            // The table name is added only for a PostgresException; for other exceptions that part
            // of the message is empty.
            GenelStaticler.UserMessages.MesajVer("Migration Komut Seti Yürütme Hatası->" + ex.Message + "\nInner Message : " + ex.InnerException?.Message + "\nTableName : " + (ex as Npgsql.PostgresException)?.TableName);
            log.Info("MIGRATIONERROR : " + _sql);
            GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Hata;
            return false;
        }
        if (rows < 0) return false; else return true;
    }

    public void AfterMigration()
    {
        
    }
    /// <summary>
    /// Fills the collection Npgsql passes in with the CA root and the user certificate, both read
    /// from certificate text as ASCII bytes. certUserKey must be base64 text; it is decoded by
    /// Crypto.DecodeRsaPrivateKey and set as the user certificate's private key, without which the
    /// certificate could not be used for client authentication.
    /// </summary>
    public void LoadCustomSSL(X509CertificateCollection sertifikalar, string certCaRoot, string certUSer, string certUserKey)
    {
        var enc = Encoding.ASCII;
        sertifikalar.Add(new X509Certificate2(enc.GetBytes(certCaRoot)));
        var rsakey = Crypto.DecodeRsaPrivateKey(Convert.FromBase64String(certUserKey));
        var userCert = new X509Certificate2(enc.GetBytes(certUSer));
        userCert.PrivateKey = rsakey;
        sertifikalar.Add(userCert);
    }

    /// <summary>
    /// Returns true only when the resource count equals the applied non-automatic count and the
    /// pending list is empty. For example, 42 and 42 give true, so InitializeDatabase returns
    /// early, while 43 and 42 give false and send it on to the full checks.
    /// </summary>
    private bool MigrationaGerekYok(VelrevexContext context)
    {
        //migration tablosunda herhangi bir eşitsizlik yoksa işlem yapmaya gerek kalmadan çıkalım.
        var sonliste = (Tuple<List<string>, List<string>, List<string>>)FastListeDondur(context);
        List<string> AutomaticMigration = sonliste.Item1;
        List<string> DbMigrations = sonliste.Item2;
        List<string> PendingMigrations = sonliste.Item3;

        if ((AutomaticMigration.Count != DbMigrations.Count) || (PendingMigrations.Count > 0)) return false;
        return true;
    }

      

    /// <summary>
    /// Bu fonksiyon her database update edildiğinde başlangıçta çalışır, birsürü dizayn seçimi ile örn;
    /// SSL seçimi
    /// Veritabanı migration seti update etmek
    /// eksik tabloları oluşturmak vs
    /// </summary>
    public void InitializeDatabase(VelrevexContext context)
    {
        zamanla zm = new zamanla("InitializeDatabase");
        if (GenelStaticler.Postgres_SSL)
        {
            // The cast assumes the context runs on Npgsql. The callback must be attached before
            // the queries below open this connection.
            var npgConn = (NpgsqlConnection)context.Database.Connection;
            npgConn.ProvideClientCertificatesCallback += staticContext.LoadRenvivelSSL;
        }


        // GetMigrationList is an optional hook on the context; when set, it receives the
        // DbMigrator-based lists before the fast check runs.
        if (context.GetMigrationList != null)
            context.GetMigrationList(ListeDondur(context));

        NpgsqlConnectionStringBuilder conninfo = new NpgsqlConnectionStringBuilder(context.Database.Connection.ConnectionString);
        string host = conninfo.Host;
        // zorlaProduction becomes true only for one of the listed hosts and only while
        // AreYouInVisualStudio is true. It skips the early exit and enables the prompt that
        // scripts all migrations at once.
        bool zorlaProduction = false;
        if (host == "203.0.113.69" || host == "203.0.113.70" || host == "192.168.1.105" || host == "localhost")
            if (GenelStaticler.AreYouInVisualStudio) zorlaProduction = true;

        if (!zorlaProduction)
        {
            if (MigrationaGerekYok(context)) { zm.bitir(); return; }
        }

  

        zm.bitir();
        // Work continues only when the database does not exist or Entity Framework reports that
        // the model does not match it.
        if (!context.Database.Exists() || !context.Database.CompatibleWithModel(false))
        {
            // The export module returns here without migrating or showing a message.
            if (GenelStaticler.MODULUM == "Velrevex.ExportService")
            {
                return;
            }


            //otomatik migration kullanıyorum var olan dbnin bir koda göre şekil almasını istiyorum
            if (zorlaProduction)
            {
                // MesajVer shows the connection details and returns the user's choice. Any answer
                // other than Yes falls through to the production path below.
                var drSorma = GenelStaticler.UserMessages.MesajVer("Sayın yazılımcı Otomatik Migration yapılacak, Yapılsın mı?\n\nIp adresiniz : " + host + "\nUygulama Adı : " + conninfo.ApplicationName + "\nVeritabanı :" + conninfo.Database + "\nSSL Mod :" + conninfo.SslMode.ToString() + "\nKullanıcı :" + conninfo.Username, RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question, RenvivelMessageBoxDefaultButton.Button1);
                if (drSorma == DialogResultRenvivel.Yes)
                {


                    var migrationConfiguration = new Configuration();
                    migrationConfiguration.TargetDatabase = new System.Data.Entity.Infrastructure.DbConnectionInfo(context.Database.Connection.ConnectionString, "Npgsql");
                    var migratorSs = new System.Data.Entity.Migrations.DbMigrator(migrationConfiguration, context);

                    // ScriptUpdate(null, null) builds one script from the current database state
                    // to the latest migration. ManualMigration runs that script as a single
                    // command, and the method returns whether it succeeds or fails.
                    var script = new System.Data.Entity.Migrations.Infrastructure.MigratorScriptingDecorator(migratorSs).ScriptUpdate(null, null);
                    GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Baslatildi;
                    if (ManualMigration(context, "postgres", script))
                        return;
                    else
                    {
                        GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Hata;
                        GenelStaticler.UserMessages.MesajVer("Migration Başarısız oldu ");
                        return;
                    }
                }
            }


            var migrationConfigurationPr = new Configuration(true);
            migrationConfigurationPr.TargetDatabase = new System.Data.Entity.Infrastructure.DbConnectionInfo(context.Database.Connection.ConnectionString, "Npgsql");
            var migratorPr = new System.Data.Entity.Migrations.DbMigrator(migrationConfigurationPr, context);
            var pendingMigrations = migratorPr.GetPendingMigrations().ToList();
            // Zero pending while the model is still incompatible means model changes exist without
            // an added migration. There is nothing to apply, so the method stops.
            switch (pendingMigrations.Count)
            {
                case 0:
                    GenelStaticler.UserMessages.MesajVer("Migration'a dahil edilmemiş değişiklikler var !!!\nVeritabanı ve Assembly modelleri arasında fark var\nAdd-Migration Yapılmamış !!!");
                    GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.MigationYapilmamis;
                    return;
                default:
                    // With pending migrations, the warning lists them and the state stays
                    // MigationYapilmamis unless the user approves below.
                    GenelStaticler.UserMessages.MesajVer(pendingMigrations.Count.ToString() + " adet migration değişikliği henüz yapılmamış , yazılım hatalı çalışabilir !!!\nMigration Izni :" + GenelStaticler.MIGRATIONYAP.ToString() + "\nModul :" + GenelStaticler.MODULUM + "\n Migration Listesi ->\n" + String.Join(",\n ", pendingMigrations.ToArray()));
                    GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.MigationYapilmamis;
                    break;
            }

            // Migration is offered only when MIGRATIONYAP is true and MODULUM is one of these five
            // modules. Any other module keeps the warning and returns without changing the
            // database.
            if (GenelStaticler.MIGRATIONYAP && GenelStaticler.MODULUM == "Velrevex.Admin" ||
                GenelStaticler.MIGRATIONYAP && GenelStaticler.MODULUM == "Velrevex.Onburo" ||
                GenelStaticler.MIGRATIONYAP && GenelStaticler.MODULUM == "Velrevex.Crm" ||
                GenelStaticler.MIGRATIONYAP && GenelStaticler.MODULUM == "Velrevex.Stok" ||
                GenelStaticler.MIGRATIONYAP && GenelStaticler.MODULUM == "Velrevex.Pos" 
                )
            {
                //Şimdilik varolan veritabanı varsa Migration yapmıyor. Kullanıcının yapmasını istiyorum.
                var drSorma = GenelStaticler.UserMessages.MesajVer(pendingMigrations.Count.ToString() + " adet Migration Değişikliği Yapılacak?, Eminmisiniz ? ->\n\n" + String.Join(",\n ", pendingMigrations.ToArray()), RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
                if (drSorma != DialogResultRenvivel.Yes)
                    return;

                GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Baslatildi;

                //scriptleri tek tek alaraktan migration yaptıralım.
                var scriptDecorator = new System.Data.Entity.Migrations.Infrastructure.MigratorScriptingDecorator(migratorPr);
                // Each pending id is scripted from the current database state up to that id and
                // run in order. A failure stops the loop and leaves later migrations unapplied.
                foreach (var item in pendingMigrations)
                {
                    try
                    {
                        var sql = scriptDecorator.ScriptUpdate(null, item);
                        if (!ManualMigration(context, "postgres", sql))
                        {
                            GenelStaticler.UserMessages.MesajVer(item + " adlı migration İşlemi tamamlanamadığı için sonraki migration işlemleri yapılmayacak !!!");
                            GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Hata;
                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        GenelStaticler.UserMessages.MesajVer(item.ToString() + " adlı Migration esnasında hata oluştu\n Hata :" + ex.Message);
                        GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Hata;

                        // After recording Hata, the exception is rethrown to the caller of
                        // InitializeDatabase. A false result from ManualMigration, by contrast,
                        // only ends the loop and returns.
                        throw;
                    }
                }
                // Reached only when every pending script ran successfully.
                GenelStaticler.MigrationDurum = GenelStaticler.EnumMigrationDurum.Yapildi;
            }

        }
    }


}
}
