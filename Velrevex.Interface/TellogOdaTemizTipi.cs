/*
 * Two members numbered 1 and 2, so the default value 0 has no name.
 */
namespace Velrevex.Interface
{
    public enum TellogOdaTemizTipi
    {
        KareO = 1,
        ArananNumara = 2,
    }
}
