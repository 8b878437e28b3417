// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Base.BaseView and ColumnView): a view over the rows of its grid's
// data source. Row handles, the focused row (kept with the CurrencyManager position), cell reading and writing, new rows, selection,
// filter and sort, and the events raised along the way work; drawing is left to the grid's display.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int lockUpdate;

        public BaseView() { }

        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; OnGridControlChanged(); if (value != null && handler == null) _ = Handler; }
        }

        protected virtual void OnGridControlChanged() { }
        protected virtual string ViewName => "BaseView";
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ViewCaption { get; set; } = "";
        public bool IsLoading { get; private set; }
        public virtual object DataSource => GridControl?.DataSource;
        public virtual bool Editable => false;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event EventHandler DataSourceChanged;

        internal protected void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal protected void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal protected void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal protected void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal protected void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal protected void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal protected void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal protected void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        internal protected void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        internal protected void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaiseDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); }

        public virtual void BeginUpdate() { lockUpdate++; }
        public virtual void EndUpdate() { if (--lockUpdate <= 0) { lockUpdate = 0; LayoutChanged(); } }
        public virtual void BeginInit() { IsLoading = true; }
        public virtual void EndInit() { IsLoading = false; }
        public virtual void BeginSort() { BeginUpdate(); }
        public virtual void EndSort() { EndUpdate(); }
        public virtual void LayoutChanged() { if (lockUpdate == 0) GridControl?.UpdateDisplay(); }
        public virtual void RefreshData() { LayoutChanged(); }
        public void Focus() { GridControl?.Focus(); }
        public virtual object GetRow(int rowHandle) => null;
        public virtual int DataRowCount => 0;
        public virtual int RowCount => 0;
        public virtual void PopulateColumns() { }
        private Handler.BaseViewHandler handler;
        /// <summary>Takes the keys of the grid's display (through the registrator's handler when the view has one); made as soon as the view is on a grid, so its events are wired before use.</summary>
        public Handler.BaseViewHandler Handler => handler ?? (handler = GridControl?.AvailableViews[ViewName]?.CreateHandler(this) ?? CreateHandler());
        public virtual BaseHitInfo CalcHitInfo(Point pt) => new BaseHitInfo();
        public virtual void ShowEditor() { }
        /// <summary>
        /// HideEditor does nothing here, and neither does CloseEditor or its override; in
        /// DevExpress, HideEditor closes the active in-place editor and drops its changes, and
        /// CloseEditor saves the value before closing.
        /// </summary>
        public virtual void HideEditor() { }
        public virtual void CloseEditor() { }
        /// <summary>
        /// Returns true without writing anything, because no in-place editor is ever opened here;
        /// DevExpress's PostEditor saves the active editor's value to the cell.
        /// </summary>
        public virtual bool PostEditor() => true;
        /// <summary>
        /// The export methods write no file here, whereas DevExpress's versions export the view's
        /// data to the given path.
        /// </summary>
        public virtual void ExportToXlsx(string path) { }
        public virtual void ExportToXls(string path) { }
        public virtual void ExportToPdf(string path) { }

        /// <summary>Layout saving keeps no state; restoring from a stream leaves the view as it is.</summary>
        public virtual void SaveLayoutToXml(string path) { }
        public virtual void RestoreLayoutFromXml(string path) { }
        public virtual void RestoreLayoutFromStream(Stream stream) { }
        public void SaveLayoutToStream(Stream stream, OptionsLayoutBase options) { }

        protected virtual Handler.BaseViewHandler CreateHandler() => new Handler.BaseViewHandler(this);
    }

    public class OptionsLayoutBase { }
    public class OptionsLayoutGrid : OptionsLayoutBase
    {
        public bool StoreAllOptions { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
    public class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool RemoveOldColumns { get; set; } = true;
    }

    public class BaseHitInfo
    {
        public Point HitPoint { get; set; }
        public bool IsValid { get; set; }
    }

    public class ColumnViewOptionsBehavior
    {
        private bool editable = true;
        internal Action Changed;
        /// <summary>Whether cells are edited; set after binding, the grid shows it at once (the new-item row comes or goes with it).</summary>
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool KeepFocusedRowOnUpdate { get; set; } = true;
        public EditorShowMode EditorShowMode { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
    }

    public class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }

    public class ColumnViewOptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public DevExpress.Data.Filtering.FilterCondition Condition { get; set; }
        public string FindFilterColumns { get; set; } = "*";
    }

    public class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
    }

    public class ColumnView : BaseView
    {
        private BaseGridController controller;
        private int focusedRowHandle = GridControl.InvalidRowHandle;
        private GridColumn focusedColumn;
        private readonly SortedSet<int> selectedRows = new SortedSet<int>();
        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();
        private readonly Dictionary<GridColumn, object> autoFilterValues = new Dictionary<GridColumn, object>();
        private string activeFilterString = "";
        private string findFilterText = "";
        private bool activeFilterEnabled = true;
        private bool rowModified;
        private bool syncingPosition;
        private int lastRowCount = -1;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection { View = this };
        }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }

        protected override string ViewName => "ColumnView";
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsBehavior OptionsBehavior => OptionsBehaviorCore;
        protected virtual ColumnViewOptionsBehavior OptionsBehaviorCore { get; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection => OptionsSelectionCore;
        protected virtual ColumnViewOptionsSelection OptionsSelectionCore { get; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();

        /// <summary>The rows of the grid's data source; made by CreateDataController.</summary>
        public BaseGridController DataController
        {
            get
            {
                if (controller == null)
                {
                    controller = CreateDataController();
                    controller.RowFilter = FitRow;
                    controller.DataSourceChanged += (s, e) => OnDataController_DataSourceChanged(s, e);
                    controller.ListChanged += OnControllerListChanged;
                    controller.PositionChanged += (s, e) => { if (!syncingPosition) OnCurrentControllerRowChanged(new CurrentRowEventArgs(focusedRowHandle, controller.GetControllerRowHandle(controller.CurrentListSourceIndex))); };
                }
                return controller;
            }
        }

        protected virtual BaseGridController CreateDataController() => new CurrencyDataController();
        /// <summary>Makes the columns of this kind of view (used by PopulateColumns and Columns.AddField / AddVisible).</summary>
        public virtual GridColumn CreateColumn() => new GridColumn();
        public override void EndInit() { base.EndInit(); BindToGrid(); }

        protected override void OnGridControlChanged() { BindToGrid(); }

        /// <summary>Takes the grid's data source; while the view or the grid is being initialized this waits for EndInit.</summary>
        internal void BindToGrid()
        {
            var grid = GridControl;
            if (IsLoading || (grid != null && grid.IsLoading)) return;
            if (grid == null) { DataController.SetDataSource(null, null, null); return; }
            if (grid.MainViewCore != this && grid.MainViewCore != null && !grid.ViewCollection.Contains(this)) return;
            DataController.SetDataSource(grid.GetBindingContext(), grid.DataSource, grid.DataMember);
        }

        /// <summary>Runs when the grid's data source changes: columns are made if there are none, the first row is focused.</summary>
        protected virtual void OnDataController_DataSourceChanged(object sender, EventArgs e)
        {
            if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0 && DataController.IsReady) PopulateColumns();
            ApplySort();
            RaiseDataSourceChanged();
            lastRowCount = RowCount;
            int position = DataController.GetControllerRowHandle(DataController.CurrentListSourceIndex);
            SetFocusedRowHandleCore(RowCount == 0 ? GridControl.InvalidRowHandle : (position >= 0 ? position : 0));
            LayoutChanged();
        }

        /// <summary>Runs when the source's current row moves (a BindingSource's Position...): that row gets the focus.</summary>
        protected virtual void OnCurrentControllerRowChanged(CurrentRowEventArgs e)
        {
            if (e.NewRow >= 0) SetFocusedRowHandleCore(e.NewRow);
        }

        private void OnControllerListChanged(object sender, EventArgs e)
        {
            if (RowCount != lastRowCount) { lastRowCount = RowCount; OnRowCountChanged(); }
            if (focusedRowHandle >= RowCount) SetFocusedRowHandleCore(RowCount - 1 >= 0 ? RowCount - 1 : GridControl.InvalidRowHandle);
            else if (focusedRowHandle == GridControl.InvalidRowHandle && RowCount > 0) SetFocusedRowHandleCore(0);
            LayoutChanged();
        }

        protected virtual void OnRowCountChanged() { RowCountChanged?.Invoke(this, EventArgs.Empty); }

        public override object DataSource => DataController.DataSource;
        public override int RowCount => DataController.VisibleCount;
        public override int DataRowCount => DataController.VisibleCount;
        public override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (value == GridControl.InvalidRowHandle || value == GridControl.NewItemRowHandle || value == GridControl.AutoFilterRowHandle) { SetFocusedRowHandleCore(value); return; }
                if (RowCount == 0) { SetFocusedRowHandleCore(GridControl.InvalidRowHandle); return; }
                SetFocusedRowHandleCore(Math.Max(0, Math.Min(RowCount - 1, value)));
            }
        }

        /// <summary>Moves the focus; leaving a changed row validates it first (ValidateRow, RowUpdated).</summary>
        protected void SetFocusedRowHandleCore(int value)
        {
            if (value == focusedRowHandle) return;
            if (rowModified && IsValidRowHandle(focusedRowHandle) && !UpdateCurrentRow()) return;
            int prev = focusedRowHandle;
            focusedRowHandle = value;
            // The focused row is the selection, also in a multi-select grid that selects whole rows (without Ctrl or Shift held).
            if (!OptionsSelection.MultiSelect || OptionsSelection is Grid.GridOptionsSelection g && g.MultiSelectMode == Grid.GridMultiSelectMode.RowSelect
                                                 && (System.Windows.Forms.Control.ModifierKeys & (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift)) == 0)
            { selectedRows.Clear(); if (value >= 0) selectedRows.Add(value); }
            if (value >= 0)
            {
                syncingPosition = true;
                try { DataController.CurrentListSourceIndex = DataController.GetListSourceRowIndex(value); }
                finally { syncingPosition = false; }
            }
            OnFocusedRowChanged(prev, value);
        }

        protected virtual void OnFocusedRowChanged(int prev, int focused)
        {
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, focused));
            FocusedRowObjectChanged?.Invoke(this, new FocusedRowObjectChangedEventArgs(focused, GetRow(focused)));
            GridControl?.OnViewFocusedRowChanged(this);
        }

        public GridColumn FocusedColumn
        {
            get => focusedColumn ?? VisibleColumns.FirstOrDefault();
            set
            {
                if (focusedColumn == value) return;
                var prev = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        public IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        public bool IsValidRowHandle(int rowHandle) => DataController.IsValidControllerRowHandle(rowHandle);
        public bool IsDataRow(int rowHandle) => IsValidRowHandle(rowHandle);
        public bool IsNewItemRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle;
        public int GetVisibleIndex(int rowHandle) => IsValidRowHandle(rowHandle) ? rowHandle : -1;
        public int GetDataSourceRowIndex(int rowHandle) => DataController.GetListSourceRowIndex(rowHandle);
        public int GetRowHandle(int dataSourceRowIndex) => DataController.GetControllerRowHandle(dataSourceRowIndex);
        public int GetFocusedDataSourceRowIndex() => GetDataSourceRowIndex(FocusedRowHandle);

        public override object GetRow(int rowHandle) => DataController.GetRow(rowHandle);
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public System.Data.DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as System.Data.DataRowView)?.Row;
        public System.Data.DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValueCore(rowHandle, column, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValueCore(rowHandle, Columns.ColumnByFieldName(fieldName), fieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => EditValueHelperGet(DataController.GetListSourceRow(listSourceRowIndex), fieldName);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn column) => GetListSourceRowCellValue(listSourceRowIndex, column?.FieldName);

        private static object EditValueHelperGet(object row, string field) => DevExpress.XtraEditors.EditValueHelper.GetValue(row, field);

        private object GetRowCellValueCore(int rowHandle, GridColumn column, string fieldName)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle) return column != null && autoFilterValues.TryGetValue(column, out var f) ? f : null;
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (column != null && column.IsUnbound) return GetUnboundValue(rowHandle, row, column);
            // A column bound to no field (a button column) has no value.
            return string.IsNullOrEmpty(fieldName) ? null : EditValueHelperGet(row, fieldName);
        }

        /// <summary>An unbound column's value: its expression (fields joined by +) or the CustomUnboundColumnData handlers.</summary>
        private object GetUnboundValue(int rowHandle, object row, GridColumn column)
        {
            object value = null;
            // This reads only field names joined by +, while DevExpress's unbound expressions
            // accept its full expression syntax. The fields are summed as decimals, and null or
            // DBNull values are skipped. For example, "[Price] + [Tax]" with 10 and 2 gives 12,
            // which is then converted to the column type.
            if (!string.IsNullOrEmpty(column.UnboundExpression))
            {
                decimal sum = 0;
                foreach (var part in column.UnboundExpression.Split('+'))
                {
                    var name = part.Trim().Trim('[', ']');
                    var v = GetRowCellValue(rowHandle, name);
                    if (v != null && !(v is DBNull)) sum += Convert.ToDecimal(v);
                }
                value = sum;
            }
            var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), row, value, true);
            CustomUnboundColumnData?.Invoke(this, e);
            value = e.Value;
            try { return value == null ? null : DevExpress.XtraEditors.EditValueHelper.ConvertTo(value, column.ColumnType); } catch (Exception) { return value; }
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValueCore(rowHandle, column, column.FieldName, value); }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) => SetRowCellValueCore(rowHandle, Columns.ColumnByFieldName(fieldName), fieldName, value);

        /// <summary>Writes a cell (CellValueChanging, then CellValueChanged); on the auto-filter row it filters the column.</summary>
        private void SetRowCellValueCore(int rowHandle, GridColumn column, string fieldName, object value)
        {
            if (rowHandle == GridControl.AutoFilterRowHandle)
            {
                if (column == null) return;
                if (value == null || value is DBNull || value.ToString().Length == 0) autoFilterValues.Remove(column); else autoFilterValues[column] = value;
                RefreshData();
                return;
            }
            if (!IsValidRowHandle(rowHandle)) return;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (column != null && column.IsUnbound)
            {
                var e = new CustomColumnDataEventArgs(column, GetDataSourceRowIndex(rowHandle), GetRow(rowHandle), value, false);
                CustomUnboundColumnData?.Invoke(this, e);
            }
            else DataController.SetRowValue(rowHandle, fieldName, value);
            if (rowHandle == focusedRowHandle) rowModified = true;
            OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        protected virtual void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            CellValueChanged?.Invoke(this, e);
            GridControl?.InvalidateRow(e.RowHandle);
        }

        /// <summary>Ends the focused row's edit: ValidateRow, then RowUpdated; an invalid row raises InvalidRowException and stays.</summary>
        public virtual bool UpdateCurrentRow()
        {
            if (!IsValidRowHandle(focusedRowHandle)) { rowModified = false; return true; }
            var row = GetRow(focusedRowHandle);
            var v = new ValidateRowEventArgs(focusedRowHandle, row);
            ValidateRow?.Invoke(this, v);
            if (!v.Valid)
            {
                var ex = new InvalidRowExceptionEventArgs(v.ErrorText, null, focusedRowHandle, row);
                InvalidRowException?.Invoke(this, ex);
                if (ex.ExceptionMode == ExceptionMode.DisplayError) MessageBox.Show(ex.ErrorText, ex.WindowCaption);
                else if (ex.ExceptionMode == ExceptionMode.ThrowException) throw new WarningException(ex.ErrorText);
                if (ex.ExceptionMode != ExceptionMode.Ignore) return false;
            }
            rowModified = false;
            DataController.EndCurrentEdit();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(focusedRowHandle, row));
            return true;
        }

        public void CancelUpdateCurrentRow() { rowModified = false; DataController.CancelCurrentEdit(); RefreshRow(focusedRowHandle); }

        /// <summary>Adds a row to the source, focuses it and raises InitNewRow for it.</summary>
        public virtual void AddNewRow()
        {
            if (rowModified && !UpdateCurrentRow()) return;
            int index = DataController.AddNewRow();
            if (index < 0) return;
            int handle = GetRowHandle(index);
            lastRowCount = RowCount;
            syncingPosition = true;
            try { SetFocusedRowHandleCore(handle); } finally { syncingPosition = false; }
            rowModified = true;
            OnInitNewRow(handle);
            LayoutChanged();
        }

        protected virtual void OnInitNewRow(int rowHandle) { InitNewRow?.Invoke(this, new Grid.InitNewRowEventArgs(rowHandle)); }

        public virtual void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            var row = GetRow(rowHandle);
            if (rowHandle == focusedRowHandle) rowModified = false;
            DataController.DeleteRow(rowHandle);
            selectedRows.Remove(rowHandle);
            RowDeleted?.Invoke(this, new RowDeletedEventArgs(rowHandle, row));
            lastRowCount = RowCount;
            if (focusedRowHandle >= RowCount) { focusedRowHandle = GridControl.InvalidRowHandle; FocusedRowHandle = RowCount - 1; }
            LayoutChanged();
        }

        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveNext() { if (focusedRowHandle < RowCount - 1) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }

        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle) && selectedRows.Add(rowHandle)) RaiseSelectionChanged(CollectionChangeAction.Add, rowHandle); }
        public void UnselectRow(int rowHandle) { if (selectedRows.Remove(rowHandle)) RaiseSelectionChanged(CollectionChangeAction.Remove, rowHandle); }
        public void SelectAll() { for (int h = 0; h < RowCount; h++) selectedRows.Add(h); RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public void ClearSelection() { selectedRows.Clear(); RaiseSelectionChanged(CollectionChangeAction.Refresh, GridControl.InvalidRowHandle); }
        public bool IsRowSelected(int rowHandle) => GetSelectedRows().Contains(rowHandle);
        public int[] GetSelectedRows() => OptionsSelection.MultiSelect ? selectedRows.Where(IsValidRowHandle).ToArray() : (IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0]);
        public int SelectedRowsCount => GetSelectedRows().Length;
        /// <summary>Raises SelectionChanged; the grid redraws (its rows' check boxes show the selection).</summary>
        private void RaiseSelectionChanged(CollectionChangeAction action, int rowHandle) { SelectionChanged?.Invoke(this, new DevExpress.Data.SelectionChangedEventArgs(action, rowHandle)); GridControl?.Invalidate(true); }

        public void RefreshRow(int rowHandle) { GridControl?.InvalidateRow(rowHandle); }

        /// <summary>Re-reads the source: the filter and sort are applied again and the display redrawn.</summary>
        public override void RefreshData()
        {
            DataController.RebuildVisibleIndexes();
            if (RowCount != lastRowCount) { lastRowCount = RowCount; OnRowCountChanged(); }
            if (focusedRowHandle >= RowCount || (focusedRowHandle < 0 && focusedRowHandle != GridControl.NewItemRowHandle && RowCount > 0))
            {
                int keep = focusedRowHandle; focusedRowHandle = GridControl.InvalidRowHandle;
                SetFocusedRowHandleCore(RowCount == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(RowCount - 1, keep < 0 ? 0 : keep)));
            }
            base.RefreshData();
        }

        /// <summary>
        /// Makes one column per field of the rows. List fields (IList, the details DevExpress shows
        /// under a row) are left out; other collection fields (ICollection&lt;T&gt;...), which DevExpress
        /// makes columns of, get one kept hidden, which code can reach by name and give an editor.
        /// </summary>
        public override void PopulateColumns()
        {
            BeginUpdate();
            try
            {
                Columns.Clear();
                int i = 0;
                foreach (PropertyDescriptor pd in DataController.GetItemProperties())
                {
                    if (!pd.IsBrowsable) continue;
                    bool liste = pd.PropertyType != typeof(string) && pd.PropertyType != typeof(byte[]) && typeof(IEnumerable).IsAssignableFrom(pd.PropertyType);
                    if (liste && typeof(IList).IsAssignableFrom(pd.PropertyType)) continue;
                    var column = CreateColumn();
                    column.FieldName = pd.Name; column.Caption = pd.DisplayName; column.Name = GridColumnCollection.ColumnName(pd.Name);
                    if (liste) column.Visible = false; else column.VisibleIndex = i++;
                    Columns.Add(column);
                    // A field shown expanded (ExpandableObjectConverter) also gets a column per field of its own, named by its path ("colA.B").
                    if (pd.Converter is ExpandableObjectConverter)
                        foreach (PropertyDescriptor alt in TypeDescriptor.GetProperties(pd.PropertyType))
                            if (alt.IsBrowsable && (alt.PropertyType == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(alt.PropertyType)))
                            {
                                var ic = CreateColumn();
                                ic.FieldName = pd.Name + "." + alt.Name; ic.Caption = alt.DisplayName; ic.Name = "col" + ic.FieldName; ic.VisibleIndex = i++;
                                Columns.Add(ic);
                            }
                }
            }
            finally { EndUpdate(); }
        }
        /// <summary>
        /// Column widths stay as they are here; DevExpress's BestFitColumns resizes the columns to
        /// fit their content.
        /// </summary>
        public virtual void BestFitColumns() { }

        internal void OnColumnsChanged() { if (!IsLoading) LayoutChanged(); }
        internal void OnSortChanged() { ApplySort(); RefreshData(); }
        internal void OnGroupingChanged() { if (IsLoading) return; StartGrouping?.Invoke(this, EventArgs.Empty); RefreshData(); EndGrouping?.Invoke(this, EventArgs.Empty); }
        public event EventHandler StartGrouping;
        public event EventHandler EndGrouping;

        public void ClearSorting() { foreach (var c in Columns) { c.SortIndexRaw = -1; c.SortOrderRaw = ColumnSortOrder.None; } SortInfo.Clear(); OnSortChanged(); }

        /// <summary>Sorts the rows by the columns with a SortOrder, in SortIndex order (CustomColumnSort may decide).</summary>
        private void ApplySort()
        {
            var sorted = Columns.Where(c => c.SortOrderRaw != ColumnSortOrder.None && OptionsCustomizationAllowSort(c)).OrderBy(c => c.SortIndexRaw).ToList();
            if (sorted.Count == 0) { DataController.RowComparer = null; return; }
            DataController.RowComparer = (a, b) =>
            {
                foreach (var c in sorted)
                {
                    object va = GetListSourceRowCellValue(a, c), vb = GetListSourceRowCellValue(b, c);
                    int r;
                    var e = new CustomColumnSortEventArgs(c, va, vb, a, b, c.SortOrderRaw);
                    if (c.SortMode == ColumnSortMode.Custom && CustomColumnSort != null) { CustomColumnSort(this, e); }
                    if (e.Handled) r = e.Result;
                    else r = CriteriaCompare(va, vb);
                    if (c.SortOrderRaw == ColumnSortOrder.Descending && !e.Handled) r = -r;
                    if (r != 0) return r;
                }
                return 0;
            };
        }

        private static bool OptionsCustomizationAllowSort(GridColumn c) => true;
        private static int CriteriaCompare(object a, object b)
        {
            if (a is DBNull) a = null; if (b is DBNull) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        public string ActiveFilterString { get => activeFilterString; set { activeFilterString = value ?? ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); } }
        public ViewFilter ActiveFilter => new ViewFilter(this);
        /// <summary>
        /// The whole text is matched as one substring of any visible column's display text, and
        /// OptionsFind.FindFilterColumns and Condition are not consulted, while DevExpress honours
        /// these options.
        /// </summary>
        public string FindFilterText { get => findFilterText; set { findFilterText = value ?? ""; RefreshData(); } }
        private string nonColumnFilter = "";
        internal string NonColumnFilterString { get => nonColumnFilter; set { nonColumnFilter = value ?? ""; RefreshData(); } }
        /// <summary>
        /// Does nothing here; DevExpress shows the find panel above the rows.
        /// </summary>
        public void ShowFindPanel() { }
        public void ClearColumnsFilter() { autoFilterValues.Clear(); foreach (var c in Columns) c.FilterInfo = new ColumnFilterInfo(); activeFilterString = ""; RefreshData(); ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Whether a source row passes the active filter, the columns' filters, the find text and CustomRowFilter.</summary>
        private bool FitRow(int listSourceRow)
        {
            var row = DataController.GetListSourceRow(listSourceRow);
            if (CustomRowFilter != null)
            {
                var e = new RowFilterEventArgs(listSourceRow);
                CustomRowFilter(this, e);
                if (e.Handled) return e.Visible;
            }
            if (activeFilterEnabled && activeFilterString.Length > 0)
            {
                var criteria = CriteriaOperator.TryParse(activeFilterString);
                if (!ReferenceEquals(criteria, null) && !criteria.Fit(row)) return false;
            }
            if (activeFilterEnabled && nonColumnFilter.Length > 0)
            {
                var criteria = CriteriaOperator.TryParse(nonColumnFilter);
                if (!ReferenceEquals(criteria, null) && !criteria.Fit(row)) return false;
            }
            foreach (var c in Columns)
            {
                if (!string.IsNullOrEmpty(c.FilterInfo?.FilterString))
                {
                    var criteria = CriteriaOperator.TryParse(c.FilterInfo.FilterString);
                    if (!ReferenceEquals(criteria, null) && !criteria.Fit(row)) return false;
                }
            }
            foreach (var pair in autoFilterValues)
            {
                var text = GetDisplayText(pair.Key, EditValueHelperGet(row, pair.Key.FieldName), listSourceRow);
                if (text.IndexOf(pair.Value.ToString(), StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            }
            if (findFilterText.Length > 0)
            {
                bool found = false;
                foreach (var c in VisibleColumns)
                    if (GetDisplayText(c, EditValueHelperGet(row, c.FieldName), listSourceRow).IndexOf(findFilterText, StringComparison.CurrentCultureIgnoreCase) >= 0) { found = true; break; }
                if (!found) return false;
            }
            return true;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column == null ? "" : GetDisplayText(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle), GetRowCellRepositoryItem(rowHandle, column));
        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName });

        /// <summary>A cell's text: its editor (the column's, or the one given for the cell) or display format, then CustomColumnDisplayText.</summary>
        protected internal string GetDisplayText(GridColumn column, object value, int listSourceRowIndex, RepositoryItem edit = null)
        {
            string text;
            edit = edit ?? column.ColumnEdit;
            if (edit != null) text = edit.GetDisplayText(value);
            else if (value == null || value is DBNull) text = "";
            else if (!string.IsNullOrEmpty(column.DisplayFormat.FormatString)) text = column.DisplayFormat.GetDisplayText(value);
            else text = value.ToString();
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, listSourceRowIndex, 0);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text ?? "";
        }

        public bool LocateByValue(string fieldName, object value, out int rowHandle)
        {
            for (int h = 0; h < RowCount; h++) if (DevExpress.XtraEditors.EditValueHelper.ValuesEqual(GetRowCellValue(h, fieldName), value)) { rowHandle = h; return true; }
            rowHandle = GridControl.InvalidRowHandle; return false;
        }
        public int LocateByValue(string fieldName, object value) { LocateByValue(fieldName, value, out int h); return h; }
        public int LocateByDisplayText(int startRowHandle, GridColumn column, string text)
        {
            for (int h = Math.Max(0, startRowHandle); h < RowCount; h++) if (GetRowCellDisplayText(h, column) == text) return h;
            return GridControl.InvalidRowHandle;
        }

        public void SetColumnError(GridColumn column, string errorText) { SetColumnError(column, errorText, ErrorType.Default); }
        /// <summary>
        /// Errors are only recorded and errorType is ignored; no member here reads columnErrors,
        /// while DevExpress displays an error icon in the cell.
        /// </summary>
        public void SetColumnError(GridColumn column, string errorText, ErrorType errorType)
        {
            var key = column ?? new GridColumn();
            if (string.IsNullOrEmpty(errorText)) columnErrors.Remove(key); else columnErrors[key] = errorText;
        }

        /// <summary>
        /// Raises ShowingEditor but opens no editor whatever the handler sets Cancel to, and
        /// ShownEditor is never raised; DevExpress opens the focused cell's in-place editor unless
        /// the event is canceled.
        /// </summary>
        public override void ShowEditor() { ShowingEditor?.Invoke(this, new CancelEventArgs()); }
        public override void CloseEditor() { }
        public override bool PostEditor() => true;
        public virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) => column?.ColumnEdit;
        /// <summary>
        /// Always null here, because no in-place editor is ever opened; in DevExpress it is the
        /// open editor while a cell is being edited.
        /// </summary>
        public DevExpress.XtraEditors.BaseEdit ActiveEditor => null;
        public void MakeRowVisible(int rowHandle) { GridControl?.MakeRowVisible(rowHandle); }

        /// <summary>Handles a click or double click on a row of the display.</summary>
        protected internal virtual void OnRowClick(int rowHandle, GridColumn column, MouseEventArgs e, bool doubleClick) { }
        protected internal virtual void OnRowRightClick(int rowHandle, GridColumn column, MouseEventArgs e) { }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event Grid.InitNewRowEventHandler InitNewRow;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event RowDeletedEventHandler RowDeleted;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowFilterEventHandler CustomRowFilter;
        public event CustomColumnSortEventHandler CustomColumnSort;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event DevExpress.Data.SelectionChangedEventHandler SelectionChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler ColumnFilterChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing) controller?.Dispose();
            base.Dispose(disposing);
        }
    }

    public enum ErrorType { Default }

    public class ViewFilter
    {
        private readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        /// <summary>A criteria string applied besides the columns' filters.</summary>
        public string NonColumnFilter { get => view.NonColumnFilterString; set => view.NonColumnFilterString = value; }
        public void Add(GridColumn column, ColumnFilterInfo filterInfo) { if (column == null) return; column.FilterInfo = filterInfo ?? new ColumnFilterInfo(); view.RefreshData(); }
        public int Count => string.IsNullOrEmpty(view.ActiveFilterString) ? 0 : 1;
        public void Clear() { view.ActiveFilterString = ""; }
        public override string ToString() => view.ActiveFilterString;
    }
}

namespace DevExpress.XtraGrid.Views.Base.ViewInfo
{
    public class BaseViewInfo
    {
        public BaseViewInfo(BaseView view) { View = view; }
        public BaseView View { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base.Handler
{
    public class BaseViewHandler
    {
        public BaseViewHandler(BaseView view) { View = view; }
        public BaseView View { get; }
        /// <summary>A key pressed in the grid's display; the view raises its KeyDown.</summary>
        protected virtual void OnKeyDown(System.Windows.Forms.KeyEventArgs e) { View.RaiseKeyDown(e); }
        protected virtual void OnKeyUp(System.Windows.Forms.KeyEventArgs e) { View.RaiseKeyUp(e); }
        internal void ProcessKeyDown(System.Windows.Forms.KeyEventArgs e) => OnKeyDown(e);
        internal void ProcessKeyUp(System.Windows.Forms.KeyEventArgs e) => OnKeyUp(e);
    }
}
