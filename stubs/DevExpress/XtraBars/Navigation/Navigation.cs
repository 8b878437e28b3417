// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Navigation): page containers show the selected page
// (SelectedPageChanged; a tab pane draws a tab a page and selects the clicked one); nav buttons raise ElementClick when clicked (PerformClick); the accordion is a plain panel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum ItemShowMode { Default, Image, Text, ImageAndText }
    public enum NavigationPaneState { Default }
    public enum ElementStyle { Group }

    public class NavElementImageOptions
    {
        public Image Image { get; set; }
    }

    public class NavElement
    {
        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public event NavElementClickEventHandler ElementClick;
        internal void RaiseClick(object sender, NavElementEventArgs e) { ElementClick?.Invoke(sender, e); }
    }

    public class NavElementEventArgs : EventArgs
    {
        public NavElementEventArgs(NavElement element) { Element = element; }
        public NavElement Element { get; }
    }
    public delegate void NavElementClickEventHandler(object sender, NavElementEventArgs e);

    public class NavButtonCollection : Collection<NavElement>
    {
    }

    /// <summary>A bar of buttons; a click (PerformClick) raises the element's and the pane's ElementClick.</summary>
    public class TileNavPane : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
        public TileNavPane()
        {
            Height = 40; Controls.Add(flow);
        }
        public NavButtonCollection Buttons { get; } = new NavButtonCollection();
        public event NavElementClickEventHandler ElementClick;

        public void PerformClick(NavElement element)
        {
            if (element == null || !element.Enabled) return;
            var e = new NavElementEventArgs(element);
            element.RaiseClick(this, e);
            ElementClick?.Invoke(this, e);
        }

        /// <summary>
        /// Buttons are built only when the handle is created, so buttons added or changed later get
        /// no new Button here, while the real pane follows changes to its collection.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            flow.Controls.Clear();
            foreach (var b in Buttons.Where(x => x.Visible))
            {
                var btn = new Button { Text = b.Caption, AutoSize = true, Enabled = b.Enabled };
                var el = b;
                btn.Click += (s, a) => PerformClick(el);
                flow.Controls.Add(btn);
            }
        }
    }

    public class NavigationPageProperties
    {
        public ItemShowMode ShowMode { get; set; }
    }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; } = "";
        public NavElementImageOptions ImageOptions { get; } = new NavElementImageOptions();
        public NavigationPageProperties Properties { get; } = new NavigationPageProperties();
        /// <summary>The text of the page's tab; the caption when it is empty (as the designer leaves it).</summary>
        public string PageText { get; set; } = "";
        internal string HeaderText => string.IsNullOrEmpty(PageText) ? Caption : PageText;
    }

    public class NavigationPage : NavigationPageBase
    {
        public NavigationPage() { Dock = DockStyle.Fill; }
    }

    /// <summary>
    /// ItemShowMode and each page's image are ignored: tabs here show text only, whatever mode is
    /// set.
    /// </summary>
    public class TabNavigationPage : NavigationPage { public ItemShowMode ItemShowMode { get; set; } }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page) { OldPage = oldPage; Page = page; }
        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }
    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(NavigationPaneState oldState, NavigationPaneState state) { OldState = oldState; State = state; }
        public NavigationPaneState OldState { get; }
        public NavigationPaneState State { get; }
    }
    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs e);

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly NavigationFrameBase owner;
        internal NavigationPageCollection(NavigationFrameBase owner) { this.owner = owner; }
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
        protected override void InsertItem(int index, NavigationPageBase item) { base.InsertItem(index, item); owner.OnPageAdded(item); }
    }

    /// <summary>Holds pages; only the selected one is visible.</summary>
    public class NavigationFrameBase : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private NavigationPageBase selected;
        public NavigationFrameBase() { Pages = new NavigationPageCollection(this); }
        public NavigationPageCollection Pages { get; }
        public NavigationPageBase SelectedPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var e = new SelectedPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                var old = selected;
                selected = value;
                foreach (var p in Pages) p.Visible = p == value;
                Invalidate();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }
        public event SelectedPageChangedEventHandler SelectedPageChanged;
        public event SelectedPageChangingEventHandler SelectedPageChanging;
        internal void OnPageAdded(NavigationPageBase page)
        {
            if (page.Parent != this) Controls.Add(page);
            page.Visible = selected == null || selected == page;
            if (selected == null) selected = page;
        }
    }

    /// <summary>
    /// This pane draws no page buttons, so its pages switch only by setting SelectedPage, and
    /// StateChanging is never raised; the real pane has a button bar and raises it when it
    /// collapses or expands.
    /// </summary>
    public class NavigationPane : NavigationFrameBase
    {
        public Size RegularSize { get; set; }
        public event StateChangingEventHandler StateChanging;
    }

    /// <summary>Pages under a strip of tabs, one a page (its PageText or Caption); a click on a tab selects its page.</summary>
    public class TabPane : NavigationFrameBase
    {
        private const int HeaderHeight = 24;
        public TabPane() { Padding = new Padding(0, HeaderHeight, 0, 0); SetStyle(ControlStyles.ResizeRedraw, true); }
        public Size RegularSize { get; set; }
        /// <summary>
        /// LookAndFeel is only stored; the tabs are painted with system colors whatever skin it
        /// names.
        /// </summary>
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        private List<Rectangle> HeaderBounds()
        {
            var result = new List<Rectangle>();
            int x = 2;
            foreach (var p in Pages)
            {
                int w = TextRenderer.MeasureText(p.HeaderText, Font).Width + 16;
                result.Add(new Rectangle(x, 2, w, HeaderHeight - 4));
                x += w + 2;
            }
            return result;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bounds = HeaderBounds();
            for (int i = 0; i < bounds.Count; i++)
            {
                bool selected = Pages[i] == SelectedPage;
                if (selected) e.Graphics.FillRectangle(SystemBrushes.ControlLightLight, bounds[i]);
                ControlPaint.DrawBorder(e.Graphics, bounds[i], selected ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);
                TextRenderer.DrawText(e.Graphics, Pages[i].HeaderText, Font, bounds[i], Pages[i].Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var bounds = HeaderBounds();
            for (int i = 0; i < bounds.Count; i++)
                if (bounds[i].Contains(e.Location) && Pages[i].Enabled) { SelectedPage = Pages[i]; return; }
        }
    }

    public class AccordionControlElement : Component
    {
        public AccordionControlElement() { }
        public AccordionControlElement(ElementStyle style) { Style = style; }
        public ElementStyle Style { get; set; }
    }

    public class AccordionControlSeparator : AccordionControlElement { }

    public class AccordionContentContainer : Panel { }

    public class AccordionControlElementEventArgs : EventArgs
    {
        public AccordionControlElementEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
    }

    /// <summary>
    /// A plain empty panel: it holds no elements and draws nothing, while the real accordion shows
    /// expandable groups of elements.
    /// </summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
