// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Layout): the card layout view, a ColumnView whose
// columns are LayoutViewColumns; rows, focus, cell values and events come from ColumnView. Cards are shown as the
// grid's ordinary rows; card captions and sizes are kept as settings.
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column }

    public class LayoutViewOptionsView : ColumnViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; } = LayoutViewMode.SingleRecord;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
    }

    /// <summary>The layout item that places a column's editor on a card.</summary>
    public class LayoutViewField : XtraLayout.LayoutControlItem
    {
        public LayoutViewColumn Column { get; internal set; }
    }

    public class LayoutViewColumn : GridColumn
    {
        public LayoutViewColumn() { LayoutViewField = new LayoutViewField { Column = this }; }
        public LayoutViewField LayoutViewField { get; }
    }

    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl grid) : base(grid) { }
        protected override string ViewName => "LayoutView";
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        /// <summary>Format of the card caption: {0}, {1}... are the visible columns' values.</summary>
        public string CardCaptionFormat { get; set; } = "";
        public Size CardMinSize { get; set; }
        public override GridColumn CreateColumn() => new LayoutViewColumn();
    }
}
