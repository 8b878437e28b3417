/*
 * Two kinds: YuksekFiyat is 1, and DusukFiyat counts on to 2.
 */
namespace Velrevex.Interface
{
    public enum HalFiyatTipi
    {
        YuksekFiyat = 1,
        DusukFiyat
    }
}
