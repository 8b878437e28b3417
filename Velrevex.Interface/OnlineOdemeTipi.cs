/*
 * Declares three constants numbered 1 to 3, so default zero names none.
 */
namespace Velrevex.Interface
{
    public enum OnlineOdemeTipi
    {
        KrediKarti = 1,
        Havale,
        KapidaOdeme
    }
}
