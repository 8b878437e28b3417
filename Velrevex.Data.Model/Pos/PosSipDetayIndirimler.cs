/*
 * Holds one discount entry on an order detail line: its position (Sira), rate (Oran), the waiter
 * who gave it and an optional discount type. Setters notify only on a real change.
 */
using Velrevex.Interface;
using Newtonsoft.Json;

namespace Velrevex.Data.Model.Pos
{
    public class PosSipDetayIndirimler : BaseModel
    {
        #region Fields
        private int _Sira;
        private double _Oran;
        private int _PosSipDetayId;
        private int _PosGarsonId;
        private PosIndirimTipi? _PosIndirimTipi;
        #endregion

        public int Sira { get => _Sira; set { if (_Sira != value) { _Sira = value; OnPropertyChanged(nameof(Sira)); } } }
        public double Oran { get => _Oran; set { if (_Oran != value) { _Oran = value; OnPropertyChanged(nameof(Oran)); } } }
        public int PosSipDetayId { get => _PosSipDetayId; set { if (_PosSipDetayId != value) { _PosSipDetayId = value; OnPropertyChanged(nameof(PosSipDetayId)); } } }
        public virtual PosSipDetay PosSipDetay { get; set; }
        public int PosGarsonId { get=> _PosGarsonId; set { if (_PosGarsonId != value) { _PosGarsonId = value; OnPropertyChanged(nameof(PosGarsonId)); } } }
        /// <summary>
        /// Not virtual, unlike PosSipDetay, so EF6 will not lazy-load it; it must be included or
        /// set.
        /// </summary>
        public PosGarson PosGarson { get; set; }
        /// <summary>
        /// Nullable, so an entry can exist without any discount type.
        /// </summary>
        public PosIndirimTipi? PosIndirimTipi { get => _PosIndirimTipi; set { if (_PosIndirimTipi != value) { _PosIndirimTipi = value; OnPropertyChanged(nameof(PosIndirimTipi)); } } }
    }
}
