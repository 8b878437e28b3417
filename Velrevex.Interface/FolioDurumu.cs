/*
 * States numbered 1 to 10, with no member at 5; Açık is an alias equal to Acik, so both names mean
 * 1.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum FolioDurumu
    {
        [Description("Açık")]
        Acik=1,
        [Description("Kapalı")]
        Kapali=2,
        [Description("AçıkHesap")]
        AcikHesap=3,
        Acik_Hesap = 4,
        Açık = Acik,
        C = 6,
        Hesap_Kapandi = 7,
        Iptal = 8,
        /// <summary>
        /// This spelling is 9, a value separate from Kapali at 2, so the two names never compare
        /// equal.
        /// </summary>
        Kapalı = 9,
        SevkiyataHazir = 10,
    }
}
