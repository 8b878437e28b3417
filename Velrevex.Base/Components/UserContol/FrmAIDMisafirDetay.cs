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
                // The value is passed on as is, so null clears the panel.
                aIDMusteriViewBindingSource.DataSource = _DataSource;
            }
        }
    }
}
