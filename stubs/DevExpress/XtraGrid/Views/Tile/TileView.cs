// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Tile): the tile view, a ColumnView whose rows are tiles;
// clicking a row of the grid's display raises ItemClick / ItemDoubleClick / ItemRightClick. Tile templates are kept as settings.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public enum TileViewLayoutMode { Default, List, Kanban }
    public enum TileViewEditingMode { Default }

    public class TileViewOptionsTiles
    {
        public Size ItemSize { get; set; } = new Size(200, 80);
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Orientation Orientation { get; set; } = Orientation.Horizontal;
        public HorzAlignment HorizontalContentAlignment { get; set; }
        public VertAlignment VerticalContentAlignment { get; set; }
        public Padding Padding { get; set; }
        public Padding ItemPadding { get; set; }
        public int IndentBetweenItems { get; set; } = -1;
        public int IndentBetweenGroups { get; set; } = -1;
        public TileViewLayoutMode LayoutMode { get; set; }
        public HighlightFocusedTileStyle HighlightFocusedTileStyle { get; set; }
    }
    public enum HighlightFocusedTileStyle { Default, None, Border, HoverStyle, Content }

    public class TileViewOptionsBehavior : ColumnViewOptionsBehavior
    {
        public TileViewEditingMode EditingMode { get; set; }
    }

    public class TileViewOptionsDragDrop
    {
        public bool AllowDrag { get; set; }
    }

    public class TileViewColumns
    {
        public GridColumn GroupColumn { get; set; }
    }

    public class TileViewItemElementAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class TileViewItemElementImageOptions
    {
        public TileItemContentAlignment ImageAlignment { get; set; }
        public TileItemImageScaleMode ImageScaleMode { get; set; }
    }

    public class TileViewItemElement
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
        public GridColumn Column { get; set; }
        public TileViewItemElementAppearances Appearance { get; } = new TileViewItemElementAppearances();
        public TileViewItemElementImageOptions ImageOptions { get; } = new TileViewItemElementImageOptions();
        public TileItemContentAlignment TextAlignment { get; set; }
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
        public bool StretchHorizontal { get; set; }
        public bool StretchVertical { get; set; }
        public AnchorAlignment AnchorAlignment { get; set; }
    }

    public class TileViewElementCollection : Collection<TileViewItemElement>
    {
        public TileViewItemElement this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    public class TileViewAppearances
    {
        public AppearanceObject ItemFocused { get; } = new AppearanceObject();
        public AppearanceObject ItemSelected { get; } = new AppearanceObject();
    }

    public class TileViewItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    /// <summary>One tile: a row of the view, with copies of the template's elements.</summary>
    public class TileViewItem
    {
        public TileViewItem(TileView view, int rowHandle)
        {
            View = view; RowHandle = rowHandle;
            // Each element copies only the template's Name, Column, ColumnIndex and RowIndex, plus
            // a text. Its appearance, alignment, image options and stretch settings stay at their
            // defaults, whereas DevExpress tiles take these from the template.
            foreach (var t in view.TileTemplate)
            {
                var e = new TileViewItemElement { Name = t.Name, Column = t.Column, ColumnIndex = t.ColumnIndex, RowIndex = t.RowIndex };
                e.Text = t.Column != null ? view.GetRowCellDisplayText(rowHandle, t.Column) : t.Text;
                Elements.Add(e);
            }
        }
        public TileView View { get; }
        public int RowHandle { get; }
        public TileViewElementCollection Elements { get; } = new TileViewElementCollection();
        public TileViewItemAppearances AppearanceItem { get; } = new TileViewItemAppearances();
        public TileViewItemElement GetElementByName(string name) => Elements[name];
        public TileViewItemElement this[string name] => Elements[name];
    }

    public class TileViewItemClickEventArgs : EventArgs
    {
        public TileViewItemClickEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
    }
    public delegate void TileViewItemClickEventHandler(object sender, TileViewItemClickEventArgs e);

    public class TileViewItemCustomizeEventArgs : EventArgs
    {
        public TileViewItemCustomizeEventArgs(TileViewItem item) { Item = item; }
        public TileViewItem Item { get; }
        public int RowHandle => Item.RowHandle;
    }
    public delegate void TileViewItemCustomizeEventHandler(object sender, TileViewItemCustomizeEventArgs e);

    public class TileViewCustomItemTemplateEventArgs : EventArgs
    {
        public TileViewCustomItemTemplateEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public TileViewTemplate Template { get; set; }
        public TileViewTemplateCollection Templates { get; set; }
    }
    public delegate void TileViewCustomItemTemplateEventHandler(object sender, TileViewCustomItemTemplateEventArgs e);

    public class TileViewTemplate
    {
        public string Name { get; set; } = "";
    }
    public class TileViewTemplateCollection : Collection<TileViewTemplate> { }

    public class BeforeItemDropEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }
    public delegate void BeforeItemDropEventHandler(object sender, BeforeItemDropEventArgs e);

    public class TileViewHitInfo : BaseHitInfo
    {
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public bool InItem => RowHandle >= 0;
        public TileViewItem Item { get; set; }
    }

    public class TileView : ColumnView
    {
        private readonly TileViewOptionsBehavior optionsBehavior = new TileViewOptionsBehavior();
        public TileView() { }
        public TileView(GridControl grid) : base(grid) { }
        public override GridColumn CreateColumn() => new TileViewColumn();
        protected override string ViewName => "TileView";
        public new TileViewOptionsBehavior OptionsBehavior => optionsBehavior;
        protected override ColumnViewOptionsBehavior OptionsBehaviorCore => optionsBehavior;
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public TileViewOptionsDragDrop OptionsDragDrop { get; } = new TileViewOptionsDragDrop();
        public TileViewColumns ColumnSet { get; } = new TileViewColumns();
        public TileViewElementCollection TileTemplate { get; } = new TileViewElementCollection();
        public TileViewTemplateCollection Templates { get; } = new TileViewTemplateCollection();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
        public Color FocusBorderColor { get; set; }
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();

        public TileViewItem GetItem(int rowHandle) => IsValidRowHandle(rowHandle) ? CreateItem(rowHandle) : null;
        private TileViewItem CreateItem(int rowHandle)
        {
            var item = new TileViewItem(this, rowHandle);
            ItemCustomize?.Invoke(this, new TileViewItemCustomizeEventArgs(item));
            return item;
        }

        public new TileViewHitInfo CalcHitInfo(Point pt)
        {
            int handle = GridControl?.RowAt(pt) ?? GridControl.InvalidRowHandle;
            return new TileViewHitInfo { RowHandle = handle, HitPoint = pt, Item = handle >= 0 ? GetItem(handle) : null, IsValid = true };
        }

        protected internal override void OnRowClick(int rowHandle, GridColumn column, MouseEventArgs e, bool doubleClick)
        {
            if (IsValidRowHandle(rowHandle))
            {
                var args = new TileViewItemClickEventArgs(CreateItem(rowHandle));
                if (doubleClick) ItemDoubleClick?.Invoke(this, args); else ItemClick?.Invoke(this, args);
            }
            if (doubleClick) RaiseDoubleClick(e); else RaiseClick(e);
        }

        protected internal override void OnRowRightClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            if (IsValidRowHandle(rowHandle)) ItemRightClick?.Invoke(this, new TileViewItemClickEventArgs(CreateItem(rowHandle)));
        }

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;
        public event TileViewItemClickEventHandler ItemRightClick;
        public event TileViewItemCustomizeEventHandler ItemCustomize;
        /// <summary>
        /// CustomItemTemplate and BeforeItemDrop are never raised in this stub. DevExpress raises
        /// CustomItemTemplate for each tile so that a handler can pick its template, and raises
        /// BeforeItemDrop when a dragged tile is dropped.
        /// </summary>
        public event TileViewCustomItemTemplateEventHandler CustomItemTemplate;
        public event BeforeItemDropEventHandler BeforeItemDrop;
    }
}

namespace DevExpress.XtraEditors
{
    public interface ITileControl { }

    public class TileItemViewInfo
    {
        public bool ShouldDrawBorder { get; set; } = true;
        public AppearanceObject PaintAppearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; set; }
    }

    public class TileControlInfoArgs
    {
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Tile.ViewInfo
{
    public class TileViewInfoCore
    {
        public TileViewInfoCore(ITileControl owner, TileView view) { Owner = owner; View = view; }
        public ITileControl Owner { get; }
        public TileView View { get; }
        protected virtual int SelectionWidth => 2;
    }

    public class TileViewInfo : Base.ViewInfo.BaseViewInfo, ITileControl
    {
        public TileViewInfo(TileView view) : base(view) { }
        protected virtual TileViewInfoCore CreateViewInfoCore() => new TileViewInfoCore(this, (TileView)View);
        protected virtual Drawing.TileViewPainterCore CreatePainter() => new Drawing.TileViewPainterCore();
    }
}

namespace DevExpress.XtraGrid.Views.Tile.Drawing
{
    public class TileViewPainterCore
    {
        /// <summary>
        /// Draws nothing here, so overrides that call the base draw no border; in DevExpress, the
        /// tile painter draws the border of focused and highlighted tiles.
        /// </summary>
        protected virtual void DrawItemBorder(TileControlInfoArgs e, TileItemViewInfo itemInfo) { }
    }
}
