// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars bars, bar items and popup menus): items keep their settings and
// PerformClick raises ItemClick (on the item and on its BarManager); a PopupMenu shows its links as a ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// PerformClick on an enabled item raises ItemPress, lets a check button flip Down, then raises
    /// ItemClick, and the owning BarManager then raises its own ItemPress and ItemClick. Adding a
    /// link to any link collection also files it in its item's Links, and adding an item to a
    /// manager's Items sets that item's Manager. The manager clicks an enabled, visible item whose
    /// ItemShortcut matches a key pressed on its Form unless ShortcutItemClick cancels. It opens a
    /// control's popup menu when the right mouse button is released over that control.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarDockStyle { None, Left, Top }
    public enum BarCaptionAlignment { Default }
    public enum BarStaticItemSize { None }
    public enum BarCheckStyles { Standard }
    public enum MenuDrawMode { Default }

    public class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1 | key2; }
        public Keys Key { get; }
        public static BarShortcut Empty => new BarShortcut();
        public bool IsExist => Key != Keys.None;
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public int ImageIndex { get; set; } = -1;
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class ShortcutItemClickEventArgs : CancelEventArgs
    {
        public ShortcutItemClickEventArgs(BarItem item, BarShortcut shortcut) { Item = item; Shortcut = shortcut; }
        public BarItem Item { get; }
        public BarShortcut Shortcut { get; }
    }
    public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        private BarManager manager;
        private static int nextId;
        /// <summary>
        /// Ids come from one static counter shared by all items, and MaxItemId is never advanced.
        /// In DevExpress the BarManager assigns item ids and keeps MaxItemId above them.
        /// </summary>
        public BarItem() { Id = ++nextId; }

        public BarManager Manager { get => manager; set { if (manager == value) return; manager?.Items.Remove(this); manager = value; if (value != null && !value.Items.Contains(this)) value.Items.Add(this); } }
        internal void SetManagerSilently(BarManager m) { manager = m; }
        private string caption = "";
        public string Caption { get => caption; set { caption = value; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler CaptionChanged;
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public string Hint { get; set; } = "";
        public object Tag { get; set; }
        public int Id { get; set; }
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public Image LargeGlyph { get => ImageOptions.LargeImage; set => ImageOptions.LargeImage = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public DefaultBoolean ShowItemShortcut { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public object SuperTip { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public BarItemAppearances ItemInMenuAppearance { get; } = new BarItemAppearances();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public int Width { get; set; }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();
        public string AccessibleName { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public bool CausesValidation { get; set; }
        public bool IsVisible => Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Raises ItemPress, ItemClick and the manager's ItemClick, as a click on the item does.</summary>
        public void PerformClick() => PerformClick(Links.FirstOrDefault());
        public void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            OnClick(e);
            ItemClick?.Invoke(this, e);
            manager?.RaiseItemClick(e);
        }
        protected virtual void OnClick(ItemClickEventArgs e) { }
        public void PerformDoubleClick() { ItemDoubleClick?.Invoke(this, new ItemClickEventArgs(this, null)); }
        public virtual void Refresh() { }
        public void ResetSuperTip() { SuperTip = null; }

        /// <summary>The WinForms item that shows this bar item in a menu; clicking it clicks the bar item.</summary>
        internal virtual ToolStripItem CreateMenuItem()
        {
            // Only Image or LargeImage gives the menu entry a picture in this stub: ImageIndex is
            // not looked up in the manager's Images, unlike DevExpress, which draws the indexed
            // image.
            var mi = new ToolStripMenuItem(Caption, ImageOptions.Image ?? ImageOptions.LargeImage) { Enabled = Enabled, Visible = IsVisible, Tag = this };
            mi.Click += (s, e) => PerformClick();
            return mi;
        }
    }

    public class BarBaseButtonItem : BarItem
    {
        private bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool Down { get => down; set { if (down == value) return; down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public event ItemClickEventHandler DownChanged;
        protected override void OnClick(ItemClickEventArgs e)
        {
            // With AllowAllUp off and a nonzero GroupIndex, every press sets Down to true, while
            // GroupIndex 0 or AllowAllUp toggles it. The other buttons with the same GroupIndex
            // stay down here, whereas in DevExpress pressing one releases the others in its group.
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown) Down = AllowAllUp || GroupIndex == 0 ? !Down : true;
        }
    }

    public class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }
        public bool DropDownEnabled { get; set; } = true;
        public bool RememberLastCommand { get; set; }
        public BarButtonItemCloseSubMenuOnClickMode CloseSubMenuOnClickMode { get; set; }
    }
    public enum BarButtonItemCloseSubMenuOnClickMode { Default }

    public class BarLargeButtonItem : BarButtonItem
    {
        public BarLargeButtonItem() { }
        public BarLargeButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public bool ShowCaptionOnBar { get; set; } = true;
        public BarCaptionAlignment CaptionAlignment { get; set; }
        public Size MinSize { get; set; }
    }

    public class BarCheckItem : BarBaseButtonItem
    {
        public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; AllowAllUp = true; }
        public BarCheckItem(BarManager manager, bool check) : this() { Manager = manager; Checked = check; }
        public bool Checked { get => Down; set { if (Down == value) return; Down = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public BarCheckStyles CheckStyle { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        protected override void OnClick(ItemClickEventArgs e) { Checked = !Checked; }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
    }

    public class BarHeaderItem : BarItem { }

    /// <summary>An item with an editor: EditValue is the value shown in the bar.</summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        public BarEditItem() { }
        public BarEditItem(BarManager manager, DevExpress.XtraEditors.Repository.RepositoryItem edit) { Manager = manager; Edit = edit; }
        public DevExpress.XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public object EditValue { get => editValue; set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public int EditWidth { get; set; }
        public int EditHeight { get; set; }
        public bool AutoFillWidth { get; set; }
        public event EventHandler EditValueChanged;
        /// <summary>
        /// No editor is ever opened in this stub, so ShownEditor and HiddenEditor are never raised.
        /// DevExpress raises them as a link's in-place editor is shown and hidden.
        /// </summary>
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
    }

    public class BarCustomContainerItem : BarItem
    {
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public MenuDrawMode MenuDrawMode { get; set; }
        /// <summary>
        /// Popup and CloseUp are never raised here, even when the drop-down built by CreateMenuItem
        /// opens. DevExpress raises them as the sub-menu opens and closes.
        /// </summary>
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal override ToolStripItem CreateMenuItem()
        {
            var mi = (ToolStripMenuItem)base.CreateMenuItem();
            foreach (var link in AllLinks()) mi.DropDownItems.Add(link.Item.CreateMenuItem());
            return mi;
        }
        internal IEnumerable<BarItemLink> AllLinks() => ItemLinks.Concat(LinksPersistInfo.Select(p => new BarItemLink(p.Item) { BeginGroup = p.BeginGroup }));
    }

    public class BarSubItem : BarCustomContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; }
    }

    public class BarLinkContainerItem : BarCustomContainerItem { }
    public class BarDockingMenuItem : BarLinkContainerItem { }

    public class BarItemLink
    {
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public object Data { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public void Focus() { }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public event EventHandler CollectionChanged;
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
        public void Remove(BarItem item) { foreach (var l in this.Where(x => x.Item == item).ToList()) Remove(l); }
        public BarItemLink Insert(int index, BarItem item) { var l = new BarItemLink(item); Insert(index, l); return l; }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); if (!item.Item.Links.Contains(item) && !ReferenceEquals(this, item.Item.Links)) item.Item.Links.Add(item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool pressed, int width, BarItemPaintStyle paintStyle) : this(item, beginGroup) { }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0 }

    public class LinksInfo : List<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] items) => base.AddRange(items);
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) if (!Contains(i)) Add(i); }
        public BarItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.SetManagerSilently(manager); }
    }

    public class BarOptions
    {
    }

    /// <summary>
    /// A Bar only holds settings here, and nothing displays it or its links. DevExpress draws each
    /// visible Bar as a toolbar docked by its DockStyle.
    /// </summary>
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager) { Manager = manager; }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get; set; } = true;
        public Point FloatLocation { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] { get { foreach (var b in this) if (b.BarName == name) return b; return null; } }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, PopupMenuBase> contextMenus = new Dictionary<Control, PopupMenuBase>();
        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarItems Items { get; }
        public Bars Bars { get; } = new Bars();
        private Control form;
        /// <summary>The form whose keys the manager watches: a key that is an item's ItemShortcut clicks that item.</summary>
        public Control Form
        {
            get => form;
            set
            {
                if (form == value) return;
                if (form != null) form.KeyDown -= OnFormKeyDown;
                form = value;
                if (form is System.Windows.Forms.Form f) f.KeyPreview = true;
                if (form != null) form.KeyDown += OnFormKeyDown;
            }
        }
        public event ShortcutItemClickEventHandler ShortcutItemClick;
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Handled || e.KeyData == Keys.None) return;
            var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.IsVisible);
            if (item == null) return;
            var args = new ShortcutItemClickEventArgs(item, item.ItemShortcut);
            ShortcutItemClick?.Invoke(this, args);
            e.Handled = true;
            if (!args.Cancel) item.PerformClick();
        }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool ShowFullMenus { get; set; }
        public object Controller { get; set; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        /// <summary>Attaches a popup menu to a control: a right click on it shows the menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenuBase menu)
        {
            if (control == null) return;
            if (contextMenus.ContainsKey(control)) control.MouseUp -= OnContextMouseUp;
            if (menu == null) { contextMenus.Remove(control); return; }
            contextMenus[control] = menu;
            control.MouseUp += OnContextMouseUp;
        }
        public PopupMenuBase GetPopupContextMenu(Control control) => control != null && contextMenus.TryGetValue(control, out var m) ? m : null;
        private void OnContextMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && sender is Control c && contextMenus.TryGetValue(c, out var menu)) menu.ShowPopup(c.PointToScreen(e.Location));
        }
        public void ForceInitialize() { }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BarDockControl : Control
    {
        /// <summary>
        /// The control stays empty at height 0 because no bar is docked into it. In DevExpress a
        /// dock control holds the bars docked on its side and sizes itself to them.
        /// </summary>
        public BarDockControl() { Height = 0; }
        public BarManager Manager { get; set; }
    }

    public class PopupMenuBase : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private ContextMenuStrip shown;
        public string Name { get; set; } = "";
        public PopupMenuBase() { }
        public PopupMenuBase(IContainer container) { container?.Add(this); }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool Visible => shown != null && shown.Visible;
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) AddItem(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        /// <summary>Shows the links at a screen point; clicking an entry clicks its bar item.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            shown?.Dispose();
            shown = new ContextMenuStrip();
            foreach (var link in ItemLinks)
            {
                if (!link.Visible || !link.Item.IsVisible) continue;
                if (link.BeginGroup && shown.Items.Count > 0) shown.Items.Add(new ToolStripSeparator());
                shown.Items.Add(link.Item.CreateMenuItem());
            }
            shown.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            if (shown.Items.Count > 0) shown.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() { shown?.Close(); }
    }

    public class PopupMenuMultiColumnOptions
    {
        public DefaultBoolean ShowItemText { get; set; }
        public int ColumnCount { get; set; }
    }

    public class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(IContainer container) : base(container) { }
        public PopupMenu(BarManager manager) { Manager = manager; }
        /// <summary>
        /// ShowPopup draws neither MenuCaption nor multiple columns in this stub. In DevExpress,
        /// ShowCaption puts MenuCaption as a header above the items.
        /// </summary>
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; } = "";
        public DefaultBoolean MultiColumn { get; set; }
        public PopupMenuMultiColumnOptions OptionsMultiColumn { get; } = new PopupMenuMultiColumnOptions();
        public Ribbon.RibbonControl Ribbon { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
    }
}
