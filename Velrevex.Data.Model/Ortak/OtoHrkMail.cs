/*
 * Defines a mail record holding a JSON text and a sent flag. Both public setters raise a change
 * notification only when the value changes.
 */
namespace Velrevex.Data.Model.Ortak
{
    public class OtoHrkMail : BaseModel
    {
        int? _HrkId { get; set; }

        bool _Gonderildi { get; set; }
        /// <summary>
        /// Starts false until a caller marks the record as sent.
        /// </summary>
        public bool Gonderildi
        {
            get { return _Gonderildi; }
            set
            {
                if (_Gonderildi != value)
                {
                    _Gonderildi = value;
                    OnPropertyChanged("Gonderildi");
                }
            }
        }

        string _HrkJson { get; set; }
        public string HrkJson
        {
            get { return _HrkJson; }
            set
            {
                if (_HrkJson != value)
                {
                    _HrkJson = value;
                    OnPropertyChanged("HrkJson");
                }
            }
        }
    }
}
