/*
 * Defines a row that ties one PosSipDetay line to one PosOdemeler entry and holds a BazMiktar
 * quantity and a Tutar amount. Both foreign keys are non-nullable ints, so every row points at a
 * line and a payment entry. The scalar setters notify only on change. IndirimTutari is not mapped,
 * and its getter reads through the PosSipDetay navigation, so that navigation must be loaded
 * before it is read.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Pos
{
    public class PosOdemeBazHareket : BaseModel
   {                   
        int _PosSipDetayId;

        public int PosSipDetayId
        {
            get { return _PosSipDetayId; }
            set {
                if(_PosSipDetayId != value)
                {
                    _PosSipDetayId = value;
                    OnPropertyChanged("PosSipDetayId");
                }
            }
        }
        public virtual PosSipDetay PosSipDetay { get; set; }
        double _BazMiktar;

        /// <summary>
        /// Floating-point quantity. The setter compares with exact !=, so values that differ only
        /// by rounding still count as a change and notify.
        /// </summary>
        public double BazMiktar
        {
            get { return _BazMiktar; }
            set
            {
                if (_BazMiktar != value)
                {
                    _BazMiktar = value;
                    OnPropertyChanged("BazMiktar");
                }
            }
        }
        int _PosOdemelerId;

        public int PosOdemelerId
        {
            get { return _PosOdemelerId; }
            set
            {
                if(_PosOdemelerId != value)
                {
                    _PosOdemelerId = value;
                    OnPropertyChanged("PosOdemelerId");
                }
            }
        }
        public virtual PosOdemeler PosOdemeler { get; set; }
        double _Tutar;

        public double Tutar { get => _Tutar; set { if (_Tutar != value) { _Tutar = value;OnPropertyChanged("Tutar"); } } }
        [NotMapped]
        public double IndirimTutari { get => this.PosSipDetay.IndirimTutari; set { if (_IndirimTutari != value) { _IndirimTutari = value; OnPropertyChanged("IndirimTutari"); } } }
        double _IndirimTutari;

       
    }
}
