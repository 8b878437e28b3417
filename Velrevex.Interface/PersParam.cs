using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;


namespace Velrevex.Interface
{
    /// <summary>
    /// PersParam Metotlarının fonksiyonelleri. Personellere verilen ayrıcalıkların tutulduğu statik sınıf
    /// </summary>
    public static class PersParam
    {
        /// <summary>
        /// Tarih
        /// </summary>
        public static DateTime Tarih = DateTime.Now;
        /// <summary>
        /// DonemAy
        /// </summary>
        public static int DonemAy = DateTime.Now.Month;
        /// <summary>
        /// DonemYil
        /// </summary>
        public static int DonemYil = DateTime.Now.Year;
        /// <summary>
        /// Donem Yıl & Donem Ay'ın ilk günü
        /// </summary>
        public static DateTime DonemTarih = new DateTime(DonemYil, DonemAy, 1);
        /// <summary>
        /// DonemTarih
        /// </summary>
        public static DateTime DonemIlkTarih
        {
            get
            {
                return DonemTarih;
            }
        }
        /// <summary>
        /// Donem Son Tarih (Donem Yıl & Donem Ay'ın  son gününü verir)
        /// </summary>
        public static DateTime DonemSonTarih
        {
            // Adds one month and then goes back one day: from 2024-02-01 this gives 2024-02-29.
            get
            {
                var sonTarih = DonemTarih.AddMonths(1);
                sonTarih = sonTarih.AddDays(-1);
                return sonTarih;
            }
        }

        /// <summary>
        /// KullaniciId
        /// </summary>
        public static int KullaniciId = -1;
        /// <summary>
        /// Sirket No
        /// </summary>
        public static int SirketId = 1;
        /// <summary>
        /// 1900 Yılı 1 Ocak Tarihi
        /// </summary>
        public static DateTime NullDay = new DateTime(1900, 1, 1);
        /// <summary>
        /// SistemTarihi
        /// </summary>
        public static DateTime SistemTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
        /// <summary>
        /// 1 Ocak 0001 Tarihi
        /// </summary>
        public static DateTime SifirDate = new DateTime(1, 1, 1);
        /// <summary>
        /// Ayın sonunu verir (yazılan yil ve ayın son gunu)
        /// </summary>
        /// <param name="dt">Tarih alanı Örnek : MyDate</param>
        /// <returns>Aybaşı + 1 Ayı - 1 Gun</returns>
        public static int getAyinSonGunu(DateTime dt)
        {
            DateTime t = new DateTime(dt.Year, dt.Month, 1).AddMonths(1);
            t = t.AddDays(-1);
            return t.Day;
        }
        /// <summary>
        /// SQLte Datetimelı alanları string forma uydurmak için
        /// </summary>
        /// <param name="dt">Tarih alanı</param>
        /// <returns>String =>  yyyy-MM-dd</returns>
        public static string getSqlDateFormat(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// SQL Fonksiyon (yil/ay/gunu) Not: ay/gun/yil
        /// </summary>
        /// <param name="dt">Tarih alanı</param>
        /// <returns>SQL Fonksiyon (yil/ay/gunu) Not: ay/gun/yil</returns>
        public static string getSqlFuncDateFormat(DateTime dt)
        {
            return dt.ToString("MM-dd-yyyy");
        }
        /// <summary>
        /// Datetimelı alanları string forma uydurmak için
        /// </summary>
        /// <param name="dt">Tarih alanı</param>
        /// <returns>String =>  dd-MM-yyyy</returns>
        public static string getDatetoStringFormat(DateTime dt)
        {
            return dt.ToString("dd-MM-yyyy");
        }
        /// <summary>
        /// SQLte "in" kullanımı için gerekli
        /// </summary>
        /// <param name="_gelFiltre"></param>
        /// <returns>virgülden ayrılmıs stringi  SQL'de in or not in cümlelerine uygun hale </returns>
        /// <example> _gelFiltre = "7,8,9" => Returns " = ANY(ARRAY[7,8,9])"   _gelFiltre = "Hepsi" => Returns " IS NOT NULL" </example>
        public static string popConSecim(string _gelFiltre)
        {
            string Filtre;
            string[] internalstringp = _gelFiltre.Split(',');
            if (internalstringp.Length != 0 && _gelFiltre != "Hepsi") Filtre = " = ANY(ARRAY[" + _gelFiltre + "])";
            else Filtre = " IS NOT NULL";
            return Filtre;
        }
        /// <summary>
        /// not in or in gelirse secime gore döndürür 
        /// </summary>
        /// <param name="_gelFiltre">virgülden ayrılmış integer dönen veriler</param>
        /// <returns>virgülden ayrılmıs liste tek bir değer döndürür</returns>
        /// <example> _gelFiltre = "Hepsi" => " Not In"</example>
        public static string gridFilterIn(string _gelFiltre)
        {
            string Filtre;
            string[] internalstringp = _gelFiltre.Split(',');
            if (internalstringp.Length != 0 && _gelFiltre != "Hepsi") Filtre = " In(" + _gelFiltre + ")";
            else Filtre = " Not In";
            return Filtre;
        }
        /// <summary>
        /// Null Alan Kontrolü
        /// </summary>
        /// <param name="_CikisTarih">Kontrol Tarih</param>
        /// <returns>1 Ocak 1900 Tarihi</returns>
        public static DateTime NullDateKontrol(DateTime _CikisTarih)
        {
            if (new DateTime(_CikisTarih.Year, _CikisTarih.Month, _CikisTarih.Day) == new DateTime(1, 1, 1)) { return NullDay; }
            else return _CikisTarih;
        }
        /// <summary>
        /// The object and everything it refers to must be [Serializable], or BinaryFormatter
        /// throws.
        /// </summary>
        public static T DeepClone<T>(this T obj) where T : class
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                ms.Position = 0;
                return (T)formatter.Deserialize(ms);
            }
        }
        public static decimal Rounded(decimal val, int prec)
        {
            // Rounds halves away from zero: 2.345 to two places gives 2.35, and -2.345 gives
            // -2.35.
            return Math.Round(val, prec, MidpointRounding.AwayFromZero);
        }
        public static decimal RoundedHalfOdd(decimal val, int prec)
        {
            // Math.Round with decimals rounds halves to the even digit by default. Here, the
            // difference is then checked to see whether the value was exactly halfway.
            decimal rounded = Math.Round(val, prec);
            decimal difference = rounded - val;

            if (Math.Abs(difference) * Convert.ToDecimal(Math.Pow(10, prec)) == 0.5m)
            {
                bool roundedIsEven = (rounded * Convert.ToDecimal(Math.Pow(10, prec)) % 2) == 0;
                if (roundedIsEven)
                {
                    rounded = Math.Round(val - difference, prec, MidpointRounding.ToEven);
                }
            }
            return rounded;
        }
    }
}
