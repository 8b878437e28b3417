/*
 * Describes one PosAdisyon record as a change-notifying entity. It carries an AdisyonNo, an
 * optional invoice state, a Tarih date and a separate Saat time, plus optional links to a
 * PosSipAna, a PosAdisyonSeri and a PosGarson. Each of the three links pairs a nullable key id
 * with a virtual navigation property. Every setter compares first and calls OnPropertyChanged only
 * when the value really changes. AdisyonNo and PosAdisyonSeriId share the unique index named
 * SirketKod, so uniqueness is checked on their combination.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Velrevex.Data.Model.Pos
{
    public class PosAdisyon : BaseModelData
    {
        public PosAdisyon()
        {

        }
        private Nullable<int> _AdisyonNo { get; set; }

        /// <summary>
        /// Position 2 of the unique composite index named SirketKod, with PosAdisyonSeriId at
        /// position 3. Two rows may share an AdisyonNo as long as another column of that index
        /// differs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Index("SirketKod", 2, IsUnique = true)]
        public Nullable<int> AdisyonNo
        {
            get { return this._AdisyonNo; }
            set
            {
                // This is a nullable comparison: assigning null over null, or 5 over 5, raises no
                // notification, while 5 over null does.
                if (this._AdisyonNo != value)
                {
                    this._AdisyonNo = value;
                    this.OnPropertyChanged("No");
                }
            }
        }
      
        private Nullable<FaturaDurumu> _FaturaDurumu;

        public Nullable<FaturaDurumu> FaturaDurumu
        {
            get { return this._FaturaDurumu; }
            set
            {
                if (this._FaturaDurumu != value)
                {
                    this._FaturaDurumu = value;
                    this.OnPropertyChanged("FaturaDurumu");
                }
            }
        }
        private Nullable<int> _PosSipAnaId;
        public Nullable<int> PosSipAnaId
        {
            get { return this._PosSipAnaId; }
            set
            {
                if (this._PosSipAnaId != value)
                {
                    this._PosSipAnaId = value;
                    this.OnPropertyChanged("PosSipAnaId");
                }
            }
        }
        /// <summary>
        /// Being virtual, the linked PosSipAna can be lazy-loaded by EF on first access.
        /// PosSipAnaId holds the key and may be null.
        /// </summary>
        public virtual PosSipAna PosSipAna { get; set; }
      
        private Nullable<int> _PosAdisyonSeriId;
        [System.ComponentModel.DataAnnotations.Schema.Index("SirketKod", 3, IsUnique = true)]
        public Nullable<int> PosAdisyonSeriId
        {
            get { return this._PosAdisyonSeriId; }
            set
            {
                if (this._PosAdisyonSeriId != value)
                {
                    this._PosAdisyonSeriId = value;
                    this.OnPropertyChanged("PosAdisyonSeriId");
                }
            }
        }
        public virtual PosAdisyonSeri PosAdisyonSeri { get; set; }
        private DateTime _Tarih { get; set; }
        public DateTime Tarih
        {
            get { return this._Tarih; }
            set
            {
                if (this._Tarih != value)
                {
                    this._Tarih = value;
                    this.OnPropertyChanged("Tarih");
                }
            }
        }
        /// <summary>
        /// Held as a TimeSpan apart from the Tarih DateTime, so a time such as 14:30 is stored as
        /// 14 hours and 30 minutes.
        /// </summary>
        private TimeSpan _Saat { get; set; }
        public TimeSpan Saat
        {
            get { return this._Saat; }
            set
            {
                if (this._Saat != value)
                {
                    this._Saat = value;
                    this.OnPropertyChanged("Saat");
                }
            }
        }
        private Nullable<int> _PosGarsonId;
        public Nullable<int> PosGarsonId
        {
            get { return this._PosGarsonId; }
            set
            {
                if (this._PosGarsonId != value)
                {
                    this._PosGarsonId = value;
                    this.OnPropertyChanged("PosGarsonId");
                }
            }
        }
        public virtual PosGarson PosGarson { get; set; }

    }
}
