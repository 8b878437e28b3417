/*
 * Eight kinds: the first four count from 1 to 4, then explicit values 5 to 8 follow.
 */
namespace Velrevex.Interface
{
    public enum HesTipi
    {
        SabitPerPax = 1,
        OranToplamFiyattan,
        OranKalanFiyattan,
        Tutar,
        Isimli = 5,
        Sabit = 6,
        Seviye = 7,
        Yuzde = 8,
    }
}
