using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// E-invoice kind; Hata is fixed at 99, apart from 0 to 2, so new kinds can fill the gap
    /// without touching it.
    /// </summary>
    public enum FaturaETipi
    {
        [Description("Belirsiz")]
        Belirsiz = 0,
        [Description("Earsiv")]
        Earsiv = 1,
        [Description("Efatura")]
        Efatura = 2,
        [Description("Hata")]
        Hata=99
    }
}
