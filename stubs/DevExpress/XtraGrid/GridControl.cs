// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.GridControl): holds the data source and the views; its MainView is shown
// in a DataGridView in virtual mode (cells read and written through the view, and the new-item row the view asks for), whose current row,
// clicks and keys go back to the view.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl grid;
        internal ViewRepositoryCollection(GridControl grid) { this.grid = grid; }
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
        protected override void InsertItem(int index, BaseView item) { base.InsertItem(index, item); if (item.GridControl == null) item.GridControl = grid; }
    }

    public class GridControlNavigator : ControlNavigator
    {
    }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        private readonly DataGridView display;
        private object dataSource;
        private string dataMember = "";
        private BaseView mainView;
        private BindingContext ownContext;
        private int initCount, updateCount;
        private bool syncingCell, updatingDisplay;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            RegisterAvailableViewsCore(AvailableViews);
            display = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AutoGenerateColumns = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false, ReadOnly = true, BackgroundColor = SystemColors.Window
            };
            display.CellValueNeeded += OnCellValueNeeded;
            display.CellValuePushed += OnCellValuePushed;
            display.CurrentCellChanged += OnCurrentCellChanged;
            // Typing on the new-item row adds a row; a click on it adds one in OnCellMouse (Mono also begins an edit on a click on the current cell).
            display.CellBeginEdit += (s, e) => { if (e.RowIndex == NewRowIndex(mainView as ColumnView)) { e.Cancel = true; if (MouseButtons == MouseButtons.None) AddNewRow((ColumnView)mainView); } else if (ButtonCell(e.ColumnIndex) != null) e.Cancel = true; };
            display.CellMouseClick += (s, e) => OnCellMouse(e, false);
            display.CellMouseDoubleClick += (s, e) => OnCellMouse(e, true);
            display.DataError += (s, e) => e.ThrowException = false;
            // A tile view's row is drawn in the colours its tile gets from ItemCustomize (the room rack's room states, the POS's tables).
            display.CellFormatting += (s, e) =>
            {
                var renk = e.RowIndex < 0 ? null : (mainView as Views.Tile.TileView)?.GetItem(HandleAt(e.RowIndex))?.AppearanceItem.Normal;
                if (renk != null && !renk.BackColor.IsEmpty) e.CellStyle.BackColor = renk.BackColor;
                if (renk != null && !renk.ForeColor.IsEmpty) e.CellStyle.ForeColor = renk.ForeColor;
            };
            display.MouseDown += (s, e) => { mainView?.RaiseMouseDown(e); OnMouseDown(e); };
            display.MouseUp += (s, e) => { mainView?.RaiseMouseUp(e); OnMouseUp(e); };
            display.MouseMove += (s, e) => { mainView?.RaiseMouseMove(e); OnMouseMove(e); };
            // A right click's MouseClick comes after the row's PopupMenuShowing, as DevExpress raises that on the press (Mono's grid raises
            // MouseClick before CellMouseClick): a handler that shows a menu there shows it as the row's handlers left it.
            display.MouseClick += (s, e) => { if (e.Button == MouseButtons.Right) BeginInvoke((MethodInvoker)(() => OnMouseClick(e))); else OnMouseClick(e); };
            display.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            display.KeyDown += (s, e) => { ProcessGridKey?.Invoke(this, e); if (!e.Handled) mainView?.Handler.ProcessKeyDown(e); if (!e.Handled) OnKeyDown(e); };
            display.KeyUp += (s, e) => { mainView?.Handler.ProcessKeyUp(e); if (!e.Handled) OnKeyUp(e); };
            display.KeyPress += (s, e) => { mainView?.RaiseKeyPress(e); if (!e.Handled) OnKeyPress(e); };
            display.GotFocus += (s, e) => mainView?.RaiseGotFocus();
            display.LostFocus += (s, e) => mainView?.RaiseLostFocus();
            Controls.Add(display);
            Size = new Size(400, 200);
        }

        [AttributeProvider(typeof(IListSource))]
        public virtual object DataSource
        {
            get => dataSource;
            set { dataSource = value; BindViews(); }
        }

        public string DataMember { get => dataMember; set { dataMember = value ?? ""; BindViews(); } }

        /// <summary>The view shown; a GridView is made when none was given.</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null && !DesignMode)
                {
                    mainView = CreateDefaultView();
                    if (!ViewCollection.Contains(mainView)) ViewCollection.Add(mainView);
                    mainView.GridControl = this;
                }
                return mainView;
            }
            set
            {
                if (mainView == value) return;
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    if (value.GridControl != this) value.GridControl = this; else (value as ColumnView)?.BindToGrid();
                }
                UpdateDisplay();
            }
        }

        internal BaseView MainViewCore => mainView;
        protected virtual BaseView CreateDefaultView() => CreateView("GridView");
        /// <summary>Registers the kinds of view the grid can make (CreateView by name).</summary>
        protected virtual void RegisterAvailableViewsCore(Registrator.InfoCollection collection)
        {
            collection.Add(new Registrator.GridInfoRegistrator());
            collection.Add(new Registrator.TileViewInfoRegistrator());
        }
        public BaseView CreateView(string viewName)
        {
            var view = AvailableViews[viewName]?.CreateView(this) ?? new GridView();
            if (view.GridControl == null) view.GridControl = this;
            return view;
        }
        public BaseView DefaultView => MainView;
        public BaseView FocusedView { get => MainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; }
        public ViewRepositoryCollection Views => ViewCollection;
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public Registrator.InfoCollection AvailableViews { get; } = new Registrator.InfoCollection();
        public bool IsLoading => initCount > 0;
        public int BestFitMaxRowCount { get; set; } = -1;
        /// <summary>Raised before the grid handles a key; Handled stops it.</summary>
        public event KeyEventHandler ProcessGridKey;
        /// <summary>Raised once, when the grid is first created on screen.</summary>
        public event EventHandler Load;
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }

        /// <summary>The BindingContext the views take the source's rows from (the form's, else one of the grid's own).</summary>
        internal BindingContext GetBindingContext() => base.BindingContext ?? (ownContext ?? (ownContext = new BindingContext()));

        /// <summary>None while the designer sets the grid up (BeginInit..EndInit), as BaseEdit's: Mono's binding would look its member path up at once, before the source has its type.</summary>
        public override BindingContext BindingContext { get => initCount > 0 ? null : base.BindingContext; set => base.BindingContext = value; }

        protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); BindViews(); }

        private void BindViews()
        {
            if (initCount > 0) return;
            foreach (var v in ViewCollection.OfType<ColumnView>().ToList()) if (v == mainView || mainView == null) v.BindToGrid();
            if (mainView == null && dataSource != null) (MainView as ColumnView)?.BindToGrid();
            UpdateDisplay();
        }

        /// <summary>Reads the source again (for lists that do not report their changes).</summary>
        public void RefreshDataSource()
        {
            foreach (var v in ViewCollection.OfType<ColumnView>())
            {
                var cm = v.DataController.CurrencyManager;
                if (cm != null) cm.Refresh(); else v.BindToGrid();
                v.RefreshData();
            }
            UpdateDisplay();
        }

        public void ForceInitialize() { initCount = 0; BindViews(); }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) DevExpress.XtraEditors.YolBaglantisi.Denetle(this, OnBindingContextChanged); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) UpdateDisplay(); }
        public BaseView GetViewAt(Point pt) => MainView;
        public void ShowPrintPreview() { }
        public void ShowRibbonPrintPreview() { }
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions options) { }

        public new void Focus() { display.Focus(); }

        /// <summary>Shows the MainView's visible columns and rows.</summary>
        internal void UpdateDisplay()
        {
            // A view refreshed off the grid's thread (a form's background work) is shown on the grid's thread: Mono's drawing is not thread-safe.
            if (InvokeRequired) { BeginInvoke((MethodInvoker)UpdateDisplay); return; }
            if (updatingDisplay || updateCount > 0 || initCount > 0) return;
            updatingDisplay = true;
            try
            {
                var view = mainView as ColumnView;
                var cols = view?.VisibleColumns.ToList() ?? new System.Collections.Generic.List<GridColumn>();
                // A view that selects rows by check boxes (CheckBoxRowSelect) gets a leading column of them, before its own columns.
                int k = view is GridView g && g.OptionsSelection.MultiSelect && g.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect ? 1 : 0;
                bool same = display.Columns.Count == cols.Count + k && (k == 0 || CheckCell(0));
                // A column given its lookup editor after it was first shown (the editable grid's PrepareLookup) is shown again as a list.
                for (int i = 0; same && i < cols.Count; i++) same = display.Columns[i + k].Tag == cols[i] && display.Columns[i + k] is DataGridViewComboBoxColumn == cols[i].ColumnEdit is RepositoryItemLookUpEditBase;
                if (!same)
                {
                    display.RowCount = 0;
                    display.Columns.Clear();
                    if (k == 1) display.Columns.Add(new DataGridViewCheckBoxColumn { Width = 24, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                    // A lookup column is edited in a list of its rows' display texts (a lookup's popup), any other as text.
                    foreach (var c in cols)
                    {
                        var column = c.ColumnEdit is RepositoryItemLookUpEditBase ? new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        column.Name = c.FieldName; column.Width = Math.Max(20, c.Width); column.Tag = c; column.SortMode = DataGridViewColumnSortMode.NotSortable;
                        display.Columns.Add(column);
                    }
                }
                for (int i = 0; i < cols.Count; i++)
                {
                    display.Columns[i + k].HeaderText = cols[i].GetCaption();
                    display.Columns[i + k].ReadOnly = !cols[i].OptionsColumn.AllowEdit || cols[i].OptionsColumn.ReadOnly || cols[i].ColumnEdit is RepositoryItemHyperLinkEdit;
                    if (display.Columns[i + k] is DataGridViewComboBoxColumn liste && cols[i].ColumnEdit is RepositoryItemLookUpEditBase lookup)
                    {
                        var metinler = new[] { "" }.Concat(lookup.GetRows().Cast<object>().Select(lookup.GetRowDisplayText)).Distinct().ToArray();
                        if (!metinler.SequenceEqual(liste.Items.Cast<object>().Select(o => o?.ToString()))) { liste.Items.Clear(); liste.Items.AddRange(metinler); }
                    }
                }
                display.ReadOnly = view == null || !view.Editable;
                int rows = cols.Count == 0 || view == null ? 0 : view.RowCount + (NewRowIndex(view) >= 0 ? 1 : 0);
                if (display.RowCount != rows) display.RowCount = rows;
                display.Invalidate();
                if (view != null) SyncCurrentCell(view);
            }
            finally { updatingDisplay = false; }
        }

        internal void InvalidateRow(int rowHandle) { if (rowHandle >= 0 && IndexOf(rowHandle) < display.RowCount) display.InvalidateRow(IndexOf(rowHandle)); }

        internal void MakeRowVisible(int rowHandle)
        {
            if (rowHandle < 0 || IndexOf(rowHandle) >= display.RowCount) return;
            try { display.FirstDisplayedScrollingRowIndex = IndexOf(rowHandle); } catch (InvalidOperationException) { }
        }

        /// <summary>The display row of the new-item row an editable GridView asks for (its NewItemRowPosition), else -1.</summary>
        private static int NewRowIndex(ColumnView view) => view is GridView g && g.Editable && g.OptionsView.NewItemRowPosition != NewItemRowPosition.None
            ? (g.OptionsView.NewItemRowPosition == NewItemRowPosition.Top ? 0 : g.RowCount) : -1;
        /// <summary>The row handle a display row shows (the new-item row's is NewItemRowHandle), and back.</summary>
        private int HandleAt(int index) { int n = NewRowIndex(mainView as ColumnView); return index == n ? NewItemRowHandle : n == 0 ? index - 1 : index; }
        private int IndexOf(int rowHandle) => NewRowIndex(mainView as ColumnView) == 0 ? rowHandle + 1 : rowHandle;

        internal void OnViewFocusedRowChanged(ColumnView view) { if (view == mainView && !updatingDisplay) SyncCurrentCell(view); }

        private void SyncCurrentCell(ColumnView view)
        {
            if (syncingCell) return;
            int row = view.FocusedRowHandle < 0 ? -1 : IndexOf(view.FocusedRowHandle);
            syncingCell = true;
            try
            {
                if (row >= 0 && row < display.RowCount && display.ColumnCount > 0)
                {
                    int col = display.CurrentCell?.ColumnIndex ?? 0;
                    if (display.CurrentCell == null || display.CurrentCell.RowIndex != row) display.CurrentCell = display[Math.Max(0, col), row];
                }
            }
            catch (InvalidOperationException) { }
            finally { syncingCell = false; }
        }

        private void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncingCell || updatingDisplay || !(mainView is ColumnView view) || display.CurrentCell == null) return;
            int handle = HandleAt(display.CurrentCell.RowIndex);
            if (handle == NewItemRowHandle) return;
            syncingCell = true;
            try
            {
                view.FocusedRowHandle = handle;
                view.FocusedColumn = display.Columns[display.CurrentCell.ColumnIndex].Tag as GridColumn;
            }
            finally { syncingCell = false; }
            if (view.FocusedRowHandle != handle) SyncCurrentCell(view);
        }

        private void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (mainView is ColumnView selecting && CheckCell(e.ColumnIndex)) e.Value = selecting.IsRowSelected(HandleAt(e.RowIndex));
            if (!(mainView is ColumnView view) || !(display.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            if (HandleAt(e.RowIndex) != NewItemRowHandle) e.Value = view.GetRowCellDisplayText(HandleAt(e.RowIndex), c);
            else if (e.ColumnIndex == 0) e.Value = (view as GridView)?.NewItemRowText;
        }

        private void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!(mainView is ColumnView view) || !(display.Columns[e.ColumnIndex].Tag is GridColumn c)) return;
            object value = e.Value;
            var lookup = c.ColumnEdit as RepositoryItemLookUpEditBase;
            if (lookup != null && value is string text) value = lookup.GetKeyValueByDisplayText(text);
            else try { value = EditValueHelper.ConvertTo(value, c.ColumnType); } catch (Exception) { }
            view.SetRowCellValue(HandleAt(e.RowIndex), c, value);
        }

        private void OnCellMouse(DataGridViewCellMouseEventArgs e, bool doubleClick)
        {
            if (!(mainView is ColumnView view) || e.RowIndex < 0) return;
            if (e.RowIndex == NewRowIndex(view)) { if (e.Button == MouseButtons.Left) AddNewRow(view); return; }
            var column = e.ColumnIndex >= 0 ? display.Columns[e.ColumnIndex].Tag as GridColumn : null;
            var rect = display.GetCellDisplayRectangle(Math.Max(0, e.ColumnIndex), e.RowIndex, false);
            var me = new MouseEventArgs(e.Button, e.Clicks, rect.X + e.X, rect.Y + e.Y, e.Delta);
            if (e.Button == MouseButtons.Right && !doubleClick) view.OnRowRightClick(HandleAt(e.RowIndex), column, me);
            else view.OnRowClick(HandleAt(e.RowIndex), column, me, doubleClick);
            // A click on a row's check box selects or unselects that row, the others staying as they are (its CheckBoxSelectorField written at once).
            if (CheckCell(e.ColumnIndex) && e.Button == MouseButtons.Left && !doubleClick)
            {
                int handle = HandleAt(e.RowIndex);
                bool secili = !view.IsRowSelected(handle);
                if (secili) view.SelectRow(handle); else view.UnselectRow(handle);
                EditValueHelper.SetValue(view.GetRow(handle), ((GridView)view).OptionsSelection.CheckBoxSelectorField, secili);
            }
            // A hyperlink cell is not edited as text: a click on it raises the link's Click and OpenLink.
            if (column?.ColumnEdit is RepositoryItemHyperLinkEdit link && e.Button == MouseButtons.Left && !doubleClick) link.RaiseLinkClick(view.GetRowCellValue(HandleAt(e.RowIndex), column));
            // A cell that is all button (a button edit hiding its text) is pressed by a click, where the column can be edited
            // (after the grid's own click, since the press may remove the row).
            else if (ButtonCell(e.ColumnIndex) is RepositoryItemButtonEdit button && e.Button == MouseButtons.Left && !doubleClick && !display.ReadOnly && !display.Columns[e.ColumnIndex].ReadOnly)
                BeginInvoke((MethodInvoker)(() => button.RaiseClick(EventArgs.Empty)));
        }

        /// <summary>Adds a row for the new-item row; in the EditForm modes it is made in the edit form, which DevExpress opens there.</summary>
        private static void AddNewRow(ColumnView view)
        {
            if (view is GridView g && g.EditsInForm) { g.FocusedRowHandle = NewItemRowHandle; g.ShowEditForm(); }
            else view.AddNewRow();
        }

        /// <summary>Whether a display column is the check box column of a CheckBoxRowSelect view (a view's own columns are never check box columns).</summary>
        private bool CheckCell(int columnIndex) => columnIndex >= 0 && columnIndex < display.ColumnCount && display.Columns[columnIndex] is DataGridViewCheckBoxColumn;

        private RepositoryItemButtonEdit ButtonCell(int columnIndex) => columnIndex >= 0 && display.Columns[columnIndex].Tag is GridColumn c && c.ColumnEdit is RepositoryItemButtonEdit b
            && !(b is RepositoryItemHyperLinkEdit) && b.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor ? b : null;

        internal int RowAt(Point pt)
        {
            var hit = display.HitTest(pt.X, pt.Y);
            return hit.RowIndex >= 0 ? HandleAt(hit.RowIndex) : InvalidRowHandle;
        }

        /// <summary>What is under a point of the display: a cell, a row or a column header.</summary>
        internal GridHitInfo CalcGridHitInfo(GridView view, Point pt)
        {
            var hit = display.HitTest(pt.X, pt.Y);
            var info = new GridHitInfo { View = view, HitPoint = pt, IsValid = true };
            var column = hit.ColumnIndex >= 0 ? display.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            switch (hit.Type)
            {
                case DataGridViewHitTestType.Cell: info.HitTest = GridHitTest.RowCell; info.RowHandle = HandleAt(hit.RowIndex); info.Column = column; break;
                case DataGridViewHitTestType.RowHeader: info.HitTest = GridHitTest.RowIndicator; info.RowHandle = HandleAt(hit.RowIndex); break;
                case DataGridViewHitTestType.ColumnHeader: info.HitTest = GridHitTest.Column; info.Column = column; break;
                default: info.HitTest = GridHitTest.None; break;
            }
            return info;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var v in ViewCollection.ToList()) v.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraGrid.Registrator
{
    public class BaseInfoRegistrator
    {
        public virtual string ViewName => "BaseView";
        public virtual BaseView CreateView(GridControl grid) => null;
        public virtual Views.Base.ViewInfo.BaseViewInfo CreateViewInfo(BaseView view) => new Views.Base.ViewInfo.BaseViewInfo(view);
        public virtual Views.Base.Handler.BaseViewHandler CreateHandler(BaseView view) => new Views.Base.Handler.BaseViewHandler(view);
    }

    public class GridInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "GridView";
        public override BaseView CreateView(GridControl grid) => new GridView(grid);
    }

    public class TileViewInfoRegistrator : BaseInfoRegistrator
    {
        public override string ViewName => "TileView";
        public override BaseView CreateView(GridControl grid) => new Views.Tile.TileView(grid);
    }

    public class InfoCollection : Collection<BaseInfoRegistrator>
    {
        public BaseInfoRegistrator this[string viewName] { get { foreach (var r in this) if (r.ViewName == viewName) return r; return null; } }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridSplitContainer : SplitContainer
    {
        public GridControl Grid { get; set; }
    }
}
