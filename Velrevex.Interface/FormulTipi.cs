/*
 * Seven comparison kinds numbered 1 to 7, each with Description text, covering equality, ordering,
 * containment and inequality tests.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum FormulTipi
    {
        [Description("Eşittir")]
        Esittir=1,
        [Description("Büyüktür")]
        Buyuktur=2,
        [Description("Küçüktür")]
        Kucuktur=3,
        [Description("Içerir")]
        Icerir=4,
        [Description("Küçükesittir")]
        KucukEsittir=5,
        [Description("Büyükesittir")]
        BuyukEsittir=6,
        [Description("Eşitdeğildir")]
        EsitDegildir=7

    }
}
