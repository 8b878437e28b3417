// Stand-in for NpgsqlServices of the EF6 provider for PostgreSQL: EF6's DbProviderServices over
// Npgsql 4.1 (commands from command trees, parameters, creating and checking databases).
// Written from its callers (VelrevexDbConfiguration) and EF6's provider model.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;
using System.Text;
using NpgsqlTypes;

namespace Npgsql
{
    public class NpgsqlServices : DbProviderServices
    {
        public static NpgsqlServices Instance { get; } = new NpgsqlServices();

        // Made on first use: building it reads EF's configuration, which is still being built when Instance is registered.
        static readonly Lazy<NpgsqlProviderManifest> Manifest = new Lazy<NpgsqlProviderManifest>(() => new NpgsqlProviderManifest());

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            // Constants of INSERT/UPDATE/DELETE go as parameters; those of queries are written into the SQL.
            var parameters = commandTree is DbModificationCommandTree ? new List<NpgsqlParameter>() : null;
            var command = new NpgsqlCommand(new NpgsqlSqlGenerator(providerManifest, parameters).Generate(commandTree));
            if (parameters != null)
                command.Parameters.AddRange(parameters.ToArray());
            foreach (var p in commandTree.Parameters)
                command.Parameters.Add(CreateParameter(p.Key, p.Value, null));
            return CreateCommandDefinition(command);
        }

        /// <summary>One manifest serves every server version.</summary>
        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // This stub returns a fixed token whatever the server is; the real provider opens the
            // connection and returns the server's version as the token.
            return "PostgreSQL";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            // This stub ignores the token and always hands back the one lazily built manifest,
            // where the real provider builds a manifest for the version in the token.
            return Manifest.Value;
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            parameter.Value = Plain(value) ?? DBNull.Value;
        }

        internal static NpgsqlParameter CreateParameter(string name, TypeUsage type, object value)
        {
            var parameter = new NpgsqlParameter(name, Plain(value) ?? DBNull.Value);
            var dbType = DbTypeOf(type);
            if (dbType.HasValue)
                parameter.NpgsqlDbType = dbType.Value;
            return parameter;
        }

        /// <summary>Enum values go to the database as their numbers.</summary>
        internal static object Plain(object value)
        {
            return value is Enum e ? System.Convert.ChangeType(e, Enum.GetUnderlyingType(e.GetType())) : value;
        }

        static NpgsqlDbType? DbTypeOf(TypeUsage type)
        {
            var primitive = (type.EdmType is EnumType e ? e.UnderlyingType : type.EdmType) as PrimitiveType;
            if (primitive == null)
                return null;
            switch (primitive.Name)
            {
                case "date": return NpgsqlDbType.Date;
                case "time": return NpgsqlDbType.Time;
            }
            switch (primitive.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return NpgsqlDbType.Boolean;
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return NpgsqlDbType.Smallint;
                case PrimitiveTypeKind.Int32: return NpgsqlDbType.Integer;
                case PrimitiveTypeKind.Int64: return NpgsqlDbType.Bigint;
                case PrimitiveTypeKind.Decimal: return NpgsqlDbType.Numeric;
                case PrimitiveTypeKind.Single: return NpgsqlDbType.Real;
                case PrimitiveTypeKind.Double: return NpgsqlDbType.Double;
                case PrimitiveTypeKind.String: return NpgsqlDbType.Text;
                case PrimitiveTypeKind.DateTime: return NpgsqlDbType.Timestamp;
                case PrimitiveTypeKind.Time: return NpgsqlDbType.Interval;
                case PrimitiveTypeKind.Guid: return NpgsqlDbType.Uuid;
                case PrimitiveTypeKind.Binary: return NpgsqlDbType.Bytea;
            }
            return null;
        }

        // ---------------------------------------------------------------- databases

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            if (connection.State == System.Data.ConnectionState.Open)
                return true;
            using (var probe = new NpgsqlConnection(connection.ConnectionString))
            {
                try
                {
                    probe.Open();
                    return true;
                }
                catch (PostgresException e) when (e.SqlState == "3D000")
                {
                    // invalid_catalog_name: no database of that name.
                    return false;
                }
            }
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var database = new NpgsqlConnectionStringBuilder(connection.ConnectionString).Database;
            OnMaintenanceDatabase(connection, commandTimeout, "CREATE DATABASE " + NpgsqlSqlGenerator.Q(database));
            var script = DbCreateDatabaseScript(null, storeItemCollection);
            if (script.Length == 0)
                return;
            using (var conn = new NpgsqlConnection(connection.ConnectionString))
            {
                conn.Open();
                using (var command = new NpgsqlCommand(script, conn))
                {
                    command.CommandTimeout = commandTimeout ?? command.CommandTimeout;
                    command.ExecuteNonQuery();
                }
            }
        }

        protected override void DbDeleteDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            var database = new NpgsqlConnectionStringBuilder(connection.ConnectionString).Database;
            NpgsqlConnection.ClearAllPools();
            OnMaintenanceDatabase(connection, commandTimeout, "DROP DATABASE " + NpgsqlSqlGenerator.Q(database));
        }

        /// <summary>Runs a statement on the server's "postgres" database, with the connection's host and login.</summary>
        static void OnMaintenanceDatabase(DbConnection connection, int? commandTimeout, string sql)
        {
            // This stub always uses the postgres database here and ignores the connection string's
            // EF Admin Database setting, which the real provider uses to pick the database it
            // connects to for CREATE and DROP DATABASE.
            var builder = new NpgsqlConnectionStringBuilder(connection.ConnectionString) { Database = "postgres", Pooling = false };
            using (var conn = new NpgsqlConnection(builder.ConnectionString))
            {
                conn.Open();
                using (var command = new NpgsqlCommand(sql, conn))
                {
                    command.CommandTimeout = commandTimeout ?? command.CommandTimeout;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// CREATE SCHEMA / CREATE TABLE for every entity set of the store model, then its foreign keys.
        /// PostgreSQL's system columns (xmin...) exist in every table already and are left out.
        /// </summary>
        protected override string DbCreateDatabaseScript(string providerManifestToken, StoreItemCollection storeItemCollection)
        {
            var sql = new StringBuilder();
            var sets = storeItemCollection.GetItems<EntityContainer>().SelectMany(c => c.BaseEntitySets).ToList();
            foreach (var schema in sets.OfType<EntitySet>().Select(s => s.Schema).Where(s => s != null && s != "public").Distinct())
                sql.Append("CREATE SCHEMA IF NOT EXISTS ").Append(NpgsqlSqlGenerator.Q(schema)).Append(";\n");
            foreach (var set in sets.OfType<EntitySet>())
            {
                var columns = set.ElementType.Properties.Where(p => !NpgsqlMigrationSqlGenerator.SystemColumns.Contains(p.Name))
                    .Select(p => NpgsqlSqlGenerator.Q(p.Name) + " " + ColumnType(p) + (p.Nullable ? "" : " NOT NULL"));
                var key = string.Join(", ", set.ElementType.KeyMembers.Select(k => NpgsqlSqlGenerator.Q(k.Name)));
                sql.Append("CREATE TABLE ").Append(Name(set)).Append(" (").Append(string.Join(", ", columns))
                    .Append(", PRIMARY KEY (").Append(key).Append("));\n");
            }
            foreach (var set in sets.OfType<AssociationSet>())
            {
                foreach (var constraint in set.ElementType.ReferentialConstraints)
                {
                    var principal = set.AssociationSetEnds[constraint.FromRole.Name].EntitySet;
                    var dependent = set.AssociationSetEnds[constraint.ToRole.Name].EntitySet;
                    sql.Append("ALTER TABLE ").Append(Name(dependent)).Append(" ADD CONSTRAINT ")
                        .Append(NpgsqlSqlGenerator.Q(NpgsqlMigrationSqlGenerator.Shorten("FK_" + set.Name)))
                        .Append(" FOREIGN KEY (").Append(string.Join(", ", constraint.ToProperties.Select(p => NpgsqlSqlGenerator.Q(p.Name))))
                        .Append(") REFERENCES ").Append(Name(principal))
                        .Append(" (").Append(string.Join(", ", constraint.FromProperties.Select(p => NpgsqlSqlGenerator.Q(p.Name)))).Append(")")
                        .Append(constraint.FromRole.DeleteBehavior == OperationAction.Cascade ? " ON DELETE CASCADE" : "").Append(";\n");
                }
            }
            return sql.ToString();
        }

        static string Name(EntitySet set)
        {
            return (set.Schema == null ? "" : NpgsqlSqlGenerator.Q(set.Schema) + ".") + NpgsqlSqlGenerator.Q(set.Table ?? set.Name);
        }

        static string ColumnType(EdmProperty p)
        {
            var name = p.TypeUsage.EdmType.Name;
            if (p.StoreGeneratedPattern == StoreGeneratedPattern.Identity)
            {
                switch (name)
                {
                    case "int2": return "smallserial";
                    case "int4": return "serial";
                    case "int8": return "bigserial";
                }
            }
            if ((name == "varchar" || name == "bpchar") && p.MaxLength.HasValue)
                return name + "(" + p.MaxLength.Value + ")";
            if (name == "numeric" && p.Precision.HasValue && p.Scale.HasValue)
                return "numeric(" + p.Precision.Value + "," + p.Scale.Value + ")";
            return name;
        }
    }
}
