/*
 * Stores a rate for a date range through three notifying properties, IlkTarih, SonTarih and Oran,
 * which are positions 2 to 4 of the unique index SirketKod, so those values take part in its
 * uniqueness. DepkodId, KonakVergiOran and Aciklama are plain auto-properties, so changing them
 * raises no OnPropertyChanged and skips the compare-before-assign guard the other setters use.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    public class KonaklamaVergisi : BaseModelData, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog, IEdit, IListeIslem, ICokluSecenek
    {
        public KonaklamaVergisi()
        {
        }


        DateTime _IlkTarih;
        /// <summary>
        /// Column type date keeps only the calendar day in the database, so any time part set on
        /// IlkTarih or SonTarih is not stored.
        /// </summary>
        [VelrevexAttribute(LongName = "Şirket", IsVisibleAtGrid = true)]
        [Index("SirketKod", IsUnique = true, Order = 2)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime IlkTarih
        {
            get { return _IlkTarih; }
            set
            {
                if (_IlkTarih != value)
                {
                    _IlkTarih = value;
                    OnPropertyChanged("IlkTarih");
                }
            }
        }


        DateTime _SonTarih;
        [VelrevexAttribute(LongName = "Şirket", IsVisibleAtGrid = true)]
        [Index("SirketKod", IsUnique = true, Order = 3)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime SonTarih
        {
            get { return _SonTarih; }
            set
            {
                if (_SonTarih != value)
                {
                    _SonTarih = value;
                    OnPropertyChanged("SonTarih");
                }
            }
        }

        /// <summary>
        /// Oran is a decimal with no Column type given, so its stored precision comes from the
        /// mapping defaults and not from this class.
        /// </summary>
        decimal _Oran;
        [VelrevexAttribute(LongName = "Şirket", IsVisibleAtGrid = true)]
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public decimal Oran
        {
            get { return _Oran; }
            set
            {
                if (_Oran != value)
                {
                    _Oran = value;
                    OnPropertyChanged("Oran");
                }
            }
        }

        /// <summary>
        /// Returns true for every instance, as AcentaMail does.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
        public int? DepkodId { get; set; }
        public double? KonakVergiOran { get; set; }
        public string Aciklama { get; set; }
    }
}
