/*
 * Five members numbered explicitly from 1 to 5, so the default value 0 matches no named member.
 */
namespace Velrevex.Interface
{
    public enum TVEntegrasyonSistemi
    {
        Yok = 1,
        Arcelik_Televes = 2,
        ALCADIPTv = 3,
        ALCATIP = 4,
        Arcelik = 5,
    }
}
