/*
 * Four timings numbered 1 to 4; Once and Sonra carry Description text, and the two Sefer members
 * do not.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GonderimZamani
    {
        [Description("Once")]
        Once=1,
        [Description("Sonra")]
        Sonra=2,
        SeferAyindaBaslangic = 3,
        SeferAyindaSon = 4,
    }
}
