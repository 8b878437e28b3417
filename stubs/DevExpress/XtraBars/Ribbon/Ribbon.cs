// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Ribbon): the ribbon keeps pages, groups and item links and shows them
// as tabs of buttons; a button click clicks its bar item (ItemClick). Galleries keep their groups and items.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Imitates the ribbon and gallery types with WinForms controls. Page, group and link
    /// collections tie each added element to its owner and ask the owning RibbonControl to rebuild.
    /// The ribbon posts that rebuild only after its handle exists and outside BeginInit/EndInit,
    /// folds repeated requests into one pending call, and shows one TabPage per visible page with a
    /// button per visible link. Gallery groups and items report changes through Changed, which is
    /// held back between BeginUpdate and EndUpdate, and PerformItemClick applies ItemCheckMode
    /// before raising ItemClick.
    /// </summary>
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1 }
    public enum RibbonQuickAccessToolbarLocation { Default }
    public enum RibbonControlStyle { Default }
    public enum ShowPageHeadersMode { Default }
    public enum RibbonControlColorScheme { Default }

    public class RibbonBarManager : BarManager
    {
        internal RibbonBarManager(RibbonControl ribbon) { Ribbon = ribbon; }
        public RibbonControl Ribbon { get; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { ItemLinks.CollectionChanged += (s, e) => Page?.Ribbon?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowTextClipping { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPage Page { get; internal set; }
        /// <summary>
        /// This stub never raises CaptionButtonClick, and ShowCaptionButton is only stored; in
        /// DevExpress, clicking a group's caption button raises this event.
        /// </summary>
        public event EventHandler CaptionButtonClick;
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
        public RibbonPageGroup this[string text] { get { foreach (var g in this) if (g.Text == text || g.Name == text) return g; return null; } }
        protected override void InsertItem(int index, RibbonPageGroup item) { item.Page = page; base.InsertItem(index, item); page.Ribbon?.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); page.Ribbon?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); page.Ribbon?.Rebuild(); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl ribbon) { this.ribbon = ribbon; }
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] { get { foreach (var p in this) if (p.Text == text || p.Name == text) return p; return null; } }
        protected override void InsertItem(int index, RibbonPage item) { item.Ribbon = ribbon; base.InsertItem(index, item); ribbon.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); ribbon.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); ribbon.Rebuild(); }
    }

    public class RibbonPageCategory : Component
    {
        public string Text { get; set; } = "";
        /// <summary>
        /// Pages added here never become tabs in this stub, because RebuildNow reads only
        /// RibbonControl.Pages. In DevExpress, a visible category shows its pages as contextual
        /// tabs.
        /// </summary>
        public Collection<RibbonPage> Pages { get; } = new Collection<RibbonPage>();
        public bool Visible { get; set; } = true;
    }

    public class RibbonPageCategoryCollection : Collection<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] items) { foreach (var i in items) Add(i); }
    }

    public class RibbonQuickAccessToolbar
    {
        /// <summary>
        /// These links are kept but not drawn anywhere in this stub, unlike DevExpress, where they
        /// appear as buttons on the Quick Access Toolbar.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonSearchMenuEventArgs : EventArgs
    {
        public RibbonSearchMenuEventArgs(PopupMenu menu, string searchString) { Menu = menu; SearchString = searchString; }
        public PopupMenu Menu { get; }
        public string SearchString { get; }
    }
    public delegate void RibbonSearchMenuEventHandler(object sender, RibbonSearchMenuEventArgs e);

    public class RibbonPageChangingEventArgs : CancelEventArgs
    {
        public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
        public RibbonPage Page { get; }
    }

    /// <summary>The ribbon: one tab per visible page, a button per visible item link of its groups.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        private bool rebuildPending;
        private int initCount;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        public RibbonBarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public RibbonPageCollection Pages { get; }
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Only stored in this stub, with no search box drawn, unlike DevExpress, where it shows
        /// the ribbon's search item; Search stands in for typing into that box.
        /// </summary>
        public bool ShowSearchItem { get; set; }
        /// <summary>
        /// Only stored in this stub, and the ribbon keeps its fixed height, unlike DevExpress,
        /// where a minimized ribbon collapses to its page headers.
        /// </summary>
        public bool Minimized { get; set; }
        public BarShortcut SearchItemShortcut { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public BarButtonItem ExpandCollapseItem { get; } = new BarButtonItem();
        public BarEditItem SearchEditItem { get; } = new BarEditItem();
        /// <summary>
        /// Always null in this stub, unlike DevExpress, where ViewInfo returns the ribbon's layout
        /// information.
        /// </summary>
        public object ViewInfo => null;
        public object Controller => null;

        public RibbonPage SelectedPage
        {
            get { int i = tabs.SelectedIndex; var visible = Pages.Where(p => p.Visible).ToList(); return i >= 0 && i < visible.Count ? visible[i] : visible.FirstOrDefault(); }
            set { var visible = Pages.Where(p => p.Visible).ToList(); int i = visible.IndexOf(value); if (i >= 0 && i < tabs.TabCount) tabs.SelectedIndex = i; }
        }

        public event EventHandler SelectedPageChanged;
        public event RibbonSearchMenuEventHandler CustomizeSearchMenu;
        public event ItemClickEventHandler ItemClick { add => Manager.ItemClick += value; remove => Manager.ItemClick -= value; }

        /// <summary>Raises CustomizeSearchMenu for a search text (what typing in the search box does).</summary>
        public PopupMenu Search(string text)
        {
            var menu = new PopupMenu(Manager);
            CustomizeSearchMenu?.Invoke(this, new RibbonSearchMenuEventArgs(menu, text));
            return menu;
        }

        // The ribbon sizes itself to its pages (a designer's height is not kept).
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) => base.SetBoundsCore(x, y, width, 120, specified);
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }
        public void ForceInitialize() { RebuildNow(); }
        // Mono refreshes every control of a form that a modal box disables or enables, on the box's thread: the buttons are brought
        // up to date on the ribbon's own thread.
        public override void Refresh() { if (InvokeRequired) { BeginInvoke((MethodInvoker)Refresh); return; } RebuildNow(); base.Refresh(); }

        internal void Rebuild()
        {
            if (initCount > 0 || rebuildPending) return;
            if (!IsHandleCreated) return;
            rebuildPending = true;
            BeginInvoke((MethodInvoker)RebuildNow);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RebuildNow(); }

        private List<object> shape = new List<object>();
        private readonly List<Button> buttons = new List<Button>();

        /// <summary>What the tabs show: the visible pages and groups with their texts, and the visible item links, in order.</summary>
        private List<object> CurrentShape()
        {
            var result = new List<object>();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                result.Add(page); result.Add(page.Text);
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    result.Add(group); result.Add(group.Text);
                    result.AddRange(group.ItemLinks.Where(l => l.Visible && l.Item.IsVisible));
                }
            }
            return result;
        }

        /// <summary>Shows the items' captions, states and images on their buttons while the same pages, groups and links are shown;
        /// otherwise makes the tabs again and disposes the ones they replace.</summary>
        private void RebuildNow()
        {
            rebuildPending = false;
            var current = CurrentShape();
            if (current.SequenceEqual(shape))
            {
                foreach (var button in buttons)
                {
                    var item = (BarItem)button.Tag;
                    if (button.Text != item.Caption) button.Text = item.Caption;
                    if (button.Image != item.ImageOptions.Image) button.Image = item.ImageOptions.Image;
                    button.Enabled = item.Enabled;
                }
                return;
            }
            shape = current;
            int selected = tabs.SelectedIndex;
            // Mono's TabControl keeps its selected index while its pages are removed and paints the emptied control (the ribbon became a red cross)
            tabs.SelectedIndex = -1;
            var replaced = tabs.TabPages.Cast<TabPage>().ToList();
            tabs.TabPages.Clear();
            foreach (var tab in replaced) tab.Dispose();
            buttons.Clear();
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tab = new TabPage(page.Text) { Tag = page };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups.Where(g => g.Visible))
                {
                    var box = new GroupBox { Text = group.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Tag = group };
                    var inner = new FlowLayoutPanel { Location = new Point(3, 16), AutoSize = true, WrapContents = false };
                    foreach (var link in group.ItemLinks.Where(l => l.Visible && l.Item.IsVisible))
                    {
                        var item = link.Item;
                        var b = new Button { Text = item.Caption, AutoSize = true, Enabled = item.Enabled, Tag = item, Image = item.ImageOptions.Image, TextImageRelation = TextImageRelation.ImageAboveText };
                        b.Click += (s, e) => OnItemButton(item, b);
                        inner.Controls.Add(b);
                        buttons.Add(b);
                    }
                    box.Controls.Add(inner);
                    flow.Controls.Add(box);
                }
                tab.Controls.Add(flow);
                tabs.TabPages.Add(tab);
            }
            if (selected >= 0 && selected < tabs.TabCount) tabs.SelectedIndex = selected;
        }

        private static void OnItemButton(BarItem item, Control button)
        {
            if (item is BarCustomContainerItem container)
            {
                var menu = new ContextMenuStrip();
                foreach (var link in container.AllLinks()) menu.Items.Add(link.Item.CreateMenuItem());
                menu.Show(button, new Point(0, button.Height));
                return;
            }
            item.PerformClick();
        }
    }

    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip strip = new StatusStrip { Dock = DockStyle.Fill };
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom; Height = 24; Controls.Add(strip);
            ItemLinks.CollectionChanged += (s, e) => BuildStrip();
        }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        private void BuildStrip()
        {
            strip.Items.Clear();
            foreach (var link in ItemLinks)
            {
                var item = link.Item;
                var label = new ToolStripStatusLabel(item.Caption) { Tag = item };
                label.Click += (s, e) => item.PerformClick();
                strip.Items.Add(label);
                link.Item.CaptionChanged -= RefreshCaptions;
                link.Item.CaptionChanged += RefreshCaptions;
            }
        }
        /// <summary>The labels follow their items' captions (set from other threads too: the RAM counters').</summary>
        private void RefreshCaptions(object sender, EventArgs e)
        {
            if (InvokeRequired) { BeginInvoke(new EventHandler(RefreshCaptions), sender, e); return; }
            foreach (ToolStripItem label in strip.Items) label.Text = ((BarItem)label.Tag).Caption;
        }
    }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
    public enum RibbonVisibility { Auto }

    public class GalleryItem
    {
        private string caption = "";
        private bool visible = true, isChecked;
        private Image image;
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { this.image = image; this.caption = caption ?? ""; Description = description; }
        public GalleryItem(Image image, Image hoverImage, string caption, string description, int imageIndex, int hoverImageIndex, object tag, string hint)
            : this(image, caption, description) { HoverImage = hoverImage; ImageIndex = imageIndex; Tag = tag; Hint = hint; }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public string Description { get; set; } = "";
        public string Hint { get; set; } = "";
        public Image Image { get => image; set { image = value; Changed(); } }
        public Image HoverImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; Changed(); } }
        public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Changed(); } }
        public bool Enabled { get; set; } = true;
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        /// <summary>The group that holds the item.</summary>
        public GalleryItemGroup GalleryGroup { get; internal set; }
        public BaseGallery Gallery => GalleryGroup?.Gallery;
        private void Changed() => Gallery?.OnChanged();
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        private readonly GalleryItemGroup group;
        public GalleryItemCollection() { }
        internal GalleryItemCollection(GalleryItemGroup group) { this.group = group; }
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); if (group != null) item.GalleryGroup = group; group?.Gallery?.OnChanged(); }
        protected override void RemoveItem(int index) { if (this[index].GalleryGroup == group) this[index].GalleryGroup = null; base.RemoveItem(index); group?.Gallery?.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); group?.Gallery?.OnChanged(); }
    }

    public class GalleryItemGroup
    {
        private string caption = "";
        private bool visible = true;
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }
        public string Caption { get => caption; set { caption = value ?? ""; Gallery?.OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; Gallery?.OnChanged(); } }
        public object Tag { get; set; }
        public GalleryItemCollection Items { get; }
        /// <summary>The gallery the group belongs to (the last one it was added to).</summary>
        public BaseGallery Gallery { get; internal set; }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly BaseGallery gallery;
        public GalleryItemGroupCollection() { }
        internal GalleryItemGroupCollection(BaseGallery gallery) { this.gallery = gallery; }
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
        public GalleryItemGroup this[string caption] { get { foreach (var g in this) if (g.Caption == caption) return g; return null; } }
        protected override void InsertItem(int index, GalleryItemGroup item)
        {
            base.InsertItem(index, item);
            if (gallery == null) return;
            item.Gallery = gallery;
            foreach (var i in item.Items) i.GalleryGroup = item;
            gallery.OnChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); gallery?.OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); gallery?.OnChanged(); }
    }

    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(BaseGallery gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public BaseGallery Gallery { get; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemEventHandler(object sender, GalleryItemEventArgs e);

    public class GalleryItemClickEventArgs : GalleryItemEventArgs
    {
        public GalleryItemClickEventArgs(BaseGallery gallery, GalleryItem item) : base(gallery, item) { }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>A gallery: groups of items; clicking an item (PerformItemClick) checks it as ItemCheckMode says and raises ItemClick.</summary>
    public class BaseGallery
    {
        private int updateCount;
        private bool changedWhileLocked;
        public BaseGallery() { Groups = new GalleryItemGroupCollection(this); }
        public GalleryItemGroupCollection Groups { get; }
        public Size ImageSize { get; set; } = new Size(32, 32);
        public Gallery.ItemCheckMode ItemCheckMode { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; } = true;
        public bool ShowItemText { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemEventHandler ItemCheckedChanged;
        /// <summary>Raised when groups or items change (once, at EndUpdate, while updating); the controls showing the gallery redraw.</summary>
        internal event EventHandler Changed;
        public IEnumerable<GalleryItem> GetAllItems() => Groups.SelectMany(g => g.Items);
        public List<GalleryItem> GetCheckedItems() => GetAllItems().Where(i => i.Checked).ToList();
        public GalleryItem GetCheckedItem() => GetAllItems().FirstOrDefault(i => i.Checked);
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0 && changedWhileLocked) { changedWhileLocked = false; Changed?.Invoke(this, EventArgs.Empty); } }
        internal void OnChanged() { if (updateCount > 0) changedWhileLocked = true; else Changed?.Invoke(this, EventArgs.Empty); }

        private bool SingleMode => ItemCheckMode == Gallery.ItemCheckMode.SingleCheck || ItemCheckMode == Gallery.ItemCheckMode.SingleRadio || ItemCheckMode == Gallery.ItemCheckMode.Single
            || ItemCheckMode == Gallery.ItemCheckMode.SingleCheckInGroup || ItemCheckMode == Gallery.ItemCheckMode.SingleRadioInGroup;
        private bool RadioMode => ItemCheckMode == Gallery.ItemCheckMode.SingleRadio || ItemCheckMode == Gallery.ItemCheckMode.SingleRadioInGroup;

        public void PerformItemClick(GalleryItem item)
        {
            if (item == null || !item.Enabled) return;
            if (ItemCheckMode != Gallery.ItemCheckMode.None) SetItemCheck(item, RadioMode || !item.Checked);
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(this, item));
        }

        /// <summary>Checks or unchecks an item; in the single modes checking one unchecks the others (of its group, for the InGroup modes).</summary>
        public void SetItemCheck(GalleryItem item, bool value)
        {
            if (item == null) return;
            if (value && SingleMode)
            {
                bool inGroup = ItemCheckMode == Gallery.ItemCheckMode.SingleCheckInGroup || ItemCheckMode == Gallery.ItemCheckMode.SingleRadioInGroup;
                foreach (var i in (inGroup && item.GalleryGroup != null ? item.GalleryGroup.Items : GetAllItems()).ToList())
                    if (i != item && i.Checked) { i.Checked = false; ItemCheckedChanged?.Invoke(this, new GalleryItemEventArgs(this, i)); }
            }
            if (item.Checked == value) return;
            item.Checked = value;
            ItemCheckedChanged?.Invoke(this, new GalleryItemEventArgs(this, item));
        }
    }

    public class GalleryControlGallery : BaseGallery { }

    /// <summary>A gallery shown as a control: its items are check buttons (with their image, and caption when ShowItemText);
    /// clicking one clicks the item.</summary>
    public class GalleryControl : Control
    {
        private readonly GalleryItemsPanel panel;
        public GalleryControl() : this(new GalleryControlGallery()) { }
        internal GalleryControl(BaseGallery gallery)
        {
            GalleryCore = gallery;
            panel = new GalleryItemsPanel(gallery) { Dock = DockStyle.Fill };
            Controls.Add(panel);
        }
        internal BaseGallery GalleryCore { get; }
        public GalleryControlGallery Gallery => GalleryCore as GalleryControlGallery;
    }

    /// <summary>Draws a gallery's visible groups and items as buttons in rows, brought up to date after the gallery changes.</summary>
    internal class GalleryItemsPanel : FlowLayoutPanel
    {
        private readonly BaseGallery gallery;
        private bool pending;
        internal GalleryItemsPanel(BaseGallery gallery)
        {
            this.gallery = gallery;
            AutoScroll = true;
            WrapContents = true;
            gallery.Changed += (s, e) => Schedule();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
        private void Schedule()
        {
            if (!IsHandleCreated) return;
            if (pending) return;
            pending = true;
            BeginInvoke((MethodInvoker)(() => { pending = false; Rebuild(); }));
        }

        private List<object> shape = new List<object>();

        /// <summary>What the panel shows: the visible groups and items, in order, and the text settings.</summary>
        private List<object> CurrentShape()
        {
            var result = new List<object> { gallery.ShowGroupCaption, gallery.ShowItemText, gallery.ImageSize };
            foreach (var g in gallery.Groups.Where(x => x.Visible))
            {
                result.Add(g); result.Add(g.Caption);
                foreach (var item in g.Items.Where(x => x.Visible)) { result.Add(item); result.Add(item.Caption); result.Add(item.Image); }
            }
            return result;
        }

        /// <summary>Updates the check states when the same items are shown; otherwise makes the buttons again.</summary>
        internal void Rebuild()
        {
            if (IsDisposed) return;
            var current = CurrentShape();
            if (current.SequenceEqual(shape))
            {
                foreach (var b in Controls.OfType<CheckBox>()) if (b.Tag is GalleryItem item) { b.Checked = item.Checked; b.Enabled = item.Enabled; }
                return;
            }
            shape = current;
            SuspendLayout();
            try
            {
                foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
                Controls.Clear();
                var size = gallery.ImageSize.IsEmpty ? new Size(32, 32) : gallery.ImageSize;
                foreach (var g in gallery.Groups.Where(x => x.Visible))
                {
                    if (gallery.ShowGroupCaption && g.Caption.Length > 0)
                    {
                        var caption = new Label { Text = g.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
                        Controls.Add(caption);
                        SetFlowBreak(caption, true);
                    }
                    Control last = null;
                    foreach (var item in g.Items.Where(x => x.Visible))
                    {
                        var b = new CheckBox
                        {
                            Appearance = Appearance.Button, AutoCheck = false, Checked = item.Checked, Enabled = item.Enabled,
                            Image = item.Image ?? item.ImageOptions.Image, Text = gallery.ShowItemText ? item.Caption : "",
                            TextImageRelation = TextImageRelation.ImageAboveText, Tag = item,
                            Size = new Size(Math.Max(size.Width + 8, gallery.ShowItemText ? 72 : 0), size.Height + (gallery.ShowItemText ? 24 : 8))
                        };
                        b.Click += (s, e) => { gallery.PerformItemClick(item); b.Checked = item.Checked; };
                        Controls.Add(b);
                        last = b;
                    }
                    if (last != null) SetFlowBreak(last, true);
                }
            }
            finally { ResumeLayout(); }
        }
    }

    public class RibbonGalleryBarItemGallery : BaseGallery { }

    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGalleryBarItemGallery Gallery { get; } = new RibbonGalleryBarItemGallery();
        public event GalleryItemClickEventHandler GalleryItemClick { add => Gallery.ItemClick += value; remove => Gallery.ItemClick -= value; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, Multiple, SingleRadio, Single, SingleCheckInGroup, SingleRadioInGroup }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills a gallery with the one skin there is; picking it sets the default look.</summary>
        public static void InitSkinGallery(Ribbon.RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            var group = galleryItem.Gallery.Groups.FirstOrDefault() ?? new Ribbon.GalleryItemGroup { Caption = "Standard" };
            if (!galleryItem.Gallery.Groups.Contains(group)) galleryItem.Gallery.Groups.Add(group);
            group.Items.Add(new Ribbon.GalleryItem(null, DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName, "") { Value = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName, Checked = true });
            galleryItem.Gallery.ItemClick += (s, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Value?.ToString());
        }
        public static void InitSkinGallery(Ribbon.RibbonGalleryBarItem galleryItem) => InitSkinGallery(galleryItem, false);
        /// <summary>
        /// Leaves the menu empty in this stub, unlike DevExpress, which fills it with one item per
        /// available skin.
        /// </summary>
        public static void InitSkinPopupMenu(PopupMenu menu) { }
    }
}
