
/*
 * Holds a quantity, a unit price and two amounts for one MarketHrkDetay reference. Nothing here
 * derives Tutar from Miktar and BirimFiyat or TlTutar from Tutar, so each holds only what the
 * caller sets; the compare-then-assign setters add no behavior beyond assignment.
 */
namespace Velrevex.Data.Model.Stok.Views
{
    public class MarketPaymenView
    {
        private decimal _Miktar;
        private decimal _BirimFiyat;
        private decimal _Tutar;
        private decimal _TlTutar;

        /// <summary>
        /// Not initialized, so it is null until assigned.
        /// </summary>
        public MarketHrkDetay MarketHrkDetay { get; set; }
        public decimal Miktar
        {
            get { return _Miktar; }
            set
            {
                if (_Miktar != value)
                {
                    _Miktar = value;
                }
            }
        }
        public decimal BirimFiyat
        {
            get { return _BirimFiyat; }
            set
            {
                if (_BirimFiyat != value)
                {
                    _BirimFiyat = value;
                }
            }
        }
        public decimal Tutar
        {
            get { return _Tutar; }
            set
            {
                if (_Tutar != value)
                {
                    _Tutar = value;
                }
            }
        }
        public decimal TlTutar
        {
            get { return _TlTutar; }
            set
            {
                if (_TlTutar != value)
                {
                    _TlTutar = value;
                }
            }
        }
    }
}
