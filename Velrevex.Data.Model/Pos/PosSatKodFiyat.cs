/*
 * Holds one price row that links a sales code to an optional depot and an optional VAT type, and
 * carries four price levels. Each property setter stores the new value and raises
 * OnPropertyChanged with the property's name only when the value differs, so listeners hear only
 * about real changes. PosDepId, PosSatKodId and PosKdvTipiId together form the unique index
 * PosDepIdx, in that column order, so one sales code can carry separate prices for each depot and
 * VAT type pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosSatKodFiyat : BaseModel, IslemYetkiKontrol
    {
        /// <summary>
        /// Null means the row is tied to no depot; the lifted != in the setter treats null to null
        /// as no change, while null to 5 raises the event.
        /// </summary>
        private int? _PosDepId;
        private int _PosSatKodId;
        /// <summary>
        /// Price levels one to four; the class keeps no rule between them, such as their order or
        /// sign.
        /// </summary>
        private double _BirinciFiyat;
        private double _IkinciFiyat;
        private double _UcuncuFiyat;
        private double _DorduncuFiyat;
        /// <summary>
        /// Nullable like the depot id, and the third column of PosDepIdx.
        /// </summary>
        private int? _PosKdvTipiId;

        /// <summary>
        /// Assigns nothing beyond what the BaseModel constructor does, so the depot, sales code and
        /// VAT type must be set by the caller.
        /// </summary>
        public PosSatKodFiyat()
            : base()
        {
            
        }

        /// <summary>
        /// Depo Id tanımlıyoruz
        /// </summary>
        [Index("PosDepIdx", IsUnique = true, Order = 1)]
        public int? PosDepId
        {
            get { return _PosDepId; }
            set
            {
                if (_PosDepId != value)
                {
                    _PosDepId = value;

                    OnPropertyChanged("PosDepId");
                }
            }
        }

        /// <summary>
        /// Depo tablosu ile ilişki tanımlıyoruz
        /// </summary>
        public virtual PosDep PosDep { get; set; }

        /// <summary>
        /// Satış kodu Id tanımlıyoruz
        /// </summary>
        [Index("PosDepIdx", IsUnique = true, Order = 2)]
        public int PosSatKodId
        {
            get { return _PosSatKodId; }
            set
            {
                if (_PosSatKodId != value)
                {
                    _PosSatKodId = value;

                    OnPropertyChanged("PosSatKodId");
                }
            }
        }

        /// <summary>
        /// Satış kodu tablosu ile ilişki tanımlıyoruz
        /// </summary>
        public virtual PosSatKod PosSatKod { get; set; }
        
        /// <summary>
        /// Satış Fiyatı1 tanımlıyoruz
        /// </summary>
        public double BirinciFiyat
        {
            get { return _BirinciFiyat; }
            set
            {
                // For doubles, != compares exact values, so setting 1.0 over 1.0 raises nothing,
                // but NaN never equals itself, so assigning NaN raises the event on every set.
                if (_BirinciFiyat != value)
                {
                    _BirinciFiyat = value;

                    OnPropertyChanged("BirinciFiyat");
                }
            }
        }

        /// <summary>
        /// Satış Fiyatı2 tanımlıyoruz
        /// </summary>
        public double IkinciFiyat
        {
            get { return _IkinciFiyat; }
            set
            {
                if (_IkinciFiyat != value)
                {
                    _IkinciFiyat = value;

                    OnPropertyChanged("IkinciFiyat");
                }
            }
        }

        /// <summary>
        /// Satış Fiyatı3 tanımlıyoruz
        /// </summary>
        public double UcuncuFiyat
        {
            get { return _UcuncuFiyat; }
            set
            {
                if (_UcuncuFiyat != value)
                {
                    _UcuncuFiyat = value;

                    OnPropertyChanged("UcuncuFiyat");
                }
            }
        }

        /// <summary>
        /// Satış Fiyatı4 tanımlıyoruz
        /// </summary>
        public double DorduncuFiyat
        {
            get { return _DorduncuFiyat; }
            set
            {
                if (_DorduncuFiyat != value)
                {
                    _DorduncuFiyat = value;

                    OnPropertyChanged("DorduncuFiyat");
                }
            }
        }

        /// <summary>
        /// Kdv tip Id tanımlıyoruz
        /// </summary>
        [Index("PosDepIdx", IsUnique = true, Order = 3)]
        public int? PosKdvTipiId
        {
            get { return _PosKdvTipiId; }
            set
            {
                if (_PosKdvTipiId != value)
                {
                    _PosKdvTipiId = value;

                    OnPropertyChanged("PosKdvTipiId");
                }
            }
        }

        /// <summary>
        /// Kdv tip tablosu ile ilişki tanımlıyoruz
        /// </summary>
        public virtual PosKdvTipi PosKdvTipi { get; set; }

        /// <summary>
        /// Overrides the base hook to return true for every instance, whatever its field values.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
