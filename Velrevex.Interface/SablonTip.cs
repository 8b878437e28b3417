/*
 * Numbers three template kinds from 0, so the default value is Genel.
 */
namespace Velrevex.Interface
{
    public enum SablonTip : int
    {
        Genel = 0,
        Ozel = 1,
        PcGenel = 2,
    }
}
