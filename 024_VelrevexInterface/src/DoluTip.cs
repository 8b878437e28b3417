using System.ComponentModel;

namespace Velrevex.Interface
{
    /// <summary>
    /// Occupancy kind; values start at 1, so zero is not a member.
    /// </summary>
    public enum DoluTip
    {
        [Description("Satılan")]
        Satilan=1,
        [Description("Boş")]
        Bos = 2,
        [Description("Short")]
        Short = 3
    }
}
