/*
 * A flat serializable row with a KasaAvansId, Tarih and Tutar, plus Doviz, Kullanici and
 * Onbreferans as strings. It has no base class and no behavior.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class KasaAvansList
    {
        public KasaAvansList()
        {
        }
        public Int32 KasaAvansId { get; set; }
        public DateTime Tarih { get; set; }
        public Double Tutar { get; set; }
        public string Doviz { get; set; }
        public string Kullanici { get; set; }
        public string Onbreferans { get; set; }
    }
}
