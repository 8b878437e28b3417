/*
 * Contract for saving a whole sequence of entities of one type through a caller-supplied Npgsql
 * connection.
 */
using Npgsql;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Common;

namespace Velrevex.Data.PostgreSQLCopyHelper
{
    public interface ICopyHelper<TEntity>
    {
        void SaveAll(NpgsqlConnection connection, IEnumerable<TEntity> entities);
    }
}
