/*
 * Five members numbered explicitly 1 to 5, which leaves the default value 0 without a name.
 */
namespace Velrevex.Interface
{
    public enum TeklifOdemeSekli
    {
        Pesin = 1,
        Vadeli = 2,
        Cek = 3,
        Senet = 4,
        KrediKarti = 5
    }
}
