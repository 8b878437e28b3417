/*
 * Five members numbered 0 to 4, so Aktif, at 0, is the default value.
 */
namespace Velrevex.Interface
{
    public enum UcakRezKayitTipi
    {
        Aktif = 0,
        Silinmis = 1,
        Iptal = 2,
        RezervasyonSilinmis = 3,
        RezervasyonIptal = 4,
    }
}
