/*
 * Two filters, Rate as 1 and Paket as 2, with no Description text.
 */
namespace Velrevex.Interface
{
    public enum FiyatFiltresi
    {
        Rate=1,
        Paket=2
    }
}
