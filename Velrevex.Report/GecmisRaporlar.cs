/*
 * Builds a grid with a default GridView that fills the window and binds it to the report's run
 * log.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Report
{
    /// <summary>
    /// The earlier runs of a report (RaporLogAna rows of its code), newest first.
    /// </summary>
    public class GecmisRaporlar : Form
    {
        public GecmisRaporlar(string raporKodu)
        {
            Text = "Geçmiş Raporlar - " + raporKodu;
            Size = new System.Drawing.Size(800, 500);
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view;
            Controls.Add(grid);
            // ToList runs the query once, so the grid shows the rows as they were when the window
            // opened. Runs with the same time are ordered by Sira.
            grid.DataSource = Interface.Data.ReadSrv<RaporLogAna>(x => x.Silinmis == false && x.RaporKodu == raporKodu)
                .OrderByDescending(x => x.Zaman).ThenBy(x => x.Sira)
                .Select(x => new { x.Zaman, x.KullaniciId, x.Sorgu }).ToList();
        }
    }
}
