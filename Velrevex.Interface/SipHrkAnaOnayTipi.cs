/*
 * Because C# names are case-sensitive, Bekliyor (5) and bekliyor (11) are distinct members, and so
 * are Reddedildi (9) and reddedildi (13).
 */
namespace Velrevex.Interface
{
    public enum SipHrkAnaOnayTipi
    {
        GercekOnay = 1,
        OnOnay = 2,
        KesinOnay = 3,
        Ret = 4,
        Bekliyor = 5,
        ONAY_BEKLIYOR = 6,
        OnaylandiYolda = 7,
        Onlandi = 8,
        Reddedildi = 9,
        YolaCikarildi = 10,
        bekliyor = 11,
        onaylandi = 12,
        reddedildi = 13,
    }
}
