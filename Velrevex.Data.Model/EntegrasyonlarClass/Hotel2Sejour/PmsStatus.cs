/*
 * Defines statuses 0, 2 and 3, leaving 1 unnamed; three aliases reuse those numbers.
 */
namespace Velrevex.Data.Model.EntegrasyonlarClass.Hotel2Sejour
{
    public enum PmsStatus
    {
        Yeni = 0,
        Değişiklik = 2,
        İptal = 3,
        YeniRezervasyon = Yeni,
        RezervasyonGuncel = Değişiklik,
        RezervasyonIptal = İptal
    }
}
