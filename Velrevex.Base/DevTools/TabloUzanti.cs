using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace Velrevex.Base.DevTools
{
    public static class TabloUzanti
    {
        /// <summary>
        /// One T per row; a column fills the property of the same name (case ignored), enums and
        /// nullables converted, DBNull left as the default.
        /// </summary>
        public static List<T> ToList<T>(this DataTable dt) where T : new()
        {
            var liste = new List<T>();
            foreach (DataRow row in dt.Rows)
            {
                var item = new T();
                foreach (DataColumn col in dt.Columns)
                {
                    var prop = typeof(T).GetProperty(col.ColumnName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (prop == null || !prop.CanWrite || row[col] == DBNull.Value) continue;
                    var tip = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
                    object deger = tip.IsEnum ? Enum.ToObject(tip, row[col]) : Convert.ChangeType(row[col], tip);
                    prop.SetValue(item, deger);
                }
                liste.Add(item);
            }
            return liste;
        }

        /// <summary>
        /// Lower-case hex of the MD5 of the UTF-8 text.
        /// </summary>
        public static string MD5(this string s)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? "")))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
