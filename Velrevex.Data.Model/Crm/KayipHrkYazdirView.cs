/*
 * Plain data holder with no behaviour: all fields are settable properties, all strings except a
 * required date and an optional time.
 */
using System;

namespace Velrevex.Data.Model.Crm
{
    public class KayipHrkYazdirView
    {
        public string KayitNo { get; set; }
        public DateTime IslemTarihi { get; set; }
        /// <summary>
        /// Nullable, so the time can be absent while IslemTarihi, a non-nullable DateTime, always
        /// holds a value.
        /// </summary>
        public TimeSpan? IslemSaati { get; set; }
        public string Kullanici { get; set; }
        public string Oda { get; set; }
        public string AciklamaForm { get; set; }
        public string AciklamaHareket { get; set; }
        public string Esya { get; set; }
        public string Durum { get; set; }
    }
}
