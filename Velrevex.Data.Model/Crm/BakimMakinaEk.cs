/*
 * Holds the follow-up state of one machine maintenance entry: whether it was read, completed or
 * cancelled, when each of these happened, and which fault staff member did it. Setting a status
 * flag through its property stamps the matching date and time from the local clock and raises a
 * change notification. DurumText later combines those flags and dates with the due date of the
 * BakimMakina record that has the same Id, and turns them into a status. Several unmapped counters
 * only hold values that other code sets, and Getir lists the machines that share this entry's
 * BakimStokId.
 */
namespace Velrevex.Data.Model.Crm
{
    using Newtonsoft.Json;
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Linq.Expressions;

    [Serializable]
    public class BakimMakinaEk : BaseModel, IslemYetkiKontrol
    {
        /// <summary>
        /// Public backing field. Writing it directly bypasses the okundu setter, so no timestamp
        /// and no notification are produced. The same holds for _tamamlandi and _iptal.
        /// </summary>
        public bool _okundu;
        private DateTime _okundutarih;
        private TimeSpan? _okunduzaman;
        /// <summary>
        /// Nullable key of the staff member recorded for reading or approving the entry, paired
        /// with the OnayArizaGorevli navigation; null means no one is recorded.
        /// </summary>
        private Int32? _OnayArizaGorevliId;
        public virtual ArizaGorevli OnayArizaGorevli { get; set; }

        public bool _tamamlandi;
        private DateTime _tamamlanditarih;
        private TimeSpan? _tamamlandizaman;
        private Int32? _TamamArizaGorevliId;
        public virtual ArizaGorevli TamamArizaGorevli { get; set; }

        public bool _iptal;
        private DateTime _iptaltarih;
        private TimeSpan? _iptalzaman;
        private string _iptalaciklama;
        private Int32? _iptalArizaGorevliId;
        public virtual ArizaGorevli iptalArizaGorevli { get; set; }
       
        /// <summary>
        /// Seeds every date to today and every time to the current second, so each date/time pair
        /// holds a value even before its flag is ever set. A stamp alone therefore does not prove
        /// that the event happened.
        /// </summary>
        public BakimMakinaEk()
        {
            this.okundutarih = DateTime.Now.Date;
            this.okunduzaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.iptaltarih = DateTime.Now.Date;
            this.iptalzaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.tamamlanditarih = DateTime.Now.Date;
            this.tamamlandizaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
        }

        /// <summary>
        /// Cache behind DurumText. The getter overwrites it on most reads, so a value assigned
        /// through the setter usually lasts only until the next get.
        /// </summary>
        [NotMappedAttribute]
        private OperasyonDurumu _DurumText;

        public bool okundu
        {
            get { return _okundu; }
            set
            {
                // Unlike tamamlandi and iptal, the read stamp is refreshed on every change,
                // including a change back to false, so okundutarih records the last toggle.
                if (_okundu != value)
                {
                    _okundu = value;
                    okundutarih = DateTime.Now.Date;
                    // Formatting to HH:mm:ss and parsing back drops the fraction of a second, e.g.
                    // 14:05:09.734 becomes 14:05:09, which fits the whole-second time column.
                    okunduzaman = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
                    OnPropertyChanged("okundu");
                }
            }
        }
        /// <summary>
        /// Mapped to a SQL date column, so only the day part is persisted.
        /// </summary>
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime okundutarih
        {
            get { return _okundutarih; }
            set
            {
                if (_okundutarih != value)
                {
                    _okundutarih = value;
                    OnPropertyChanged("okundutarih");
                }
            }
        }

        /// <summary>
        /// Mapped to a SQL time column. It is nullable, although the constructor and the okundu
        /// setter both fill it.
        /// </summary>
        [Column(TypeName = "time")]
        [DataType(DataType.Time)]
        public TimeSpan? okunduzaman
        {
            get { return _okunduzaman; }
            set
            {
                if (_okunduzaman != value)
                {
                    _okunduzaman = value;
                    OnPropertyChanged("okunduzaman");
                }
            }
        }

        public Int32? OnayArizaGorevliId
        {
            get { return _OnayArizaGorevliId; }
            set
            {
                if (_OnayArizaGorevliId != value)
                {
                    _OnayArizaGorevliId = value;
                    OnPropertyChanged("OnayArizaGorevliId");
                }
            }
        }

        public bool tamamlandi
        {
            get { return _tamamlandi; }
            set
            {
                if (_tamamlandi != value)
                {
                    _tamamlandi = value;
                    // Stamps only on the change to true. Clearing the flag keeps the previous
                    // completion date and time.
                    if (tamamlandi)
                    {
                        tamamlanditarih = DateTime.Now.Date;
                        tamamlandizaman = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
                    }
                    OnPropertyChanged("tamamlandi");
                }
            }
        }
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime tamamlanditarih
        {
            get { return _tamamlanditarih; }
            set
            {
                if (_tamamlanditarih != value)
                {
                    _tamamlanditarih = value;
                    OnPropertyChanged("tamamlanditarih");
                }
            }
        }

        [Column(TypeName = "time")]
        [DataType(DataType.Time)]
        public TimeSpan? tamamlandizaman
        {
            get { return _tamamlandizaman; }
            set
            {
                if (_tamamlandizaman != value)
                {
                    _tamamlandizaman = value;
                    OnPropertyChanged("tamamlandizaman");
                }
            }
        }

        public Int32? TamamArizaGorevliId
        {
            get { return _TamamArizaGorevliId; }
            set
            {
                if (_TamamArizaGorevliId != value)
                {
                    _TamamArizaGorevliId = value;
                    OnPropertyChanged("TamamArizaGorevliId");
                }
            }
        }

        public bool iptal
        {
            get { return _iptal; }
            set
            {
                if (_iptal != value)
                {
                    _iptal = value;
                    // Same rule as tamamlandi: only becoming cancelled stamps the date and time,
                    // and un-cancelling leaves the old stamp in place.
                    if (iptal)
                    {
                        iptaltarih = DateTime.Now.Date;
                        iptalzaman = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
                    }
                    OnPropertyChanged("iptal");
                }
            }
        }
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public DateTime iptaltarih
        {
            get { return _iptaltarih; }
            set
            {
                if (_iptaltarih != value)
                {
                    _iptaltarih = value;
                    OnPropertyChanged("iptaltarih");
                }
            }
        }

        [Column(TypeName = "time")]
        [DataType(DataType.Time)]
        public TimeSpan? iptalzaman
        {
            get { return _iptalzaman; }
            set
            {
                if (_iptalzaman != value)
                {
                    _iptalzaman = value;
                    OnPropertyChanged("iptalzaman");
                }
            }
        }

        public string iptalaciklama
        {
            get { return _iptalaciklama; }
            set
            {
                if (_iptalaciklama != value)
                {
                    _iptalaciklama = value;
                    OnPropertyChanged("iptalaciklama");
                }
            }
        }

        public Int32? iptalArizaGorevliId
        {
            get { return _iptalArizaGorevliId; }
            set
            {
                if (_iptalArizaGorevliId != value)
                {
                    _iptalArizaGorevliId = value;
                    OnPropertyChanged("iptalArizaGorevliId");
                }
            }
        }
        /// <summary>
        /// Navigation to the maintenance machine record. Getir dereferences it, so it must be
        /// loaded before Getir is called.
        /// </summary>
        public virtual BakimMakina BakimMakina { get; set; }

        /// <summary>
        /// Computed status that is not stored. The checks run in this order: an unsaved record (Id
        /// zero or negative) is Planlaniyor, cancellation wins over every other flag, then
        /// completion is judged against the due date, and last the read state is judged against
        /// today.
        /// </summary>
        [NotMapped]
        public OperasyonDurumu DurumText
        {            
            get
            {
                if (Id <= 0)
                {
                    _DurumText = OperasyonDurumu.Planlaniyor;
                }
                else
                {
                    if (iptal)
                    {
                        _DurumText = OperasyonDurumu.Iptal;
                    }
                    else
                    {
                        // Looks up the in-memory BakimMakina whose Id equals this entry's own Id,
                        // so the two records are matched by a shared key. The result is nullable
                        // and is null when no such record exists.
                        var tarih = Velrevex.Interface.Data.ReadRam<BakimMakina>(x => x.Id == Id).FirstOrDefault()?.tarih;
                        DateTime btarih;
                        if (tamamlandi)
                        {
                            btarih = tamamlanditarih;
                            // Only dates are compared. With the due date on day 10, completion on
                            // day 8 gives ErkenTamamlanan, day 10 gives Tamamlanan and day 12
                            // gives GecikmisTamamlanan. If tarih is null, all three comparisons
                            // are false and _DurumText keeps whatever it already held.
                            if (btarih < tarih)
                            {
                                _DurumText = OperasyonDurumu.ErkenTamamlanan;
                            }
                            else if (btarih == tarih)
                            {
                                _DurumText = OperasyonDurumu.Tamamlanan;
                            }
                            else if (btarih > tarih)
                            {

                                _DurumText = OperasyonDurumu.GecikmisTamamlanan;
                            }
                        }
                        else
                        {
                            if (!okundu)
                            {
                                _DurumText = OperasyonDurumu.Planlaniyor;
                            }
                            else if (okundu)
                            {
                                var bugun = DateTime.Now.Date;
                                // The due day itself already counts as late. With tarih on day 10,
                                // a read entry checked on day 10 or later gives GecikmisOnaylandi,
                                // while day 9 gives Onaylandi. A null tarih makes both tests
                                // false, so the result is Onaylandi.
                                if (bugun > tarih || bugun == tarih)
                                {
                                    _DurumText = OperasyonDurumu.GecikmisOnaylandi;
                                }
                                else
                                {
                                    _DurumText = OperasyonDurumu.Onaylandi;
                                }
                            }
                        }
                    }
                }
                return _DurumText;
            }
            set
            {
                if (_DurumText != value)
                {
                    _DurumText = value;
                    OnPropertyChanged("DurumText");
                }
            }
        }

        #region RamData
        /// <summary>
        /// Overrides the base member to return true unconditionally.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// The unmapped fields and properties in this region live only in memory and never map to
        /// database columns.
        /// </summary>
        [NotMappedAttribute]
        private int _GecmisTamamlanan;

        [NotMapped]
        public int GecmisTamamlanan
        {
            get
            {
                var pId = Id;
                var i = 0;
                 _GecmisTamamlanan = i;
                return _GecmisTamamlanan;
            }

            set
            {
               
            }
        }

        [NotMappedAttribute]
        private int _GecmisOnaylanan;

        /// <summary>
        /// Like GecmisIptal and Toplam, this is a plain in-memory holder. It returns the value last
        /// set (0 at first) and raises no change notification.
        /// </summary>
        [NotMapped]
        public int GecmisOnaylanan
        {
            get
            {
              
                return _GecmisOnaylanan;
            }

            set
            {
                _GecmisOnaylanan = value;
            }
        }

        [NotMappedAttribute]
        private int _GecmisIptal;

        [NotMapped]
        public int GecmisIptal
        {
            get
            {

                return _GecmisIptal;
            }
            set
            {
                _GecmisIptal = value;
               
            }
        }

        [NotMappedAttribute]
        private int _Toplam;

        [NotMapped]
        public int Toplam
        {
            get
            {

                return _Toplam;
            }
            set
            {
                _Toplam = value;

            }
        }

   

        #endregion RamData
        #region Method
        /// <summary>
        /// Returns every in-memory BakimMakina whose BakimStokId equals that of this entry's
        /// BakimMakina. BakimMakina must be set, because the filter dereferences it for each
        /// candidate.
        /// </summary>
        public List<BakimMakina> Getir()
        {
            var data = Velrevex.Interface.Data.ReadRam<BakimMakina>(x => x.BakimStokId == this.BakimMakina.BakimStokId);
            return data;
        }
        #endregion Method
    }
}
