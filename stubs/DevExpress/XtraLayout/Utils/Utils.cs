// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout.Utils): layout enumerations and item padding.
namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum InsertType { Left, Right, Top, Bottom }
    public enum InsertLocation { Before, After }
    public enum MoveType { Inside, Outside }
    /// <summary>
    /// Only Horizontal is defined in this stub, while the DevExpress enumeration also has Vertical.
    /// </summary>
    public enum LayoutType { Horizontal }

    public struct Padding
    {
        public Padding(int all) { Left = Right = Top = Bottom = all; }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;
        public static bool operator ==(Padding a, Padding b) => a.Left == b.Left && a.Right == b.Right && a.Top == b.Top && a.Bottom == b.Bottom;
        public static bool operator !=(Padding a, Padding b) => !(a == b);
        public override bool Equals(object obj) => obj is Padding p && p == this;
        public override int GetHashCode() => Left ^ (Right << 8) ^ (Top << 16) ^ (Bottom << 24);
    }
}
