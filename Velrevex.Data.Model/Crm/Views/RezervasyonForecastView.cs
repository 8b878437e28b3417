/*
 * One forecast row for a restaurant on a Tarih; the three capacity figures are doubles, and
 * nothing here keeps them consistent with each other.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Crm.Views
{
    public class RezervasyonForecastView
    {
        public string RestoranAdi { get; set; }
        public double KalanKapasite { get; set; }
        public double RestoranKapasite { get; set; }
        public double RestoranDoluluk { get; set; }
        public DateTime Tarih { get; set; }
    }
}
