/*
 * Giris is 1 and Cikis 2, so default zero names neither.
 */
namespace Velrevex.Interface
{
    public enum Operant
    {
        Giris = 1, Cikis
    }
}
