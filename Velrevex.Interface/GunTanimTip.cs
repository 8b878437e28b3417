/*
 * Four kinds numbered 1 to 4; only Resmi and Tatil carry Description text.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum GunTanimTip
    {
        [Description("Resmi")]
        Resmi = 1,
        [Description("Tatil")]
        Tatil,
        DiniBayram,
        ArefeGunu
    }
}
