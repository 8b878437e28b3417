/*
 * Starts at 0 and skips 1: ftgr_acenta_tutar_doviz is 0, borc_acenta_alac_doviz 2, then through 8.
 */
namespace Velrevex.Interface
{
  public enum MahsupAciklamaTip { ftgr_acenta_tutar_doviz = 0, borc_acenta_alac_doviz = 2, ftgr_gir_cik_acenta = 3, ftgr_gir_cik_acenta_online_isim = 4,
        AcentaGonder = 5,
        AcentaIleri = 6,
        AcentadanAl = 7,
        BizeGelen = 8,
}
}
