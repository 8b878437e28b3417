/*
 * Holds the amount and currency for one reservation on one date, tied to a Depkod and, optionally,
 * to an Hrk entry. The properties raise change events only on a real change. RezId, Tarih and
 * DepkodId are columns 2, 3 and 4 of the unique "SirketKod" index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    public class GalaFiyat : BaseModelData
	{
        private int _RezId;
        private DateTime _Tarih;
        private int _DepkodId;
        private int _DovizId;
        private double _Tutar;
        /// <summary>
        /// Nullable, so a price row can exist before it is linked to any Hrk.
        /// </summary>
        private int? _HrkId;

        /// <summary>
        /// RezId, Tarih and DepkodId are part of one unique index. A second row with the same
        /// reservation, date and Depkod is rejected by that index.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int RezId
        {
            get
            {
                return _RezId;
            }

            set
            {
                if (_RezId != value)
                {
                    _RezId = value;
                    this.OnPropertyChanged("RezId");
                };
            }
        }
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public DateTime Tarih
        {
            get
            {
                return _Tarih;
            }

            set
            {
                if (_Tarih != value)
                {
                    _Tarih = value;
                    this.OnPropertyChanged("Tarih");
                };
            }
        }

        public virtual Depkod Depkod { get; set; }
        public virtual Rez Rez { get; set; }
        public virtual Hrk Hrk { get; set; }

        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int DepkodId
        {
            get
            {
                return _DepkodId;
            }

            set
            {
                if (_DepkodId != value)
                {
                    _DepkodId = value;
                    this.OnPropertyChanged("DepkodId");
                };
            }
        }

        /// <summary>
        /// DovizId is not part of the index, so a currency alone cannot tell two rows apart.
        /// </summary>
        public int DovizId
        {
            get
            {
                return _DovizId;
            }

            set
            {
                if (_DovizId != value)
                {
                    _DovizId = value;
                    this.OnPropertyChanged("DovizId");
                };
            }
        }

        public double Tutar
        {
            get
            {
                return _Tutar;
            }

            set
            {
                // The check uses exact double equality, so a recomputed amount that differs only
                // by rounding still raises a change event.
                if (_Tutar != value)
                {
                    _Tutar = value;
                    this.OnPropertyChanged("Tutar");
                };
            }
        }

        public int? HrkId
        {
            get
            {
                return _HrkId;
            }

            set
            {
                if (_HrkId != value)
                {
                    _HrkId = value;
                    this.OnPropertyChanged("HrkId");
                };
            }
        }

        public GalaFiyat()
		{
		}
    }
}
