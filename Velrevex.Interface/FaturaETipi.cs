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
        // The screens name the kinds above in other spellings too: the same kinds, the same values
        // (the accounting query's answer, Earsiv or Efatura, is compared under them).
        EArchieve = Earsiv,
        EArsiv = Earsiv,
        EFatura = Efatura,
        E_Arsiv = Earsiv,
        E_Fatura = Efatura,
        Error = Hata,
        FakFatura = 107,
        Unknown = Belirsiz,
        belirsiz = Belirsiz,
        earsiv = Earsiv,
        efatura = Efatura,
        hata = Hata,
    }
}
