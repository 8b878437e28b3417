/*
 * Docking positions 0 to 5, with the same order and values as Windows Forms DockStyle, each
 * described by its own name.
 */
using System.ComponentModel;

namespace Velrevex.Interface
{
    public enum DockStyleRenvivel
    {
        [Description("None")]
        None = 0,
        [Description("Top")]
        Top = 1,
        [Description("Bottom")]
        Bottom = 2,
        [Description("Left")]
        Left = 3,
        [Description("Right")]
        Right = 4,
        [Description("Fill")]
        Fill = 5,
    }
}
