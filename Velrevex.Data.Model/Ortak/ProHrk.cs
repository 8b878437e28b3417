/*
 * A per-reservation record that links a workplace, a reservation and a customer with stay dates,
 * room number, room and extra amounts, and a price-position string. The integer setters raise
 * OnPropertyChanged only on a real change. IsYeriId and RezId form one two-column non-unique
 * index, "IsyeriRez beraber", and MusteriId has its own index. GetRamde returns false here, while
 * the other models that override it return true.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.Ortak
{
    public class ProHrk : BaseModel
    {
        private int _IsYeriId;
        [Index("IsyeriRez beraber", 1)]
        public int IsYeriId
        {
            get => _IsYeriId;
            set
            {
                if (_IsYeriId != value)
                {
                    _IsYeriId = value;
                    OnPropertyChanged(nameof(IsYeriId));
                }
            }
        }
        /// <summary>
        /// This is a virtual navigation property whose name plus "Id" matches IsYeriId.
        /// </summary>
        public virtual IsYeri IsYeri { get; set; }

        private int _RezId;
        [Index("IsyeriRez beraber", 2)]
        public int RezId
        {
            get => _RezId;
            set
            {
                if (_RezId != value)
                {
                    _RezId = value;
                    OnPropertyChanged(nameof(RezId));
                }
            }
        }


        private int _MusteriId;
        [Index("SadeceMusteriId")]
        public int MusteriId
        {
            get => _MusteriId;
            set
            {
                if (_MusteriId != value)
                {
                    _MusteriId = value;
                    OnPropertyChanged(nameof(MusteriId));
                }
            }
        }
        /// <summary>
        /// The dates and amounts are nullable, so a row can exist before they are known.
        /// </summary>
        public DateTime ? CinTar { get; set; }
        public DateTime ? CoutTar { get; set; }
        public string OdaNo { get; set; }

        public double? OdaTutar { get; set; }
        public double? ExtTutar { get; set; }
        public string FiyatKonum { get; set; }

        public override bool GetRamde() => false;

    }
}
