/*
 * Names five states with explicit values 1 to 5; only Acik and Kapali carry Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum CrmRestoranDurum
    {
        [Description("Açık")]
        Acik = 1,
        [Description("Kapalı")]
        Kapali = 2,
        Acildi = 3,
        TumKonaklamaKapandi = 4,
        Kapatildi = 5,
    }
}
