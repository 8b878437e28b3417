/*
 * Edits one Iskonto record given to the constructor by binding its Oran and Tutar to two numeric
 * editors that write back on every change. Leaving either editor zeroes the other field when both
 * are positive, so only the value just edited stays set. The + and - buttons raise SatirEkle and
 * SatirCikar with the guid from construction, so the host can tell which row asked; - also flags
 * the record Silinmis first.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class TekIskonto : UserControl
    {
        private object _DataSource;
        private string MyGuid;

        public object DataSource
        {
            get
            {
                return _DataSource;
            }

            set
            {
                _DataSource = value;
            }
        }

        public event EventHandler<MyEventArgs> SatirEkle;
        public event EventHandler<MyEventArgs> SatirCikar;

        public TekIskonto()
        {
            InitializeComponent();
            MessageBox.Show("Buraya gelmemesi lazım parametre eksik !!!!");
        }

        /// <summary>
        /// Init binds to _DataSource, so it must run after the record is stored.
        /// </summary>
        public TekIskonto(string guid, Velrevex.Data.Model.Ortak.Iskonto iskonto)
        {
            InitializeComponent();
            MyGuid = guid;
            _DataSource = iskonto;
            Init();
        }

        private void Init()
        {
            button_ekle.Click += Button_ekle_Click;
            button_cikar.Click += Button_cikar_Click;
            oran.Leave += Oran_Leave;
            tutar.Leave += Tutar_Leave;

            tutar.Enter += (sender, e) => { Font2Bold(label_tutar); };
            oran.Enter += (sender, e) => { Font2Bold(label_oran); };

            // OnPropertyChanged pushes each edit into the record at once, so the Leave handlers
            // read current values.
            oran.DataBindings.Add("EditValue", _DataSource, "Oran", true, DataSourceUpdateMode.OnPropertyChanged);
            tutar.DataBindings.Add("EditValue", _DataSource, "Tutar", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void Font2Bold(Control gelen)
        {
            // The new style replaces the old one, so Bold drops any other style flags.
            gelen.Font = new Font(gelen.Font, FontStyle.Bold);
        }

        private void Font2UnBold(Control gelen)
        {
            gelen.Font = new Font(gelen.Font, FontStyle.Regular);
        }

        private void Tutar_Leave(object sender, EventArgs e)
        {
            Font2UnBold(label_tutar);
            // Example: Oran 5 and Tutar 100 when leaving tutar sets Oran to 0 and keeps the amount
            // just typed.
            if (((Iskonto)_DataSource).Oran > 0 && ((Iskonto)_DataSource).Tutar > 0)
            {
                ((Iskonto)_DataSource).Oran = 0;
            }
        }

        private void Oran_Leave(object sender, EventArgs e)
        {
            Font2UnBold(label_oran);
            if (((Velrevex.Data.Model.Ortak.Iskonto)_DataSource).Tutar > 0 && ((Iskonto)_DataSource).Oran > 0)
            {
                ((Iskonto)_DataSource).Tutar = 0;
            }
        }

        private void Button_cikar_Click(object sender, EventArgs e)
        {
            ((EnBaseModel)_DataSource).Silinmis = true;
            // Silinmis is set before this, so the record is already flagged when the host handles
            // the event.
            SatirCikar(this, new MyEventArgs { Guid = MyGuid });
        }

        private void Button_ekle_Click(object sender, EventArgs e)
        {
            SatirEkle(this, new MyEventArgs { Guid = MyGuid });
        }

        public void Disable_iskonto_eksilt()
        {
            button_cikar.Enabled = false;
        }

        public void Enable_iskonto_eksilt()
        {
            button_cikar.Enabled = true;
        }
    }
}
