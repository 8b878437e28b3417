/*
 * Holds a transfer booking with flight data: guest name and surname, DogumTarihi, EMail, TelNo, a
 * Cin leg and a Cout leg, LobbyAlinis, KayitTarihi, the user, Ucretli and a list of UcakRezKisi
 * entries. Each leg has a date, time, headcount, flight number, booking number, note and hotel id.
 * Every field-backed property calls OnPropertyChanged only when its value changes. ModelValidate
 * runs the base checks and then IcValidate, which adds or removes a "Form" error per field through
 * HataEkle and HataCıkar, with the required fields chosen by UcakRezTransferTipi. Gelis and Donus
 * are unstored flags for whether each leg has a date.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Velrevex.Data.Model.Onburo
{
    public class UcakRezervasyon : BaseModelData
    {
        /// <summary>
        /// Backing fields for the notifying properties below; the code in this class reads and
        /// writes them only through those properties.
        /// </summary>
        string _MisafirAd;
        string _MisafirSoyad;
        string _UniqueId;
        DateTime? _DogumTarihi;
        string _EMail;
        string _TelNo;
        UcakRezTransferTipi _UcakRezTransferTipi;
        /// <summary>
        /// Each leg's date and time are nullable. A null date means that leg is absent, which both
        /// the required checks in IcValidate and the Gelis and Donus flags read.
        /// </summary>
        DateTime? _CinUcakTarih;
        TimeSpan? _CinUcakSaat;
        string _CinKisiSayisi;
        string _CinUcusNo;
        string _CinRezNo;
        string _CinNot;
        int? _CinOtel;
        DateTime? _CoutUcakTarih;
        TimeSpan? _CoutUcakSaat;
        string _CoutKisiSayisi;
        string _CoutUcusNo;
        string _CoutRezNo;
        string _CoutNot;
        int? _CoutOtel;
        TimeSpan? _LobbyAlinis;
        DateTime _KayitTarihi;
        int? _KullaniciId;
        bool _Ucretli;

        /// <summary>
        /// Returns the list from base.ModelValidate unchanged. IcValidate reports its findings only
        /// through HataEkle and HataCıkar, and because it runs after the base checks, its add and
        /// remove calls come last for the keys it touches.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            var modelResultList = base.ModelValidate(s);
            IcValidate(s);
            return modelResultList;
        }

        /// <summary>
        /// Each check is an add-or-remove pair on the same property key, so running this again
        /// after an edit clears errors the user has fixed; without the else branches, stale errors
        /// would remain. Within one run, later checks on a shared key are guarded so that a passing
        /// result does not remove an error an earlier check added.
        /// </summary>
        public void IcValidate(string s)
        {
            // Today at midnight. If today is day 10, a date on day 9 at 23:00 is past, while day
            // 10 at 00:00, or any later time that day, is not.
            DateTime simdi = DateTime.Now.Date;

            // This is a lifted comparison: a null CinUcakTarih compares false, so a missing date
            // never raises this error and clears it instead.
            if (CinUcakTarih < simdi) //Kontroller
                HataEkle("Form", nameof(this.CinUcakTarih), "CinUcakTarih", false, "C/In Uçuş Tarihi Şuandan Küçük Olamaz", "C/In Uçuş Tarihi Şuandan Küçük Olamaz");
            else
                HataCıkar(nameof(this.CinUcakTarih), "Form");

            // Same rule for CoutUcakTarih; the Cout branches below clear this key only when the
            // date is not past, so this error survives them.
            if (CoutUcakTarih < simdi) //Kontroller
                HataEkle("Form", nameof(this.CoutUcakTarih), "CoutUcakTarih", false, "C/Out Uçuş Tarihi Şuandan Küçük Olamaz", "C/Out Uçuş Tarihi Şuandan Küçük Olamaz");
            else
                HataCıkar(nameof(this.CoutUcakTarih), "Form");

            // Names are checked for every transfer type. Whitespace-only names pass, because only
            // null and "" are rejected.
            if (string.IsNullOrEmpty(this.MisafirAd))
                HataEkle("Form", nameof(this.MisafirAd), "MisafirAd", false, "Ad Alanı Boş Olamaz", "Ad Alanı Boş Olamaz");
            else
                HataCıkar(nameof(this.MisafirAd), "Form");

            if (string.IsNullOrEmpty(this.MisafirSoyad))
                HataEkle("Form", nameof(this.MisafirSoyad), "MisafirSoyad", false, "Soyad Alanı Boş Olamaz", "Soyad Alanı Boş Olamaz");
            else
                HataCıkar(nameof(this.MisafirSoyad), "Form");

            // This shares the CinUcakTarih key with the past-date check above, so a passing result
            // here removes the error only when the past-date check did not add one. If either date
            // is null the comparison is false and the error is removed unless the date is past.
            if (CinUcakTarih > CoutUcakTarih)
                HataEkle("Form", nameof(this.CinUcakTarih), "CinUcakTarih", false, "C/In Uçuş Tarihi C/Out Uçuş Tarihinden Küçük Olamaz", "C/In Uçuş Tarihi C/Out Uçuş Tarihinden Küçük Olamaz");
            else if (!(CinUcakTarih < simdi))
                HataCıkar(nameof(this.CinUcakTarih), "Form");

            // In a two-way transfer, the date, time, hotel and headcount are required on both
            // legs. For example, a two-way booking with every Cin field filled but CoutOtel null
            // ends with an error on CoutOtel only.
            if (this.UcakRezTransferTipi == UcakRezTransferTipi.CiftYon)
            {

                // A null date adds the required error. A present date clears the key only if
                // neither the past-date check nor the order check above failed, so an earlier
                // error on CinUcakTarih survives.
                if (CinUcakTarih == null)
                    HataEkle("Form", nameof(this.CinUcakTarih), "CinUcakTarih", false, "Çift Yön Transferde Cin Tarihi Zorunludur", "Çift Yön Transferde Cin Tarihi Zorunludur");
                else if (!(CinUcakTarih < simdi) && !(CinUcakTarih > CoutUcakTarih))
                    HataCıkar(nameof(this.CinUcakTarih), "Form");

                // Times are only checked for presence, not against the dates or each other.
                if (CinUcakSaat == null)
                    HataEkle("Form", nameof(this.CinUcakSaat), "CinUcakSaat", false, "Çift Yön Transferde Cin Saat Alanı Zorunludur", "Çift Yön Transferde Cin Saat Alanı Zorunludur");
                else
                    HataCıkar(nameof(this.CinUcakSaat), "Form");

                // The guard repeats the past-date test, so a present but past CoutUcakTarih keeps
                // its error from above.
                if (CoutUcakTarih == null)
                    HataEkle("Form", nameof(this.CoutUcakTarih), "CoutUcakTarih", false, "Çift Yön Transferde Cout Tarihi Zorunludur", "Çift Yön Transferde Cout Tarihi Zorunludur");
                else if (!(CoutUcakTarih < simdi))
                    HataCıkar(nameof(this.CoutUcakTarih), "Form");

                if (CoutUcakSaat == null)
                    HataEkle("Form", nameof(this.CoutUcakSaat), "CoutUcakSaat", false, "Çift Yön Transferde Cout Saat Alanı Zorunludur", "Çift Yön Transferde Cout Saat Alanı Zorunludur");
                else
                    HataCıkar(nameof(this.CoutUcakSaat), "Form");

                // Hotels are nullable ids; only null is rejected, so 0 passes.
                if (CinOtel == null)
                    HataEkle("Form", nameof(this.CinOtel), "CinOtel", false, "C/In Yapılacak Oteli Seçin", "C/In Yapılacak Oteli Seçin");
                else
                    HataCıkar(nameof(this.CinOtel), "Form");

                if (CoutOtel == null)
                    HataEkle("Form", nameof(this.CoutOtel), "CoutOtel", false, "C/Out Yapılacak Oteli Seçin", "C/Out Yapılacak Oteli Seçin");
                else
                    HataCıkar(nameof(this.CoutOtel), "Form");

                // Both a null headcount and the empty string are caught.
                if (string.IsNullOrEmpty(this.CinKisiSayisi))
                    HataEkle("Form", nameof(this.CinKisiSayisi), "CinKisiSayisi", false, "C/In Kişi sayısı Boş Olamaz", "C/In Kişi sayısı Boş Olamaz");
                else
                    HataCıkar(nameof(this.CinKisiSayisi), "Form");

                if (string.IsNullOrEmpty(this.CoutKisiSayisi))
                    HataEkle("Form", nameof(this.CoutKisiSayisi), "CoutKisiSayisi", false, "C/Out Kişi sayısı Boş Olamaz", "C/Out Kişi sayısı Boş Olamaz");
                else
                    HataCıkar(nameof(this.CoutKisiSayisi), "Form");

            }


            // In a one-way arrival only the check-in leg is required. Check-out fields are not
            // checked, and errors an earlier validation left on them are cleared.
            if (this.UcakRezTransferTipi == UcakRezTransferTipi.BirYonGelis)
            {

                // A null date adds the required error; a non-null date clears the key unless it is
                // past.
                if (CinUcakTarih == null)
                    HataEkle("Form", nameof(this.CinUcakTarih), "CinUcakTarih", false, "Tek Yön Gelişte Tarihi Zorunludur", "Tek Yön Gelişte Tarihi Zorunludur");
                else if (!(CinUcakTarih < simdi))
                    HataCıkar(nameof(this.CinUcakTarih), "Form");

                // Only the Cin time is required here; the Cout time error is cleared below.
                if (CinUcakSaat == null)
                    HataEkle("Form", nameof(this.CinUcakSaat), "CinUcakSaat", false, "Tek Yön Gelişte Saat Zorunludur", "Tek Yön Gelişte Saat Zorunludur");
                else
                    HataCıkar(nameof(this.CinUcakSaat), "Form");

                if (CinOtel == null)
                    HataEkle("Form", nameof(this.CinOtel), "CinOtel", false, "C/In Yapılacak Oteli Seçin", "C/In Yapılacak Oteli Seçin");
                else
                    HataCıkar(nameof(this.CinOtel), "Form");

                if (string.IsNullOrEmpty(this.CinKisiSayisi))
                    HataEkle("Form", nameof(this.CinKisiSayisi), "CinKisiSayisi", false, "C/In Kişi sayısı Boş Olamaz", "C/In Kişi sayısı Boş Olamaz");
                else
                    HataCıkar(nameof(this.CinKisiSayisi), "Form");

                // CoutUcakTarih is not in this list, so its past-date error from above can remain
                // in a one-way arrival.
                HataCıkar(nameof(this.CoutUcakSaat), "Form");
                HataCıkar(nameof(this.CoutOtel), "Form");
                HataCıkar(nameof(this.CoutKisiSayisi), "Form");
            }

            // In a one-way return, the Cout leg's date, time, hotel and headcount are required,
            // and unlike the arrival branch, no Cin errors are cleared here. For any transfer type
            // other than the three tested, only the name, past-date and order checks run.
            if (this.UcakRezTransferTipi == UcakRezTransferTipi.BirYonDonus)
            {

                // The guard keeps a past-date error added above for CoutUcakTarih.
                if (CoutUcakTarih == null)
                    HataEkle("Form", nameof(this.CoutUcakTarih), "CoutUcakTarih", false, "Tek Yön Gelişte Tarihi Zorunludur", "Tek Yön Gelişte Tarihi Zorunludur");
                else if (!(CoutUcakTarih < simdi))
                    HataCıkar(nameof(this.CoutUcakTarih), "Form");

                if (CoutUcakSaat == null)
                    HataEkle("Form", nameof(this.CoutUcakSaat), "CoutUcakSaat", false, "Tek Yön Gelişte Saat Zorunludur", "Tek Yön Gelişte Saat Zorunludur");
                else
                    HataCıkar(nameof(this.CoutUcakSaat), "Form");

                if (CoutOtel == null)
                    HataEkle("Form", nameof(this.CoutOtel), "CoutOtel", false, "C/Out Yapılacak Oteli Seçin", "C/Out Yapılacak Oteli Seçin");
                else
                    HataCıkar(nameof(this.CoutOtel), "Form");

                // As with check-in, both null and "" are reported.
                if (string.IsNullOrEmpty(this.CoutKisiSayisi))
                    HataEkle("Form", nameof(this.CoutKisiSayisi), "CoutKisiSayisi", false, "C/Out Kişi sayısı Boş Olamaz", "C/Out Kişi sayısı Boş Olamaz");
                else
                    HataCıkar(nameof(this.CoutKisiSayisi), "Form");
            }

        }

        /// <summary>
        /// Stamps the company id from OnburoParams.Sid, KayitTarihi with the current local date and
        /// time, and a new GUID string in UniqueId. It also starts an empty traveller list, so
        /// callers can add UcakRezKisi entries without a null check. KayitTarihi and UniqueId are
        /// set through their setters, so each raises OnPropertyChanged during construction.
        /// </summary>
        public UcakRezervasyon()
        {
            SirketId = OnburoParams.Sid;
            KayitTarihi = DateTime.Now;
            UniqueId = Guid.NewGuid().ToString();

            UcakRezKisiler = new List<UcakRezKisi>();
        }

        /// <summary>
        /// Navigation to the travellers; each UcakRezKisi holds the matching UcakRezervasyonId.
        /// </summary>
        virtual public List<UcakRezKisi> UcakRezKisiler { get; set; }

        /// <summary>
        /// MisafirAd, MisafirSoyad and UniqueId are positions 2 to 4 of the unique index SirketKod.
        /// Since UniqueId is a fresh GUID per instance, two bookings with the same guest name do
        /// not clash on it.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public string MisafirAd
        {
            get { return _MisafirAd; }
            set
            {
                if (_MisafirAd != value)
                {
                    _MisafirAd = value;
                    OnPropertyChanged("MisafirAd");
                }
            }
        }
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public string MisafirSoyad
        {
            get { return _MisafirSoyad; }
            set
            {
                if (_MisafirSoyad != value)
                {
                    _MisafirSoyad = value;
                    OnPropertyChanged("MisafirSoyad");
                }
            }
        }

        [Index("SirketKod", IsUnique = true, Order = 4)]
        public string UniqueId
        {
            get { return _UniqueId; }
            set
            {
                if (_UniqueId != value)
                {
                    _UniqueId = value;
                    OnPropertyChanged("UniqueId");
                }
            }
        }

        /// <summary>
        /// DogumTarihi, EMail and TelNo are not checked in IcValidate, so any value, including
        /// null, passes.
        /// </summary>
        public DateTime? DogumTarihi
        {
            get { return _DogumTarihi; }
            set
            {
                if (_DogumTarihi != value)
                {
                    _DogumTarihi = value;
                    OnPropertyChanged("DogumTarihi");
                }
            }
        }
        public string EMail
        {
            get { return _EMail; }
            set
            {
                if (_EMail != value)
                {
                    _EMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }

        public string TelNo
        {
            get { return _TelNo; }
            set
            {
                if (_TelNo != value)
                {
                    _TelNo = value;
                    OnPropertyChanged("TelNo");
                }
            }
        }


        /// <summary>
        /// Chooses which required-field branch IcValidate runs; a new instance holds the enum's
        /// zero value.
        /// </summary>
        public UcakRezTransferTipi UcakRezTransferTipi
        {
            get { return _UcakRezTransferTipi; }
            set
            {
                if (_UcakRezTransferTipi != value)
                {
                    _UcakRezTransferTipi = value;
                    OnPropertyChanged("UcakRezTransferTipi");
                }
            }
        }

        public DateTime? CinUcakTarih
        {
            get { return _CinUcakTarih; }
            set
            {
                if (_CinUcakTarih != value)
                {
                    _CinUcakTarih = value;
                    OnPropertyChanged("CinUcakTarih");
                }
            }
        }
        public TimeSpan? CinUcakSaat
        {
            get { return _CinUcakSaat; }
            set
            {
                if (_CinUcakSaat != value)
                {
                    _CinUcakSaat = value;
                    OnPropertyChanged("CinUcakSaat");
                }
            }
        }
        /// <summary>
        /// The headcount is kept as a string. The validation checks only for null or "", not for a number.
        /// </summary>
        public string CinKisiSayisi
        {
            get { return _CinKisiSayisi; }
            set
            {
                if (_CinKisiSayisi != value)
                {
                    _CinKisiSayisi = value;
                    OnPropertyChanged("CinKisiSayisi");
                }
            }
        }
        /// <summary>
        /// CinUcusNo, CinRezNo and CinNot are free text and not validated; the same holds for their
        /// Cout counterparts.
        /// </summary>
        public string CinUcusNo
        {
            get { return _CinUcusNo; }
            set
            {
                if (_CinUcusNo != value)
                {
                    _CinUcusNo = value;
                    OnPropertyChanged("CinUcusNo");
                }
            }
        }

        public string CinRezNo
        {
            get { return _CinRezNo; }
            set
            {
                if (_CinRezNo != value)
                {
                    _CinRezNo = value;
                    OnPropertyChanged("CinRezNo");
                }
            }
        }
        public string CinNot
        {
            get { return _CinNot; }
            set
            {
                if (_CinNot != value)
                {
                    _CinNot = value;
                    OnPropertyChanged("CinNot");
                }
            }
        }
        /// <summary>
        /// Nullable hotel id; IcValidate requires it in the two-way and one-way arrival branches.
        /// </summary>
        public int? CinOtel
        {
            get { return _CinOtel; }
            set
            {
                if (_CinOtel != value)
                {
                    _CinOtel = value;
                    OnPropertyChanged("CinOtel");
                }
            }
        }

        public DateTime? CoutUcakTarih
        {
            get { return _CoutUcakTarih; }
            set
            {
                if (_CoutUcakTarih != value)
                {
                    _CoutUcakTarih = value;
                    OnPropertyChanged("CoutUcakTarih");
                }
            }
        }
        public TimeSpan? CoutUcakSaat
        {
            get { return _CoutUcakSaat; }
            set
            {
                if (_CoutUcakSaat != value)
                {
                    _CoutUcakSaat = value;
                    OnPropertyChanged("CoutUcakSaat");
                }
            }
        }
        /// <summary>
        /// Follows the same string headcount rule as CinKisiSayisi.
        /// </summary>
        public string CoutKisiSayisi
        {
            get { return _CoutKisiSayisi; }
            set
            {
                if (_CoutKisiSayisi != value)
                {
                    _CoutKisiSayisi = value;
                    OnPropertyChanged("CoutKisiSayisi");
                }
            }
        }

        public string CoutUcusNo
        {
            get { return _CoutUcusNo; }
            set
            {
                if (_CoutUcusNo != value)
                {
                    _CoutUcusNo = value;
                    OnPropertyChanged("CoutUcusNo");
                }
            }
        }

        public string CoutRezNo
        {
            get { return _CoutRezNo; }
            set
            {
                if (_CoutRezNo != value)
                {
                    _CoutRezNo = value;
                    OnPropertyChanged("CoutRezNo");
                }
            }
        }
        public string CoutNot
        {
            get { return _CoutNot; }
            set
            {
                if (_CoutNot != value)
                {
                    _CoutNot = value;
                    OnPropertyChanged("CoutNot");
                }
            }
        }
        /// <summary>
        /// Required in the two-way and one-way return branches, and cleared in the one-way arrival
        /// branch.
        /// </summary>
        public int? CoutOtel
        {
            get { return _CoutOtel; }
            set
            {
                if (_CoutOtel != value)
                {
                    _CoutOtel = value;
                    OnPropertyChanged("CoutOtel");
                }
            }
        }

        public TimeSpan? LobbyAlinis
        {
            get { return _LobbyAlinis; }
            set
            {
                if (_LobbyAlinis != value)
                {
                    _LobbyAlinis = value;
                    OnPropertyChanged("LobbyAlinis");
                }
            }
        }

        /// <summary>
        /// Set to DateTime.Now by the constructor and not checked in IcValidate.
        /// </summary>
        public DateTime KayitTarihi
        {
            get { return _KayitTarihi; }
            set
            {
                if (_KayitTarihi != value)
                {
                    _KayitTarihi = value;
                    OnPropertyChanged("KayitTarihi");
                }
            }
        }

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
        public virtual Ortak.Kullanici Kullanici { get; set; }
        /// <summary>
        /// Defaults to false and plays no part in validation.
        /// </summary>
        public bool Ucretli
        {
            get { return _Ucretli; }
            set
            {
                if (_Ucretli != value)
                {
                    _Ucretli = value;
                    OnPropertyChanged("Ucretli");
                }
            }
        }

        /// <summary>
        /// Not stored; true exactly when CinUcakTarih has a value. The CinUcakTarih setter notifies
        /// only under its own name, not under Gelis.
        /// </summary>
        [NotMapped]
        public bool Gelis
        {
            get
            {
                if (CinUcakTarih.HasValue)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// Not stored; true exactly when CoutUcakTarih has a value, which in a one-way arrival may
        /// be null.
        /// </summary>
        [NotMapped]
        public bool Donus
        {
            get
            {
                if (CoutUcakTarih.HasValue)
                    return true;
                else
                    return false;
            }
        }
    }
}
