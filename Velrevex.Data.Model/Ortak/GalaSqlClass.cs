/*
 * A flat, serializable row of reservation and gala charge data. It holds reservation id and
 * number, the sale date, check-in and check-out dates, guest name and surname, agency and market
 * names, and guest counts in four categories. It also holds the gala amount and printed amount
 * with their currency id and name, plus two notes.
 */
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class GalaSqlClass
    {
        public GalaSqlClass()
        {

        }
        public int RezId { get; set; }
        public int RezNo { get; set; }
        public DateTime SatisTarihi { get; set; }
        public string OdaAdi { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Nullable, so a row can carry no gala id.
        /// </summary>
        public int? GalaId { get; set; }
        public string MusteriAd { get; set; }
        public string MusteriSoyad { get; set; }
        public DateTime CinTarihi { get; set; }
        public DateTime CoutTarihi { get; set; }
        public string AcentaAdi { get; set; }
        public string PazarAdi { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int Fre { get; set; }
        public int Beb { get; set; }
        public double GalaTutar { get; set; }
        public double BasilanTutar { get; set; }
        public int DovizId { get; set; }
        public string DovizAdi { get; set; }
        public string Aciklama { get; set; }
        public string Aciklama2 { get; set; }
    }
}
