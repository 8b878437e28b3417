using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class FrmAIDMisafirDetay : UserControl
    {
        public FrmAIDMisafirDetay()
        {
            InitializeComponent();
        }
        private object _DataSource;
        public object DataSource
        {
            get => _DataSource;
            set
            {
                _DataSource = value;
                // Null is stored in the field but not passed on, so the panel keeps showing the
                // previous record.
                if (_DataSource != null) aIDMusteriViewBindingSource.DataSource = _DataSource;
            }
        }
    }
}
