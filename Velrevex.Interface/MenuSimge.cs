/*
 * Kucuk is 1, Buyuk implicitly 2, and Boy16x16 explicitly 3.
 */
namespace Velrevex.Interface
{
    public enum MenuSimge { Kucuk=1,Buyuk,
        Boy16x16 = 3,
}
}
