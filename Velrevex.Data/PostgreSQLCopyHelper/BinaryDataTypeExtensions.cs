/*
 * Maps a byte[] property to a single bytea column of a CopyHelper and returns the helper for
 * chaining. Arrays of byte arrays use MapArray instead.
 */
using NpgsqlTypes;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public static class BinaryDataTypeExtensions
    {
        public static CopyHelper<TEntity> MapByteArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, byte[]> propertyGetter)
        {
            return helper.Map<byte[]>(columnName, propertyGetter, NpgsqlDbType.Bytea);
        }
    }
}
