// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.DragDrop): behaviours keep their settings and raise DragDrop when asked; no mouse dragging.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils.DragDrop
{
    [Flags]
    public enum DragDropActions { None = 0, Copy = 1, Move = 2, Link = 4, All = 7 }

    public class DragDropEventArgs : EventArgs
    {
        public DragDropEventArgs() { }
        public DragDropEventArgs(object source, object target, object data, DragDropActions action) { Source = source; Target = target; Data = data; Action = action; }
        public object Source { get; set; }
        public object Target { get; set; }
        public object Data { get; set; }
        public DragDropActions Action { get; set; }
        public Point Location { get; set; }
        public System.Windows.Forms.Keys KeyState { get; set; }
        public InsertType InsertType { get; set; }
        public bool Handled { get; set; }
        public T GetData<T>() => Data is T t ? t : default(T);
    }
    public enum InsertType { None, Before, After, AsChild }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

    public class DragDropBehaviorProperties
    {
        public bool AllowDrop { get; set; } = true;
        public bool AllowDrag { get; set; } = true;
        public bool InsertIndicatorVisible { get; set; }
        public bool PreviewVisible { get; set; }
    }

    public class DragDropBehavior : Behaviors.Behavior
    {
        public DragDropBehaviorProperties Properties { get; } = new DragDropBehaviorProperties();
        public event DragDropEventHandler DragDrop;
        public event DragDropEventHandler DragOver;
        public event DragDropEventHandler EndDragDrop;
        public void RaiseDragDrop(DragDropEventArgs e) { DragOver?.Invoke(this, e); DragDrop?.Invoke(this, e); EndDragDrop?.Invoke(this, e); }
    }

    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
        public event DragDropEventHandler DragDrop;
        public event DragDropEventHandler DragOver;
        public void RaiseDragDrop(object sender, DragDropEventArgs e) { DragOver?.Invoke(sender, e); DragDrop?.Invoke(sender, e); }
    }
}
