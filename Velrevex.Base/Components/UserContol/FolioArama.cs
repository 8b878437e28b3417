using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Picks the target folio of a transfer: the open folios other than the given one. A double
    /// click hands the folio and its caption (number, name, room) to GridDoubleClick.
    /// </summary>
    public class FolioArama : UserControl
    {
        private readonly VelrevexGridControl grid = new VelrevexGridControl();

        public Action<EventArgs, Folio, string> GridDoubleClick { get; set; }

        public FolioArama(Folio folio)
        {
            grid.Dock = DockStyle.Fill;
            grid.DataSource = RenvivelSqller.getTumAcikFolioList(null, null).Where(x => x.Id != folio?.Id).ToList();
            grid.gvListe.DoubleClick += (s, e) =>
            {
                var secili = grid.gvListe.GetFocusedRow() as RenvivelSqller.AcikFolio;
                GridDoubleClick?.Invoke(e, secili == null ? null : Velrevex.Interface.Data.ReadRam<Folio>(secili.Id),
                    secili == null ? "" : secili.Ad + " " + secili.OdaAd);
            };
            Controls.Add(grid);
        }
    }
}
