using System;
using System.Globalization;

namespace Velrevex.Extensions
{
    /// <summary>
    /// Dates written as PostgreSQL literals, for SQL text that the code builds.
    /// </summary>
    public static class PstgreSqlDateSr
    {
        /// <summary>
        /// 'yyyy-MM-dd', or 'yyyy-MM-dd HH:mm:ss' when saatli.
        /// </summary>
        public static string ToSql(DateTime tarih, bool saatli)
        {
            return saatli ? tarih.ToSqlTimeString() : tarih.ToSqlDateString();
        }

        public static string ToSqlDateString(this DateTime tarih)
        {
            return "'" + tarih.ToSqlDateStringWithoutQuotes() + "'";
        }

        public static string ToSqlDateStringWithoutQuotes(this DateTime tarih)
        {
            return tarih.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        public static string ToSqlTimeString(this DateTime tarih)
        {
            return "'" + tarih.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }
    }
}
