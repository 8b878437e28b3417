/*
 * Seven kinds, 1 to 7; the first three count on implicitly from GunlukKur's 1.
 */
namespace Velrevex.Interface
{
    public enum HrkKurTipi
    {
      GunlukKur=1,
      OrtalamaKur,
      CinKuru,
      DovizKuru = 4,
      OnBuro_CheckIn = 5,
      OnBuro_Gunluk = 6,
      OnBuro_Ortalama = 7,
    }
}
