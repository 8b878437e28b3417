/*
 * Stores four text settings, OnEk, YilEki, Sayac and Etiket, for one EFaturaSube. Each edit is
 * reported through the base OnPropertyChanged so bound views see it. Nothing here formats or
 * validates; any value, null included, is kept as given.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Muhasebe
{
    public class EFaturaSubeEIrsaliye : BaseModel
    {
        public EFaturaSubeEIrsaliye()
        {
        }

        private string _OnEk;
        private string _YilEki;
        private string _Sayac;
        private string _Etiket;

        /// <summary>
        /// This is a plain auto-property, so assigning the owning EFaturaSube raises no change
        /// notification.
        /// </summary>
        public EFaturaSube EFaturaSube { get; set; }
        public string OnEk
        {
            get => _OnEk;
            set
            {
                // String != compares by value, so setting the same text again changes nothing and
                // fires no event.
                if (_OnEk != value)
                {
                    _OnEk = value;
                    OnPropertyChanged(nameof(OnEk));
                }
            }
        }
        public string YilEki
        {
            get => _YilEki;
            set
            {
                if (_YilEki != value)
                {
                    _YilEki = value;
                    OnPropertyChanged(nameof(YilEki));
                }
            }
        }
        public string Sayac
        {
            get => _Sayac;
            set
            {
                if (_Sayac != value)
                {
                    _Sayac = value;
                    OnPropertyChanged(nameof(Sayac));
                }
            }
        }
        public string Etiket
        {
            get => _Etiket;
            set
            {
                if (_Etiket != value)
                {
                    _Etiket = value;
                    OnPropertyChanged(nameof(Etiket));
                }
            }
        }
    }
}
