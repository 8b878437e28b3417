// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Drawing): a thin wrapper over System.Drawing.Graphics for custom-draw handlers.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        public Brush GetGradientBrush(Rectangle rect, Color color1, Color color2, LinearGradientMode mode)
            => rect.Width > 0 && rect.Height > 0 ? (Brush)new LinearGradientBrush(rect, color1, color2, mode) : new SolidBrush(color1);
        public void FillRectangle(Brush brush, Rectangle rect) { Graphics?.FillRectangle(brush, rect); }
        public void DrawRectangle(Pen pen, Rectangle rect) { Graphics?.DrawRectangle(pen, rect); }
        public void DrawString(string text, Font font, Brush brush, Rectangle rect) { Graphics?.DrawString(text, font, brush, rect); }
        public void Dispose() { }
    }

    public class ObjectInfoArgs
    {
        public GraphicsCache Cache { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public class BorderObjectInfoArgs : ObjectInfoArgs
    {
        public BorderObjectInfoArgs(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds) { Cache = cache; Appearance = appearance; Bounds = bounds; }
        public AppearanceObject Appearance { get; }
    }

    public class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e) { }
    }

    public class BorderPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            var b = e as BorderObjectInfoArgs;
            if (b?.Cache?.Graphics == null) return;
            using (var pen = new Pen(b.Appearance.BorderColor)) b.Cache.Graphics.DrawRectangle(pen, Rectangle.Inflate(b.Bounds, 0, 0));
        }
    }

    public static class BorderHelper
    {
        /// <summary>
        /// The style is ignored and every style gets the same plain one-pixel rectangle painter,
        /// unlike the library, which returns a painter for the given border style.
        /// </summary>
        public static BorderPainter GetPainter(DevExpress.XtraEditors.Controls.BorderStyles style) => new BorderPainter();
    }
}

