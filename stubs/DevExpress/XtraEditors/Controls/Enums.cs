// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Controls enumerations).
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Down, Up, Left, Right, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Close, OK, Delete, Undo, Redo, Plus, Minus, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum SearchMode { Default, AutoComplete, AutoFilter, OnlyInPopup, AutoSearch, AutoSuggest }
    /// <summary>
    /// DevExpress's enumeration also has Buffered; in this stub Default is the only mode.
    /// </summary>
    public enum EditValueChangedFiringMode { Default }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
}
