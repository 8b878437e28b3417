/*
 * Plain data holder with no logic: a date, an optional Referans and a Comp flag.
 */
namespace Velrevex.Data.Model.Onburo.Views
{
    using System;

    public class OtelKonaklamaView
    {
        public DateTime Tarih { get; set; }
        public int? Referans { get; set; }
        public bool Comp { get; set; }
    }
}
