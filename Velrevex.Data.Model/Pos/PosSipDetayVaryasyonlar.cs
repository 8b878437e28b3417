/*
 * Attaches a variation definition to an order detail line. The constructor stamps the session
 * company id into SirketId. The two keys fill positions 2 and 3 of the unique SirketKod index.
 */
using Velrevex.Interface;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Pos
{
    public class PosSipDetayVaryasyonlar:BaseModelData
    {
        #region Fields
        private int _PosSipDetayId;
        private int _PosVaryasyonlarTanimId;

        public PosSipDetayVaryasyonlar()
        {
            SirketId = OnburoParams.Sid;
        }
        #endregion

        /// <summary>
        /// With PosVaryasyonlarTanimId, this makes the same variation attachable to a detail line
        /// only once under the index's leading key.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int PosSipDetayId { get => _PosSipDetayId; set { if (_PosSipDetayId != value) { _PosSipDetayId = value; OnPropertyChanged(nameof(PosSipDetayId)); } } }
        public virtual PosSipDetay PosSipDetay { get; set; }
        [Index("SirketKod", 3, IsUnique = true)]
        public int PosVaryasyonlarTanimId { get => _PosVaryasyonlarTanimId; set { if (_PosVaryasyonlarTanimId != value) { _PosVaryasyonlarTanimId = value; OnPropertyChanged(nameof(PosVaryasyonlarTanimId)); } } }
        public virtual PosVaryasyonlarTanim PosVaryasyonlarTanim { get; set; }
    }
}
