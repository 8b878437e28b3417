/*
 * Lists six mail kinds numbered 1 to 6, with no member at 0.
 */
namespace Velrevex.Interface
{
    public enum DepKodMailTipi
    {
        Giris = 1,
        Silme = 2,
        Duzeltme = 3,
        GeldiToplam = 4,
        VarGeldi = 5,
        Varyok = 6,
    }
}
