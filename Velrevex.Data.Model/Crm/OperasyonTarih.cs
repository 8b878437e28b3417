/*
 * Tracks the timeline of one Operasyon: when it was opened, read, planned, completed and
 * cancelled, each as a date plus a time to whole seconds. On a record that already has an Id,
 * setting the flag properties stamps the current moment into the matching date and time, and can
 * cascade into other flags: reading marks the record planned, and that reopens a completed one.
 * DurumText derives a status from these values on each read instead of storing it, and GecenSure
 * formats the time elapsed since opening. Validation adds a check that a cancellation date is not
 * in the future.
 */
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Velrevex.Data.Model.Crm
{
  [Serializable]
  public class OperasyonTarih : BaseModel, IslemYetkiKontrol
  {

    private DateTime _ilkTarih;
    private TimeSpan? _ilkZaman;

    private bool _Okundu;
    private DateTime? _OkunmaTarihi;
    private TimeSpan? _OkunmaZamani;
    private bool _Planlandi;
    private DateTime? _PlanlamaTarihi;
    private TimeSpan? _PlanlamaZamani;
    private bool _Tamamlandi;
    private DateTime? _TamamlamaTarihi;
    private TimeSpan? _TamamlamaZamani;
    private bool _iptal;
    private DateTime? _iptalTarihi;
    private System.TimeSpan? _IptalZamani;
    /// <summary>
    /// Holds the last status computed by DurumText. It is kept between reads because some flag
    /// combinations leave it unchanged.
    /// </summary>
    [NotMapped]
    private OperasyonDurumu _DurumText;
    /// <summary>
    /// New instances start at today's date and the current time of day, truncated to whole seconds.
    /// GecenSure later uses these as the opening moment.
    /// </summary>
    public OperasyonTarih()
    {
      ilkTarih = DateTime.Now.Date;
      ilkZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
    }
    /// <summary>
    /// When called with "iptalTarihi", this adds or clears an error under the key "iptaltarihi". A
    /// cancellation date after today adds the error. Any other value removes it, including null,
    /// because the lifted comparison is then false.
    /// </summary>
    public void IcValidate(string s)
    {
      if (s == "iptalTarihi")
      {
        if (s.Length > 2)
        {
          if (iptalTarihi > DateTime.Now.Date)
          {
            HataEkle("Form", "iptaltarihi", "Tarih Hatası", false, "Tarih büyük olamaz", "Kontrol Ediniz...");
          }
          else
          {
            HataCıkar("iptaltarihi");
          }
        }
      }
      if (s == "DurumText")
      {
        if (DurumText == OperasyonDurumu.Olustu)
        {

          HataCıkar(s);

        }
        else
        {
          HataCıkar(s);
        }
      }
     
    }
    /// <summary>
    /// Runs the base validation first, then this class's own checks for the same property name, and
    /// returns the object from the base call. The checks here report only through HataEkle and
    /// HataCıkar.
    /// </summary>
    public override IModelResultList ModelValidate(string s)
    {
      var gelen = base.ModelValidate(s);



      IcValidate(s);

     
      switch (s)
      {
        case "iptaltarihi":
          IcValidate("iptaltarihi");
          break;
      }

      return gelen;
    }
    public virtual Operasyon Operasyon { get; set; }

    [Column(TypeName = "date")]
    [DataType(DataType.Date)]
    public DateTime ilkTarih
    {
      get => _ilkTarih;
      set
      {
        if (_ilkTarih != value)
        {
          _ilkTarih = value;
          OnPropertyChanged("ilkTarih");
        }
      }
    }

    [Column(TypeName = "time")]
    [DataType(DataType.Time)]
    public TimeSpan? ilkZaman
    {
      get => _ilkZaman;
      set
      {
        if (_ilkZaman != value)
        {
          _ilkZaman = value;
          OnPropertyChanged("ilkZaman");
        }
      }
    }

    

    

    /// <summary>
    /// On a saved record (Id above zero), any change of this flag in either direction stamps both
    /// the read and the planning date and time with now, and sets Planlandi to true. New records
    /// only get the flag.
    /// </summary>
    public bool Okundu
    {
      get => _Okundu;
      set
      {
        if (_Okundu != value)
        {
          _Okundu = value;
          if (Id > 0)
          {
            OkunmaTarihi = DateTime.Now.Date;
            OkunmaZamani = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
            Planlandi = true;

            PlanlamaTarihi = DateTime.Now.Date;
            PlanlamaZamani = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
          }
          OnPropertyChanged("Okundu");
        }
      }
    }

    [Column(TypeName = "date")]
    [DataType(DataType.Date)]
    public DateTime? OkunmaTarihi
    {
      get => _OkunmaTarihi;
      set
      {
        if (_OkunmaTarihi != value)
        {
          _OkunmaTarihi = value;
          OnPropertyChanged("OkunmaTarihi");
        }
      }
    }
    [Column(TypeName = "time")]
    public TimeSpan? OkunmaZamani
    {
      get => _OkunmaZamani;
      set
      {
        if (_OkunmaZamani != value)
        {
          _OkunmaZamani = value;
          OnPropertyChanged("OkunmaZamani");
        }
      }
    }

    public bool Planlandi
    {
      get => _Planlandi;
      set
      {
        if (_Planlandi != value)
        {
          // On a saved record that is already completed, any change here clears Tamamlandi and its
          // stamps before storing the new value. For example, marking a completed operation as
          // read runs Okundu, then Planlandi = true, then Tamamlandi = false.
          if (Id > 0)
          {
            if (Tamamlandi)
            {
              Tamamlandi = false;
              TamamlamaTarihi = null;
              TamamlamaZamani = null;
            }
          }
          _Planlandi = value;
          OnPropertyChanged("Planlandi");
        }
      }
    }

    [Column(TypeName = "date")]
    [DataType(DataType.Date)]

    public DateTime? PlanlamaTarihi
    {
      get => _PlanlamaTarihi;
      set
      {
        if (_PlanlamaTarihi != value)
        {
          _PlanlamaTarihi = value;
          OnPropertyChanged("PlanlamaTarihi");
        }
      }
    }
    [Column(TypeName = "time")]
    public TimeSpan? PlanlamaZamani
    {
      get => _PlanlamaZamani;
      set
      {
        if (_PlanlamaZamani != value)
        {
          _PlanlamaZamani = value;
          OnPropertyChanged("PlanlamaZamani");
        }
      }
    }

    public bool Tamamlandi
    {
      get => _Tamamlandi;
      set
      {
        if (_Tamamlandi != value)
        {
          // On a saved record, completing stamps the completion date and time with now. Reopening
          // clears them through the backing fields, so no change notification is raised for those
          // two properties in that case.
          if (Id > 0)
          {
            if (!value)
            {
              _TamamlamaTarihi = null;
              _TamamlamaZamani = null;
            }
            else
            {
              TamamlamaTarihi = DateTime.Now.Date;
              TamamlamaZamani = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
            }
          }
          _Tamamlandi = value;
          OnPropertyChanged("Tamamlandi");
        }
      }
    }
    [Column(TypeName = "date")]
    [DataType(DataType.Date)]
    public DateTime? TamamlamaTarihi
    {
      get => _TamamlamaTarihi;
      set
      {
        if (_TamamlamaTarihi != value)
        {
          _TamamlamaTarihi = value;
          OnPropertyChanged("TamamlamaTarihi");
        }
      }
    }
    [Column(TypeName = "time")]
    public TimeSpan? TamamlamaZamani
    {
      get => _TamamlamaZamani;
      set
      {
        if (_TamamlamaZamani != value)
        {
          _TamamlamaZamani = value;
          OnPropertyChanged("TamamlamaZamani");
        }
      }
    }

    public bool iptal
    {
      get => _iptal;
      set
      {
        if (_iptal != value)
        {
          // Only setting the flag to true stamps the cancellation date and time; clearing it
          // leaves the earlier stamps in place.
          if (value)
          {
            iptalTarihi = DateTime.Now.Date;
            IptalZamani = TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss"));
          }
          _iptal = value;
          OnPropertyChanged("iptal");
        }
      }
    }
    [Column(TypeName = "date")]
    [DataType(DataType.Date)]
    public DateTime? iptalTarihi
    {
      get => _iptalTarihi;
      set
      {
        if (_iptalTarihi != value)
        {
          _iptalTarihi = value;
          OnPropertyChanged("iptalTarihi");
        }
      }
    }
    [Column(TypeName = "time")]
    [DataType(DataType.Time)]
    public System.TimeSpan? IptalZamani
    {
      get => _IptalZamani;
      set
      {
        if (_IptalZamani != value)
        {
          _IptalZamani = value;
          OnPropertyChanged("IptalZamani");
        }
      }
    }
    public override bool GetRamde()
    {
      return true;
    }
   
    [NotMapped]
    public OperasyonDurumu DurumText
    {
      
      get
      {
     
        if (Id > 0)
        {
          if (iptal)
          {
            _DurumText = OperasyonDurumu.Iptal;
          }
          else
          {
            var pDate = PlanlamaTarihi;
            var pTime = PlanlamaZamani;

            var tDate = TamamlamaTarihi;
            var tTime = TamamlamaZamani;

            // A comparison between nullable dates is false when either side is null, so a
            // completed record missing a planning or completion date matches no branch and keeps
            // its previous status. Example: planned on day D at 10:00. Completed on D at 11:00
            // gives GecTamamlandi; on D at 09:00, or with a null time, gives Tamamlandi; on the
            // day before D gives ErkenTamamlandi.
            if (Tamamlandi)
            {
              if (tDate > pDate)
              {
                _DurumText = OperasyonDurumu.GecTamamlandi;
              }
              else if (tDate == pDate)
              {
                if ((tTime > pTime))
                {
                  _DurumText = OperasyonDurumu.GecTamamlandi;
                }
                else
                {
                  _DurumText = OperasyonDurumu.Tamamlandi;
                }
              }
              else if(tDate < pDate)
              {
                _DurumText = OperasyonDurumu.ErkenTamamlandi;
              }
            }
            else
            {
              // Only two cases set a status here: read and planned, or neither. Read without
              // planned, or planned without read, keeps the previous value.
              if (!Okundu && !Planlandi)
              {
                _DurumText = OperasyonDurumu.Olustu;
              }
              else if (Okundu && Planlandi)
              {
                // Now is truncated to whole seconds before it is compared with the planned time. A
                // null planning date makes both comparisons false, which yields Planlandi.
                if (DateTime.Now.Date > PlanlamaTarihi || ((DateTime.Now.Date == PlanlamaTarihi) && (TimeSpan.Parse(DateTime.Now.ToString("HH:mm:ss")) > PlanlamaZamani)))
                {

                  _DurumText = OperasyonDurumu.GecPlanlandi;

                }
                else
                {
                  _DurumText = OperasyonDurumu.Planlandi;
                }


              }
            }
          }

        }
        else
        {
          _DurumText = OperasyonDurumu.Olustu;
        }


        return _DurumText;
      }
      // The stored value is overwritten on the next read of a saved record whenever one of the
      // branches above assigns a status.
      set
      {
        if (_DurumText != value)
        {
          _DurumText = value;
          OnPropertyChanged("DurumText");
        }
      }
    }
    [NotMapped]
    public String GecenSure
    {
      get
      {
        String GeriyeKalanGun = "";
        // Subtracting the completion moment from the opening moment gives a negative span, and
        // trimming '-' from each part turns it into absolute figures. Example: opened on D at
        // 08:00 and completed on D+1 at 10:30 gives -1 day, -2 hours and -30 minutes, shown as "1
        // Gün 2 Saat 30 Dakika". Both moments are rebuilt as text and parsed, so a null time adds
        // an empty string and leaves only the date.
        if (this.Tamamlandi && this.TamamlamaTarihi != null)
        {
          TimeSpan ts = new TimeSpan();
          ts = DateTime.Parse(ilkTarih.ToLongDateString() + " " + ilkZaman.ToString()) - DateTime.Parse(this.TamamlamaTarihi?.ToLongDateString() + " " + this.TamamlamaZamani.ToString());
          GeriyeKalanGun = ts.Days.ToString().Trim('-') + " Gün " + ts.Hours.ToString().Trim('-') + " Saat " + ts.Minutes.ToString().Trim('-') + " Dakika";
        }
        else
        {
          TimeSpan ts = new TimeSpan();

          var k = DateTime.Now;
          // Measures from the opening moment to now, and requires ilkZaman to have a value. The
          // same sign trimming makes a start in the future read the same as one in the past.
          var date1 = new DateTime(ilkTarih.Year, ilkTarih.Month,ilkTarih.Day, ilkZaman.Value.Hours, ilkZaman.Value.Minutes, ilkZaman.Value.Seconds);



          ts = date1 - k;
          GeriyeKalanGun = ts.Days.ToString().Trim('-') + " Gün " + ts.Hours.ToString().Trim('-') + " Saat " + ts.Minutes.ToString().Trim('-') + " Dakika";
        }

        return GeriyeKalanGun;
      }
    }
    
  }
}
