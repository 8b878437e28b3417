/*
 * Maps bool and bool? properties to a PostgreSQL boolean column of a CopyHelper. The nullable
 * overload uses MapNullable instead of Map, and both return the helper so mappings chain.
 */
using NpgsqlTypes;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public static class BooleanTypeExtensions
    {
        public static CopyHelper<TEntity> MapBoolean<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, bool> propertyGetter)
        {
            return helper.Map(columnName, propertyGetter, NpgsqlDbType.Boolean);
        }

        public static CopyHelper<TEntity> MapBoolean<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, bool?> propertyGetter)
        {
            return helper.MapNullable(columnName, propertyGetter, NpgsqlDbType.Boolean);
        }
    }
}
