/*
 * Seven sub-kinds numbered 1 to 7, the first six with Description text; SatisFaturasi at 7 has
 * none.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum FaturaAltTip
    {
        [Description("OnburoFaturasi")]
        OnburoFaturasi=1,
        [Description("MuhasebeFaturasi")]
        MuhasebeFaturasi=2,
        [Description("StokFaturasi")]
        StokFaturasi=3,
        [Description("TevkifatliFatura")]
        TevkifatliFatura=4,
        /// <summary>
        /// The member name starts with a dotted capital İ, so references must use that exact
        /// letter.
        /// </summary>
        [Description("İadeFaturasi")]
        İadeFaturasi=5,
        [Description("IstisnaFaturasi")]
        IstisnaFaturasi=6,
        SatisFaturasi = 7,
    }
}
