// Stand-in for the DevExpress WinForms suite (DevExpress.Utils enumerations): plain values the code names.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top }
    public enum ToolTipAnchor { Default }
    public enum GroupStyle { Default, Light, Title, Card }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click }
    public enum AnchorAlignment { Default, Left, Top }
}
