/*
 * Links an optional POS department to an optional sales code. Setters notify only on change, and
 * GetRamde is overridden to return true.
 */
using Velrevex.Interface;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Pos
{
    public class PosTopUrunler : BaseModel
    {
        #region Fields
        private int? _PosDepId;
        private int? _PosSatKodId;
        #endregion

        /// <summary>
        /// Nullable, so a row may name only a sales code, only a department or neither.
        /// </summary>
        public int? PosDepId { get => _PosDepId; set { if (_PosDepId != value) { _PosDepId = value; OnPropertyChanged(nameof(PosDepId)); } } }
        public virtual PosDep PosDep { get; set; }
        public int? PosSatKodId { get => _PosSatKodId; set { if (_PosSatKodId != value) { _PosSatKodId = value; OnPropertyChanged(nameof(PosSatKodId)); } } }
        public virtual PosSatKod PosSatKod { get; set; }
        public override bool GetRamde() { return true; }
    }
}
