using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    public class PosCond : BaseModelData, IslemYetkiKontrol
    {
        public PosCond()
        {
            // Each new instance copies the company id from OnburoParams.Sid at construction time,
            // so a later change to Sid does not affect objects already built.
            SirketId = OnburoParams.Sid;
        }
        private int _PosSipDetayId;
        /// <summary>
        /// Column 2 of the unique composite index "SirketKod", which includes
        /// PosSatKodCondimentlerTanimId at column 3, so a given pair of ids cannot repeat.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int PosSipDetayId
        {
            get { return _PosSipDetayId; }
            set
            {
                // Change notification fires only when the value actually differs.
                if (_PosSipDetayId != value)
                {
                    _PosSipDetayId = value;
                    OnPropertyChanged("PosSipDetayId");
                }
            }
        }
        /// <summary>
        /// Virtual navigation paired with PosSipDetayId by Entity Framework naming convention.
        /// </summary>
        public virtual PosSipDetay PosSipDetay { get; set; }

        private int _PosSatKodCondimentlerTanimId;
        [Index("SirketKod", 3, IsUnique = true)]
        public int PosSatKodCondimentlerTanimId
        {
            get { return _PosSatKodCondimentlerTanimId; }
            set
            {
                if (_PosSatKodCondimentlerTanimId != value)
                {
                    _PosSatKodCondimentlerTanimId = value;
                    OnPropertyChanged("PosSatKodCondimentlerTanimId");
                }
            }
        }
        public virtual PosCondTanim PosSatKodCondimentlerTanim { get; set; }
    }
}
