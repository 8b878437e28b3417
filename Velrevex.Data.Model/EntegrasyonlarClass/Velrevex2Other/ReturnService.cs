/*
 * Plain data holders with no logic beyond their constructors. ReturnService pairs a
 * ReturnServiceKodu code with a message and an optional payload object. RezFiyatJson carries three
 * date strings, a country id and a Geceler list. Its constructor creates that list empty, so
 * callers can add to it without a null check. Yaslar, GecePaket and PaketListesi are simple
 * property bags.
 */
using System.Collections.Generic;

namespace Velrevex.Data.Model.EntegrasyonlarClass.Velrevex2Other
{
    public class ReturnService
    {
        /// <summary>
        /// The parameterless constructor leaves Kodu at its enum default and leaves Mesaj and
        /// DataObject null.
        /// </summary>
        public ReturnService()
        {
        }
        public ReturnService(ReturnServiceKodu _Kodu, string _Mesaj)
        {
            Kodu = _Kodu;
            Mesaj = _Mesaj;
        }
        public ReturnService(ReturnServiceKodu _Kodu, string _Mesaj, object _DataObject)
        {
            Kodu = _Kodu;
            Mesaj = _Mesaj;
            DataObject = _DataObject;
        }
        public ReturnServiceKodu Kodu { get; set; }
        public string Mesaj { get; set; }
        public object DataObject { get; set; }
    }
    public class RezFiyatJson
    {
        public RezFiyatJson()
        {
            Geceler = new List<Geceler>();
        }
        public string CinTarih { get; set; }
        public string CoutTarih { get; set; }
        public string SatisTarih { get; set; }
        public int UlkeId { get; set; }
        public List<Geceler> Geceler { get; set; }
    }
    public class Yaslar
    {
        public decimal Yas { get; set; }
        public double yas { get; set; }
        public int sira { get; set; }
    }
    public class GecePaket
    {
        public int PaketId { get; set; }
        public double Oran { get; set; }
        public bool Ilave { get; set; }
        public int? PaketIndirimTipiId { get; set; }
    }
    public class PaketListesi
    {
        public int PaketId { get; set; }
        public bool Onay { get; set; }
    }
}
