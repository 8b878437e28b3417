/*
 * Shows one reservation in three read-only text boxes. Assigning a Rezervasyon to DataSourceRez
 * stores it and fills the name, date and restaurant fields at once. The restaurant text comes from
 * walking the RestoranBolumMasaTanim records held in RAM data: table, then its section, then that
 * section's restaurant.
 */
using Velrevex.Data;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol
{
    public partial class AlacartRezUC : UserControl
    {
        private object _DataSourceRez;
        public AlacartRezUC()
        {
            InitializeComponent();
            // The fields are only for display; their text is set in code each time a reservation
            // is assigned.
            txtRestaurant.ReadOnly = true;
            txtRezAd.ReadOnly = true;
            txtRezTarih.ReadOnly= true;
        }
        public object DataSourceRez
        {
            get
            {
                return _DataSourceRez;
            }
            set
            {
                // A null assignment is ignored, so the getter and the text boxes keep the previous
                // reservation. A value that is not a Rezervasyon throws InvalidCastException at
                // the cast.
                if (value != null)
                {
                    _DataSourceRez = (Rezervasyon)value;
                    if (value != null)
                    {
                        EkranDoldur((Rezervasyon)_DataSourceRez);
                    }
                }
                
            }
        }

        private void EkranDoldur(Rezervasyon rez)
        {
            txtRezAd.Text = rez.RezervasyonAd + " " + rez.RezervasyonSoyad;
            // ToShortDateString follows the current culture's short date pattern.
            txtRezTarih.Text = rez.RezervasyonTarih.ToShortDateString();
            txtRestaurant.Text = RestaurantAdi(rez.RestoranBolumMasaTanimId);
        }
        /// <summary>
        /// Each record's UstKirilimId points to its parent. For example, table 42 has parent 7 (a
        /// section) and section 7 has parent 3 (a restaurant), which gives "restaurant name
        /// section name". A missing link at any level returns "Restoran Bulunamadı".
        /// </summary>
        private string RestaurantAdi(int id)
        {
            RestoranBolumMasaTanim resMasa = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x=>x.Id == id).FirstOrDefault();
            if (resMasa == null)
                return "Restoran Bulunamadı";
            RestoranBolumMasaTanim resBolum = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == resMasa.UstKirilimId).FirstOrDefault();
            if (resBolum == null)
                return "Restoran Bulunamadı";
            RestoranBolumMasaTanim res = Interface.Data.ReadRam<RestoranBolumMasaTanim>(x => x.Id == resBolum.UstKirilimId).FirstOrDefault();
            if (res == null)
                return "Restoran Bulunamadı";
            return res.Adi +"   "+ Interface.Data.ReadRam<RestoranBolumMasaTanim>(x=>x.Id == resBolum.Id).FirstOrDefault().Adi; 
        }

    }
}
