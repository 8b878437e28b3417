/*
 * Seven members numbered 1 to 7 by counting on from Pazartesi, each with Description text. Their
 * values do not line up with System.DayOfWeek, which runs 0 to 6.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GunAdi
    {
        [Description("Pazartesi")]
        Pazartesi = 1,
        [Description("Salı")]
        Sali,
        [Description("Çarşamba")]
        Carsamba,
        [Description("Perşembe")]
        Persembe,
        [Description("Cuma")]
        Cuma,
        [Description("Cumartesi")]
        Cumartesi,
        [Description("Pazar")]
        Pazar
    }
}
