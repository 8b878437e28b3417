/*
 * Eleven explicitly numbered kinds, 1 to 11, so reordering members leaves their values unchanged.
 */
namespace Velrevex.Interface
{
    public enum KanalEsitlemeTipi
    {
        Acente = 1, Operator = 2, Pansiyon = 3, Doviz = 4, Ulke = 5, Konum = 6, NotKonfirme = 7,
        NotKonfirmeNedeni = 8,
        Oda = 9,
        OdaTipi = 10,
        RoomType = 11,
    }
}
