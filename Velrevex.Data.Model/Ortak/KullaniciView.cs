/*
 * Pairs a Kullanici with an optional Musteri for list binding, giving "Kodu - Adsoyad" as
 * DisplayMember and Id as ValueMember.
 */
namespace Velrevex.Data.Model.Ortak
{
    public class KullaniciView
    {
        public Kullanici Kullanici { get; set; }
        public Musteri Musteri { get; set; }

        /// <summary>
        /// Only Musteri is null-checked, so Kullanici must be set. A null Musteri makes
        /// DisplayMember read "Kodu - ".
        /// </summary>
        public string Kullanici_Kodu { get => Kullanici.Kodu; }
        public string Musteri_AdSoyad { get => Musteri?.Adsoyad; }

        public string DisplayMember
        {
            get => Kullanici.Kodu + " - " + Musteri?.Adsoyad;
        }
        public int ValueMember
        {
            get => Kullanici.Id;
        }


    }
}
