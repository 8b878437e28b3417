/*
 * Five kinds numbered 1 to 5 by counting on from Ambar2Departman.
 */
namespace Velrevex.Interface
{
    public enum HareketTipi
    {
        Ambar2Departman = 1,
        Ambar2Ambar,
        Departman2Departman,
        Departman2Ambar,
        SadeceAmbar
    }
}
