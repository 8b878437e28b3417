/*
 * Four states numbered 1 to 4; only Cin and Cout carry Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GonderimDurumu
    {
        [Description("Cin")]
        Cin = 1,
        [Description("Cout")]
        Cout=2,
        Cik = 3,
        Gir = 4,
    }
}
