/*
 * Holds a Sart's agreement date and its sale, stay, check-in and check-out date ranges. The sale
 * and stay ranges are required, while the check-in and check-out ranges are nullable and so
 * optional. Every setter stores the value and raises a change notice only when it differs from the
 * current one. Each column is stored as a date only, so any time part is dropped in storage. Each
 * column also has its own index, and all nine together form the composite index "SartManule tek"
 * in declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Interface;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Velrevex.Data.Model.Onburo
{
    /// <summary>
    /// Şart için anlaşma, satış, konaklama, giriş ve çıkış tarih aralıklarını tutan model
    /// </summary>

    public class SartTarih : BaseModel, IBaseModel, IViewModel, IKaydet, IYetkiliIslem, IFormIslem, IRenvivelIslem, IHataAlici, IKapat, ILogGor, IIslemLog
    {
        public SartTarih()
        {

        }

       


        DateTime _AnlasmaTarihi;
		/// <summary>
		/// This column is first in the composite "SartManule tek" index, so lookups that start from
		/// the agreement date can use that index.
		/// </summary>
		[Index]
        [Index("SartManule tek", Order = 1)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime AnlasmaTarihi
        {
            get { return _AnlasmaTarihi; }
            set
            {
                // Setting the same date again raises no change notice, so bound views and change
                // tracking fire only on a real edit.
                if (_AnlasmaTarihi != value)
                {
                    _AnlasmaTarihi = value;
                    OnPropertyChanged("AnlasmaTarihi");
                }
            }
        }

      



        DateTime _SatisBaslangic;
		/// <summary>
		/// Order 2 places the sale start right after the agreement date in the composite index.
		/// </summary>
		[Index]
        [Index("SartManule tek", Order = 2)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime SatisBaslangic
        {
            get { return _SatisBaslangic; }
            set
            {
                // The comparison includes the time part in memory, so 10:00 and 15:00 on the same
                // day count as a change even though the date column stores the same day.
                if (_SatisBaslangic != value)
                {
                    _SatisBaslangic = value;
                    OnPropertyChanged("SatisBaslangic");
                }
            }
        }

        DateTime _SatisBitis;
		[Index]
        [Index("SartManule tek", Order = 3)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime SatisBitis
        {
            get { return _SatisBitis; }
            set
            {
                if (_SatisBitis != value)
                {
                    _SatisBitis = value;
                    OnPropertyChanged("SatisBitis");
                }
            }
        }

        DateTime _KonaklamaBaslangic;
		/// <summary>
		/// The stay range takes orders 4 and 5, after the three sale and agreement columns.
		/// </summary>
		[Index]
        [Index("SartManule tek", Order = 4)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime KonaklamaBaslangic
        {
            get { return _KonaklamaBaslangic; }
            set
            {
                if (_KonaklamaBaslangic != value)
                {
                    _KonaklamaBaslangic = value;
                    OnPropertyChanged("KonaklamaBaslangic");
                }
            }
        }

        DateTime _KonaklamaBitis;
		/// <summary>
		/// Ordering the composite index by position means queries that skip leading columns such as
		/// AnlasmaTarihi gain little from it and rely on the single-column index instead.
		/// </summary>
		[Index]
        [Index("SartManule tek", Order = 5)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime KonaklamaBitis
        {
            get { return _KonaklamaBitis; }
            set
            {
                if (_KonaklamaBitis != value)
                {
                    _KonaklamaBitis = value;
                    OnPropertyChanged("KonaklamaBitis");
                }
            }
        }

        /// <summary>
        /// The check-in and check-out bounds are nullable, so a Sart can leave either side open.
        /// </summary>
        DateTime? _CinBaslangic;
		[Index]
        [Index("SartManule tek", Order = 6)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime? CinBaslangic
        {
            get { return _CinBaslangic; }
            set
            {
                // The lifted comparison treats null against null as equal, so clearing an already
                // empty bound raises nothing. Null against a date counts as a change.
                if (_CinBaslangic != value)
                {
                    _CinBaslangic = value;
                    OnPropertyChanged("CinBaslangic");
                }
            }
        }

        DateTime? _CinBitis;
		[Index]
        [Index("SartManule tek", Order = 7)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime? CinBitis
        {
            get { return _CinBitis; }
            set
            {
                if (_CinBitis != value)
                {
                    _CinBitis = value;
                    OnPropertyChanged("CinBitis");
                }
            }
        }

        DateTime? _CoutBaslangic;
		[Index]
        [Index("SartManule tek", Order = 8)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime? CoutBaslangic
        {
            get { return _CoutBaslangic; }
            set
            {
                if (_CoutBaslangic != value)
                {
                    _CoutBaslangic = value;
                    OnPropertyChanged("CoutBaslangic");
                }
            }
        }

        DateTime? _CoutBitis;
		/// <summary>
		/// The last bound takes order 9 and closes the nine-column composite index.
		/// </summary>
		[Index]
        [Index("SartManule tek", Order = 9)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime? CoutBitis
        {
            get { return _CoutBitis; }
            set
            {
                if (_CoutBitis != value)
                {
                    _CoutBitis = value;
                    OnPropertyChanged("CoutBitis");
                }
            }
        }

     




    }






}
