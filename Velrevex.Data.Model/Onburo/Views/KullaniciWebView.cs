/*
 * Flat user row filled by GenelService.GetKullanicilar from a user and its Musteri.
 */
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Onburo.Views
{
    public class KullaniciWebView
    {
        public int Id { get; set; }
        public string Adi { get; set; }
        public string Soyad { get; set; }
        /// <summary>
        /// A null part concatenates as empty, so Adi "Ali" with a null Soyad gives "Ali ".
        /// </summary>
        public string AdSoyad { get { return Adi +" "+ Soyad; } }
    }
}
