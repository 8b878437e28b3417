/*
 * Five states, 0 to 4; Beklemede is 0, so it is the default value.
 */
namespace Velrevex.Interface
{
    public enum HatAcmaTipi
    {
        Beklemede = 0,
        Cin = 1,
        Cout = 2,
        CHECKOUT = 3,
        INHOUSE = 4,
    }
}
