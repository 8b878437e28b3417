/*
 * Maps a combination of type, group, sub-group, inventory, product and department to a set of
 * Hesap accounts (entry, department exit, consumption, deposit and transfer). Each setter stores
 * the value and raises OnPropertyChanged only when the value actually differs. New records take
 * the company id from OnburoParams.Sid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Stok
{
    public class CikisHesap : BaseModelData
    {
        public CikisHesap()
        {
            // Stamps the current company id at construction, so each new record belongs to the
            // active company unless it is changed later.
            SirketId = OnburoParams.Sid;
        }

        private CikisHesapTip _CikisHesapTip;

        public CikisHesapTip CikisHesapTip
        {
            get { return _CikisHesapTip; }
            set
            {
                // Comparing first avoids sending a change notification when the same value is
                // assigned again.
                if (value != _CikisHesapTip)
                {
                    _CikisHesapTip = value;
                    OnPropertyChanged("CikisHesapTip");
                }
            }
        }

        private int? _GrupId;
        /// <summary>
        /// GrupId, AltGrupId, EnvanterId, UrunId and DepartmanAnaId are columns 2 to 6 of the
        /// unique index SirketKod. CikisHesapTip and the account ids are not in it, so two rows
        /// that differ only in those still collide.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int? GrupId
        {
            get { return _GrupId; }
            set { if (value != _GrupId) { _GrupId = value; OnPropertyChanged("GrupId"); } }
        }
        public Grup Grup { get; set; }

        private int? _AltGrupId;
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int? AltGrupId
        {
            get { return _AltGrupId; }
            set { if (value != _AltGrupId) { _AltGrupId = value; OnPropertyChanged("AltGrupId"); } }
        }
        public AltGrup AltGrup { get; set; }

        private int? _EnvanterId;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int? EnvanterId
        {
            get { return _EnvanterId; }
            set { if (value != _EnvanterId) { _EnvanterId = value; OnPropertyChanged("EnvanterId"); } }
        }
        public Envanter Envanter { get; set; }

        private int? _UrunId;
        [Index("SirketKod", IsUnique = true, Order = 5)]
        public int? UrunId
        {
            get { return _UrunId; }
            set { if (value != _UrunId) { _UrunId = value; OnPropertyChanged("UrunId"); } }
        }
        public Urun Urun { get; set; }

        /// <summary>
        /// Unlike the other keys this one is not nullable, so a record never saved with a
        /// department holds 0.
        /// </summary>
        private int _DepartmanAnaId;
        [Index("SirketKod", IsUnique = true, Order = 6)]
        public int DepartmanAnaId
        {
            get { return _DepartmanAnaId; }
            set { if (_DepartmanAnaId != value) { _DepartmanAnaId = value; OnPropertyChanged("DepartmanAnaId"); } }
        }
        public DepartmanAna DepartmanAna { get; set; }

        /// <summary>
        /// Each account pair is a nullable id plus its Hesap navigation. None of them is in the
        /// unique index, so they can change freely.
        /// </summary>
        private int? _GirisHesapId;
        public int? GirisHesapId { get { return _GirisHesapId; } set { if (_GirisHesapId != value) { _GirisHesapId = value; OnPropertyChanged("GirisHesapId"); } } }
        public Hesap GirisHesap { get; set; }
        private int? _DepartmanCikisHesapId;
        public int? DepartmanCikisHesapId { get { return _DepartmanCikisHesapId; } set { if (_DepartmanCikisHesapId != value) { _DepartmanCikisHesapId = value; OnPropertyChanged("DepartmanCikisHesapId"); } } }
        public Hesap DepartmanCikisHesap { get; set; }
        private int? _TuketimHesapId;
        public int? TuketimHesapId { get { return _TuketimHesapId; } set { if (_TuketimHesapId != value) { _TuketimHesapId = value; OnPropertyChanged("TuketimHesapId"); } } }
        public Hesap TuketimHesap { get; set; }
        private int? _EmanetDepoHesapId;
        public int? EmanetDepoHesapId { get { return _EmanetDepoHesapId; } set { if (_EmanetDepoHesapId != value) { _EmanetDepoHesapId = value; OnPropertyChanged("EmanetDepoHesapId"); } } }
        public Hesap EmanetDepoHesap { get; set; }
        private int? _TransferHesapId;
        public int? TransferHesapId { get { return _TransferHesapId; } set { if (_TransferHesapId != value) { _TransferHesapId = value; OnPropertyChanged("TransferHesapId"); } } }
        public Hesap TransferHesap { get; set; }

        /// <summary>
        /// Returns false here, while DepDevir and TevkifatKdvHesap return true.
        /// </summary>
        public override bool GetRamde()
        {
            return false;
        }
    }
}
