// Stand-in for the DevExpress WinForms suite (DevExpress.Utils.Menu): menu items that raise Click, shown through a ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemImageOptions
    {
        public Image Image { get; set; }
    }

    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { ImageOptions.Image = image; }
        public DXMenuItem(string caption, EventHandler click, Image image, Image largeImage) : this(caption, click, image) { }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public DXMenuItemImageOptions ImageOptions { get; } = new DXMenuItemImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event EventHandler Click;
        public void GenerateClickEvent() { OnClick(); }
        protected virtual void OnClick() { Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>Builds the WinForms item that shows this entry; clicking it raises Click.</summary>
        internal virtual ToolStripItem CreateToolStripItem()
        {
            // Only the caption, image, Enabled and Visible reach the WinForms item; Appearance is
            // not applied, whereas the library paints the menu item with it.
            var item = new ToolStripMenuItem(Caption, ImageOptions.Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            item.Click += (s, e) => OnClick();
            return item;
        }
    }

    /// <summary>A menu item that holds an editor; in the stand-in it is an ordinary item.</summary>
    public class DXEditMenuItem : DXMenuItem
    {
        public DXEditMenuItem() { }
        public DXEditMenuItem(string caption) : base(caption) { }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick() { Checked = !Checked; CheckedChanged?.Invoke(this, EventArgs.Empty); base.OnClick(); }
    }

    public class DXMenuItemCollection : List<DXMenuItem>
    {
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup() { BeforePopup?.Invoke(this, EventArgs.Empty); }

        internal override ToolStripItem CreateToolStripItem()
        {
            var item = (ToolStripMenuItem)base.CreateToolStripItem();
            foreach (var child in Items)
            {
                if (child.BeginGroup && item.DropDownItems.Count > 0) item.DropDownItems.Add(new ToolStripSeparator());
                item.DropDownItems.Add(child.CreateToolStripItem());
            }
            return item;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu() { }
        public DXPopupMenu(EventHandler beforePopup) { if (beforePopup != null) BeforePopup += beforePopup; }

        /// <summary>Shows the items as a context menu at the given point of the control.</summary>
        public void ShowPopup(Control control, Point pos)
        {
            RaiseBeforePopup();
            // The menu is shown as a plain WinForms ContextMenuStrip rather than painted in the
            // active skin as the library's popup menu is.
            var strip = new ContextMenuStrip();
            foreach (var child in Items)
            {
                if (child.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(child.CreateToolStripItem());
            }
            if (strip.Items.Count > 0) strip.Show(control, pos);
        }
    }
}
