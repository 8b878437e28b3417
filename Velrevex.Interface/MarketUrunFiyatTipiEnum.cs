/*
 * Lists market product price types numbered from 1, so 0 names no member.
 */
namespace Velrevex.Interface
{
    public enum MarketUrunFiyatTipiEnum
    {
        BirinciFiyat = 1,
        IkinciFiyat = 2,
        UcuncuFiyat = 3,
        DorduncuFiyat = 4,
        Peşin = 5,
        Standart = 6,
    }
}
