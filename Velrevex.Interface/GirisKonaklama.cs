/*
 * Two kinds, Konaklama as 1 and Giris counting on to 2, both with Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GirisKonaklama
    {
        [Description("Konaklama")]
        Konaklama = 1,
        [Description("Giris")]
        Giris
    }
}
