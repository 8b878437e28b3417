/*
 * Six sources, 0 to 5. Earşiv at 1 and Earsiv at 4 are distinct values despite their
 * near-identical names, and only the first four carry Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum EnumFaturaSeriKaynak
    {
        [Description("Efatura")]
        Efatura = 0,
        [Description("Earşiv")]
        Earşiv = 1,
        [Description("Eirsaliye")]
        Eirsaliye = 2,
        [Description("Kagit")]
        Kagit = 3,
        Earsiv = 4,
        Tanimlardan = 5,
    }
}
