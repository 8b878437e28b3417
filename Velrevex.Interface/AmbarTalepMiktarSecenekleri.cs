/*
 * Lists seven quantity options numbered 1 to 7, so the enum's default value 0 matches none of
 * them.
 */
namespace Velrevex.Interface
{
    public enum AmbarTalepMiktarSecenekleri
    {
        TalepEdilenMiktar = 1,
        FarkMiktari = 2,
        SatinalmaMiktari = 3,
        OnaylananMiktar = 4,
        KismiMiktar = 5,
        OnaylanmisMiktar = 6,
        TalepMiktar = 7,
    }
}
