using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// Housekeeping record kind: fault 1 or request 2.
    /// </summary>
    public enum HouseKeepingTip
    {
        [Description("Arıza")]
        Ariza = 1,
        [Description("Istek")]
        Istek
    }
}
