using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// The agency form's automatic proforma mails: a grid over the agency's AcentaProformalar
    /// (subject, content, sending state, time and file type), saved with the agency.
    /// </summary>
    public class OtoProformaTanimUC : UserControl
    {
        private readonly VelrevexGridControl grid = new VelrevexGridControl();
        private readonly BindingSource kaynak = new BindingSource();
        private Velrevex.Interface.IBaseModel _DataSourceAcenta;

        public OtoProformaTanimUC()
        {
            grid.Dock = DockStyle.Fill;
            grid.gvListe.OptionsView.ShowGroupPanel = false;
            Controls.Add(grid);
        }

        public Velrevex.Interface.IBaseModel DataSourceAcenta
        {
            get { return _DataSourceAcenta; }
            set
            {
                _DataSourceAcenta = value;
                kaynak.DataSource = (value as Acenta)?.AcentaProformalar;
                grid.DataSource = value == null ? null : kaynak;
            }
        }
    }
}
