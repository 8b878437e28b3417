// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.DragDrop): behaviours keep their settings and handlers; there is no mouse dragging, so DragDrop is not raised.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils.DragDrop
{
    [Flags]
    public enum DragDropActions { None = 0, Copy = 1, Move = 2, Link = 4 }

    public class DragDropEventArgs : EventArgs
    {
        public DragDropEventArgs() { }
        public DragDropEventArgs(object source, object target, object data, DragDropActions action) { Source = source; Target = target; Data = data; Action = action; }
        public object Source { get; set; }
        public object Target { get; set; }
        public object Data { get; set; }
        public DragDropActions Action { get; set; }
        public Point Location { get; set; }
    }
    public delegate void DragDropEventHandler(object sender, DragDropEventArgs e);

    public class DragDropBehaviorProperties
    {
        public bool AllowDrop { get; set; } = true;
        public bool InsertIndicatorVisible { get; set; }
        public bool PreviewVisible { get; set; }
    }

    public class DragDropBehavior : Behaviors.Behavior
    {
        public DragDropBehaviorProperties Properties { get; } = new DragDropBehaviorProperties();
        public event DragDropEventHandler DragDrop;
    }

    /// <summary>
    /// This component exposes no events here, unlike the library's DragDropEvents, which offers
    /// drag events such as DragOver and DragDrop.
    /// </summary>
    public class DragDropEvents : Component
    {
        public DragDropEvents() { }
        public DragDropEvents(IContainer container) { container?.Add(this); }
    }
}
