/*
 * Links a receipt line to an upper line with a link type, stored per company. StokhrkDetay starts
 * two collections of these links, StokhrkDetayBaglantiAna and StokhrkDetayBaglantiUst, as empty
 * lists. The constructor stamps SirketId from OnburoParams.Sid, and setters notify only on real
 * changes.
 */
using Velrevex.Interface;
using Newtonsoft.Json;
using Npgsql;
using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace Velrevex.Data.Model.Stok
{
    public class StokhrkDetayBaglanti : BaseModelData
    {
        private int _StokhrkDetayId;
        private int _UstStokhrkDetayId;
        private BaglantiTipi _BaglantiTipi;
        public StokhrkDetayBaglanti()
        {
            SirketId = OnburoParams.Sid;
        }
        /// <summary>
        /// The line id, upper line id and link type fill positions 2 to 4 of the unique index
        /// SirketKod, so their full combination with that index's other columns must not repeat.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int StokhrkDetayId
        {
            get { return _StokhrkDetayId; }
            set
            {
                if (_StokhrkDetayId != value)
                {
                    _StokhrkDetayId = value;
                    OnPropertyChanged("StokhrkDetayId");
                }
            }

        }
        /// <summary>
        /// Unlike the header link class, these navigation properties carry no
        /// ExcludeDataTableMapping attribute.
        /// </summary>
        public virtual StokhrkDetay StokhrkDetay { get; set; }
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int UstStokhrkDetayId
        {
            get { return _UstStokhrkDetayId; }
            set
            {
                if (_UstStokhrkDetayId != value)
                {
                    _UstStokhrkDetayId = value;
                    OnPropertyChanged("StokhrkDetayId");
                }
            }

        }
        public virtual StokhrkDetay UstStokhrkDetay { get; set; }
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

        public override bool GetRamde()
        {
            return true;
        }

    }
}
