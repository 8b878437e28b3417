// Stand-in for the DevExpress WinForms suite (DevExpress.Utils appearance and format objects): values are kept, nothing is painted.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject : IDisposable
    {
        private Font font;
        public AppearanceObject() { }
        public AppearanceObject(AppearanceObject parent) { if (parent != null) Assign(parent); }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get => font ?? System.Windows.Forms.Control.DefaultFont; set => font = value; }
        public FontStyle FontStyleDelta { get; set; }
        public float FontSizeDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        /// <summary>
        /// Options, TextOptions and FontSizeDelta are not copied here, unlike the library's Assign,
        /// which copies the whole appearance including its options and text options.
        /// </summary>
        public void Assign(AppearanceObject source)
        {
            BackColor = source.BackColor; BackColor2 = source.BackColor2; ForeColor = source.ForeColor;
            BorderColor = source.BorderColor; font = source.font; FontStyleDelta = source.FontStyleDelta;
        }
        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = new SolidBrush(ForeColor.IsEmpty ? Color.Black : ForeColor)) cache.DrawString(text, Font, brush, bounds);
        }
        public Pen GetBorderPen(Drawing.GraphicsCache cache, int width) => new Pen(BorderColor.IsEmpty ? Color.Gray : BorderColor, width);
        public void Dispose() { }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceDefault
    {
        public AppearanceDefault() { }
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
    }

    /// <summary>Format of a value shown as text: FormatString applied through string.Format or IFormattable.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (string.IsNullOrEmpty(FormatString)) return value.ToString();
            if (FormatString.Contains("{")) return string.Format(Format, FormatString, value);
            if (value is IFormattable f) return f.ToString(FormatString, Format);
            return value.ToString();
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
    }
}
