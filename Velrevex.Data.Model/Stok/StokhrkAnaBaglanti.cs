/*
 * Links one receipt header to a related header with a link type, stored per company. The
 * constructor stamps SirketId from OnburoParams.Sid, and each key setter raises a change notice
 * only when the value actually changes.
 */
using Velrevex.Interface;
using Newtonsoft.Json;
using Npgsql;
using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace Velrevex.Data.Model.Stok
{
    public class StokhrkAnaBaglanti : BaseModelData
    {
        private int _StokhrkAnaId;
        private int _StokhrkAnaIliskiId;
        private BaglantiTipi _BaglantiTipi;
        public StokhrkAnaBaglanti()
        {
            SirketId = OnburoParams.Sid;
        }
        /// <summary>
        /// StokhrkAnaId, StokhrkAnaIliskiId and BaglantiTipi sit at positions 2 to 4 of the unique
        /// index SirketKod, so rows may not repeat the full set of that index's columns.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int StokhrkAnaId
        {
            get { return _StokhrkAnaId; }
            set
            {
                if (_StokhrkAnaId != value)
                {
                    _StokhrkAnaId = value;
                    OnPropertyChanged("StokhrkAnaId");
                }
            }

        }
        /// <summary>
        /// Kept out of data table mapping, like the other navigation property below; the id above
        /// carries the link.
        /// </summary>
        [ExcludeDataTableMapping]
        public virtual StokhrkAna StokhrkAna { get; set; }
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int StokhrkAnaIliskiId
        {
            get { return _StokhrkAnaIliskiId; }
            set
            {
                if (_StokhrkAnaIliskiId != value)
                {
                    _StokhrkAnaIliskiId = value;
                    OnPropertyChanged("StokhrkAnaId");


                }
            }

        }
        [ExcludeDataTableMapping]
        public virtual StokhrkAna StokhrkAnaIliski { get; set; }
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public BaglantiTipi BaglantiTipi
        {
            get { return _BaglantiTipi; }
            set
            {
                if (_BaglantiTipi != value)
                {


                    _BaglantiTipi = value;
                    OnPropertyChanged("BaglantiTipi");
                }



            }

        }

        /// <summary>
        /// Plain auto-property: unlike the keys above, it raises no change notice.
        /// </summary>
        public int? BulkInsertSessionId
        {
            get;
            set;
        }

        public override bool GetRamde()
        {
            return true;
        }

    }
}
