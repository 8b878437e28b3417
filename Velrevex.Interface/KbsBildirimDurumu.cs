/*
 * Defines Kbs notification status codes, numbered 1 through 8.
 */
namespace Velrevex.Interface
{
    public enum KbsBildirimDurumu
    {
        /// <summary>
        /// Failure is 2 implicitly.
        /// </summary>
        Basarili = 1, Basarisiz,
        /// <summary>
        /// Explicit values from here continue after Basarisiz's implicit 2.
        /// </summary>
        Gonderildi = 3,
        Gonderilmedi = 4,
        HataVar = 5,
        Hatali = 6,
        Tamam = 7,
        Yapildi = 8,
    }
}
