/*
 * Defines a PosAdisyonSeri series with a Seri text, a BaslangicNo and BitisNo pair of numbers,
 * optional PosDep and PosGarson links, and a PosAdisyonTuru value. New instances take SirketId
 * from OnburoParams.Sid in the constructor. Setters raise OnPropertyChanged only on a real change.
 * SerialAndNumber is computed on every read and raises no notification of its own, even when Seri
 * or the numbers change. The editor hooks name the FrmAdisyonSeri form.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;

namespace Velrevex.Data.Model.Pos
{
    public class PosAdisyonSeri : BaseModelTanim, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, ISil, IFormIslem, ITopluIslem, IslemYetkiKontrol
    {
        /// <summary>
        /// Objects built with this constructor start with SirketId set from OnburoParams.Sid, read
        /// at the moment of construction.
        /// </summary>
        public PosAdisyonSeri()
        {
            SirketId = OnburoParams.Sid;
        }

        private string _Seri;
        public string Seri
        {
            get { return this._Seri; }
            set
            {
                if (this._Seri != value)
                {
                    this._Seri = value;
                    this.OnPropertyChanged("Seri");
                }
            }
        }
        private int _BaslangicNo;
        public int BaslangicNo
        {
            get { return this._BaslangicNo; }
            set
            {
                if (this._BaslangicNo != value)
                {
                    this._BaslangicNo = value;
                    this.OnPropertyChanged("BaslangicNo");
                }
            }
        }
        private int _BitisNo;
        public int BitisNo
        {
            get { return this._BitisNo; }
            set
            {
                if (this._BitisNo != value)
                {
                    this._BitisNo = value;
                    this.OnPropertyChanged("BitisNo");
                }
            }
        }
        private Nullable<int> _PosDepId;
        public Nullable<int> PosDepId
        {
            get { return this._PosDepId; }
            set
            {
                if (this._PosDepId != value)
                {
                    this._PosDepId = value;
                    this.OnPropertyChanged("PosDepId");
                }
            }
        }
        /// <summary>
        /// This navigation is not virtual, so EF6 lazy loading does not fill it. It stays null
        /// unless it is loaded with Include or assigned directly.
        /// </summary>
        public PosDep PosDep { get; set; }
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
        public PosGarson PosGarson { get; set; }

        private PosAdisyonTuru _PosAdisyonTuru;
        public PosAdisyonTuru PosAdisyonTuru
        {
            get { return this._PosAdisyonTuru; }
            set
            {
                if (this._PosAdisyonTuru != value)
                {
                    this._PosAdisyonTuru = value;
                    this.OnPropertyChanged("PosAdisyonTuru");
                }
            }
        }

        /// <summary>
        /// Joins Seri and BaslangicNo with no separator, then adds " - " and BitisNo. For example,
        /// Seri "A" with 1 and 500 gives "A1 - 500", and a null Seri counts as empty, giving "1 -
        /// 500".
        /// </summary>
        public string SerialAndNumber
        {
            get
            {
                return this.Seri + this.BaslangicNo + " - " + this.BitisNo;
            }
        }
        public override string DefEditor()
        { return "FrmAdisyonSeri"; }

        /// <summary>
        /// Appends FrmAdisyonSeri after whatever entries the base list already holds.
        /// </summary>
        public override List<string> IEditGetSecenekler()
        {
            List<string> s = base.IEditGetSecenekler();
            s.Add("FrmAdisyonSeri");
            return s;
        }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
