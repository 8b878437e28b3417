/*
 * Department kinds numbered 1 to 19; only the first ten, Oda through Kambiyo, carry Description
 * text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DepartmanTipi
    {
        [Description("Oda")]
        Oda=1,
        [Description("Extra")]
        Extra=2,
        [Description("Nakit")]
        Nakit=3,
        [Description("Kredi")]
        Kredi=4,
        [Description("KrediKarti")]
        KrediKarti=5,
        [Description("Havale")]
        Havale=6,
        [Description("Correction")]
        Correction=7,
        [Description("GuestRefund")]
        GuestRefund=8,
        [Description("Genel")]
        Genel=9,
        [Description("Kambiyo")]
        Kambiyo=10,
        DEPO = 11,
        Gelir = 12,
        Kafe = 13,
        Kahvalti = 14,
        KonaklamaVergisi = 15,
        Pansiyon = 16,
        Restorant = 17,
        SATIS = 18,
        SEVIDEPO = 19,
        /// <summary>
        /// This is an alias, not a new kind: it shares value 1 with Oda. Casting or parsing 1 gives
        /// a value equal to both names, and ToString may return either name.
        /// </summary>
        GecelikKonaklama = Oda,
    }

}
