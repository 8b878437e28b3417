// Stand-in for NpgsqlMigrationSqlGenerator of the EF6 provider for PostgreSQL: PostgreSQL DDL for
// EF6's migration operations (the base class of VelrevexSqlGenerator, which overrides the
// Convert methods for tables and columns). Written from its callers and EF6's migration model.
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Migrations.Model;
using System.Data.Entity.Migrations.Sql;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Npgsql
{
    public class NpgsqlMigrationSqlGenerator : MigrationSqlGenerator
    {
        /// <summary>Columns every PostgreSQL table has; they cannot be created.</summary>
        internal static readonly string[] SystemColumns = { "oid", "tableoid", "xmin", "cmin", "xmax", "cmax", "ctid" };

        List<MigrationStatement> _statements;
        HashSet<string> _schemas;

        public override IEnumerable<MigrationStatement> Generate(IEnumerable<MigrationOperation> migrationOperations, string providerManifestToken)
        {
            // Every token gives the same shared manifest in this stub, while the real provider's
            // manifest depends on the server version that the token carries.
            ProviderManifest = NpgsqlServices.Instance.GetProviderManifest(providerManifestToken);
            _statements = new List<MigrationStatement>();
            _schemas = new HashSet<string> { "public" };
            foreach (var operation in migrationOperations)
            {
                switch (operation)
                {
                    case CreateTableOperation o: Convert(o); break;
                    case AddColumnOperation o: Convert(o); break;
                    case DropColumnOperation o: Convert(o); break;
                    case AlterColumnOperation o: Convert(o); break;
                    case DropTableOperation o: Add("DROP TABLE " + Name(o.Name)); break;
                    case RenameTableOperation o: Convert(o); break;
                    case MoveTableOperation o:
                        EnsureSchema(o.NewSchema);
                        Add("ALTER TABLE " + Name(o.Name) + " SET SCHEMA " + Q(o.NewSchema));
                        break;
                    case RenameColumnOperation o:
                        Add("ALTER TABLE " + Name(o.Table) + " RENAME COLUMN " + Q(o.Name) + " TO " + Q(o.NewName));
                        break;
                    case CreateIndexOperation o:
                        Add("CREATE " + (o.IsUnique ? "UNIQUE " : "") + "INDEX " + Q(IndexName(o.Table, o.Name)) + " ON " + Name(o.Table) +
                            " (" + string.Join(", ", o.Columns.Select(Q)) + ")");
                        break;
                    case DropIndexOperation o:
                        Add("DROP INDEX " + SchemaOf(o.Table) + Q(IndexName(o.Table, o.Name)));
                        break;
                    case RenameIndexOperation o:
                        Add("ALTER INDEX " + SchemaOf(o.Table) + Q(IndexName(o.Table, o.Name)) + " RENAME TO " + Q(IndexName(o.Table, o.NewName)));
                        break;
                    case AddForeignKeyOperation o:
                        Add("ALTER TABLE " + Name(o.DependentTable) + " ADD CONSTRAINT " + Q(Shorten(o.Name)) +
                            " FOREIGN KEY (" + string.Join(", ", o.DependentColumns.Select(Q)) + ") REFERENCES " + Name(o.PrincipalTable) +
                            (o.PrincipalColumns.Count == 0 ? "" : " (" + string.Join(", ", o.PrincipalColumns.Select(Q)) + ")") +
                            (o.CascadeDelete ? " ON DELETE CASCADE" : ""));
                        break;
                    case DropForeignKeyOperation o:
                        Add("ALTER TABLE " + Name(o.DependentTable) + " DROP CONSTRAINT " + Q(Shorten(o.Name)));
                        break;
                    case AddPrimaryKeyOperation o:
                        Add("ALTER TABLE " + Name(o.Table) + " ADD CONSTRAINT " + Q(Shorten(o.Name)) +
                            " PRIMARY KEY (" + string.Join(", ", o.Columns.Select(Q)) + ")");
                        break;
                    case DropPrimaryKeyOperation o:
                        Add("ALTER TABLE " + Name(o.Table) + " DROP CONSTRAINT " + Q(Shorten(o.Name)));
                        break;
                    case SqlOperation o:
                        Add(o.Sql, o.SuppressTransaction);
                        break;
                    case HistoryOperation o:
                        // Rows of the migration history table: the command trees' values are written into the SQL.
                        foreach (var tree in o.CommandTrees)
                            Add(new NpgsqlSqlGenerator(ProviderManifest, null).Generate(tree));
                        break;
                    case AlterTableOperation _:
                        // Carries annotations only.
                        break;
                    default:
                        throw new NotSupportedException("Migration operation not supported: " + operation.GetType().Name);
                }
            }
            return _statements;
        }

        protected virtual void Convert(CreateTableOperation createTableOperation)
        {
            EnsureSchema(SchemaName(createTableOperation.Name));
            var parts = createTableOperation.Columns.Select(ColumnSql).ToList();
            var key = createTableOperation.PrimaryKey;
            if (key != null)
                parts.Add("CONSTRAINT " + Q(Shorten(key.Name)) + " PRIMARY KEY (" + string.Join(", ", key.Columns.Select(Q)) + ")");
            Add("CREATE TABLE " + Name(createTableOperation.Name) + " (" + string.Join(", ", parts) + ")");
        }

        protected virtual void Convert(AddColumnOperation addColumnOperation)
        {
            var column = addColumnOperation.Column;
            // Rows already there need a value for a new NOT NULL column.
            if (column.IsNullable == false && column.DefaultValue == null && string.IsNullOrWhiteSpace(column.DefaultValueSql) && !column.IsIdentity)
                column.DefaultValue = column.ClrDefaultValue;
            Add("ALTER TABLE " + Name(addColumnOperation.Table) + " ADD COLUMN " + ColumnSql(column));
        }

        protected virtual void Convert(DropColumnOperation dropColumnOperation)
        {
            Add("ALTER TABLE " + Name(dropColumnOperation.Table) + " DROP COLUMN " + Q(dropColumnOperation.Name));
        }

        protected virtual void Convert(AlterColumnOperation alterColumnOperation)
        {
            var column = alterColumnOperation.Column;
            var type = ColumnType(column, false);
            var actions = new List<string>
            {
                "ALTER COLUMN " + Q(column.Name) + " TYPE " + type + " USING " + Q(column.Name) + "::" + type,
                "ALTER COLUMN " + Q(column.Name) + (column.IsNullable == false ? " SET NOT NULL" : " DROP NOT NULL")
            };
            // An identity column keeps its sequence default.
            if (!column.IsIdentity)
                actions.Add("ALTER COLUMN " + Q(column.Name) + (Default(column) is string d ? " SET DEFAULT " + d : " DROP DEFAULT"));
            Add("ALTER TABLE " + Name(alterColumnOperation.Table) + " " + string.Join(", ", actions));
        }

        void Convert(RenameTableOperation o)
        {
            var oldName = TableName(o.Name);
            var newName = o.NewName.Split('.').Last();
            var schema = SchemaName(o.Name);
            var pk = "PK_" + (schema == null ? "" : schema + ".");
            Add("ALTER TABLE " + Name(o.Name) + " RENAME TO " + Q(newName));
            // The primary key is named after the table and the indexes start with its name (IndexName):
            // they follow the new name.
            Add("DO $$DECLARE r record; BEGIN FOR r IN SELECT c.relname, n.nspname FROM pg_index x JOIN pg_class c ON c.oid = x.indexrelid " +
                "JOIN pg_namespace n ON n.oid = c.relnamespace WHERE x.indrelid = " + Text(SchemaOf(o.Name) + Q(newName)) + "::regclass LOOP " +
                "IF r.relname = " + Text(Shorten(pk + oldName)) + " THEN EXECUTE format('ALTER INDEX %I.%I RENAME TO %I', r.nspname, r.relname, " + Text(Shorten(pk + newName)) + "); " +
                "ELSIF left(r.relname, " + (oldName.Length + 1) + ") = " + Text(oldName + "_") + " THEN EXECUTE format('ALTER INDEX %I.%I RENAME TO %I', r.nspname, r.relname, " +
                Text(newName + "_") + " || substr(r.relname, " + (oldName.Length + 2) + ")); END IF; END LOOP; END$$");
        }

        static string Text(string s)
        {
            return NpgsqlSqlGenerator.Literal(s, null);
        }

        string ColumnSql(ColumnModel column)
        {
            var sql = Q(column.Name) + " " + ColumnType(column, true);
            if (column.IsNullable == false)
                sql += " NOT NULL";
            if (Default(column) is string d)
                sql += " DEFAULT " + d;
            return sql;
        }

        static string Default(ColumnModel column)
        {
            if (!string.IsNullOrWhiteSpace(column.DefaultValueSql))
                return column.DefaultValueSql;
            return column.DefaultValue == null ? null : NpgsqlSqlGenerator.Literal(column.DefaultValue, null);
        }

        /// <summary>The column's PostgreSQL type; identity integers are serial when the column is created.</summary>
        static string ColumnType(ColumnModel column, bool creating)
        {
            if (!string.IsNullOrWhiteSpace(column.StoreType))
                return column.StoreType;
            switch (column.Type)
            {
                case PrimitiveTypeKind.Boolean: return "bool";
                case PrimitiveTypeKind.Byte:
                case PrimitiveTypeKind.SByte:
                case PrimitiveTypeKind.Int16: return column.IsIdentity && creating ? "smallserial" : "int2";
                case PrimitiveTypeKind.Int32: return column.IsIdentity && creating ? "serial" : "int4";
                case PrimitiveTypeKind.Int64: return column.IsIdentity && creating ? "bigserial" : "int8";
                case PrimitiveTypeKind.Single: return "float4";
                case PrimitiveTypeKind.Double: return "float8";
                case PrimitiveTypeKind.Decimal: return "numeric(" + (column.Precision ?? 18) + "," + (column.Scale ?? 2) + ")";
                case PrimitiveTypeKind.Guid: return "uuid";
                case PrimitiveTypeKind.Binary: return "bytea";
                case PrimitiveTypeKind.DateTime: return column.Precision.HasValue ? "timestamp(" + column.Precision + ")" : "timestamp";
                case PrimitiveTypeKind.Time: return column.Precision.HasValue ? "interval(" + column.Precision + ")" : "interval";
                case PrimitiveTypeKind.String:
                    if (column.IsFixedLength == true)
                        return "char(" + (column.MaxLength ?? 1) + ")";
                    return column.MaxLength.HasValue ? "varchar(" + column.MaxLength + ")" : "text";
            }
            throw new NotSupportedException("No PostgreSQL type for " + column.Type);
        }

        void EnsureSchema(string schema)
        {
            if (schema != null && _schemas.Add(schema))
                Add("CREATE SCHEMA IF NOT EXISTS " + Q(schema));
        }

        /// <summary>Each statement ends with a semicolon, so that a script of them runs as one batch.</summary>
        void Add(string sql, bool suppressTransaction = false)
        {
            sql = sql.TrimEnd();
            _statements.Add(new MigrationStatement { Sql = sql.EndsWith(";") ? sql : sql + ";", SuppressTransaction = suppressTransaction });
        }

        /// <summary>
        /// Index names are unique per schema in PostgreSQL but EF names them per table (IX_sirketid
        /// on every table), so the table name is put in front.
        /// </summary>
        static string IndexName(string table, string name)
        {
            return Shorten(TableName(table) + "_" + name);
        }

        /// <summary>Names longer than PostgreSQL's 63 bytes would be cut and could clash: a hash keeps them apart.</summary>
        internal static string Shorten(string name)
        {
            if (Encoding.UTF8.GetByteCount(name) <= 63)
                return name;
            using (var md5 = MD5.Create())
            {
                var hash = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(name))).Replace("-", "").Substring(0, 8);
                var cut = name.Substring(0, Math.Min(name.Length, 54));
                while (Encoding.UTF8.GetByteCount(cut) > 54)
                    cut = cut.Substring(0, cut.Length - 1);
                return cut + "_" + hash;
            }
        }

        static string SchemaName(string name)
        {
            var dot = name.IndexOf('.');
            return dot < 0 ? null : name.Substring(0, dot);
        }

        static string TableName(string name)
        {
            return name.Substring(name.IndexOf('.') + 1);
        }

        static string SchemaOf(string table)
        {
            var schema = SchemaName(table);
            return schema == null ? "" : Q(schema) + ".";
        }

        static string Name(string name)
        {
            return SchemaOf(name) + Q(TableName(name));
        }

        static string Q(string name)
        {
            return NpgsqlSqlGenerator.Q(name);
        }
    }
}
