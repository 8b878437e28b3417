using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    /// <summary>
    /// The price form's agency panel: the rate's RateAcentalar that RateListesi hands over.
    /// </summary>
    public class RateAcentaListesi : BaseFiyatKontrol
    {
        private readonly VelrevexGridControl grid = new VelrevexGridControl();

        public RateAcentaListesi()
        {
            grid.Dock = DockStyle.Fill;
            grid.gvListe.OptionsView.ShowGroupPanel = false;
            Controls.Add(grid);
        }

        public override void DataYuklendi()
        {
            grid.DataSource = Fiyatdatasource;
        }
    }
}
