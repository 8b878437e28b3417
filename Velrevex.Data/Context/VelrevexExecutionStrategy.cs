/*
 * Makes Entity Framework retry a failed database operation only when it raises a PostgreSQL
 * exception with one specific SqlState. Any other exception, or null, stops the retries.
 */
using Npgsql;
using System;
using System.Data.Entity.Infrastructure;

namespace Velrevex.Data.Context
{
    /// <summary>
    /// Veritabanı ile ekstra transient hatalara karşı yapılan bağlantı denemelerini kontrol eder.
    /// </summary>
    public class VelrevexExecutionStrategy : DbExecutionStrategy
    {
        protected override bool ShouldRetryOn(Exception exception)
        {
            if (exception == null)
                return false;

             string exceptionTxt = "PgsqlState:" + (exception as PostgresException)?.SqlState + Environment.NewLine +
                                "Exception :" + exception.Message + Environment.NewLine +
                                "Inner Exception :" + exception.InnerException;

            // The `as` cast yields null for exceptions other than PostgresException, so the
            // comparison is false and no retry happens.
            return (exception as PostgresException)?.SqlState == "53300";
        }
    }
}
