/*
 * A plain property bag with no logic that gathers the fields of one survey report row, including
 * the related Anket and Musteri objects.
 */
using Velrevex.Data.Model.Ortak;
using System;

namespace Velrevex.Data.Model.Crm
{
    public class AnketRaporView
    {
        public string AnketCevap { get; set; }
        public string AnketSoru { get; set; }
        public string AdSoyad { get; set; }
        public string AnketTema { get; set; }
        public Anket Data { get; set; }
        /// <summary>
        /// The entry date and its time of day are stored separately, in GirisTarihi and GirisZaman,
        /// not as one DateTime.
        /// </summary>
        public DateTime GirisTarihi { get; set; }
        public TimeSpan GirisZaman { get; set; }
        public string AnketNo { get; set; }
        public string FormNo { get; set; }
        public Musteri Musteri { get; set; }
        public string OdaNo { get; set; }
        /// <summary>
        /// Cin and Cout are nullable, so a row may leave either one empty.
        /// </summary>
        public DateTime? Cin { get; set; }
        public DateTime? Cout { get; set; }
        public string Uyruk { get; set; }
        public string Acenta { get; set; }
        public string AnketTemaAdi { get; set; }
        public string AnketiYapanPers { get; set; }
        public string AnketId { get; set; }
        public bool Goster { get; set; }
    }
}
