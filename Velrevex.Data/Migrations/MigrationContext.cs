/*
 * Changes where Entity Framework keeps migration history, putting it in admin.dbmigration. When
 * GenelStaticler.Postgres_SSL is set, it also attaches the client-certificate callback to the
 * history connection.
 */
using Velrevex.Interface;
using Npgsql;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Migrations.History;

namespace Velrevex.Data.Migrations
{
    public class MigrationContext : HistoryContext
    {
        public MigrationContext(DbConnection dbConnection, string defaultSchema) : base(dbConnection, defaultSchema)
        {
            if (GenelStaticler.Postgres_SSL)
            {
                // The cast requires an Npgsql connection; any other DbConnection type throws
                // InvalidCastException here.
                NpgsqlConnection myconnect = (NpgsqlConnection)dbConnection;
                myconnect.ProvideClientCertificatesCallback += new ProvideClientCertificatesCallback(Context.staticContext.LoadRenvivelSSL);
            }
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // This runs after the base mapping, so the admin.dbmigration table replaces the
            // default history table name.
            modelBuilder.Entity<HistoryRow>().ToTable(tableName: "dbmigration", schemaName: "admin");            
        }
    }
}
