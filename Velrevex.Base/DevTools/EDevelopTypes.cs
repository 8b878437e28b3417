/*
 * Plain property holders with no logic. BaseValidate holds a table name, full name, module, last
 * update time and MD5 string. Validate adds a script, error and difference flags, an order, a
 * level and six extra strings. Siralama pairs a name and level with an order.
 */
using System;

namespace Velrevex.Base.DevTools
{
    public class BaseValidate
    {
        public string Table { get; set; }
        public DateTime LastUpdate { get; set; }
        public string FullName { get; set; }
        public string Modul { get; set; }
        public string MD5 { get; set; }
    }

    public class Validate:BaseValidate
    {
        public string Script { get; set; }
        public bool Hata { get; set; }
        public bool Farkli { get; set; }
        /// <summary>
        /// Nullable here, unlike Siralama.Sira, so a Validate may have no order.
        /// </summary>
        public int? Sira { get; set; }
        public ValidateSeviye Seviye { get; set; }
        public string Ek1 { get; set; }
        public string Ek2 { get; set; }
        public string Ek3 { get; set; }
        public string Ek4 { get; set; }
        public string Ek5 { get; set; }
        public string Ek6 { get; set; }
    }

    public  class Siralama
    {
        public string Adi { get; set; }
        public ValidateSeviye Seviye { get; set; }
        public int Sira { get; set; }
    }
}
