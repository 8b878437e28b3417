/*
 * Defines a PosDepBaglanti link tying a PosDep to a PosKategoriTip, a PosAltKategoriler and a
 * PosSatKod, as well as to a PosKdvTipi and two Depkod records. PosKategoriTip,
 * PosAltKategorilerId and PosSatKodId sit at positions 3 to 5 of the unique index named SirketKod,
 * so the database rejects a second row with the same combination of values in that index. PosDepId
 * and DepkodId are plain ints and therefore required, while the other keys are nullable. Setters
 * raise OnPropertyChanged only when the value changes.
 */
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Pos
{
    public class PosDepBaglanti : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, IslemYetkiKontrol, IEkle
    {
        private int _PosDepId;
        public int PosDepId
        {
            get { return _PosDepId; }
            set
            {
                if (_PosDepId != value)
                {
                    _PosDepId = value;
                    base.OnPropertyChanged("PosDepId");
                }
            }
        }
        /// <summary>
        /// This navigation is not virtual, so EF6 lazy loading does not fill it. Reading the PosDep
        /// needs Include or an explicit load.
        /// </summary>
        public PosDep PosDep { get; set; }

        private Nullable<PosKategoriTip> _PosKategoriTip;
        /// <summary>
        /// Position 3 of the SirketKod unique index. Together with positions 4 and 5 below,
        /// changing any one of the three values yields a different index key.
        /// </summary>
        [Index("SirketKod", 3, IsUnique = true)]
        public Nullable<PosKategoriTip> PosKategoriTip
        {
            get { return _PosKategoriTip; }
            set
            {
                if (_PosKategoriTip != value)
                {
                    _PosKategoriTip = value;
                    base.OnPropertyChanged("PosKategoriTip");
                }
            }
        }

        private Nullable<int> _PosAltKategorilerId;
        [Index("SirketKod", 4, IsUnique = true)]
        public Nullable<int> PosAltKategorilerId
        {
            get { return _PosAltKategorilerId; }
            set
            {
                if (_PosAltKategorilerId != value)
                {
                    _PosAltKategorilerId = value;
                    base.OnPropertyChanged("PosAltKategorilerId");
                }
            }
        }
        public PosAltKategoriler PosAltKategoriler { get; set; }

        private Nullable<int> _PosSatKodId;
        [Index("SirketKod", 5, IsUnique = true)]
        public Nullable<int> PosSatKodId
        {
            get { return _PosSatKodId; }
            set
            {
                if (_PosSatKodId != value)
                {
                    _PosSatKodId = value;
                    base.OnPropertyChanged("PosSatKodId");
                }
            }
        }
        public PosSatKod PosSatKod { get; set; }
        private Nullable<int> _PosKdvTipiId;
        public Nullable<int> PosKdvTipiId
        {
            get { return this._PosKdvTipiId; }
            set
            {
                if (this._PosKdvTipiId != value)
                {
                    this._PosKdvTipiId = value;
                    this.OnPropertyChanged("PosKdvTipiId");
                }
            }
        }
        /// <summary>
        /// The one virtual navigation in this class, and so the only one here that EF6 can
        /// lazy-load on access.
        /// </summary>
        public virtual PosKdvTipi PosKdvTipi { get; set; }
        private int _DepkodId;
        public int DepkodId
        {
            get { return this._DepkodId; }
            set
            {
                if (this._DepkodId != value)
                {
                    this._DepkodId = value;
                    this.OnPropertyChanged("DepkodId");
                }
            }
        }
        /// <summary>
        /// Depkod and DepkodIndirim both point at Depkod. They are matched by name convention to
        /// their own keys: DepkodId, which is required, and DepkodIndirimId, which is optional.
        /// </summary>
        public Depkod Depkod { get; set; }

        private Nullable<int> _DepkodIndirimId;
        public Nullable<int> DepkodIndirimId
        {
            get { return this._DepkodIndirimId; }
            set
            {
                if (this._DepkodIndirimId != value)
                {
                    this._DepkodIndirimId = value;
                    this.OnPropertyChanged("DepkodIndirimId");
                }
            }
        }
        public Depkod DepkodIndirim { get; set; }



        public override string modellisteadi()
        {
            return "Departman Bağlantı";
        }

        public override string DefEditor()
        { return "FrmPosDepBaglanti"; }

        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmPosDepBaglanti");
            return s;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
