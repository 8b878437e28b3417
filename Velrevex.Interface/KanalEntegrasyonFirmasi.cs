/*
 * Values 1 to 8; two members differing only in case hold 3 and 5.
 */
namespace Velrevex.Interface
{
    public enum KanalEntegrasyonFirmasi { Hotel2Sejour = 1, HotelRunner = 2, Booklogic = 3, Sedna = 4,
        BookLogic = 5,
        HotelLinkage = 6,
        Hotelium = 7,
        Sejour = 8,
}
}
