/*
 * Numbers four mail kinds from 1 to 4, and 0 matches no member.
 */
namespace Velrevex.Interface
{
    public enum SatKurumsalMailTip
    {
        Genel = 1,
        Siparis = 2,
        Teklif = 3,
        FiyatTeklifi = 4,
    }
}
