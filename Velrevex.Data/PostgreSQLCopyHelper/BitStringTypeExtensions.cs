/*
 * Maps bool and bool? properties to a PostgreSQL bit column and returns the helper for chaining.
 * The nullable overload goes through the helper's MapNullable rather than Map.
 */
using NpgsqlTypes;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public static class BitStringTypeExtensions
    {
        /// <summary>
        /// Targets a bit column, not boolean; MapBoolean covers boolean columns.
        /// </summary>
        public static CopyHelper<TEntity> MapBit<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, bool> propertyGetter)
        {
            return helper.Map(columnName, propertyGetter, NpgsqlDbType.Bit);
        }

        public static CopyHelper<TEntity> MapBit<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, bool?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Bit);
        }
    }
}
