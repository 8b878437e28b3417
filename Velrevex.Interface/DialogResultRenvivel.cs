/*
 * Outcomes 0 to 7 in the same order and values as Windows Forms DialogResult, so a cast between
 * them keeps the meaning.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DialogResultRenvivel
    {
        [Description("None")]
        None = 0,
        [Description("OK")]
        OK = 1,
        [Description("Cancel")]
        Cancel = 2,
        [Description("Abort")]
        Abort = 3,
        [Description("Retry")]
        Retry = 4,
        [Description("Ignore")]
        Ignore = 5,
        [Description("Yes")]
        Yes = 6,
        [Description("No")]
        No = 7,
        /// <summary>
        /// Evet, Tamam and YES add no values: they equal Yes or OK, so comparisons under any of
        /// these names match.
        /// </summary>
        Evet = Yes,
        Tamam = OK,
        YES = Yes,
    }
}
