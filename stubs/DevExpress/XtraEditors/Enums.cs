// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors enumerations).
namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight }
    /// <summary>
    /// DevExpress's enumeration also has Vertical, which this stub lacks.
    /// </summary>
    public enum LabelAutoSizeMode { Default, None, Horizontal }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter }
    public enum TileItemImageScaleMode { Default, NoScale, Stretch, ZoomInside }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    public enum FormBorderEffect { Default, None, Shadow }
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }
    public enum NavigatorButtonType { Custom, First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit }
}
