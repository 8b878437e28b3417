using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    /// <summary>
    /// The price form's period panel: the rate's RatePeriyotlar that RateListesi hands over.
    /// </summary>
    public class PeriyotListesi : BaseFiyatKontrol
    {
        private readonly VelrevexGridControl grid = new VelrevexGridControl();

        public PeriyotListesi()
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
