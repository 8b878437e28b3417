/*
 * Two-valued enum with Evet as 1 and Hayir as 2, so a default of 0 names neither.
 */
namespace Velrevex.Interface
{
    public enum OnlineRezervasyondaMasaKapasitesiFazlalikliOlsun
    {
        Evet=1,
        Hayir=2
    }
}
