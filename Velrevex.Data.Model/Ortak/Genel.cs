/*
 * Serializable record with a code, a type number, a text value, a count and a date, and no change
 * notification.
 */
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Ortak
{
    [Serializable]
    public class Genel : BaseModel
    {
        public Genel()
        {

        }

        public string Kodu { get; set; }
        public int Tipi { get; set; }
        public string Deger { get; set; }
        public int Sayi { get; set; }
        public DateTime Tarih { get; set; }
    }
}
