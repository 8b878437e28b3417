/*
 * Housekeeping record kinds numbered 1 to 7; the last three members are aliases for existing
 * values.
 */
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
        Istek,
        Arizadan = 3,
        HouseKeeping = 4,
        ProblemliOdalar = 5,
        Rutin = 6,
        Teknik = 7,
        /// <summary>
        /// Request equals Istek (2), so both names parse to the same stored value.
        /// </summary>
        Request = Istek,
        Technical = Teknik,
        Arizali = Ariza,
    }
}
