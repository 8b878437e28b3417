// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid.GridView): the table view. On top of ColumnView it raises
// the click events of rows and cells and the context-menu event, and shows a row's edit form; grouping, painting and cell styles are kept as settings.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus, ColumnFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }
    public enum GroupDrawMode { Default, Standard, Office }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public enum PasteMode { Default, None, Append, Update }
    [Flags] public enum GridRowCellState { Default = 0, Focused = 2 }

    public class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        private NewItemRowPosition newItemRowPosition;
        internal Action Changed;
        /// <summary>Where the grid shows its new-item row (a click on it adds a row); set after binding, the grid shows it at once.</summary>
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; Changed?.Invoke(); } }
        public bool AllowCellMerge { get; set; }
        public bool AutoCalcPreviewLineCount { get; set; }
        public bool ShowPreview { get; set; }
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
    }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowPartialGroups { get; set; }
        public GridEditingMode EditingMode { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public string CheckBoxSelectorField { get; set; } = "";
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
    }

    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        public PasteMode PasteMode { get; set; }
    }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public int PopupEditFormWidth { get; set; } = 600;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsFilter : ColumnViewOptionsFilter
    {
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class GridView : ColumnView
    {
        private readonly GridOptionsBehavior optionsBehavior = new GridOptionsBehavior();
        private readonly GridOptionsSelection optionsSelection = new GridOptionsSelection();

        public GridView() { GroupSummary.View = this; OptionsView.Changed = optionsBehavior.Changed = LayoutChanged; }
        public GridView(GridControl grid) : this() { GridControl = grid; }

        protected override string ViewName => "GridView";
        public new GridOptionsBehavior OptionsBehavior => optionsBehavior;
        protected override ColumnViewOptionsBehavior OptionsBehaviorCore => optionsBehavior;
        public new GridOptionsSelection OptionsSelection => optionsSelection;
        protected override ColumnViewOptionsSelection OptionsSelectionCore => optionsSelection;
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public new GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string GroupPanelText { get; set; } = "";
        private string newItemRowText = "";
        /// <summary>Shown in the new-item row's first cell.</summary>
        public string NewItemRowText { get => newItemRowText; set { newItemRowText = value; GridControl?.Invalidate(true); } }
        public string PreviewFieldName { get; set; } = "";
        public int PreviewLineCount { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public List<GridColumn> GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        public int GroupCount { get => GroupedColumns.Count; set { } }
        /// <summary>
        /// Does nothing in this stub; in DevExpress, ExpandAllGroups expands every group row of the
        /// view.
        /// </summary>
        public void ExpandAllGroups() { }
        /// <summary>
        /// The column argument is ignored and the value comes from the data controller by row
        /// handle alone; in DevExpress, GetGroupRowValue returns the given column's value for that
        /// group row.
        /// </summary>
        public object GetGroupRowValue(int rowHandle, GridColumn column) => DataController.GetGroupRowValue(rowHandle);
        /// <summary>Whether rows are edited in the edit form (the EditForm modes), not in their cells.</summary>
        internal bool EditsInForm => OptionsBehavior.EditingMode >= GridEditingMode.EditForm;

        /// <summary>
        /// Shows the edit form of the focused row (on the new-item row, of the row AddNewRow adds, InitNewRow filling it): an
        /// editor per visible column, in OptionsEditForm.VisibleIndex order (its ColumnEdit's kind where it has one), in an
        /// EditFormContainer, with Update and Cancel in a PanelControl. Update writes the values to the row and ends its edit
        /// (ValidateRow, RowUpdated); Cancel drops them, and the row added for the form.
        /// </summary>
        public void ShowEditForm()
        {
            // Always builds and shows a modal dialog, whatever OptionsBehavior.EditingMode says;
            // in DevExpress, the in-place EditForm modes show the form inside the grid, below the
            // row. EditFormShowing and EditFormPrepared are not raised here, though DevExpress
            // raises them around showing the form.
            bool yeni = FocusedRowHandle == GridControl.NewItemRowHandle;
            if (yeni) AddNewRow();
            int handle = FocusedRowHandle;
            if (!IsValidRowHandle(handle)) return;
            var form = new Form { FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false, Text = ViewCaption };
            var container = new DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer { Dock = DockStyle.Fill };
            var editors = new Dictionary<GridColumn, DevExpress.XtraEditors.BaseEdit>();
            int count = Math.Max(1, OptionsEditForm.EditFormColumnCount), width = OptionsEditForm.PopupEditFormWidth, cell = (width - 8) / count;
            foreach (var c in VisibleColumns.OrderBy(c => c.OptionsEditForm.VisibleIndex))
            {
                int x = 8 + editors.Count % count * cell, y = 8 + editors.Count / count * 26;
                container.Controls.Add(new Label { Text = c.OptionsEditForm.Caption ?? c.GetCaption(), Location = new Point(x, y + 3), Width = 76, AutoEllipsis = true });
                var type = c.ColumnEdit == null ? null : DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[c.ColumnEdit.EditorTypeName]?.EditorType
                    ?? typeof(DevExpress.XtraEditors.BaseEdit).Assembly.GetType("DevExpress.XtraEditors." + c.ColumnEdit.EditorTypeName);
                var edit = type == null ? new DevExpress.XtraEditors.TextEdit() : (DevExpress.XtraEditors.BaseEdit)Activator.CreateInstance(type);
                if (c.ColumnEdit != null) edit.Properties.Assign(c.ColumnEdit);
                edit.EditValue = GetRowCellValue(handle, c);
                edit.Location = new Point(x + 80, y); edit.Width = cell - 88;
                container.Controls.Add(edit);
                editors[c] = edit;
            }
            var buttons = new DevExpress.XtraEditors.PanelControl { Dock = DockStyle.Bottom, Height = 36 };
            var update = new DevExpress.XtraEditors.SimpleButton { Text = "Update", Location = new Point(width - 168, 6), Width = 76 };
            var cancel = new DevExpress.XtraEditors.SimpleButton { Text = "Cancel", Location = new Point(width - 84, 6), Width = 76, DialogResult = DialogResult.Cancel };
            update.Click += (s, e) =>
            {
                foreach (var pair in editors) SetRowCellValue(handle, pair.Key, pair.Value.EditValue);
                if (UpdateCurrentRow()) form.DialogResult = DialogResult.OK;
            };
            buttons.Controls.AddRange(new Control[] { update, cancel });
            container.Controls.Add(buttons);
            form.Controls.Add(container);
            form.CancelButton = cancel;
            form.ClientSize = new Size(width, 16 + (editors.Count + count - 1) / count * 26 + buttons.Height);
            var args = new ShowingPopupEditFormEventArgs(form);
            ShowingPopupEditForm?.Invoke(this, args);
            if ((args.Cancel || form.ShowDialog(GridControl?.FindForm()) != DialogResult.OK) && yeni) DeleteRow(handle);
            form.Dispose();
        }
        /// <summary>
        /// Does nothing in this stub; in DevExpress, PasteFromClipboard pastes clipboard data into
        /// the view's cells according to OptionsClipboard.PasteMode.
        /// </summary>
        public void PasteFromClipboard() { }

        /// <summary>What lies at a point of the grid's display: row, cell or column header.</summary>
        public new GridHitInfo CalcHitInfo(Point pt) => GridControl?.CalcGridHitInfo(this, pt) ?? new GridHitInfo();
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public new GridViewInfo GetViewInfo() => new GridViewInfo(this);

        protected internal override void OnRowClick(int rowHandle, GridColumn column, MouseEventArgs e, bool doubleClick)
        {
            var hit = GridControl?.CalcGridHitInfo(this, e.Location) ?? new GridHitInfo();
            if (!doubleClick)
            {
                if (IsValidRowHandle(rowHandle))
                {
                    RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle) { HitInfo = hit });
                    if (column != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, rowHandle, column, GetRowCellValue(rowHandle, column)));
                }
                RaiseClick(DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));
            }
            else
            {
                if (IsValidRowHandle(rowHandle)) RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(e.Button, 2, e.X, e.Y, e.Delta), rowHandle) { HitInfo = hit });
                RaiseDoubleClick(DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e));
            }
        }

        /// <summary>A right click on a row raises PopupMenuShowing with the row menu; items added by handlers are shown.</summary>
        protected internal override void OnRowRightClick(int rowHandle, GridColumn column, MouseEventArgs e)
        {
            var hit = GridControl?.CalcGridHitInfo(this, e.Location) ?? new GridHitInfo();
            var menu = new Menu.GridViewMenu(this);
            var args = new PopupMenuShowingEventArgs(menu, hit, e.Location, GridMenuType.Row);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && menu.Items.Count > 0 && GridControl != null) menu.ShowPopup(GridControl, e.Location);
        }

        /// <summary>A cell's editor: the column's, or the one CustomRowCellEdit gives the cell (Raporlar's link texts, FrmParametre's values).</summary>
        public override DevExpress.XtraEditors.Repository.RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            if (column == null || CustomRowCellEdit == null) return column?.ColumnEdit;
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit, GetRowCellValue(rowHandle, column));
            CustomRowCellEdit(this, e);
            return e.RepositoryItem;
        }

        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        /// <summary>
        /// RowStyle, RowCellStyle, CustomDrawCell, CustomDrawGroupRow, CustomDrawFooterCell and
        /// CellMerge are never raised in this class; DevExpress raises them while it paints rows,
        /// cells, group rows and footers, and while it merges cells.
        /// </summary>
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CellMergeEventHandler CellMerge;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event ShowingPopupEditFormEventHandler ShowingPopupEditForm;
        public event EditFormShowingEventHandler EditFormShowing;
        /// <summary>
        /// Writes no file in this stub; in DevExpress, ExportToRtf writes the view's data to an RTF
        /// document at the given path.
        /// </summary>
        public void ExportToRtf(string path) { }
        public event EditFormPreparedEventHandler EditFormPrepared;
        /// <summary>
        /// The master-detail events and CustomSummaryExists are never raised here; DevExpress
        /// raises them when it builds detail views and when it calculates custom summaries.
        /// </summary>
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event CustomSummaryExistEventHandler CustomSummaryExists;
    }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}
