/*
 * Join record between a count (SayimHrkAna) and a stock movement (StokhrkAna), stamped with the
 * current company on creation; both key setters raise OnPropertyChanged only on an actual change.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Stok
{
    public class SayimHrkAnaBaglanti : BaseModelData
    {
        private int _SayimHrkAnaId;
        private int _StokhrkAnaId;

        public SayimHrkAnaBaglanti()
        {
            SirketId = OnburoParams.Sid;
        }

        /// <summary>
        /// SayimHrkAnaId and StokhrkAnaId are the second and third keys of the unique index
        /// SirketKod, so a given count and movement pair can be linked only once per value of the
        /// index's remaining key.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int SayimHrkAnaId
        {
            get { return _SayimHrkAnaId; }
            set
            {
                if (_SayimHrkAnaId != value)
                {
                    _SayimHrkAnaId = value;
                    OnPropertyChanged("SayimHrkAnaId");
                }
            }
        }

        public virtual SayimHrkAna SayimHrkAna { get; set; }

        [Index("SirketKod", IsUnique = true, Order = 3)]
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

        public virtual StokhrkAna StokhrkAna { get; set; }

        public override bool GetRamde()
        {
            return true;
        }
    }
}
