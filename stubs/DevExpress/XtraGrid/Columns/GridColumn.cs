// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Columns): grid columns bound to a field of the rows by FieldName.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Has only None and Left, unlike DevExpress, which also lets a column be fixed to the Right.
    /// </summary>
    public enum FixedStyle { None, Left }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class GridColumnOptionsEditForm
    {
        public string Caption { get; set; }
        public int VisibleIndex { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString ?? ""; }
        public ColumnFilterInfo(string filterString, string displayText) : this(filterString) { DisplayText = displayText; }
        public ColumnFilterInfo(object value) { Value = value; }
        public ColumnFilterInfo(ColumnFilterType type, object value) { Type = type; Value = value; }
        /// <summary>
        /// Ignores the column and builds no FilterString, unlike DevExpress, which makes a filter
        /// that keeps the rows whose value in that column equals the value.
        /// </summary>
        public ColumnFilterInfo(GridColumn column, object value) { Value = value; }
        public string FilterString { get; set; } = "";
        public string DisplayText { get; set; } = "";
        public object Value { get; set; }
        public ColumnFilterType Type { get; set; }
    }
    /// <summary>
    /// Has only None; DevExpress also has kinds such as Value, Custom and AutoFilter.
    /// </summary>
    public enum ColumnFilterType { None }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        internal ColumnView View;
        public void AddRange(GridColumnSortInfo[] items) { ClearAndAddRange(items.Concat(Apply()).ToArray(), 0); }
        /// <summary>
        /// Ignores groupCount and only sorts; DevExpress also groups the view by the first
        /// groupCount columns of the list.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] items, int groupCount)
        {
            foreach (var c in View?.Columns ?? new GridColumnCollection(null)) { c.SortIndexRaw = -1; c.SortOrderRaw = ColumnSortOrder.None; }
            Clear();
            int i = 0;
            foreach (var s in items) { Add(s); s.Column.SortOrderRaw = s.SortOrder; s.Column.SortIndexRaw = i++; }
            View?.OnSortChanged();
        }
        private IEnumerable<GridColumnSortInfo> Apply() => new GridColumnSortInfo[0];
    }

    public class AnnotationAttributes
    {
        public string DataFormatString { get; set; }
        public string DisplayName { get; set; }
        public bool? ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        private string fieldName = "";
        private int visibleIndex = -1;
        private GridColumnSummaryItem summaryItem;

        public GridColumn() { }
        internal ColumnView ViewInternal { get; set; }
        public string Name { get; set; } = "";
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; ViewInternal?.OnColumnsChanged(); } }
        private string caption = "";
        public string Caption { get => caption; set { caption = value; ViewInternal?.OnColumnsChanged(); } }
        public object Tag { get; set; }
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        public override string ToString() => GetCaption();

        /// <summary>The column's place among the shown ones: set at run time it moves the column there and shifts the others.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                if (value >= 0 && ViewInternal != null && !ViewInternal.IsLoading)
                {
                    var shown = ViewInternal.VisibleColumns.Where(c => c != this).ToList();
                    shown.Insert(Math.Min(value, shown.Count), this);
                    for (int i = 0; i < shown.Count; i++) shown[i].visibleIndex = i;
                }
                ViewInternal?.OnColumnsChanged();
            }
        }
        public bool Visible
        {
            get => visibleIndex >= 0;
            set
            {
                if (value == Visible) return;
                visibleIndex = value ? (ViewInternal == null ? 0 : ViewInternal.Columns.Where(c => c != this).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1) : -1;
                ViewInternal?.OnColumnsChanged();
            }
        }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        /// <summary>The column's place in the view's Columns; setting it moves the column there.</summary>
        public int AbsoluteIndex
        {
            get => ViewInternal?.Columns.IndexOf(this) ?? -1;
            set
            {
                var cols = ViewInternal?.Columns;
                if (cols == null || value < 0 || value >= cols.Count || cols.IndexOf(this) == value) return;
                cols.MoveColumn(this, value);
            }
        }
        public GridColumnOptionsEditForm OptionsEditForm { get; } = new GridColumnOptionsEditForm();
        /// <summary>Groups the view by this column (after the columns already grouped).</summary>
        public void Group() { if (GroupIndex < 0) GroupIndex = ViewInternal?.Columns.Count(c => c.GroupIndex >= 0) ?? 0; }
        public int ColumnHandle => AbsoluteIndex;
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FixedStyle Fixed { get; set; }
        private int groupIndex = -1;
        public int GroupIndex { get => groupIndex; set { if (groupIndex == value) return; groupIndex = value; ViewInternal?.OnGroupingChanged(); } }
        internal int SortIndexRaw = -1;
        internal ColumnSortOrder SortOrderRaw;
        public int SortIndex { get => SortIndexRaw; set { SortIndexRaw = value; if (value >= 0 && SortOrderRaw == ColumnSortOrder.None) SortOrderRaw = ColumnSortOrder.Ascending; ViewInternal?.OnSortChanged(); } }
        public ColumnSortOrder SortOrder { get => SortOrderRaw; set { SortOrderRaw = value; if (value != ColumnSortOrder.None && SortIndexRaw < 0) SortIndexRaw = ViewInternal?.Columns.Count(c => c.SortIndexRaw >= 0) ?? 0; if (value == ColumnSortOrder.None) SortIndexRaw = -1; ViewInternal?.OnSortChanged(); } }
        public ColumnSortMode SortMode { get; set; }
        public string FieldNameSortGroup { get; set; } = "";
        public DefaultBoolean AllowSummaryMenu { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        private ColumnFilterInfo filterInfo = new ColumnFilterInfo();
        /// <summary>The column's filter; setting it filters the view's rows again.</summary>
        public ColumnFilterInfo FilterInfo { get => filterInfo; set { filterInfo = value ?? new ColumnFilterInfo(); ViewInternal?.RefreshData(); } }
        public GridColumnSummaryItem SummaryItem { get { if (summaryItem == null) summaryItem = new GridColumnSummaryItem { Column = this }; return summaryItem; } }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();

        /// <summary>The data type of the column's field (from the rows), or of its unbound kind.</summary>
        public Type ColumnType
        {
            get
            {
                switch (UnboundType)
                {
                    case UnboundColumnType.Integer: return typeof(int);
                    case UnboundColumnType.Decimal: return typeof(decimal);
                    case UnboundColumnType.DateTime: return typeof(DateTime);
                    case UnboundColumnType.String: return typeof(string);
                    case UnboundColumnType.Boolean: return typeof(bool);
                    case UnboundColumnType.Object: return typeof(object);
                }
                return FindProperty()?.PropertyType ?? typeof(object);
            }
        }

        public bool IsUnbound => UnboundType != UnboundColumnType.Bound;

        /// <summary>DataAnnotations of the field (DisplayFormat...), or null for an unbound or unknown field.</summary>
        public AnnotationAttributes ColumnAnnotationAttributes
        {
            get
            {
                var pd = FindProperty();
                if (pd == null) return null;
                var fmt = pd.Attributes[typeof(DisplayFormatAttribute)] as DisplayFormatAttribute;
                var ro = pd.Attributes[typeof(ReadOnlyAttribute)] as ReadOnlyAttribute;
                return new AnnotationAttributes { DataFormatString = fmt?.DataFormatString, DisplayName = pd.DisplayName, ReadOnly = ro?.IsReadOnly };
            }
        }

        internal PropertyDescriptor FindProperty()
        {
            if (ViewInternal == null || string.IsNullOrEmpty(fieldName)) return null;
            var props = ViewInternal.DataController.GetItemProperties();
            var parts = fieldName.Split('.');
            PropertyDescriptor pd = props[parts[0]];
            for (int i = 1; i < parts.Length && pd != null; i++) pd = TypeDescriptor.GetProperties(pd.PropertyType)[parts[i]];
            return pd;
        }

        /// <summary>
        /// Does nothing in this stub, so Width stays as it was set; DevExpress resizes the column
        /// to fit its contents.
        /// </summary>
        public void BestFit() { }
        public void ClearFilter() { FilterInfo = new ColumnFilterInfo(); ViewInternal?.RefreshData(); }
    }

    public class TileViewColumn : GridColumn { }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string name) { foreach (var c in this) if (c.Name == name) return c; return null; }
        /// <summary>Named "col" and the field's name, as the real grid names the columns it makes (what is no letter or digit dropped).</summary>
        public GridColumn AddField(string fieldName) { var c = view?.CreateColumn() ?? new GridColumn(); c.FieldName = fieldName; c.Caption = fieldName; c.Name = ColumnName(fieldName); Add(c); return c; }
        internal static string ColumnName(string fieldName) => "col" + new string((fieldName ?? "").Where(ch => char.IsLetterOrDigit(ch) || ch == '_').ToArray());
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.ViewInternal = view; base.InsertItem(index, item); view?.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].ViewInternal = null; base.RemoveItem(index); view?.OnColumnsChanged(); }
        internal void MoveColumn(GridColumn column, int index) { base.RemoveItem(IndexOf(column)); base.InsertItem(index, column); view?.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.ViewInternal = null; base.ClearItems(); view?.OnColumnsChanged(); }
    }
}
