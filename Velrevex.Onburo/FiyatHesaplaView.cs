/*
 * Holds the inputs for a price calculation: a Rez, a Geceleme, the current price and whether that
 * price is fixed, along with a Planlama flag and a Durum text. The constructor fills the first
 * four, and each property can be changed afterwards.
 */
using System.ComponentModel;
using Velrevex.Data.Model.Onburo;
using System.Runtime.CompilerServices;
namespace Velrevex.Onburo
{
    public class FiyatHesaplaView
    {
        /// <summary>
        /// Planlama and Durum are not set here, so a new instance starts with Planlama false and
        /// Durum null.
        /// </summary>
        public FiyatHesaplaView(Rez rez, Geceleme geceleme, double _MevcutFiyat, bool MevcutSabitFiyat)
        {
            this.Rez = rez;
            this.DefGeceleme = geceleme;
            this.MevcutFiyat = _MevcutFiyat;
            this.MevcutSabitFiyat = MevcutSabitFiyat;
        }

        public Rez Rez { get; set; }
        public Geceleme DefGeceleme { get; set; }


        double _MevcutFiat;

        public double MevcutFiyat
        {
            get { return _MevcutFiat; }
            set
            {
                // The value is assigned only when it differs, and this setter raises no change
                // notification.
                if (_MevcutFiat != value)
                    _MevcutFiat = value;
            }
        }

        bool _Planlama;
        public bool Planlama
        {
            get { return _Planlama; }
            set
            {
                if (_Planlama != value)
                    _Planlama = value;
            }
        }

        bool _MevcutSabitFiyat;
        public bool MevcutSabitFiyat
        {
            get { return _MevcutSabitFiyat; }
            set
            {
                if (_MevcutSabitFiyat != value)
                    _MevcutSabitFiyat = value;
            }
        }
        string _Durum;
        public string Durum
        {
            get { return _Durum; }
            set
            {
                if (_Durum != value)
                    _Durum = value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member's name, so a setter can call
        /// this with no argument; with no subscribers the null check skips raising the event.
        /// </summary>
        public virtual void RaisePropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
