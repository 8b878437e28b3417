/*
 * Defines a row that links a Rezervasyon to a RezervasyonMenuTanim and carries a quantity and an
 * order value. Each integer setter stores its value and raises OnPropertyChanged without comparing
 * first. The two navigation members are plain auto-properties and raise no notification.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations;



namespace Velrevex.Data.Model.Crm
{
    public class RezervasyonMenuler : BaseModelData
    {
        private int _RezervasyonMusteriId;
        /// <summary>
        /// This id sits beside the RezervasyonMusteri navigation property as a separate member, so
        /// setting one here does not update the other.
        /// </summary>
        public int RezervasyonMusteriId
        {
            get { return _RezervasyonMusteriId; }
            set { _RezervasyonMusteriId = value;OnPropertyChanged("RezervasyonMusteriId"); }
        }



        public Rezervasyon RezervasyonMusteri { get; set; }


        private int _RezervasyonMenuAdet;
        public int RezervasyonMenuAdet
        {
            get { return _RezervasyonMenuAdet; }
            set { _RezervasyonMenuAdet = value;OnPropertyChanged("RezervasyonMenuAdet"); }
        }

        private int _RezervasyonMenuId;
        public int RezervasyonMenuId
        {
            get { return _RezervasyonMenuId; }
            set { _RezervasyonMenuId = value;OnPropertyChanged("RezervasyonMenuId"); }
        }


        public RezervasyonMenuTanim RezervasyonMenuTanim { get; set; }

        private int _RezervasyonMenuSira;
        public int RezervasyonMenuSira
        {
            get { return _RezervasyonMenuSira; }
            set { _RezervasyonMenuSira = value;OnPropertyChanged("RezervasyonMenuSira"); }
        }


        public RezervasyonMenuler()
        {

        }

    }
}
