/*
 * Personnel detail record holding a first and last name, linked to a Personel through its own Id.
 * Setters raise a change notification only when the value differs, and GetRamde returns true.
 */
namespace Velrevex.Data.Model.Personel
{
    /// <summary>
    /// Personel özlük bilgileri tablosu.
    /// </summary>
    public class Ozluk : BaseModel
    {
        /// <summary>
        /// Ozluk.cs nesnesinin çalışma noktası.
        /// </summary>
        public Ozluk()
        {

        }
        /// <summary>
        /// Marks Id as the key for this link, so this record and its Personel are joined on the
        /// same Id.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Id")]
        public virtual Personel Personel { get; set; }

        private string _Ad;
        public string Ad
        {
            get { return _Ad; }
            set
            {
                // Strings compare by value, so assigning an equal string, or null over null,
                // raises no notification.
                if (_Ad != value)
                {
                    _Ad = value;
                    OnPropertyChanged("Ad");
                }
            }
        }

        private string _Soyad;
        public string Soyad
        {
            get { return _Soyad; }
            set
            {
                if (_Soyad != value)
                {
                    _Soyad = value;
                    OnPropertyChanged("Soyad");
                }
            }
        }

        public override bool GetRamde()
        {
            return true;
        }

    }
}
