// Stand-in for the DevExpress WinForms suite (DevExpress.XtraLayout items): layout items and groups kept in a tree under the
// LayoutControl's Root group; each item has a Location and Size in its group and may hold a control; Visibility hides it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AlignInGroups, AlignInGroupsAndTabs, AlignInLayoutControl, CustomSize, AutoSize, AlignWithControl }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal }

    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
    }

    public class BaseLayoutItemImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize, IBindableComponent
    {
        private ControlBindingsCollection dataBindings;
        private BindingContext bindingContext;
        private bool bindingsAttached;
        private bool? shownBefore;
        /// <summary>Bindings of the item's own properties (Text, CustomizationFormText...); they start once the layout control gives a BindingContext.</summary>
        public ControlBindingsCollection DataBindings => dataBindings ?? (dataBindings = new ControlBindingsCollection(this));
        public BindingContext BindingContext { get => bindingContext ?? Owner?.BindingContext; set { bindingContext = value; bindingsAttached = false; AttachBindings(); } }
        internal void AttachBindings()
        {
            var context = BindingContext;
            if (bindingsAttached || context == null || dataBindings == null || dataBindings.Count == 0) return;
            bindingsAttached = true;
            foreach (Binding b in dataBindings) System.Windows.Forms.BindingContext.UpdateBinding(context, b);
        }
        public event EventHandler Showing;
        public event EventHandler Shown;
        public event EventHandler Hiding;
        public event EventHandler Hidden;
        /// <summary>Raises Showing/Shown or Hiding/Hidden when the item's visibility changes between layouts.</summary>
        internal void NotifyShown(bool shown)
        {
            if (shownBefore == shown) return;
            bool first = shownBefore == null;
            shownBefore = shown;
            if (first && !shown) return;
            if (shown) { Showing?.Invoke(this, EventArgs.Empty); Shown?.Invoke(this, EventArgs.Empty); }
            else { Hiding?.Invoke(this, EventArgs.Empty); Hidden?.Invoke(this, EventArgs.Empty); }
        }
        private LayoutVisibility visibility;
        private Point location;
        private Size size;
        private string text = "";
        private bool textVisible = true;

        public string Name { get; set; } = "";
        public string Text { get => text; set { text = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; } = "";
        public object Tag { get; set; }
        public LayoutControlGroup Parent { get; internal set; }
        public LayoutControl Owner => Parent?.Owner ?? ownerAsRoot;
        internal LayoutControl ownerAsRoot;
        public Point Location { get => location; set { location = value; placed = true; Changed(); } }
        public Size Size { get => size; set { size = value; placed = !value.IsEmpty || placed; Changed(); } }
        public int Y { get => location.Y; set => Location = new Point(location.X, value); }
        public int Width { get => size.Width; set => Size = new Size(value, size.Height); }
        public int Height { get => size.Height; set => Size = new Size(size.Width, value); }
        public Rectangle Bounds => new Rectangle(location, size);
        internal bool placed;
        public LayoutVisibility Visibility { get => visibility; set { if (visibility == value) return; visibility = value; Changed(); } }
        public bool TextVisible { get => textVisible; set { textVisible = value; Changed(); } }
        public Size TextSize { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Padding Padding { get; set; } = new Padding(2);
        public Padding Spacing { get; set; }
        public bool StartNewLine { get; set; }
        public double BestFitWeight { get; set; } = 100;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        /// <summary>An item's control is enabled with the item.</summary>
        public bool Enabled { get => enabled; set { enabled = value; if (this is LayoutControlItem li && li.Control != null) li.Control.Enabled = value; } }
        private bool enabled = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public BaseLayoutItemImageOptions ImageOptions { get; } = new BaseLayoutItemImageOptions();

        /// <summary>Shown at run time: Visibility Always or OnlyInRuntime, its group shown, not among the hidden items.</summary>
        public bool IsVisibleInRuntime
        {
            get
            {
                if (visibility == LayoutVisibility.Never || visibility == LayoutVisibility.OnlyInCustomization) return false;
                if (Owner != null && Owner.HiddenItems.Contains(this)) return false;
                if (Parent == null) return true;
                if (Parent.ParentTabbedGroup != null && Parent.ParentTabbedGroup.SelectedTabPage != Parent) return false;
                return Parent.IsVisibleInRuntime;
            }
        }

        protected void Changed() { if (!loading) Owner?.Relayout(); }
        private bool loading;
        public virtual void BeginInit() { loading = true; }
        public virtual void EndInit() { loading = false; Changed(); }
        /// <summary>
        /// BestFit has an empty body in this stub, where the DevExpress method resizes the item to
        /// fit its contents.
        /// </summary>
        public void BestFit() { }

        /// <summary>Places this item beside another one (InsertType), sharing that item's space; it joins the other item's group.</summary>
        public virtual BaseLayoutItem Move(BaseLayoutItem baseItem, InsertType insertType)
        {
            if (baseItem == null || baseItem == this) return this;
            Parent?.RemoveCore(this);
            var group = baseItem.Parent ?? baseItem as LayoutControlGroup;
            group?.InsertBeside(this, baseItem, insertType);
            return this;
        }
        public bool Move(LayoutItemDragController controller)
        {
            if (controller?.TargetItem == null) return false;
            Move(controller.TargetItem, controller.LayoutType == LayoutType.Horizontal ? (controller.InsertLocation == InsertLocation.After ? InsertType.Right : InsertType.Left) : (controller.InsertLocation == InsertLocation.After ? InsertType.Bottom : InsertType.Top));
            return true;
        }

        internal Rectangle LastBounds;
        internal void SetPlacement(Rectangle r) { location = r.Location; size = r.Size; placed = true; }
        internal virtual void ArrangeContent(Rectangle rect, bool visible) { }
        internal virtual int PreferredHeight => size.Height > 0 ? size.Height : 24;

        /// <summary>Given a place of its own (location and size): the designer's items, or items sized in code.</summary>
        internal bool Designed => placed && size.Width > 0 && size.Height > 0;
        /// <summary>An item with no place put left or right of another such item shares that item's row.</summary>
        internal BaseLayoutItem rowBase;
        internal InsertType rowSide;
        /// <summary>A maximum size (below the 1000s code gives to mean "any") holds the item in that direction.</summary>
        internal bool HeldBySize(bool vertical)
        {
            int max = vertical ? MaxSize.Height : MaxSize.Width;
            return SizeConstraintsType == SizeConstraintsType.Custom && max > 0 && max < 1000;
        }
        /// <summary>Whether the item takes a share of space over its designed size in that direction.</summary>
        internal virtual bool Stretches(bool vertical) => !HeldBySize(vertical);
        /// <summary>Height in a row of items with no place.</summary>
        internal virtual int AutoHeight => size.Height > 0 ? size.Height : HeldBySize(true) ? MaxSize.Height : Math.Max(PreferredHeight, MinSize.Height);
        /// <summary>Fixed width in a row of items with no place; 0 when the item shares the row's free width.</summary>
        internal virtual int AutoWidth => size.Width > 0 ? size.Width : HeldBySize(false) ? MaxSize.Width : 0;
        internal virtual int MinAutoWidth => MinSize.Width;
    }

    public class LayoutItemDragController
    {
        public LayoutItemDragController(BaseLayoutItem dragItem, BaseLayoutItem targetItem, MoveType moveType, InsertLocation insertLocation, LayoutType layoutType)
        { DragItem = dragItem; TargetItem = targetItem; MoveType = moveType; InsertLocation = insertLocation; LayoutType = layoutType; }
        public LayoutItemDragController(BaseLayoutItem dragItem, BaseLayoutItem targetItem, InsertLocation insertLocation, LayoutType layoutType)
            : this(dragItem, targetItem, MoveType.Outside, insertLocation, layoutType) { }
        public BaseLayoutItem DragItem { get; }
        public BaseLayoutItem TargetItem { get; }
        public MoveType MoveType { get; }
        public InsertLocation InsertLocation { get; }
        public LayoutType LayoutType { get; }
    }

    public class LayoutItem : BaseLayoutItem { }

    /// <summary>An item holding a control: the control gets the item's space, after its caption.</summary>
    public class LayoutControlItem : LayoutItem
    {
        private Control control;
        private bool? lastVisible;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl owner, Control control) { owner?.Root.Add(this); Control = control; }
        public Control Control { get => control; set { control = value; lastVisible = null; Changed(); } }
        public Size ControlMinSize { get; set; }
        public Size ControlMaxSize { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
        public bool ContentVisible { get; set; } = true;
        public bool FillControlToClientArea { get; set; } = true;
        internal Rectangle TextBounds { get; private set; }
        internal override int PreferredHeight => Size.Height > 0 ? Size.Height : Math.Max(control?.Height ?? 20, 20) + 4;
        private int CaptionWidth => TextVisible && Text.Length > 0 && TextLocation != Locations.Top ? (TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, AppearanceItemCaption.Font).Width) + TextToControlDistance : 0;
        private int CaptionHeight => TextVisible && Text.Length > 0 && TextLocation == Locations.Top ? TextRenderer.MeasureText(Text, AppearanceItemCaption.Font).Height + 2 : 0;

        /// <summary>Single-line editors, check boxes, labels and buttons keep their height; grids, trees, memos and panels grow.</summary>
        internal override bool Stretches(bool vertical)
        {
            if (!base.Stretches(vertical) || (vertical ? ControlMaxSize.Height : ControlMaxSize.Width) > 0) return false;
            if (!vertical || control == null) return true;
            return !(control is TextBoxBase t && !t.Multiline) && !(control is ButtonBase) && !(control is Label) && !(control is ProgressBar) && !(control is ComboBox);
        }
        internal override int AutoHeight => Size.Height > 0 || HeldBySize(true) ? base.AutoHeight
            : ControlMaxSize.Height > 0 ? ControlMaxSize.Height + Padding.Height + CaptionHeight
            : Math.Max(base.AutoHeight, ControlMinSize.Height + Padding.Height + CaptionHeight);
        internal override int AutoWidth
        {
            get
            {
                if (base.AutoWidth > 0) return base.AutoWidth;
                if (ControlMaxSize.Width > 0) return ControlMaxSize.Width + Padding.Width + CaptionWidth;
                if (control is XtraEditors.SimpleButton b && b.AutoWidthInLayoutControl) return TextRenderer.MeasureText(b.Text, b.Font).Width + 24 + Padding.Width;
                return 0;
            }
        }
        internal override int MinAutoWidth => Math.Max(base.MinAutoWidth, ControlMinSize.Width > 0 ? ControlMinSize.Width + Padding.Width + CaptionWidth : 0);

        internal override void ArrangeContent(Rectangle rect, bool visible)
        {
            TextBounds = Rectangle.Empty;
            if (control == null) return;
            var owner = Owner;
            // The layout control holds its items' controls and sizes them itself.
            if (owner != null && control.Parent != owner) owner.Controls.Add(control);
            if (control.Dock != DockStyle.None) control.Dock = DockStyle.None;
            // A control is shown or hidden when its item's visibility changes, so code that hides a control itself is not undone.
            bool show = visible && ContentVisible;
            if (lastVisible != show) { if (!show || lastVisible.HasValue) control.Visible = show; lastVisible = show; }
            if (!show) return;
            rect = new Rectangle(rect.X + Padding.Left, rect.Y + Padding.Top, Math.Max(0, rect.Width - Padding.Width), Math.Max(0, rect.Height - Padding.Height));
            if (TextVisible && Text.Length > 0)
            {
                var ts = TextSize.Width > 0 ? TextSize : TextRenderer.MeasureText(Text, AppearanceItemCaption.Font);
                if (TextLocation == Locations.Top)
                {
                    TextBounds = new Rectangle(rect.X, rect.Y, rect.Width, ts.Height);
                    int dy = ts.Height + 2;
                    rect = new Rectangle(rect.X, rect.Y + dy, rect.Width, Math.Max(0, rect.Height - dy));
                }
                else
                {
                    TextBounds = new Rectangle(rect.X, rect.Y + Math.Max(0, (Math.Min(rect.Height, 24) - ts.Height) / 2), ts.Width, ts.Height);
                    int dx = ts.Width + TextToControlDistance;
                    rect = new Rectangle(rect.X + dx, rect.Y, Math.Max(0, rect.Width - dx), rect.Height);
                }
            }
            if (ControlMaxSize.Width > 0) rect.Width = Math.Min(rect.Width, ControlMaxSize.Width);
            if (ControlMaxSize.Height > 0) rect.Height = Math.Min(rect.Height, ControlMaxSize.Height);
            control.Bounds = rect;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent?.Add(this); }
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        public SimpleSeparator() { TextVisible = false; }
        internal override bool Stretches(bool vertical) => Designed ? (vertical ? Height > Width : Width > Height) : !vertical;
    }
    public class SimpleLabelItem : BaseLayoutItem { internal override bool Stretches(bool vertical) => !vertical && base.Stretches(false); }

    public class SplitterItem : BaseLayoutItem
    {
        public SplitterItem() { TextVisible = false; }
        public DefaultBoolean IsCollapsible { get; set; }
        internal override bool Stretches(bool vertical) => Designed ? (vertical ? Height > Width : Width > Height) : !vertical;
    }

    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup group;
        internal BaseItemCollection(LayoutControlGroup group) { this.group = group; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            if (item.Parent != null && item.Parent != group) item.Parent.RemoveCore(item);
            if (Contains(item)) return;
            item.Parent = group;
            base.InsertItem(index, item);
            group.Owner?.Relayout();
        }
        protected override void RemoveItem(int index) { this[index].Parent = null; base.RemoveItem(index); group.Owner?.Relayout(); }
        protected override void ClearItems() { foreach (var i in this) i.Parent = null; base.ClearItems(); group.Owner?.Relayout(); }
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }

    public class LayoutGroupCustomHeaderButtons : DevExpress.XtraEditors.ButtonsPanelControl.BaseButtonCollection { }

    public class LayoutGroup : BaseLayoutItem
    {
    }

    /// <summary>A group of items; its items are placed inside it (Location relative to the group's inside).</summary>
    public class LayoutControlGroup : LayoutGroup
    {
        private bool groupBordersVisible = true;
        public LayoutControlGroup() { Items = new BaseItemCollection(this); }
        /// <summary>
        /// The owner argument is ignored here: the group joins a layout control only once it is
        /// added under that control's Root, where the DevExpress constructor ties the group to the
        /// given control.
        /// </summary>
        public LayoutControlGroup(LayoutControl owner) : this() { }
        public BaseItemCollection Items { get; }
        public bool GroupBordersVisible { get => groupBordersVisible; set { groupBordersVisible = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        public GroupStyle GroupStyle { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public BaseLayoutItemImageOptions CaptionImageOptions { get; } = new BaseLayoutItemImageOptions();
        public LayoutGroupCustomHeaderButtons CustomHeaderButtons { get; } = new LayoutGroupCustomHeaderButtons();
        internal List<KeyValuePair<DevExpress.XtraEditors.ButtonPanel.IBaseButton, Rectangle>> HeaderButtonBounds { get; } = new List<KeyValuePair<DevExpress.XtraEditors.ButtonPanel.IBaseButton, Rectangle>>();
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public TabbedControlGroup ParentTabbedGroup { get; internal set; }
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        public void PerformCustomButtonClick(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button)); }
        public int Count => Items.Count;
        public BaseLayoutItem this[int index] => Items[index];

        public void Add(BaseLayoutItem item) => Items.Add(item);
        internal void RemoveCore(BaseLayoutItem item) => Items.Remove(item);
        public void Clear() => Items.Clear();

        public LayoutControlItem AddItem() { var i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text) { var i = AddItem(); i.Text = text; return i; }
        public LayoutControlItem AddItem(string text, Control control) { var i = AddItem(text); i.Control = control; return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public LayoutControlItem AddItem(BaseLayoutItem baseItem, InsertType insertType) { var i = new LayoutControlItem(); InsertBeside(i, baseItem, insertType); return i; }
        public BaseLayoutItem AddItem(BaseLayoutItem newItem, BaseLayoutItem baseItem, InsertType insertType) { InsertBeside(newItem, baseItem, insertType); return newItem; }
        public LayoutControlGroup AddGroup() { var g = new LayoutControlGroup(); Items.Add(g); return g; }
        public LayoutControlGroup AddGroup(LayoutControlGroup group) { Items.Add(group); return group; }
        public LayoutControlGroup AddGroup(LayoutControlGroup newGroup, BaseLayoutItem baseItem, InsertType insertType) { InsertBeside(newGroup, baseItem, insertType); return newGroup; }

        /// <summary>
        /// Puts an item beside another one. Beside a placed item, left or right halves its width, top or bottom adds a row;
        /// beside an item with no place, the new item joins that item's row (left or right) or goes before or after it.
        /// </summary>
        internal void InsertBeside(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType type)
        {
            if (baseItem == null || baseItem.Parent != this) { Items.Add(item); return; }
            if (!baseItem.Designed)
            {
                item.rowBase = type == InsertType.Left || type == InsertType.Right ? baseItem : null;
                item.rowSide = type;
                if (type == InsertType.Top) { Items.Remove(item); Items.Insert(Items.IndexOf(baseItem), item); }
                else Items.Add(item);
                return;
            }
            Items.Add(item);
            var b = baseItem.Bounds;
            switch (type)
            {
                case InsertType.Left: baseItem.SetPlacement(new Rectangle(b.X + b.Width / 2, b.Y, b.Width - b.Width / 2, b.Height)); item.SetPlacement(new Rectangle(b.X, b.Y, b.Width / 2, b.Height)); break;
                case InsertType.Right: baseItem.SetPlacement(new Rectangle(b.X, b.Y, b.Width / 2, b.Height)); item.SetPlacement(new Rectangle(b.X + b.Width / 2, b.Y, b.Width - b.Width / 2, b.Height)); break;
                case InsertType.Top: item.SetPlacement(new Rectangle(b.X, b.Y, b.Width, item.PreferredHeight)); ShiftDown(b.Y, item.PreferredHeight, item); break;
                default: item.SetPlacement(new Rectangle(b.X, b.Bottom, b.Width, item.PreferredHeight)); ShiftDown(b.Bottom, item.PreferredHeight, item); break;
            }
            Owner?.Relayout();
        }

        private void ShiftDown(int fromY, int dy, BaseLayoutItem except)
        {
            foreach (var i in Items) if (i != except && i.Designed && i.Location.Y >= fromY) i.SetPlacement(new Rectangle(i.Location.X, i.Location.Y + dy, i.Size.Width, i.Size.Height));
        }

        /// <summary>The inside of the group: below its caption and within its border; the top group keeps the margin its designed size leaves (at most 10).</summary>
        internal Rectangle ContentRect(Rectangle rect)
        {
            if (ParentTabbedGroup != null) return rect;
            if (Parent == null && Owner != null)
            {
                int right = Items.Where(i => i.Designed).Select(i => i.Bounds.Right).DefaultIfEmpty(0).Max();
                int indent = EnableIndentsWithoutBorders == DefaultBoolean.False || Size.Width <= 0 ? 0 : Math.Max(0, Math.Min(10, (Size.Width - right) / 2));
                return Rectangle.Inflate(rect, -indent, -indent);
            }
            if (!groupBordersVisible) return rect;
            int caption = TextVisible ? 22 : 2;
            return new Rectangle(rect.X + 2, rect.Y + caption, Math.Max(0, rect.Width - 4), Math.Max(0, rect.Height - caption - 2));
        }

        internal override int PreferredHeight
        {
            get
            {
                if (Size.Height > 0) return Size.Height;
                int h = Items.Where(i => i.Designed).Select(i => i.Bounds.Bottom).DefaultIfEmpty(0).Max() + Rows().Sum(r => r.Max(i => i.AutoHeight));
                return h + (groupBordersVisible ? 26 : 4);
            }
        }

        /// <summary>The height its items need: the designed ones, the groups among them grown to their own items, the rows below.</summary>
        internal int ContentHeight => Items.Where(i => i.Designed).Select(i => i.Location.Y + (i is LayoutControlGroup g ? Math.Max(i.Size.Height, g.ContentHeight) : i.Size.Height)).DefaultIfEmpty(0).Max()
            + Rows().Sum(r => r.Max(i => i.AutoHeight)) + (groupBordersVisible ? (TextVisible ? 24 : 4) : 0);

        internal override bool Stretches(bool vertical) => base.Stretches(vertical) && (Items.Count == 0 || Items.Any(i => i.Stretches(vertical)));

        /// <summary>The items with no designed place, in rows: an item put left or right of another one shares its row.</summary>
        private List<List<BaseLayoutItem>> Rows()
        {
            var rows = new List<List<BaseLayoutItem>>();
            foreach (var item in Items.Where(i => !i.Designed))
            {
                var row = item.rowBase == null ? null : rows.FirstOrDefault(r => r.Contains(item.rowBase));
                if (row == null) rows.Add(new List<BaseLayoutItem> { item });
                else row.Insert(row.IndexOf(item.rowBase) + (item.rowSide == InsertType.Left ? 0 : 1), item);
            }
            return rows;
        }

        /// <summary>
        /// Maps designed coordinates to the group's inside along one axis: the spans between item edges share the space
        /// that is over or short; a span grows only when every item across it can grow (a grid, a group holding one, an
        /// empty space), so single-line editors and buttons keep their size, as the real layout keeps them.
        /// </summary>
        private static Func<int, int> Scale(List<BaseLayoutItem> items, List<KeyValuePair<int, bool>> extraSpans, int available, bool vertical, out int[] extraSizes)
        {
            var edges = items.SelectMany(i => vertical ? new[] { i.Bounds.Top, i.Bounds.Bottom } : new[] { i.Bounds.Left, i.Bounds.Right }).Concat(new[] { 0 }).Distinct().OrderBy(x => x).ToList();
            var spans = new List<KeyValuePair<int, bool>>();
            for (int k = 0; k + 1 < edges.Count; k++)
            {
                int a = edges[k], b = edges[k + 1];
                var across = items.Where(i => (vertical ? i.Bounds.Top : i.Bounds.Left) < b && (vertical ? i.Bounds.Bottom : i.Bounds.Right) > a).ToList();
                spans.Add(new KeyValuePair<int, bool>(b - a, across.All(i => i.Stretches(vertical))));
            }
            spans.AddRange(extraSpans);
            int total = spans.Sum(x => x.Key);
            int growing = spans.Where(x => x.Value).Sum(x => x.Key);
            int extra = available - total;
            // Short of space, every span gives up its share (fixed ones too, as a narrowed form clips them); over, only growing spans take it.
            double Factor(KeyValuePair<int, bool> sp) => extra < 0 ? (total > 0 ? (double)available / total : 1) : (growing > 0 && sp.Value ? 1 + (double)extra / growing : 1);
            var sizes = spans.Select(sp => (int)Math.Round(sp.Key * Factor(sp))).ToArray();
            extraSizes = sizes.Skip(spans.Count - extraSpans.Count).ToArray();
            var starts = new List<int> { 0 };
            foreach (var sz in sizes.Take(edges.Count - 1)) starts.Add(starts[starts.Count - 1] + sz);
            return v =>
            {
                int k = edges.BinarySearch(v);
                if (k >= 0) return starts[k];
                k = ~k;
                if (k == 0) return v;
                if (k >= edges.Count) return starts[starts.Count - 1] + v - edges[edges.Count - 1];
                return starts[k - 1] + (int)Math.Round((v - edges[k - 1]) * Factor(spans[k - 1]));
            };
        }

        /// <summary>Places the items inside: designed places fill the group (see Scale); the other items follow in rows below.</summary>
        internal override void ArrangeContent(Rectangle rect, bool visible)
        {
            // A group grows to hold the items code adds to it (as the guest rows of a reservation), pushing the items below it down.
            foreach (var g in Items.OfType<LayoutControlGroup>().Where(i => i.Designed && i.ContentHeight > i.Size.Height).ToList())
            {
                int dy = g.ContentHeight - g.Size.Height;
                ShiftDown(g.Bounds.Bottom, dy, g);
                g.SetPlacement(new Rectangle(g.Location, new Size(g.Size.Width, g.Size.Height + dy)));
            }
            var content = ContentRect(rect);
            var designed = Items.Where(i => i.Designed).ToList();
            var rows = Rows();
            var rowSpans = rows.Select(r => new KeyValuePair<int, bool>(r.Max(i => i.AutoHeight), r.Any(i => i.Stretches(true)))).ToList();
            var fx = Scale(designed, new List<KeyValuePair<int, bool>>(), content.Width, false, out _);
            var fy = Scale(designed, rowSpans, content.Height, true, out var rowHeights);
            var places = new Dictionary<BaseLayoutItem, Rectangle>();
            foreach (var item in designed)
            {
                var b = item.Bounds;
                places[item] = new Rectangle(content.X + fx(b.Left), content.Y + fy(b.Top), fx(b.Right) - fx(b.Left), fy(b.Bottom) - fy(b.Top));
            }
            int y = content.Y + fy(designed.Select(i => i.Bounds.Bottom).DefaultIfEmpty(0).Max());
            for (int r = 0; r < rows.Count; r++)
            {
                // Items of fixed width keep it; the others share what is left.
                var row = rows[r];
                var fixedWidths = row.Select(i => i.AutoWidth).ToList();
                int flexible = fixedWidths.Count(w => w == 0);
                int share = flexible == 0 ? 0 : Math.Max(0, content.Width - fixedWidths.Sum()) / flexible;
                int x = content.X;
                for (int k = 0; k < row.Count; k++)
                {
                    int w = fixedWidths[k] > 0 ? fixedWidths[k] : Math.Max(share, row[k].MinAutoWidth);
                    int h = row[k].Stretches(true) ? rowHeights[r] : Math.Min(rowHeights[r], row[k].AutoHeight);
                    places[row[k]] = new Rectangle(x, y, w, h);
                    x += w;
                }
                y += rowHeights[r];
            }
            foreach (var item in Items)
            {
                var r = places[item];
                if (item.SizeConstraintsType == SizeConstraintsType.Custom)
                {
                    if (item.MaxSize.Width > 0) r.Width = Math.Min(r.Width, item.MaxSize.Width);
                    if (item.MaxSize.Height > 0) r.Height = Math.Min(r.Height, item.MaxSize.Height);
                    if (item.MinSize.Width > 0) r.Width = Math.Max(r.Width, item.MinSize.Width);
                    if (item.MinSize.Height > 0) r.Height = Math.Max(r.Height, item.MinSize.Height);
                }
                item.ArrangeContent(r, visible && item.IsVisibleInRuntime);
                item.LastBounds = r;
                item.AttachBindings();
                item.NotifyShown(visible && item.IsVisibleInRuntime);
            }
        }
    }

    public class LayoutGroupCollection : Collection<LayoutControlGroup>
    {
        private readonly TabbedControlGroup owner;
        internal LayoutGroupCollection(TabbedControlGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] groups) { foreach (var g in groups) Add((LayoutControlGroup)g); }
        protected override void InsertItem(int index, LayoutControlGroup item)
        {
            item.ParentTabbedGroup = owner;
            item.Parent = owner.InnerGroup;
            base.InsertItem(index, item);
            if (owner.SelectedTabPage == null) owner.SelectedTabPageIndex = 0;
            owner.Owner?.Relayout();
        }
    }

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>Tab pages (groups); only the selected page's items are shown. A click on a tab header selects it.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        private LayoutControlGroup selected;
        public TabbedControlGroup() { TabPages = new LayoutGroupCollection(this); InnerGroup = new LayoutControlGroup(); }
        internal LayoutControlGroup InnerGroup { get; }
        public LayoutGroupCollection TabPages { get; }
        public LayoutControlGroup SelectedTabPage
        {
            get => selected;
            set
            {
                if (selected == value) return;
                var e = new LayoutTabPageChangingEventArgs(selected, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                var prev = selected;
                selected = value;
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
                Changed();
            }
        }
        public int SelectedTabPageIndex { get => selected == null ? -1 : TabPages.IndexOf(selected); set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] : null; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        internal List<Rectangle> HeaderBounds { get; } = new List<Rectangle>();

        internal override void ArrangeContent(Rectangle rect, bool visible)
        {
            InnerGroup.Parent = Parent;
            HeaderBounds.Clear();
            int x = rect.X;
            foreach (var p in TabPages)
            {
                int w = TextRenderer.MeasureText(p.Text ?? "", SystemFonts.DefaultFont).Width + 16;
                HeaderBounds.Add(new Rectangle(x, rect.Y, w, 22));
                x += w;
            }
            var pageRect = new Rectangle(rect.X + 2, rect.Y + 24, Math.Max(0, rect.Width - 4), Math.Max(0, rect.Height - 26));
            foreach (var p in TabPages) { p.ArrangeContent(pageRect, visible && p == selected && p.IsVisibleInRuntime); p.LastBounds = pageRect; }
        }

        internal override int PreferredHeight => Size.Height > 0 ? Size.Height : TabPages.Select(p => p.PreferredHeight).DefaultIfEmpty(24).Max() + 26;
        internal override bool Stretches(bool vertical) => base.Stretches(vertical) && (TabPages.Count == 0 || TabPages.Any(p => p.Stretches(vertical)));
    }

}

namespace DevExpress.XtraLayout
{
    /// <summary>An item that makes its own editor from a repository item (Edit); EditValue (which can be bound) is the editor's value.</summary>
    public class LayoutEditItem : LayoutControlItem
    {
        private XtraEditors.Repository.RepositoryItem edit;
        private XtraEditors.BaseEdit editor;
        private object pendingValue;

        public LayoutEditItem() { XtraEditors.EditValueHelper.WriteNullAsNull(this); }

        public XtraEditors.Repository.RepositoryItem Edit
        {
            get => edit;
            set
            {
                edit = value;
                editor = value?.CreateEditor();
                if (editor != null)
                {
                    editor.EditValue = pendingValue;
                    editor.EditValueChanged += (s, e) => EditValueChanged?.Invoke(this, EventArgs.Empty);
                }
                Control = editor;
            }
        }

        public object EditValue
        {
            get => editor != null ? editor.EditValue : pendingValue;
            set { pendingValue = value; if (editor != null) editor.EditValue = value; else EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler EditValueChanged;
    }
}
