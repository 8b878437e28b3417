/*
 * Defines a per-reservation setup record whose constructor fills in the company id, today's date
 * and the current user from OnburoParams. RezId is position 2 of the unique SirketKod index, so a
 * repeated RezId is rejected only when the index's other columns also match. Setters raise a
 * change notification only on a real change.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Ortak
{
    public class VipSetup : BaseModelData
    {
        /// <summary>
        /// Defaults are read from the static OnburoParams when the object is built. KayitTarih
        /// keeps only the local date, so an object made at 14:30 stores that day at 00:00.
        /// </summary>
        public VipSetup()
        {
            SirketId = OnburoParams.Sid;
            KayitTarih = DateTime.Now.Date;
            KullaniciId = OnburoParams.KullaniciId;
        }

        int _RezId;
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int RezId
        {
            get
            {
                return _RezId;
            }

            set
            {
                if (_RezId != value)
                {
                    _RezId = value;
                    OnPropertyChanged("RezId");
                }
            }
        }
        public virtual Rez Rez { set; get; }

        DateTime _KayitTarih;
        /// <summary>
        /// Mapped to a SQL date column, so any time part would not be stored.
        /// </summary>
        [Column(TypeName = "date"), System.ComponentModel.DataAnnotations.DataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        public DateTime KayitTarih
        {
            get { return _KayitTarih; }
            set
            {
                if (_KayitTarih != value)
                {
                    _KayitTarih = value;
                    OnPropertyChanged("KayitTarih");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may have no user. The change notification this setter raises uses the
        /// name Kullanici, so listeners keyed on that name see updates to the id.
        /// </summary>
        int? _KullaniciId;
        public int? KullaniciId
        {
            get { return _KullaniciId; }
            set
            {
                if (_KullaniciId != value)
                {
                    _KullaniciId = value;
                    OnPropertyChanged("Kullanici");
                }
            }
        }
        public virtual Kullanici Kullanici { get; set; }

        /// <summary>
        /// The constructor does not set this flag, so it starts false.
        /// </summary>
        bool _SetupDurum;
        public bool SetupDurum
        {
            get { return _SetupDurum; }
            set
            {
                if (_SetupDurum != value)
                {
                    _SetupDurum = value;
                    OnPropertyChanged("SetupDurum");
                }
            }
        }

        string _Aciklama;
        public string Aciklama
        {
            get { return _Aciklama; }
            set
            {
                if (_Aciklama != value)
                {
                    _Aciklama = value;
                    OnPropertyChanged("Aciklama");
                }
            }
        }

    }

}
