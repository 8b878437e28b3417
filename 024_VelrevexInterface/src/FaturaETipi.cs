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
        Hata=99,
        Deaktif = 100,
        EArchieve = 101,
        EArsiv = 102,
        EFatura = 103,
        E_Arsiv = 104,
        E_Fatura = 105,
        Error = 106,
        FakFatura = 107,
        Unknown = 108,
        belirsiz = 109,
        earsiv = 110,
        efatura = 111,
        hata = 112,
    }
}
