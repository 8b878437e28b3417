/*
 * A serializable data holder for checking a reservation's price. It carries the reservation ids,
 * the room and guest names, the check-in and check-out dates, currency, night count, agency,
 * board, market, country and occupancy counts. It holds two price pairs side by side. It has no
 * logic, and nothing here compares or fills the two pairs.
 */
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class FiyatKontrolClass
    {
        public int RezId { get; set; }
        public int RezNo { get; set; }
        public string Oda { get; set; }
        public string Ad { get; set; }
        public string Soyad { get; set; }
        public DateTime CinTarih { get; set; }
        public DateTime CoutTarih { get; set; }
        public string DovizAdi { get; set; }
         public int Geceleme { get; set; }
        public string Kodu { get; set; }
        public string AcentaAdi { get; set; }
        public string Pans { get; set; }
        public string Pazar { get; set; }
        public string Ulke { get; set; }
        public int Pax { get; set; }
        public int Chi { get; set; }
        public int Fre { get; set; }
        public int Beb { get; set; }

        /// <summary>
        /// GunlukFiyat/ToplamFiyat and HesGünlük/HesToplam are parallel daily/total pairs, and
        /// callers set and compare them.
        /// </summary>
        public double GunlukFiyat { get; set; }
        public double ToplamFiyat { get; set; }
        public double HesGünlük { get; set; }
        public double HesToplam { get; set; }
       
       

    }
}
