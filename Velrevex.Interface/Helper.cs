using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Security.Cryptography;
using System.Text;

namespace Velrevex.Interface
{
    public static class Helper
    {
        /// <summary>
        /// Lower-case hex of the SHA-256 of the UTF-8 text.
        /// </summary>
        public static string Sha256(string s)
        {
            using (var sha = SHA256.Create())
            {
                var sb = new StringBuilder();
                foreach (var b in sha.ComputeHash(Encoding.UTF8.GetBytes(s ?? "")))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }

    /// <summary>
    /// Values kept in memory by key for the life of the program.
    /// </summary>
    public class RamCache
    {
        readonly Dictionary<string, object> _degerler = new Dictionary<string, object>();

        /// <summary>
        /// The value kept for key; when there is none, makes it with uret, keeps and returns it.
        /// </summary>
        public T GetOrSetRam<T>(DbContext context, string key, Func<T> uret)
        {
            lock (_degerler)
            {
                if (_degerler.TryGetValue(key, out object deger)) return (T)deger;
            }
            T yeni = uret();
            lock (_degerler)
            {
                _degerler[key] = yeni;
            }
            return yeni;
        }
    }

    public static class DataUzanti
    {
        public static T ReadRam<T>(this int? id) where T : EnBaseModel, new()
        {
            return Data.ReadRam<T>(id);
        }

        public static T ReadRam<T>(this int id) where T : EnBaseModel, new()
        {
            return Data.ReadRam<T>(id);
        }

        public static DbContext YeniContext(this DbContext db)
        {
            return (DbContext)((IRenvivelDBContext)db).YeniContext();
        }

        public static IViewModel TamOku(this DbContext db, Type modelTip, int id)
        {
            return ((IRenvivelDBContext)db).TamOku(modelTip, id);
        }
    }
}
