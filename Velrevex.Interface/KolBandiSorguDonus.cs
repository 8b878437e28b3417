/*
 * Two outcomes: Ok is 1 and Hata is 2; zero names neither.
 */
namespace Velrevex.Interface
{
    public enum KolBandiSorguDonus
    {
        Ok = 1, Hata = 2
    }
}
