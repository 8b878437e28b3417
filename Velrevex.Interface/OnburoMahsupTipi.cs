/*
 * Declares thirteen enum constants numbered 1 through 13.
 */
namespace Velrevex.Interface
{
    public enum OnburoMahsupTipi
    {
        Tahakkuk = 1,
        /// <summary>
        /// Fatura through OdemeTakip count on from Tahakkuk, giving 2 to 8.
        /// </summary>
        Fatura,
        Kasa,
        Cari,
        Avans,
        AcentaKontrol,
        Doviz,
        OdemeTakip,
        Alacak = 9,
        CIKISFATURASI = 10,
        Mus = 11,
        Satis = 12,
        YokSayilsin = 13,
    }
}
