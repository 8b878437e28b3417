/*
 * Seven kinds. The six described ones count on from Kahvalti's 1 to Oda at 6, and Tolerans is an
 * explicit 7 with no Description.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GrupTipi
    {
        [Description("Kahvalti")] Kahvalti=1,
        [Description("OgleYemegi")] OgleYemegi, 
        [Description("AksamYemegi")] AksamYemegi,
        [Description("KahveArasi")] KahveArasi,
        [Description("Diğer")] Diger,
        [Description("Oda")] Oda,
        Tolerans = 7,
    }
}
