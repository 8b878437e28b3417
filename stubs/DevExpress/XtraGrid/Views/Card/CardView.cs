// Stand-in for the DevExpress WinForms suite (DevExpress.XtraGrid.Views.Card): the card view, a ColumnView whose rows are
// shown as the grid's ordinary rows.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl grid) : base(grid) { }
        protected override string ViewName => "CardView";
    }
}
