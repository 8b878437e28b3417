/*
 * Rewrites SQL text just before Entity Framework sends it to the database. Each of the three
 * executing hooks replaces the command text with the result of SqlDegistir, which appends a ::text
 * cast to quoted, table-qualified columns named xmin through xmin10. The executed hooks do
 * nothing. NotifyDurum is a separate holder of two flags, both false at first.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Context;
using Velrevex.Extensions;
using Velrevex.Interface;
using Npgsql;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.Common;
using System.Diagnostics;

namespace Velrevex.Data.Context
{
    /* RenvivelCommandInterceptor objesi IDbCommandInterceptor interface'ini türetir
     * 
     * SQL cümleleri üzerinde düzenlemeleri buradan yapacağız.
     * Situation: xmin ifadelerini farklı bir veritipine dönüştürüyoruz.
     */
    public class RenvivelCommandInterceptor : IDbCommandInterceptor
    {
        /// <summary>
        /// Static, so it counts Log calls across every instance and thread; nothing resets it.
        /// </summary>
        public static int i;

        public static void Log(string comm, string message)
        {
            i++;
            Console.WriteLine("Count -> {0}, Intercepted: {1}, Command Text: {2} ", i, comm, message);
        }

        public string SqlDegistir(string s)
        {
            // Each key starts with the closing quote of a qualifier and the dot, so only qualified
            // references such as "t"."xmin" match. A bare "xmin" column name does not match.
            var d = new Dictionary<string, string>
            {
                {"\".\"xmin\"", "\".\"xmin\"::text"},
                {"\".\"xmin1\"", "\".\"xmin1\"::text"},
                {"\".\"xmin2\"", "\".\"xmin2\"::text"},
                {"\".\"xmin3\"", "\".\"xmin3\"::text"},
                {"\".\"xmin4\"", "\".\"xmin4\"::text"},
                {"\".\"xmin5\"", "\".\"xmin5\"::text"},
                {"\".\"xmin6\"", "\".\"xmin6\"::text"},
                {"\".\"xmin7\"", "\".\"xmin7\"::text"},
                {"\".\"xmin8\"", "\".\"xmin8\"::text"},
                {"\".\"xmin9\"", "\".\"xmin9\"::text"},
                {"\".\"xmin10\"", "\".\"xmin10\"::text"}
            };

            // Replacements run once each, in dictionary order. Every key ends with a quote, so the
            // xmin key cannot match inside xmin1. For example, "e"."xmin1" matches only the xmin1
            // key and becomes "e"."xmin1"::text.
            var sd = d.Aggregate(s, (current, replacement) => current.Replace(replacement.Key, replacement.Value));
            // String inequality here compares values, so only commands that actually changed are
            // logged, and they are logged in their original form.
            if (sd != s)
            {
                Debug.WriteLine("xmin interceptor ->" + s);
            }

            return sd;
        }

        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext)
        {
            // The text must be replaced before execution so that the database receives the cast
            // version.
            command.CommandText = SqlDegistir(command.CommandText);
        }

        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
        }

        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            command.CommandText = SqlDegistir(command.CommandText);
        }

        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
        }

        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext)
        {
            command.CommandText = SqlDegistir(command.CommandText);
        }
    }

    public class NotifyDurum
    {
        public bool islemde { get; set; } = false;
        public bool sirada { get; set; } = false;
    }
}
