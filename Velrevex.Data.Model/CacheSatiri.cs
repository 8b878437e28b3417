/*
 * Writes a model's public scalar properties into one delimited text record and rebuilds a model
 * from such a record. Yaz and Oku both walk the list that Alanlar returns, so each field is
 * matched only by its position. A record reads back correctly only into a type with the same
 * property set as the one that wrote it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Velrevex.Data.Model
{
    /// <summary>
    /// One cached record as text, in the format the cache tables use (ICachelenecek): the stored
    /// scalar columns of the model in name order, each followed by (char)1, the record ended by
    /// (char)2. Dates and numbers are written in the invariant culture.
    /// </summary>
    public static class CacheSatiri
    {
        static readonly char alan = (char)1, kayit = (char)2;

        /// <summary>
        /// Keeps properties that are public, instance, readable and writable, not indexers and not
        /// NotMapped, and whose unwrapped type is primitive, enum, string, decimal, DateTime or
        /// TimeSpan. Ordinal name order keeps the sequence fixed across cultures and runs.
        /// </summary>
        static IEnumerable<PropertyInfo> Alanlar(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetCustomAttribute<NotMappedAttribute>() == null)
                .Where(p => { var u = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType; return u.IsPrimitive || u.IsEnum || u == typeof(string) || u == typeof(decimal) || u == typeof(DateTime) || u == typeof(TimeSpan); })
                .OrderBy(p => p.Name, StringComparer.Ordinal);
        }

        public static void Yaz(object model, StringBuilder sb)
        {
            foreach (var p in Alanlar(model.GetType()))
            {
                var v = p.GetValue(model);
                // A null value becomes an empty field. An enum is written as its Int64 number and
                // a DateTime in the round-trip "o" format.
                sb.Append(v is DateTime d ? d.ToString("o", CultureInfo.InvariantCulture) : Convert.ToString(v is Enum ? Convert.ToInt64(v) : v, CultureInfo.InvariantCulture)).Append(alan);
            }
            sb.Append(kayit);
        }

        public static T Oku<T>(string s) where T : new()
        {
            if (string.IsNullOrEmpty(s)) return default(T);
            // For example, 5, (char)1, ab, (char)1, (char)2 trims and splits into "5", "ab" and a
            // trailing empty piece that no property uses.
            var parca = s.TrimEnd(kayit).Split(alan);
            var model = new T();
            int i = 0;
            foreach (var p in Alanlar(typeof(T)))
            {
                var v = i < parca.Length ? parca[i] : "";
                // i advances even when a field is skipped, so later fields stay aligned with their
                // properties.
                i++;
                // An empty field, which is how both null and an empty string were written, leaves
                // the value that new T() gave.
                if (v.Length == 0) continue;
                var u = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object deger = u.IsEnum ? Enum.ToObject(u, long.Parse(v, CultureInfo.InvariantCulture))
                    : u == typeof(DateTime) ? DateTime.Parse(v, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                    : u == typeof(TimeSpan) ? TimeSpan.Parse(v, CultureInfo.InvariantCulture)
                    : Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
                p.SetValue(model, deger);
            }
            return model;
        }
    }
}
