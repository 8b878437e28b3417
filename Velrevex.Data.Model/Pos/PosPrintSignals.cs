/*
 * Defines a stored row with an optional PosSipAna reference and a Tarih timestamp. Its setters
 * notify on change, and GetRamde returns true.
 */
using System;

namespace Velrevex.Data.Model.Pos
{
    public class PosPrintSignals: BaseModel
    {
        public PosPrintSignals()
        {

        }
        /// <summary>
        /// Nullable, so a row can exist with no PosSipAna attached.
        /// </summary>
        public int? PosSipAnaId
        {
            get { return _PosSipAnaId; }
            set
            {
                if (_PosSipAnaId != value)
                {
                    _PosSipAnaId = value;
                    OnPropertyChanged("PosSipAnaId");
                }
            }
        }
        public virtual PosSipAna PosSipAna { get; set; }

        /// <summary>
        /// Non-nullable, so a new instance holds DateTime.MinValue until Tarih is set.
        /// </summary>
        public DateTime Tarih
        {
            get { return _Tarih; }
            set
            {
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged("Tarih");
                }
            }
        }

        DateTime _Tarih;

        int? _PosSipAnaId;
        public override bool GetRamde()
        {
            return true;
        }

    }
}
