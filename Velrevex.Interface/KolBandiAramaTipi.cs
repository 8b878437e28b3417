/*
 * Three kinds, Oda, Rez and KolBandi, numbered 1 to 3.
 */
namespace Velrevex.Interface
{
    public enum KolBandiAramaTipi
    {
        Oda = 1,
        Rez = 2,
        KolBandi = 3,
    }
}
