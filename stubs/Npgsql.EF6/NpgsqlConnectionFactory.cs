// Stand-in for NpgsqlConnectionFactory of the EF6 provider for PostgreSQL: the connections EF6
// makes by default (VelrevexDbConfiguration registers it). Written from its callers.
using System.Data.Common;
using System.Data.Entity.Infrastructure;

namespace Npgsql
{
    public class NpgsqlConnectionFactory : IDbConnectionFactory
    {
        /// <summary>A connection string is used as it is; a bare name is taken as the database name.</summary>
        public DbConnection CreateConnection(string nameOrConnectionString)
        {
            if (nameOrConnectionString.Contains("="))
                return new NpgsqlConnection(nameOrConnectionString);
            return new NpgsqlConnection(new NpgsqlConnectionStringBuilder { Database = nameOrConnectionString }.ConnectionString);
        }
    }
}
