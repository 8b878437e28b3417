/*
 * Four kinds, 0 to 3; Genel is 0, so it is the default value of this type.
 */
namespace Velrevex.Interface
{
    public enum GelFilteTip
    {
        Genel = 0,
        IcFiltre,
        Genel_IcFiltre,
        Baslangic = 3,
    }
}
