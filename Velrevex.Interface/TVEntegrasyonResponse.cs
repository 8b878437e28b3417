/*
 * Three members with implicit values 0, 1 and 2, so Tamamlanmadi is the default value.
 */
namespace Velrevex.Interface
{
    public enum TVEntegrasyonResponse
    {
        Tamamlanmadi,
        Tamamlandi,
        Hata
    }
}
