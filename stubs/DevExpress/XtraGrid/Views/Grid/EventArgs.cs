// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Grid event arguments and handlers, hit and view info).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>The rows a drag-and-drop between grid views carries: the row handles of the source view and their rows.</summary>
    public class DragDropGridEventArgs : DevExpress.Utils.DragDrop.DragDropEventArgs
    {
        public int[] RowHandles { get; private set; } = new int[0];
        public object[] DataRows { get; private set; } = new object[0];

        /// <summary>Reads the dragged data: row handles of the source view (int[] or one int) or the rows themselves.</summary>
        public static DragDropGridEventArgs GetDragDropGridEventArgs(DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            var args = new DragDropGridEventArgs { Source = e.Source, Target = e.Target, Data = e.Data, Action = e.Action, Location = e.Location };
            var source = e.Source as ColumnView;
            var handles = e.Data is int[] many ? many : e.Data is int one ? new[] { one } : null;
            if (handles != null && source != null)
            {
                args.RowHandles = handles;
                args.DataRows = handles.Select(h => source.GetRow(h)).ToArray();
            }
            else if (e.Data is object[] rows) args.DataRows = rows;
            else if (e.Data is System.Collections.IEnumerable seq && !(e.Data is string)) args.DataRows = seq.Cast<object>().ToArray();
            else if (e.Data != null) args.DataRows = new[] { e.Data };
            return args;
        }
    }

    public class InitNewRowEventArgs : EventArgs
    {
        public InitNewRowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void InitNewRowEventHandler(object sender, InitNewRowEventArgs e);

    public class RowClickEventArgs : DXMouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs me, int rowHandle) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class RowCellClickEventArgs : DXMouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs me, int rowHandle, GridColumn column, object cellValue) : base(me.Button, me.Clicks, me.X, me.Y, me.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance, GridRowCellState state) { RowHandle = rowHandle; Appearance = appearance; State = state; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; }
        public GridRowCellState State { get; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance, GridRowCellState state) { RowHandle = rowHandle; Column = column; CellValue = cellValue; Appearance = appearance; State = state; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
        public GridRowCellState State { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Menu.GridViewMenu menu, GridHitInfo hitInfo, Point point, GridMenuType menuType) { Menu = menu; HitInfo = hitInfo; Point = point; MenuType = menuType; }
        public Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; }
        public Point Point { get; }
        public GridMenuType MenuType { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem item, object cellValue) { RowHandle = rowHandle; Column = column; RepositoryItem = item; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
        public object CellValue { get; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class EditFormPreparedEventArgs : EventArgs
    {
        public EditFormPreparedEventArgs(DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer panel) { Panel = panel; }
        public DevExpress.XtraGrid.EditForm.Helpers.Controls.EditFormContainer Panel { get; }
    }
    public delegate void EditFormPreparedEventHandler(object sender, EditFormPreparedEventArgs e);

    public class EditFormShowingEventArgs : EventArgs
    {
        public EditFormShowingEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void EditFormShowingEventHandler(object sender, EditFormShowingEventArgs e);

    public class ShowingPopupEditFormEventArgs : CancelEventArgs
    {
        public ShowingPopupEditFormEventArgs(Form editForm) { EditForm = editForm; }
        public Form EditForm { get; }
    }
    public delegate void ShowingPopupEditFormEventHandler(object sender, ShowingPopupEditFormEventArgs e);

    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(int rowHandle1, int rowHandle2, GridColumn column, object cellValue1, object cellValue2) { RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; Column = column; CellValue1 = cellValue1; CellValue2 = cellValue2; }
        public int RowHandle1 { get; }
        public int RowHandle2 { get; }
        public GridColumn Column { get; }
        public object CellValue1 { get; }
        public object CellValue2 { get; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class RowObjectCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowObjectCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle) : base(cache, bounds, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }
    public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : CustomDrawEventArgs
    {
        public RowIndicatorCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, int rowHandle) : base(cache, bounds, appearance) { RowHandle = rowHandle; Info = new IndicatorObjectInfoArgs(); }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; }
    }
    /// <summary>
    /// This stub class is empty. The DevExpress class carries the indicator's drawing data, such as
    /// DisplayText and ImageIndex, which handlers of the row-indicator draw event set.
    /// </summary>
    public class IndicatorObjectInfoArgs { }

    public class ColumnHeaderCustomDrawEventArgs : CustomDrawEventArgs
    {
        public ColumnHeaderCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column) : base(cache, bounds, appearance) { Column = column; }
        public GridColumn Column { get; }
    }

    public class FooterCellCustomDrawEventArgs : CustomDrawEventArgs
    {
        public FooterCellCustomDrawEventArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, GridColumn column, int rowHandle) : base(cache, bounds, appearance) { Column = column; RowHandle = rowHandle; }
        public GridCellInfo Info { get; } = new GridCellInfo();
        public GridColumn Column { get; }
        public int RowHandle { get; }
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public System.Collections.IList ChildList { get; set; }
    }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public string RelationName { get; set; }
    }
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
    }

    public class RowAllowEventArgs : RowEventArgs
    {
        public RowAllowEventArgs(int rowHandle, bool allow) : base(rowHandle) { Allow = allow; }
        public bool Allow { get; set; }
    }

    public class ColumnEventArgs : EventArgs
    {
        public ColumnEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
    }

    public class FormatRuleGridDataUpdateTriggerEventArgs : EventArgs
    {
        public FormatRuleGridDataUpdateTriggerEventArgs(GridFormatRule rule, int rowHandle, GridColumn column, object oldValue, object newValue) { Rule = rule; RowHandle = rowHandle; Column = column; OldValue = oldValue; NewValue = newValue; }
        public GridFormatRule Rule { get; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>
    /// This stub has only five hit areas. The DevExpress GridHitTest enum has many more, such as
    /// Footer, GroupPanel and ColumnFilterButton, so a hit on one of those areas cannot be reported
    /// here.
    /// </summary>
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column }

    public class GridHitInfo : BaseHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public GridView View { get; set; }
        public bool InRow => HitTest == GridHitTest.Row || HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InDataRow => InRow && RowHandle >= 0;
        public bool InGroupRow => InRow && RowHandle < 0 && RowHandle > -1000000;
        public bool InColumn => HitTest == GridHitTest.Column;
        public int VisibleIndex => View?.GetVisibleIndex(RowHandle) ?? -1;
    }

    public class GridRowInfo
    {
        public int RowHandle { get; set; }
    }

    public class GridRowInfoCollection : List<GridRowInfo> { }

    public class GridViewInfo : Base.ViewInfo.BaseViewInfo
    {
        public GridViewInfo(GridView view) : base(view)
        {
            // The rows listed are the filter row (when shown) and the data rows, as the display has them.
            if (view.OptionsView.ShowAutoFilterRow) RowsInfo.Add(new GridRowInfo { RowHandle = GridControl.AutoFilterRowHandle });
            // This stub lists every handle from 0 to RowCount - 1, whether or not the row would
            // fit on screen. In DevExpress, RowsInfo holds only the rows the view has currently
            // laid out, so a scrolled or long grid gives a shorter list there.
            for (int h = 0; h < view.RowCount; h++) RowsInfo.Add(new GridRowInfo { RowHandle = h });
        }
        public GridRowInfoCollection RowsInfo { get; } = new GridRowInfoCollection();
    }
}

namespace DevExpress.XtraGrid.Menu
{
    public class GridViewMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public GridViewMenu(Views.Grid.GridView view) { View = view; }
        public Views.Grid.GridView View { get; }
    }

    public class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(Views.Grid.GridView view) : base(view) { }
        public GridColumn Column { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.Handler
{
    public class GridHandler : Base.Handler.BaseViewHandler
    {
        public GridHandler(GridView view) : base(view) { }
    }
}

namespace DevExpress.XtraGrid.EditForm.Helpers.Controls
{
    /// <summary>The panel of a grid's edit form; FindControl looks a control up by name.</summary>
    public class EditFormContainer : Panel
    {
        public Control FindControl(string name) => Controls.Find(name, true).FirstOrDefault();
    }
}
