/*
 * Nine kinds; AcentaFaturasi through ManuelFatura count on implicitly as 2 to 4, before explicit
 * values 5 to 9 resume.
 */
namespace Velrevex.Interface
{
    public enum FaturaIslemTuru
    {
        FolioFaturasi = 1,
        AcentaFaturasi,
        StokFaturasi,
        ManuelFatura,
        BakimOnarim = 5,
        CityLedger = 6,
        Ekle = 7,
        Folio = 8,
        Gelir = 9,
    }
}
