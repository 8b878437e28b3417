/*
 * A user control whose DataSourceOzel property, its default binding property, hands any non-null
 * value on as the layout control's data source.
 */
using System.Data.Entity;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Base.Components.UserContol
{
    [System.ComponentModel.DefaultBindingProperty("DataSourceOzel")]
    public partial class BavelBilgi : UserControl
    {
        private object _DataSourceOzel;

        public BavelBilgi()
        {
            InitializeComponent();
        }

        public object DataSourceOzel
        {
            get
            {
                return _DataSourceOzel;
            }
            set
            {
                _DataSourceOzel = value;
                // Null is stored but not passed on, so the layout control keeps its previous data
                // source.
                if (value != null) DataOlustur();
            }
        }
        private void DataOlustur()
        {
            velrevexDataLayoutControl1.DataSource = _DataSourceOzel;
        }

    }
}
