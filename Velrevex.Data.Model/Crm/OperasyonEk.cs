/*
 * Holds the extra flags and text attached to one Operasyon record: a set of yes/no markers, a
 * geridonus value, a description, a contact text and a link back to the parent Operasyon. Every
 * value except that link goes through a setter that stores the new value and raises
 * OnPropertyChanged with the property's own name only when the value differs, so observers see one
 * notification per real change.
 */
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Crm
{
  [Serializable]
  public class OperasyonEk : BaseModel, IslemYetkiKontrol
  {
    /// <summary>
    /// These are the backing fields for the notifying properties below. Assign the properties, not
    /// these fields, or no change notification is raised.
    /// </summary>
    private bool _dnd;
    private bool _sikayet;
    private bool _istek;
    private bool _bildirenonayi;
    private bool _bildirildi;
    private bool _kilit;
    private bool _satinalma;
    private geridonus _geridonusnotu;
    private bool _yetkiliservis;

    private string _aciklama;
    private string _iletisim;

    public OperasyonEk()
    {
    }

    public bool dnd
    {
      get => _dnd;
      set
      {
        // Because of the negated equality test, assigning the current value again does nothing and
        // raises no event. The other flag setters follow the same pattern.
        if (!(_dnd == value))
        {
          _dnd = value;
          OnPropertyChanged("dnd");
        }
      }
    }

    public bool sikayet
    {
      get => _sikayet;
      set
      {
        if (!(_sikayet == value))
        {
          _sikayet = value;
          OnPropertyChanged("sikayet");
        }
      }
    }

    public bool istek
    {
      get => _istek;
      set
      {
        if (!(_istek == value))
        {
          _istek = value;
          OnPropertyChanged("istek");
        }
      }
    }

    public bool bildirenonayi
    {
      get => _bildirenonayi; set
      {
        if (!(_bildirenonayi == value))
        {
          _bildirenonayi = value;
          OnPropertyChanged("bildirenonayi");
        }
      }
    }

    public bool bildirildi
    {
      get => _bildirildi;
      set
      {
        if (!(_bildirildi == value))
        {
          _bildirildi = value;
          OnPropertyChanged("bildirildi");
        }
      }
    }

    public bool kilit
    {
      get => _kilit;
      set
      {
        if (!(_kilit == value))
        {
          _kilit = value;
          OnPropertyChanged("kilit");
        }
      }
    }

    public bool satinalma
    {
      get => _satinalma; set
      {
        if (!(_satinalma == value))
        {
          _satinalma = value;
          OnPropertyChanged("satinalma");
        }
      }
    }

    public geridonus geridonusnotu
    {
      get => _geridonusnotu;
      set
      {
        // geridonus is compared with its == operator, so whether a new instance with equal content
        // counts as a change depends on how that type defines equality.
        if (!(_geridonusnotu == value))
        {
          _geridonusnotu = value;
          OnPropertyChanged("geridonusnotu");
        }
      }
    }

    public bool yetkiliservis
    {
      get => _yetkiliservis;
      set
      {
        if (!(_yetkiliservis == value))
        {
          _yetkiliservis = value;
          OnPropertyChanged("yetkiliservis");
        }
      }
    }

    public string aciklama
    {
      get => _aciklama; set
      {
        // String != compares content ordinally, so switching between null and an empty string
        // counts as a change and raises a notification.
        if (_aciklama != value)
        {
          _aciklama = value;
          OnPropertyChanged("aciklama");
        }
      }
    }

    public virtual Operasyon Operasyon { get; set; }

    public string iletisim
    {
      get => _iletisim;
      set
      {
        if (_iletisim != value)
        {
          _iletisim = value;
          OnPropertyChanged("iletisim");
        }
      }
    }

    public override bool GetRamde()
    {
      return true;
    }
  }
}
