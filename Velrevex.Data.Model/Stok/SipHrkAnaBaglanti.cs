/*
 * Records a link between two SipHrkAna records. SipHrkAnaId with SipHrkAna is one side,
 * SipHrkAnaIliskiId with SipHrkAnaIliski is the related side, and SipHrkAnaBaglantiTipi gives the
 * kind of link. Each setter stores the value and raises OnPropertyChanged only when it changes.
 * GetRamde returns true, like SatUrunGrup and unlike SatUrunGrupKurumsal.
 */
namespace Velrevex.Data.Model.Stok
{
    public class SipHrkAnaBaglanti : BaseModel
    {
        private int _SipHrkAnaId;
        private int _SipHrkAnaIliskiId;
        /// <summary>
        /// Until it is set, the link type holds the enum's zero value, and both ids hold 0.
        /// </summary>
        private SipHrkAnaBaglantiTipi _SipHrkAnaBaglantiTipi;

        public SipHrkAnaBaglanti()
        {
        }

        public int SipHrkAnaId
        {
            get => _SipHrkAnaId;
            set
            {
                if (_SipHrkAnaId != value)
                {
                    _SipHrkAnaId = value;
                    OnPropertyChanged(nameof(SipHrkAnaId));
                }
            }
        }

        public virtual SipHrkAna SipHrkAna { get; set; }

        /// <summary>
        /// 1. Entegre Dahil İse Bağlayan Talebin Anaid sini Tutar !! ÖNEMLİ
        /// </summary>
        public int SipHrkAnaIliskiId
        {
            get => _SipHrkAnaIliskiId;
            set
            {
                if (_SipHrkAnaIliskiId != value)
                {
                    _SipHrkAnaIliskiId = value;
                    OnPropertyChanged(nameof(SipHrkAnaIliskiId));
                }
            }
        }

        public virtual SipHrkAna SipHrkAnaIliski { get; set; }

        public SipHrkAnaBaglantiTipi SipHrkAnaBaglantiTipi
        {
            get => _SipHrkAnaBaglantiTipi;
            set
            {
                if (_SipHrkAnaBaglantiTipi != value)
                {
                    _SipHrkAnaBaglantiTipi = value;
                    OnPropertyChanged(nameof(SipHrkAnaBaglantiTipi));
                }
            }
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
