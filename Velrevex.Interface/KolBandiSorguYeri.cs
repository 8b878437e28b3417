/*
 * Two values: Web is 1 and Onburo is 2; zero names neither.
 */
namespace Velrevex.Interface
{
    public enum KolBandiSorguYeri
    {
        Web = 1, Onburo = 2
    }
}
