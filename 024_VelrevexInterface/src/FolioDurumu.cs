using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// Folio state; AcikHesap is 3, distinct from plain Acik.
    /// </summary>
    public enum FolioDurumu
    {
        [Description("Açık")]
        Acik=1,
        [Description("Kapalı")]
        Kapali=2,
        [Description("AçıkHesap")]
        AcikHesap=3
    }
}
