// Stand-in for the DevExpress WinForms suite (DevExpress.Utils helpers: image lists, mouse and collection event arguments).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>Thrown to stop an operation (hiding an editor whose value is not accepted) without showing an error.</summary>
    public class HideException : Exception
    {
        public HideException() { }
        public HideException(string message) : base(message) { }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public Size ImageSize { get => Images.Size; set => Images.Size = value; }
        public ImageCollectionStreamer ImageStream { get; set; }
        public void AddImage(Image image) { Images.Add(image); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionImages : List<Image>
    {
        private readonly Dictionary<string, Image> named = new Dictionary<string, Image>();
        internal Size Size = new Size(16, 16);
        public Image this[string name] => named.TryGetValue(name, out var i) ? i : null;
        // The images of an ImageStream are not in the tree: an index beyond those held gets a blank one of the collection's size.
        public void SetKeyName(int index, string name) { if (index < 0) return; while (Count <= index) Add(new Bitmap(Size.Width, Size.Height)); named[name] = this[index]; }
    }

    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(IComponent owner) { }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        public static DXMouseEventArgs GetMouseArgs(Control control, EventArgs e)
        {
            if (e is MouseEventArgs m) return GetMouseArgs(m);
            var p = control.PointToClient(Control.MousePosition);
            return new DXMouseEventArgs(Control.MouseButtons, 1, p.X, p.Y, 0);
        }
    }

    public enum CollectionChangedAction { Add }
    public class CollectionChangedEventArgs<T> : EventArgs
    {
        public CollectionChangedEventArgs(CollectionChangedAction action, T element) { Action = action; Element = element; }
        public CollectionChangedAction Action { get; }
        public T Element { get; }
    }
    public delegate void CollectionChangedEventHandler<T>(object sender, CollectionChangedEventArgs<T> e);
}
