/*
 * Defines a stored payment entry tied to one PosSipAna. It holds an amount, a PosOdemeTipi key, an
 * enum classification, an optional date and time, and optional links to a parent entry and a
 * PosOdenmezIkram. UstOdemeID and the UstOdeme navigation let entries in the same table form
 * parent-child chains. The constructor creates PosOdemeBazHareketler empty so breakdown rows can
 * be added at once, but it leaves Hrkler unset. Every scalar setter compares before assigning and
 * raises PropertyChanged only on a real change.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosOdemeler : BaseModel
    {
        public PosOdemeler()
        {
            this.PosOdemeBazHareketler = new List<PosOdemeBazHareket>();
        }
        int _PosSipAnaId;

        public int PosSipAnaId
        {
            get { return _PosSipAnaId; }
            set
            {
                if (this._PosSipAnaId != value)
                {
                    this._PosSipAnaId = value;
                    OnPropertyChanged("PosSipAnaId");
                }
            }
        }
        public virtual PosSipAna PosSipAna { get; set; }
        int? _UstOdemeID;

        /// <summary>
        /// Reference to another PosOdemeler row. Null means the entry has no parent.
        /// </summary>
        public int? UstOdemeID
        {
            get { return _UstOdemeID; }
            set
            {
                if (_UstOdemeID != value)
                {
                    _UstOdemeID = value;
                    OnPropertyChanged("UstOdemeID");
                }
            }
        }
        public virtual PosOdemeler UstOdeme { get; set; }
        double _Tutar;

        public double Tutar { get => _Tutar; set { if (_Tutar != value) { _Tutar = value; OnPropertyChanged("Tutar"); } } }
        int _PosOdemeTipiId;

        /// <summary>
        /// Key of the PosOdemeTipi definition. PosOdemeTipiEnum below is a separate property, and
        /// nothing in this class copies one into the other, so callers must keep them consistent.
        /// </summary>
        public int PosOdemeTipiId
        {
            get { return _PosOdemeTipiId; }
            set
            {
                if (this._PosOdemeTipiId != value)
                {
                    this._PosOdemeTipiId = value;
                    OnPropertyChanged("PosOdemeTipiId");
                }
            }
        }
        public virtual PosOdemeTipi PosOdemeTipi { get; set; }
        PosOdemeTipiEnum _PosOdemeTipiEnum;

        public PosOdemeTipiEnum PosOdemeTipiEnum
        {
            get { return _PosOdemeTipiEnum; }
            set
            {
                if (_PosOdemeTipiEnum != value)
                {
                    _PosOdemeTipiEnum = value;
                    OnPropertyChanged("PosOdemeTipiEnum");
                }
            }
        }
        DateTime? _Tarih;

        /// <summary>
        /// Tarih is a nullable DateTime and Saat is a separate nullable TimeSpan, so each can be
        /// set or left null on its own.
        /// </summary>
        public DateTime? Tarih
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
        TimeSpan? _Saat;

        public TimeSpan? Saat
        {
            get { return _Saat; }
            set
            {
                if (_Saat != value)
                {
                    _Saat = value;
                    OnPropertyChanged("Saat");
                }
            }
        }
        int _HrkKey;

        /// <summary>
        /// Non-nullable int, so it is 0 until it is assigned.
        /// </summary>
        public int HrkKey
        {
            get { return _HrkKey; }
            set { if (_HrkKey != value) { _HrkKey = value;OnPropertyChanged("HrkKey"); } }
        }
        int? _PosOdenmezIkramId;

        /// <summary>
        /// Optional link to a PosOdenmezIkram definition. It is null when the entry has no such
        /// link.
        /// </summary>
        public int? PosOdenmezIkramId
        {
            get { return _PosOdenmezIkramId; }
            set
            {
                if (_PosOdenmezIkramId != value)
                {
                    _PosOdenmezIkramId = value;
                    OnPropertyChanged("PosOdenmezIkramId");
                }
            }
        }
        public virtual PosOdenmezIkram PosOdenmezIkram { get; set; }
        
        string _Aciklama;


        public string Aciklama
        {
            get { return _Aciklama; }
            set
            {
                if( _Aciklama != value)
                {
                    _Aciklama = value;
                    OnPropertyChanged("Aciklama");
                }
            }
        }
        /// <summary>
        /// The constructor leaves this collection null, unlike PosOdemeBazHareketler. Code that
        /// adds to it on a new instance must create the collection first.
        /// </summary>
        public virtual ICollection<Hrk> Hrkler { get; set; }
        public virtual ICollection<PosOdemeBazHareket> PosOdemeBazHareketler { get; set; }       
}
}
