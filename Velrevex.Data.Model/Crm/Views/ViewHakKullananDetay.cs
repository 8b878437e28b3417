/*
 * Flat record of a guest name, restaurant, time and table text, a reservation date and four
 * integer head counts. It only holds values.
 */
using System;


namespace Velrevex.Data.Model.Crm.Views
{
    public class ViewHakKullananDetay
    {
        public string MisafirAd { get; set; }

        public string RestoranAdi { get; set; }
        public string Saat { get; set; }
        public string MasaAdi { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime RezervasyonTarihi { get; set; }

        public int Pax { get; set; }
        public int Child { get; set; }
        public int Beb { get; set; }
        public int Free { get; set; }
    }
}
