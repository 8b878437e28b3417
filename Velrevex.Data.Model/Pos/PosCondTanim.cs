using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Velrevex.Data.Model;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Pos
{
    /// <summary>
    /// Satış Kodu Condiment Tanımları
    /// </summary>
    public class PosCondTanim : BaseModelData, IslemYetkiKontrol
    {
        private int _PosSatKodId;
        private int _PosSatKodCondimentId;

        /// <summary>
        /// A new link belongs to the company in use; it is the first column of the unique SirketKod
        /// index this class shares with its two sales code ids.
        /// </summary>
        public PosCondTanim()
            : base()
        {
            SirketId = OnburoParams.Sid;
        }

        /// <summary>
        /// Satış kodu Id tanımlıyoruz
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int PosSatKodId
        {
            get { return _PosSatKodId; }
            set
            {
                // Setting the same id again raises no change event, so bound views do not refresh
                // for nothing.
                if (_PosSatKodId != value)
                {
                    _PosSatKodId = value;

                    OnPropertyChanged("PosSatKodId");
                }
            }
        }

        /// <summary>
        /// Satış kodu tablosu ile ilişki tanımlıyoruz
        /// </summary>
        public virtual PosSatKod PosSatKod { get; set; }

        /// <summary>
        /// Condiment satış kodu Id tanımlıyoruz
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int PosSatKodCondimentId
        {
            get { return _PosSatKodCondimentId; }
            set
            {
                if (_PosSatKodCondimentId != value)
                {
                    _PosSatKodCondimentId = value;

                    OnPropertyChanged("PosSatKodCondimentId");
                }
            }
        }

        /// <summary>
        /// Condiment satış kodu tablosu ile ilişki tanımlıyoruz
        /// </summary>
        public virtual PosSatKod PosSatKodCondiment { get; set; }
    }
}
