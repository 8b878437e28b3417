/*
 * Pairs a DateTime Tarih with a separate TimeSpan Saat.
 */
using System;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class UyusmazlikTarihView
    {
        public DateTime Tarih { get; set; }
        public TimeSpan Saat { get; set; }
    }
}
