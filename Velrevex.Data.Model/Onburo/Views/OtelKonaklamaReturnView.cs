/*
 * Row per Gun and Adi, with integer Pax, Child, Fre and Beb counts and two double totals,
 * KonaklamaToplamKisi and FormulToplamKisi, held side by side.
 */
using System;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class OtelKonaklamaReturnView
    {
        public DateTime Gun { get; set; }
        public string Adi { get; set; }
        public int Pax { get; set; }
        public int Child { get; set; }
        public int Fre { get; set; }
        public int Beb { get; set; }
        public double KonaklamaToplamKisi { get; set; }
        public double FormulToplamKisi { get; set; }
    }
}
