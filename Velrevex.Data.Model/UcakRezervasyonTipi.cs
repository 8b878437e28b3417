/*
 * Explicit values zero to four keep each member's number fixed if members are reordered.
 */
namespace Velrevex.Data.Model
{
    public enum UCakRezervasyonTipi
    {
        Cin = 0,
        Cout = 1,
        Transfer = 2,
        Create = 3,
        Update = 4
    }
}
