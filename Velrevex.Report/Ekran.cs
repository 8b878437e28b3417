using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Velrevex.Data.Context;

namespace Velrevex.Report
{
    /// <summary>
    /// Shows the result of the report whose queries RaporFrame prepared in FiltreForm.ListRpSql:
    /// each query, in Sira order, runs on the database and its first table fills a grid. Standing
    /// alone it is a window (ekranVar tells whether there is anything to show); given the report's
    /// tab control it adds its grids as a second tab.
    /// </summary>
    public class Ekran : Form
    {
        public bool ekranVar;

        public Ekran(int seciliDizayn)
        {
            Text = "Rapor";
            Size = new System.Drawing.Size(1000, 650);
            ekranVar = Doldur(this);
        }

        public Ekran(XtraTabControl xtab, int seciliDizayn)
        {
            var sayfa = new XtraTabPage { Text = "Rapor" };
            ekranVar = Doldur(sayfa);
            xtab.TabPages.Add(sayfa);
        }

        private bool Doldur(Control hedef)
        {
            var dolu = false;
            foreach (var sql in FiltreForm.ListRpSql.OrderBy(s => s.Sira))
            {
                var ds = baglanti.staticbag.DataSetAl(sql.RaporSql);
                if (ds.Tables.Count == 0) continue;
                var grid = new GridControl { Dock = DockStyle.Fill };
                var view = new GridView();
                grid.MainView = view;
                grid.DataSource = ds.Tables[0];
                hedef.Controls.Add(grid);
                dolu = true;
            }
            return dolu;
        }
    }
}
