/*
 * Registers Entity Framework services for the "Npgsql" provider when the configuration is
 * constructed: the model store, the migration SQL generator, the provider factory and services,
 * the migration history context and the execution strategy. It also adds a global command
 * interceptor, a default connection factory and the initializer for VelrevexContext.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Infrastructure.Annotations;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Entity.Migrations.History;
using System.Data.Entity.Migrations.Sql;
using System.IO;
using System.Reflection;
using Velrevex.Data.Migrations;
using Npgsql;

namespace Velrevex.Data.Context
{
    public class VelrevexDbConfiguration : DbConfiguration
    {
        private const string _providerName = "Npgsql";    

            public VelrevexDbConfiguration()
        {
            
            Console.WriteLine("Set Model Store Dir => " + Path.GetDirectoryName(GetType().Assembly.Location));

            // Compiled models are cached in, and loaded from, the directory holding this assembly,
            // which is the same path logged above.
            SetModelStore(new DefaultDbModelStore(Path.GetDirectoryName(GetType().Assembly.Location)));
            // Sql GENERATOR
            SetMigrationSqlGenerator(_providerName, () => new VelrevexSqlGenerator());

            // Provider FACTORY
            SetProviderFactory(_providerName, NpgsqlFactory.Instance);
            SetProviderServices(_providerName, NpgsqlServices.Instance);

            // COMMAND INTERCEPTOR
            DbInterception.Add(new RenvivelCommandInterceptor());

            SetDefaultConnectionFactory(new NpgsqlConnectionFactory());

            SetHistoryContext(_providerName, (connection, defaultSchema) => new MigrationContext(connection, defaultSchema));

            SetExecutionStrategy(_providerName, () => new VelrevexExecutionStrategy());

            // Entity Framework runs this initializer the first time a VelrevexContext uses its
            // database in the application domain.
            SetDatabaseInitializer<VelrevexContext>(new VelrevexCustomInitializer());

            
        }
    }
}
