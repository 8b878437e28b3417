/*
 * Links a PosSatKod to a Recete, with an optional PosDep, as a BaseModel. Its setters raise
 * OnPropertyChanged only on real changes, and its GetRamde returns true.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;

namespace Velrevex.Data.Model.Pos
{
    public class PosSatKodRecete : BaseModel
    {
        /// <summary>
        /// PosSatKodId and ReceteId are plain ints, so every row must name both, while PosDepId is
        /// nullable and may be left empty.
        /// </summary>
        private int _PosSatKodId;
        public int PosSatKodId
        {
            get { return this._PosSatKodId; }
            set
            {
                if (this._PosSatKodId != value)
                {
                    this._PosSatKodId = value;
                    this.OnPropertyChanged("PosSatKodId");
                }
            }
        }
        public virtual Pos.PosSatKod PosSatKod { get; set; }
        private int _ReceteId;
        public int ReceteId
        {
            get { return this._ReceteId; }
            set
            {
                // Uses the same change test as the other setters with the operands swapped.
                // Assigning the current ReceteId, say 7 over 7, raises nothing.
                if (value != this._ReceteId)
                {
                    this._ReceteId = value;
                    this.OnPropertyChanged("ReceteId");
                }
            }
        }
        public virtual Recete Recete { get; set; }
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
        public virtual Pos.PosDep PosDep { get; set; }

        public override bool GetRamde() { return true; }

    }
}
