/*
 * Mirrors a grid column's own summary as a group summary, so each group in the list grid shows the
 * same aggregate and format under that column.
 */
using Velrevex.Data;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.Pos;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFaturaListesi : Base.Forms.BaseForm, IRenvivelListForm
    {
        private void OrtakGrupla(GridColumn col)
        {
            GridGroupSummaryItem nameGroupSummaryItem = new GridGroupSummaryItem();
            nameGroupSummaryItem.FieldName = col.FieldName;
            // Passing the column places the value in that column's group footer rather than in the
            // group row text.
            nameGroupSummaryItem.ShowInGroupColumnFooter = col;
            nameGroupSummaryItem.SummaryType = col.SummaryItem.SummaryType;
            nameGroupSummaryItem.DisplayFormat = col.SummaryItem.DisplayFormat;
            // Each call adds a new item, so calling it twice for one column adds a second summary
            // for it.
            velrevexGridControl1.gvListe.GroupSummary.Add(nameGroupSummaryItem);
        }
    }
}
