/*
 * Row for one stay: IsYeri, RezId, the Cin and Cout dates, and OdaNo and FiyatKonum as plain text,
 * with no links to entity types.
 */
using Velrevex.Data.Model.Ortak;
using System;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class MusteriKonaklamaView
    {
        public string IsYeri { get; set; }
        public int RezId { get; set; }
        public DateTime CinTarihi { get; set; }
        public DateTime CoutTarihi { get; set; }
        public string OdaNo { get; set; }
        public string FiyatKonum { get; set; }
    }
}
