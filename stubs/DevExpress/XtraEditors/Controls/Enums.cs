// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Controls enumerations).
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Down, Up, Left, Right, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Close, OK, Delete, Undo, Redo, Plus, Minus, DropDown, Search, Clear, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum SearchMode { Default, AutoComplete, AutoFilter, OnlyInPopup, AutoSearch, AutoSuggest }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum DateOnError { Today, NullDate, Undo }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum SpinStyles { Vertical, Horizontal }
    public enum ProgressViewStyle { Solid, Broken }
    public enum EditorButtonPredefines { Default }
}
