/*
 * Stores one room upgrade price: moving from an old room location to a new one within a date range
 * and a currency, with an amount and three further figures. Each setter writes its backing field
 * and raises OnPropertyChanged only when the new value differs from the current one.
 * EskiOdaKonumId, YeniOdaKonumId, BasTar, BitTar and DovizId occupy positions 2 to 6 of the unique
 * "SirketKod" index, so a second row with the same combination clashes in storage. DefEditor names
 * "FrmUpgradeTanim", and IEditGetSecenekler appends that same name to the editor options from the
 * base class.
 */
using System;
using System.Collections.Generic;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    [VelrevexTablo(TabloAdi = "upgradeOdaFiyat", Ramde = true)]
    public class UpgradeOdaFiyat : BaseModelData, IEkle, IEdit
    {
        private AnaUpgrTipi _UpgredeTipi;
        private UpgrCarpan _UpgrCarpan;
        private int _EskiOdaKonumId;
        private int _YeniOdaKonumId;
        private DateTime _BasTar;
        private DateTime _BitTar;
        private int _DovizId;
        private int? _DepkodId;
        private double _Tutar;
        private double _SS;
        private double _Cind;
        private double _Cind3;

        /// <summary>
        /// Values are assigned through the properties, so only those that differ from the field
        /// defaults raise a notification. Tutar = 0 matches the default of 0.0 and stays silent,
        /// while BasTar set to today's date differs from DateTime.MinValue and notifies. Taking
        /// .Date removes the time of day, which matches the date-only columns below.
        /// </summary>
        public UpgradeOdaFiyat()
        {
            BasTar = DateTime.Now.Date;
            BitTar = DateTime.Now.Date;
            Tutar = 0;
            SS = 0;
            Cind = 0;
            Cind3 = 0;
            SirketId = OnburoParams.Sid;
            UpgredeTipi = AnaUpgrTipi.FiyatGun;
            UpgrCarpan = UpgrCarpan.Fark;
        }
        public AnaUpgrTipi UpgredeTipi
        {
            get { return _UpgredeTipi; }
            set
            {
                // Checking Equals before assigning means that setting the same value again raises
                // no change event. Every other setter in this class follows the same pattern.
                if (!_UpgredeTipi.Equals(value))
                {
                    _UpgredeTipi = value;
                    OnPropertyChanged("UpgredeTipi");
                }
            }
        }

        public UpgrCarpan UpgrCarpan
        {
            get { return _UpgrCarpan; }
            set { if (!_UpgrCarpan.Equals(value)) { _UpgrCarpan = value; OnPropertyChanged("UpgrCarpan"); } }
        }

        /// <summary>
        /// The composite index starts at position 2, so whatever sits at position 1 of "SirketKod"
        /// also takes part in uniqueness together with these five columns.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int EskiOdaKonumId
        {
            get { return _EskiOdaKonumId; }
            set
            {
                if (!_EskiOdaKonumId.Equals(value))
                {
                    _EskiOdaKonumId = value;
                    OnPropertyChanged("EskiOdaKonumId");
                }
            }
        }
        public virtual OdaKonum EskiOdaKonum { get; set; }

        [Index("SirketKod", 3, IsUnique = true)]
        public int YeniOdaKonumId
        {
            get { return _YeniOdaKonumId; }
            set
            {
                if (!_YeniOdaKonumId.Equals(value))
                {
                    _YeniOdaKonumId = value;
                    OnPropertyChanged("YeniOdaKonumId");
                }
            }
        }
        public virtual OdaKonum YeniOdaKonum { get; set; }

        /// <summary>
        /// The column is stored as a date with no time part. Two values that differ only in time
        /// collapse to the same stored key.
        /// </summary>
        [Index("SirketKod", 4, IsUnique = true)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime BasTar
        {
            get { return _BasTar; }
            set { if (!_BasTar.Equals(value)) { _BasTar = value; OnPropertyChanged("BasTar"); } }
        }

        [Index("SirketKod", 5, IsUnique = true)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime BitTar
        {
            get { return _BitTar; }
            set { if (!_BitTar.Equals(value)) { _BitTar = value; OnPropertyChanged("BitTar"); } }
        }

        [Index("SirketKod", 6, IsUnique = true)]
        public int DovizId
        {
            get { return _DovizId; }
            set { if (!_DovizId.Equals(value)) { _DovizId = value; OnPropertyChanged("DovizId"); } }
        }
        public virtual Doviz Doviz { get; set; }

        /// <summary>
        /// Nullable.Equals treats null equal to null, so setting null again raises no event, while
        /// changing between null and a number does.
        /// </summary>
        public int? DepkodId
        {
            get { return _DepkodId; }
            set { if (!_DepkodId.Equals(value)) { _DepkodId = value; OnPropertyChanged("DepkodId"); } }
        }

        public virtual Depkod Depkod { get; set; }

        public double Tutar
        {
            get { return _Tutar; }
            // double.Equals treats NaN as equal to NaN, so assigning NaN twice raises the event
            // only once.
            set { if (!_Tutar.Equals(value)) { _Tutar = value; OnPropertyChanged("Tutar"); } }
        }

        public double SS
        {
            get { return _SS; }
            set { if (!_SS.Equals(value)) { _SS = value; OnPropertyChanged("SS"); } }
        }

        public double Cind
        {
            get { return _Cind; }
            set { if (!_Cind.Equals(value)) { _Cind = value; OnPropertyChanged("Cind"); } }
        }

        public double Cind3
        {
            get { return _Cind3; }
            set { if (!_Cind3.Equals(value)) { _Cind3 = value; OnPropertyChanged("Cind3"); } }
        }
        /// <summary>
        /// Returns true to match the Ramde = true on the table attribute.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        public override string DefEditor()
        {
            return "FrmUpgradeTanim";
        }
        public override List<string> IEditGetSecenekler()
        {
            // The base options are taken first and the editor name is added to the end of that
            // list. This relies on the base method returning a non-null list.
            var a = base.IEditGetSecenekler();
            a.Add("FrmUpgradeTanim");
            return a;
        }
    }
}
