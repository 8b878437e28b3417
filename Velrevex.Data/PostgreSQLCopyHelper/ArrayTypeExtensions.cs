/*
 * Adds typed shortcuts for mapping array properties onto PostgreSQL array columns of a CopyHelper.
 * Each overload fixes the element type and forwards to the generic MapArray. That method ORs
 * NpgsqlDbType.Array with the element type and passes the result to the helper's Map. The helper
 * is returned, so mappings chain.
 */
using NpgsqlTypes;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public static class ArrayTypeExtensions
    {
        /// <summary>
        /// byte[][] is an array of byte strings, so it maps to bytea[]. A single byte[] goes
        /// through MapByteArray instead.
        /// </summary>
        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, byte[][]> propertyGetter)
        {
            return helper.MapArray<TEntity, byte[][]>(columnName, propertyGetter, NpgsqlDbType.Bytea);
        }

        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, short[]> propertyGetter)
        {
            return helper.MapArray<TEntity, short[]>(columnName, propertyGetter, NpgsqlDbType.Smallint);
        }

        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, int[]> propertyGetter)
        {
            return helper.MapArray<TEntity, int[]>(columnName, propertyGetter, NpgsqlDbType.Integer);
        }

        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, long[]> propertyGetter)
        {
            return helper.MapArray<TEntity, long[]>(columnName, propertyGetter, NpgsqlDbType.Bigint);
        }

        /// <summary>
        /// decimal[] maps to numeric[]; the float[] and double[] overloads below map to real[] and
        /// double precision[].
        /// </summary>
        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, decimal[]> propertyGetter)
        {
            return helper.MapArray<TEntity, decimal[]>(columnName, propertyGetter, NpgsqlDbType.Numeric);
        }

        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, float[]> propertyGetter)
        {
            return helper.MapArray<TEntity, float[]>(columnName, propertyGetter, NpgsqlDbType.Real);
        }

        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, double[]> propertyGetter)
        {
            return helper.MapArray<TEntity, double[]>(columnName, propertyGetter, NpgsqlDbType.Double);
        }

        public static CopyHelper<TEntity> MapArray<TEntity>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, string[]> propertyGetter)
        {
            return helper.MapArray<TEntity, string[]>(columnName, propertyGetter, NpgsqlDbType.Text);
        }

        /// <summary>
        /// NpgsqlDbType.Array | type is Npgsql's code for an array of that element type; for
        /// example, Array | Integer describes integer[]. Call this directly for element types that
        /// have no overload above.
        /// </summary>
        public static CopyHelper<TEntity> MapArray<TEntity, TProperty>(this CopyHelper<TEntity> helper, string columnName, System.Func<TEntity, TProperty> propertyGetter, NpgsqlDbType type)
        {
            return helper.Map<TProperty>(columnName, propertyGetter, NpgsqlDbType.Array | type);
        }
    }
}
