using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Model;
using System.Reflection;
using Npgsql;
using Velrevex.Data.Context;

namespace Velrevex.Tests.Data
{
    /// <summary>
    /// A migration's Up run on a database that already holds rows, as DbMigrator runs it on an
    /// upgrade: its operations turned into SQL by the generator VelrevexDbConfiguration registers.
    /// Each case builds a scratch database with the tables as they stood before the migration.
    /// </summary>
    public partial class MigrationTests
    {
        /// <summary>
        /// Makes the scratch database goc_(migration's name) anew, runs onceki in it (the tables
        /// and rows before the migration), then the migration's Up; returns an open connection to it.
        /// </summary>
        internal static NpgsqlConnection UpCalistir(DbMigration goc, string onceki)
        {
            var ad = "goc_" + goc.GetType().Name.ToLowerInvariant();
            var cs = new NpgsqlConnectionStringBuilder(Veritabani.TestDb);
            using (var sunucu = new NpgsqlConnection(cs.ConnectionString))
            {
                sunucu.Open();
                Calistir(sunucu, "drop database if exists " + ad);
                Calistir(sunucu, "create database " + ad);
            }
            cs.Database = ad;
            cs.Pooling = false;
            var conn = new NpgsqlConnection(cs.ConnectionString);
            conn.Open();
            Calistir(conn, onceki);
            goc.Up();
            IslemleriCalistir(conn, goc);
            return conn;
        }

        /// <summary>
        /// The operations the migration's Up or Down has collected, as SQL run on conn; as DbMigrator
        /// does, the foreign keys of the tables it creates go last.
        /// </summary>
        static void IslemleriCalistir(NpgsqlConnection conn, DbMigration goc)
        {
            var islemler = (IEnumerable<MigrationOperation>)typeof(DbMigration)
                .GetProperty("Operations", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(goc);
            var sonaKalan = islemler.OfType<AddForeignKeyOperation>()
                .Where(fk => islemler.OfType<CreateTableOperation>().Any(t => t.Name == fk.DependentTable)).ToList();
            islemler = islemler.Except(sonaKalan).Concat(sonaKalan).ToList();
            foreach (var komut in new VelrevexSqlGenerator().Generate(islemler, "9.5"))
                Calistir(conn, komut.Sql);
        }

        internal static object Oku(NpgsqlConnection conn, string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, conn))
                return cmd.ExecuteScalar();
        }

        static void Calistir(NpgsqlConnection conn, string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }
    }
}
