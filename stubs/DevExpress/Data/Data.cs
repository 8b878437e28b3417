// Stand-in for the DevExpress WinForms suite (DevExpress.Data enumerations and event arguments).
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class CustomSummaryExistEventArgs : EventArgs
    {
        public CustomSummaryExistEventArgs(int groupRowHandle, int groupLevel, object item) { GroupRowHandle = groupRowHandle; GroupLevel = groupLevel; Item = item; }
        public int GroupRowHandle { get; }
        public int GroupLevel { get; }
        public object Item { get; }
        public bool Exists { get; set; } = true;
    }
    public delegate void CustomSummaryExistEventHandler(object sender, CustomSummaryExistEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs() { }
        public SelectionChangedEventArgs(System.ComponentModel.CollectionChangeAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public System.ComponentModel.CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class RowDeletedEventArgs : EventArgs
    {
        public RowDeletedEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }
    public delegate void RowDeletedEventHandler(object sender, RowDeletedEventArgs e);

    public class CurrentRowEventArgs : EventArgs
    {
        public CurrentRowEventArgs(int prevRow, int newRow) { PrevRow = prevRow; NewRow = newRow; }
        public int PrevRow { get; }
        public int NewRow { get; }
    }
}
