using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// Health check result 1 to 5 (6: no result); IslemHatali's Description contains a space.
    /// </summary>
    public enum HesSaglikDurum
    {
        [Description("Riskli")]
        Riskli=1,
        [Description("Risksiz")]
        Risksiz=2,
        [Description("SüresiGeçmiş")]
        SuresiGecmis=3,
        [Description("Hatalı")]
        Hatali=4,
        [Description("İşlem Hatalı")]
        IslemHatali=5,
        /// <summary>The code was not found, or the query failed.</summary>
        [Description("Bulunamadı")]
        BulunamadiVeyaIstisna=6
    }
}
