// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid.GridView): the table view. On top of ColumnView it raises
// the click events of rows and cells and the context-menu event; grouping, painting and cell styles are kept as settings.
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
    public enum GroupDrawMode { Default, Standard, Office, Office2003 }
    public enum GridEditingMode { Default, Inplace, EditForm, EditFormInplace, EditFormInplaceHideCurrentRow }
    public enum GridMenuType { User, Summary, Column, Group, Row, AutoFilter }
    public enum PasteMode { Default, None, Append, Update }
    public enum EditFormModes { Default }
    [Flags] public enum GridRowCellState { Default = 0, Dirty = 1, Focused = 2, Selected = 4, Hot = 8, Pressed = 16, FocusedAndGridFocused = 32, GridFocused = 64, Even = 128, Odd = 256 }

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
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool RowAutoHeight { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public GroupDrawMode GroupDrawMode { get; set; }
        public int BestFitMaxRowCount { get; set; } = -1;
        public bool RightToLeftMirroringApplied { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public GroupFooterShowMode GroupFooterShowMode { get; set; }
        public bool ShowChildrenInGroupPanel { get; set; }
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool AllowHtmlDrawHeaders { get; set; }
        public bool AllowHtmlDrawGroups { get; set; } = true;
    }
    public enum GroupFooterShowMode { Hidden, VisibleIfExpanded, VisibleAlways }

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public DefaultBoolean AllowPartialGroups { get; set; }
        public GridEditingMode EditingMode { get; set; }
        public DefaultBoolean AlignGroupSummaryInGroupRow { get; set; }
        public bool SmartVertScrollBar { get; set; } = true;
        public bool SummariesIgnoreNullValues { get; set; }
    }

    public class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public string CheckBoxSelectorField { get; set; } = "";
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
        public bool UseIndicatorForSelection { get; set; } = true;
        public bool ResetSelectionClickOutsideCheckboxSelector { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowChangeColumnParent { get; set; }
        public DefaultBoolean AllowMergedGrouping { get; set; }
        public bool CustomizationFormSearchBoxVisible { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public DefaultBoolean ShowConditionalFormattingItem { get; set; }
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool ShowDetailTabs { get; set; } = true;
        public bool AllowExpandEmptyDetails { get; set; }
        public bool SmartDetailExpand { get; set; } = true;
        public DetailMode DetailMode { get; set; }
    }
    public enum DetailMode { Default, Classic, Embedded }

    public class GridOptionsPrint
    {
        public bool UsePrintStyles { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintHorzLines { get; set; } = true;
        public bool PrintVertLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool PrintFilterInfo { get; set; }
        public bool PrintPreview { get; set; }
        public bool PrintSelectedRowsOnly { get; set; }
    }

    public class GridOptionsClipboard
    {
        public PasteMode PasteMode { get; set; }
        public DefaultBoolean AllowCopy { get; set; }
        public DefaultBoolean CopyColumnHeaders { get; set; }
        public ClipboardMode ClipboardMode { get; set; }
    }
    public enum ClipboardMode { Default, PlainText, Formatted }

    public class GridOptionsEditForm
    {
        public int EditFormColumnCount { get; set; } = 3;
        public int PopupEditFormWidth { get; set; } = 600;
        public string FormCaptionFormat { get; set; }
        public DefaultBoolean ShowOnDoubleClick { get; set; }
        public DefaultBoolean ShowOnEnterKey { get; set; }
        public DefaultBoolean ShowOnF2Key { get; set; }
        public DefaultBoolean ShowUpdateCancelPanel { get; set; }
        public ActionOnModifiedRowChange ActionOnModifiedRowChange { get; set; }
        public string Caption { get; set; }
    }
    public enum ActionOnModifiedRowChange { Default, Show, Save, Cancel }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoFocusNewRow { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
        public bool UseTabKey { get; set; } = true;
        public bool UseOfficePageNavigation { get; set; } = true;
    }

    public class GridOptionsFilter : ColumnViewOptionsFilter
    {
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
        public bool ShowAllTableValuesInCheckedFilterPopup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupRow { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
        public AppearanceObject TopNewRow { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject RowSeparator { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject DetailTip { get; } = new AppearanceObject();
        public AppearanceObject SelectedCell { get; } = new AppearanceObject();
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
        public GridViewAppearances AppearancePrint { get; } = new GridViewAppearances();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string GroupPanelText { get; set; } = "";
        private string newItemRowText = "";
        /// <summary>Shown in the new-item row's first cell.</summary>
        public string NewItemRowText { get => newItemRowText; set { newItemRowText = value; GridControl?.Invalidate(true); } }
        public string PreviewFieldName { get; set; } = "";
        public int PreviewLineCount { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int RowHeight { get; set; } = -1;
        public int GroupRowHeight { get; set; } = -1;
        public int DetailHeight { get; set; } = 350;
        public int ColumnPanelRowHeight { get; set; } = -1;
        public int FooterPanelHeight { get; set; } = -1;
        public int IndicatorWidth { get; set; } = -1;
        public int LevelIndent { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int TopRowIndex { get; set; }
        public int FixedLineWidth { get; set; } = 2;
        public bool IsShowFilterPanel => false;

        public List<GridColumn> GroupedColumns => Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
        public int GroupCount { get => GroupedColumns.Count; set { } }
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public void ExpandMasterRow(int rowHandle) { }
        public void CollapseMasterRow(int rowHandle) { }
        public bool GetRowExpanded(int rowHandle) => false;
        public void SetRowExpanded(int rowHandle, bool expanded) { }
        public void SetMasterRowExpanded(int rowHandle, bool expanded) { }
        public object GetGroupRowValue(int rowHandle) => DataController.GetGroupRowValue(rowHandle);
        public object GetGroupRowValue(int rowHandle, GridColumn column) => DataController.GetGroupRowValue(rowHandle);
        public string GetGroupRowDisplayText(int rowHandle) => GetGroupRowValue(rowHandle)?.ToString() ?? "";
        public int GetChildRowCount(int rowHandle) => 0;
        public int GetChildRowHandle(int rowHandle, int childIndex) => GridControl.InvalidRowHandle;
        public int GetParentRowHandle(int rowHandle) => GridControl.InvalidRowHandle;
        public int GetRowLevel(int rowHandle) => 0;
        public object GetGroupSummaryValue(int rowHandle, GridGroupSummaryItem item) => null;
        public void ShowEditForm() { }
        public void HideEditForm() { }
        public void ShowPopupEditForm() { }
        public void CloseEditForm() { }
        public void RefreshEditor(bool updateEditorValue) { }
        public void PasteFromClipboard() { }
        public void ShowFilterPopup(GridColumn column) { }
        public void InvalidateRow(int rowHandle) => RefreshRow(rowHandle);
        public void InvalidateRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);
        public void UpdateTotalSummary() { }
        public void UpdateGroupSummary() { }
        public void FocusInvalidRow() { }
        public void SelectCell(int rowHandle, GridColumn column) => SelectRow(rowHandle);
        public void UnselectCell(int rowHandle, GridColumn column) => UnselectRow(rowHandle);
        public GridCell[] GetSelectedCells() => GetSelectedRows().SelectMany(h => VisibleColumns.Select(c => new GridCell(h, c))).ToArray();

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

        /// <summary>Raises RowStyle and RowCellStyle for a row as the display draws it.</summary>
        internal void RaiseRowStyles(int rowHandle, AppearanceObject rowAppearance)
        {
            var state = rowHandle == FocusedRowHandle ? GridRowCellState.Focused : GridRowCellState.Default;
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, rowAppearance, state));
            if (RowCellStyle != null)
                foreach (var c in VisibleColumns) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, c, GetRowCellValue(rowHandle, c), new AppearanceObject(rowAppearance), state));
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
        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event CustomDrawEventHandler CustomDrawEmptyForeground;
        public event CellMergeEventHandler CellMerge;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event CustomRowCellEditEventHandler CustomRowCellEditForEditing;
        public event ShowingPopupEditFormEventHandler ShowingPopupEditForm;
        public event EditFormShowingEventHandler EditFormShowing;
        public void ExportToRtf(string path) { }
        public void ExportToHtml(string path) { }
        public event EditFormPreparedEventHandler EditFormPrepared;
        public event CalcRowHeightEventHandler CalcRowHeight;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationDisplayCaption;
        public event CustomSummaryEventHandler CustomSummaryCalculate;
        public event CustomSummaryExistEventHandler CustomSummaryExists;
        public event RowEventHandler GroupRowExpanded;
        public event RowEventHandler GroupRowCollapsed;
        public event RowEventHandler MasterRowExpanded;
        public event FormatRuleGridDataUpdateTriggerEventHandler FormatRuleDataUpdateCustomTrigger;
        public event ColumnEventHandler ColumnWidthChanged;
        public event EventHandler TopRowChanged;
    }

    public enum ScrollVisibility { Auto, Always, Never }

    public class GridCell
    {
        public GridCell(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
}
