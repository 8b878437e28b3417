/*
 * Maps string properties to PostgreSQL character columns, and each method returns the helper for
 * chaining. The three methods differ only in the NpgsqlDbType passed to Map: varchar, char or
 * text. Pick the one matching the target column's declared type.
 */
using NpgsqlTypes;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public static class CharacterTypeExtensions
    {
        public static CopyHelper<TEntity> MapVarchar<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, string> propertyGetter)
        {
            return helper.Map(columnName, propertyGetter, NpgsqlDbType.Varchar);
        }

        public static CopyHelper<TEntity> MapCharacter<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, string> propertyGetter)
        {
            return helper.Map(columnName, propertyGetter, NpgsqlDbType.Char);
        }

        public static CopyHelper<TEntity> MapText<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, string> propertyGetter)
        {
            return helper.Map(columnName, propertyGetter, NpgsqlDbType.Text);
        }
    }
}
