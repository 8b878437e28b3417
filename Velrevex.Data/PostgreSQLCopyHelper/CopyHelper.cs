// The core of the bulk-copy helper whose type extensions are in this folder (the class itself is
// not in the tree), with the Map methods VelrevexDbManager.BulkInsert calls; written from those
// callers over Npgsql's binary COPY.
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using NpgsqlTypes;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    /// <summary>
    /// Writes entities to one table with COPY ... FROM STDIN (FORMAT BINARY), one column per Map
    /// call, in the order of the calls. Names are used as given (quote them where needed).
    /// </summary>
    public class CopyHelper<TEntity> : ICopyHelper<TEntity>
    {
        /// <summary>
        /// COPY target name: schema "public" and table "orders" give "public.orders", while a null
        /// or empty schema leaves just "orders".
        /// </summary>
        private readonly string tablo;
        /// <summary>
        /// Holds one entry per Map or MapNullable call, in call order. SaveAll uses this one list
        /// both to name the columns and to write each row's values, so the two always line up.
        /// </summary>
        private readonly List<(string Kolon, Action<NpgsqlBinaryImporter, TEntity> Yaz)> kolonlar =
            new List<(string, Action<NpgsqlBinaryImporter, TEntity>)>();

        public CopyHelper(string schemaName, string tableName)
        {
            tablo = string.IsNullOrEmpty(schemaName) ? tableName : schemaName + "." + tableName;
        }

        public CopyHelper<TEntity> Map<TProperty>(string columnName, Func<TEntity, TProperty> propertyGetter, NpgsqlDbType type)
        {
            // The getter runs only when SaveAll writes a row, so each entity is read at copy time.
            kolonlar.Add((columnName, (yazici, entity) =>
            {
                var deger = propertyGetter(entity);
                // A getter that returns null writes a database NULL; any other value is written
                // with the NpgsqlDbType given to Map.
                if (deger == null) yazici.WriteNull();
                else yazici.Write(deger, type);
            }));
            // Returns the same helper so Map calls can be chained.
            return this;
        }

        public CopyHelper<TEntity> MapNullable<TProperty>(string columnName, Func<TEntity, TProperty?> propertyGetter, NpgsqlDbType type)
            where TProperty : struct
        {
            kolonlar.Add((columnName, (yazici, entity) =>
            {
                var deger = propertyGetter(entity);
                // An empty nullable writes NULL; otherwise the unwrapped value is written with the
                // given type.
                if (deger.HasValue) yazici.Write(deger.Value, type);
                else yazici.WriteNull();
            }));
            return this;
        }

        public void SaveAll(NpgsqlConnection connection, IEnumerable<TEntity> entities)
        {
            // With columns "id" and "price" on public.orders this builds "COPY public.orders (id,
            // price) FROM STDIN (FORMAT BINARY)".
            string komut = "COPY " + tablo + " (" + string.Join(", ", kolonlar.Select(k => k.Kolon)) + ") FROM STDIN (FORMAT BINARY)";
            using (var yazici = connection.BeginBinaryImport(komut))
            {
                foreach (var entity in entities)
                {
                    // Each row must begin with StartRow and then get exactly one write per mapped
                    // column, in the same order as the column list.
                    yazici.StartRow();
                    foreach (var kolon in kolonlar)
                        kolon.Yaz(yazici, entity);
                }
                // Without Complete, disposing the importer cancels the COPY, so an exception in
                // the loop leaves no rows written.
                yazici.Complete();
            }
        }
    }

    public static class NumericTypeExtensions
    {
        /// <summary>
        /// Each extension method fixes the column type and passes the call on to MapNullable.
        /// </summary>
        public static CopyHelper<TEntity> MapInteger<TEntity>(this CopyHelper<TEntity> helper, string columnName, Func<TEntity, int?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Integer);
        }

        public static CopyHelper<TEntity> MapMoney<TEntity>(this CopyHelper<TEntity> helper, string columnName, Func<TEntity, decimal?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Money);
        }

        public static CopyHelper<TEntity> MapDouble<TEntity>(this CopyHelper<TEntity> helper, string columnName, Func<TEntity, double?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Double);
        }

        public static CopyHelper<TEntity> MapReal<TEntity>(this CopyHelper<TEntity> helper, string columnName, Func<TEntity, float?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Real);
        }
    }

    public static class DateTimeTypeExtensions
    {
        /// <summary>
        /// The column is written as timestamp (without time zone).
        /// </summary>
        public static CopyHelper<TEntity> MapTimeStamp<TEntity>(this CopyHelper<TEntity> helper, string columnName, Func<TEntity, DateTime?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Timestamp);
        }
    }
}
