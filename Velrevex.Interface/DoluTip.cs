/*
 * Nine kinds numbered 1 to 9; only the first three carry Description text, so Acik through
 * PazarKontenjan have none.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DoluTip
    {
        [Description("Satılan")]
        Satilan=1,
        [Description("Boş")]
        Bos = 2,
        [Description("Short")]
        Short = 3,
        Acik = 4,
        DoluOda = 5,
        HazirDoluOda = 6,
        HazirOda = 7,
        Over = 8,
        PazarKontenjan = 9,
    }
}
