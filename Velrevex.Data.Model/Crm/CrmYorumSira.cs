/*
 * Stores one row that links to several lookup entities through integer ids paired with virtual
 * navigation properties, and records a date plus a separate time for entry, notification,
 * feedback, conclusion and status. Every backed property stores a new value and calls
 * OnPropertyChanged only when it differs from the current one. ModelValidate runs the base checks
 * and then IcValidate, which adds or clears form errors for three required ids. Serilize and
 * Desirilize turn 25 of the values into one delimited text record and back. Desirilize builds its
 * result through the constructor, so constructor defaults remain wherever a field is empty.
 */
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using Velrevex.Data.Model.Ortak;

namespace Velrevex.Data.Model.Crm
{
	[Serializable()]
    public class CrmYorumSira : BaseModelData, ICachelenecek<CrmYorumSira>, IDokumanYazdir, IFormIslem, IRenvivelIslem, IListeIslem, ITopluIslem
    {
        /// <summary>
        /// Each stage is split into two values. The date-only part is mapped to a database column
        /// of type date, so no time of day is kept in that column, and a separate nullable TimeSpan
        /// holds the time.
        /// </summary>
        private Nullable<System.DateTime> _GirisTarih;
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public Nullable<System.DateTime> GirisTarih
        {
            get
            {
                return this._GirisTarih;
            }
            set
            {
                // The lifted != on Nullable treats two nulls as equal, so assigning null over null
                // does not call OnPropertyChanged. A change from null to a value, or back to null,
                // does.
                if (this._GirisTarih != value)
                {
                    this._GirisTarih = value;
                    this.OnPropertyChanged("GirisTarih");
                }
            }
        }
        private Nullable<System.TimeSpan> _GirisZaman;
        public Nullable<System.TimeSpan> GirisZaman
        {
            get
            {
                return this._GirisZaman;
            }
            set
            {
                if (this._GirisZaman != value)
                {
                    this._GirisZaman = value;
                    this.OnPropertyChanged("GirisZaman");
                }
            }
        }


        private int _CrmYorumAnaId;
        /// <summary>
        /// This property and CrmYorumSiraNo take positions 2 and 3 of the unique composite index
        /// named SirketKod. No two rows may hold the same combination of values across all columns
        /// of that index.
        /// </summary>
        [Index("SirketKod", 2, IsUnique = true)]
        public int CrmYorumAnaId
        {
            get
            {
                return this._CrmYorumAnaId;
            }
            set
            {
                if (this._CrmYorumAnaId != value)
                {
                    this._CrmYorumAnaId = value;
                    this.OnPropertyChanged("CrmYorumAnaId");
                }
            }
        }
        public virtual CrmYorumAna CrmYorumAna { get; set; }


        private int _CrmYorumSiraNo;
        [Index("SirketKod", 3, IsUnique = true)]
        public int CrmYorumSiraNo
        {
            get
            {
                return this._CrmYorumSiraNo;
            }
            set
            {
                if (this._CrmYorumSiraNo != value)
                {
                    this._CrmYorumSiraNo = value;
                    this.OnPropertyChanged("CrmYorumSiraNo");
                }
            }
        }


        /// <summary>
        /// CrmYorumKaynakId, CrmDepartmanId and CrmBildirimTurId are non-nullable ints. An unset
        /// value is therefore 0, which IcValidate reports as "not chosen".
        /// </summary>
        private int _CrmYorumKaynakId;
        public int CrmYorumKaynakId
        {
            get
            {
                return this._CrmYorumKaynakId;
            }
            set
            {
                if (this._CrmYorumKaynakId != value)
                {
                    this._CrmYorumKaynakId = value;
                    this.OnPropertyChanged("CrmYorumKaynakId");
                }
            }
        }
        public virtual CrmYorumKaynak CrmYorumKaynak { get; set; }


        private int _CrmDepartmanId;
        public int CrmDepartmanId
        {
            get
            {
                return this._CrmDepartmanId;
            }
            set
            {
                if (this._CrmDepartmanId != value)
                {
                    this._CrmDepartmanId = value;
                    this.OnPropertyChanged("CrmDepartmanId");
                }
            }
        }
        public virtual CrmDepartman CrmDepartman { get; set; }


        /// <summary>
        /// String != compares by value, so assigning equal text again does not raise a
        /// notification.
        /// </summary>
        private string _BildirimAciklama;
        public string BildirimAciklama
        {
            get
            {
                return this._BildirimAciklama;
            }
            set
            {
                if (this._BildirimAciklama != value)
                {
                    this._BildirimAciklama = value;
                    this.OnPropertyChanged("BildirimAciklama");
                }
            }
        }


        private Nullable<System.DateTime> _BildirimTarih;
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public Nullable<System.DateTime> BildirimTarih
        {
            get
            {
                return this._BildirimTarih;
            }
            set
            {
                if (this._BildirimTarih != value)
                {
                    this._BildirimTarih = value;
                    this.OnPropertyChanged("BildirimTarih");
                }
            }
        }
        private Nullable<System.TimeSpan> _BildirimZaman;
        public Nullable<System.TimeSpan> BildirimZaman
        {
            get
            {
                return this._BildirimZaman;
            }
            set
            {
                if (this._BildirimZaman != value)
                {
                    this._BildirimZaman = value;
                    this.OnPropertyChanged("BildirimZaman");
                }
            }
        }


        private string _CrmGeriDonusAciklama;
        public string CrmGeriDonusAciklama
        {
            get
            {
                return this._CrmGeriDonusAciklama;
            }
            set
            {
                if (this._CrmGeriDonusAciklama != value)
                {
                    this._CrmGeriDonusAciklama = value;
                    this.OnPropertyChanged("CrmGeriDonusAciklama");
                }
            }
        }


        private Nullable<System.DateTime> _GeriDonusTarih;
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public Nullable<System.DateTime> GeriDonusTarih
        {
            get
            {
                return this._GeriDonusTarih;
            }
            set
            {
                if (this._GeriDonusTarih != value)
                {
                    this._GeriDonusTarih = value;
                    this.OnPropertyChanged("GeriDonusTarih");
                }
            }
        }
        private Nullable<System.TimeSpan> _GeriDonusZaman;
        public Nullable<System.TimeSpan> GeriDonusZaman
        {
            get
            {
                return this._GeriDonusZaman;
            }
            set
            {
                if (this._GeriDonusZaman != value)
                {
                    this._GeriDonusZaman = value;
                    this.OnPropertyChanged("GeriDonusZaman");
                }
            }
        }


        private string _CrmSonucAciklama;
        public string CrmSonucAciklama
        {
            get
            {
                return this._CrmSonucAciklama;
            }
            set
            {
                if (this._CrmSonucAciklama != value)
                {
                    this._CrmSonucAciklama = value;
                    this.OnPropertyChanged("CrmSonucAciklama");
                }
            }
        }


        private Nullable<System.DateTime> _SonuclanmaTarih;
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public Nullable<System.DateTime> SonuclanmaTarih
        {
            get
            {
                return this._SonuclanmaTarih;
            }
            set
            {
                if (this._SonuclanmaTarih != value)
                {
                    this._SonuclanmaTarih = value;
                    this.OnPropertyChanged("SonuclanmaTarih");
                }
            }
        }
        private Nullable<System.TimeSpan> _SonuclanmaZaman;
        public Nullable<System.TimeSpan> SonuclanmaZaman
        {
            get
            {
                return this._SonuclanmaZaman;
            }
            set
            {
                if (this._SonuclanmaZaman != value)
                {
                    this._SonuclanmaZaman = value;
                    this.OnPropertyChanged("SonuclanmaZaman");
                }
            }
        }

        /// <summary>
        /// Nullable ids like this one are optional links. Serilize writes null as empty text, and
        /// Desirilize leaves the property null when that field is empty.
        /// </summary>
        private Nullable<int> _CrmSonucTipId;
        public Nullable<int> CrmSonucTipId
        {
            get
            {
                return this._CrmSonucTipId;
            }
            set
            {
                if (this._CrmSonucTipId != value)
                {
                    this._CrmSonucTipId = value;
                    this.OnPropertyChanged("CrmSonucTipId");
                }
            }
        }
        public virtual CrmSonucTip CrmSonucTip { get; set; }


        private int _CrmBildirimTurId;
        public int CrmBildirimTurId
        {
            get
            {
                return this._CrmBildirimTurId;
            }
            set
            {
                if (this._CrmBildirimTurId != value)
                {
                    this._CrmBildirimTurId = value;
                    this.OnPropertyChanged("CrmBildirimTurId");
                }
            }
        }
        public virtual CrmBildirimTur CrmBildirimTur { get; set; }


        private Nullable<int> _CrmBilOnemTuruId;
        public Nullable<int> CrmBilOnemTuruId
        {
            get
            {
                return this._CrmBilOnemTuruId;
            }
            set
            {
                if (this._CrmBilOnemTuruId != value)
                {
                    this._CrmBilOnemTuruId = value;
                    this.OnPropertyChanged("CrmBilOnemTuruId");
                }
            }
        }
        public virtual CrmBilOnemTuru CrmBilOnemTuru { get; set; }


        private Nullable<System.DateTime> _DurumTarih;
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        public Nullable<System.DateTime> DurumTarih
        {
            get
            {
                return this._DurumTarih;
            }
            set
            {
                if (this._DurumTarih != value)
                {
                    this._DurumTarih = value;
                    this.OnPropertyChanged("DurumTarih");
                }
            }
        }
        private Nullable<System.TimeSpan> _DurumZaman;
        public Nullable<System.TimeSpan> DurumZaman
        {
            get
            {
                return this._DurumZaman;
            }
            set
            {
                if (this._DurumZaman != value)
                {
                    this._DurumZaman = value;
                    this.OnPropertyChanged("DurumZaman");
                }
            }
        }




        private Nullable<int> _CrmDurumTipId;
        public Nullable<int> CrmDurumTipId
        {
            get
            {
                return this._CrmDurumTipId;
            }
            set
            {
                if (this._CrmDurumTipId != value)
                {
                    this._CrmDurumTipId = value;
                    this.OnPropertyChanged("CrmDurumTipId");
                }
            }
        }
        public virtual CrmDurumTip CrmDurumTip { get; set; }


        /// <summary>
        /// CrmKokNeden, CrmPersonelId, CrmMaliyetTutar and DovizId are not part of the Serilize
        /// record. An object rebuilt by Desirilize leaves them at their defaults.
        /// </summary>
        private string _CrmKokNeden;
        public string CrmKokNeden
        {
            get
            {
                return this._CrmKokNeden;
            }
            set
            {
                if (this._CrmKokNeden != value)
                {
                    this._CrmKokNeden = value;
                    this.OnPropertyChanged("CrmKokNeden");
                }
            }
        }




        private Nullable<int> _CrmPersonelId;
        public Nullable<int> CrmPersonelId
        {
            get
            {
                return this._CrmPersonelId;
            }
            set
            {
                if (this._CrmPersonelId != value)
                {
                    this._CrmPersonelId = value;
                    this.OnPropertyChanged("CrmPersonelId");
                }
            }
        }
        public virtual CrmPersonel CrmPersonel { get; set; }


        private Nullable<double> _CrmMaliyetTutar;
        public Nullable<double> CrmMaliyetTutar
        {
            get
            {
                return this._CrmMaliyetTutar;
            }
            set
            {
                if (this._CrmMaliyetTutar != value)
                {
                    this._CrmMaliyetTutar = value;
                    this.OnPropertyChanged("CrmMaliyetTutar");
                }
            }
        }

        public Nullable<int> _DovizId;
        public Nullable<int> DovizId
        {
            get
            {
                return this._DovizId;
            }
            set
            {
                if (this._DovizId != value)
                {
                    this._DovizId = value;
                    this.OnPropertyChanged("DovizId");
                }
            }
        }
        public virtual Doviz Doviz { get; set; }
        /// <summary>
        /// Returns the base result object. IcValidate's checks act through HataEkle and HataCıkar
        /// rather than through the value returned here.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            IModelResultList model = base.ModelValidate(s);
            IcValidate(s);


            return model;
        }
        /// <summary>
        /// Each required id is checked the same way. A value of 0 adds an error keyed by the
        /// property name under "Form", with the shown message. Any other value removes that key's
        /// error, so validating again after the user picks a value clears the earlier error.
        /// </summary>
        public void IcValidate(string s)
        {
            if (this.CrmYorumKaynakId == 0)
            {
                HataEkle("Form", "CrmYorumKaynakId", "CrmYorumKaynakId", false, "Yorum Kaynağını Seçin", "Yorum Kaynağını Seçin");
            }
            else
            {
                HataCıkar("CrmYorumKaynakId", "Form");
            }
            if (this.CrmDepartmanId == 0)
            {
                HataEkle("Form", "CrmDepartmanId", "CrmDepartmanId", false, "Departman Seçin", "Departman Seçin");
            }
            else
            {
                HataCıkar("CrmDepartmanId", "Form");
            }
            if (this.CrmBildirimTurId == 0)
            {
                HataEkle("Form", "CrmBildirimTurId", "CrmBildirimTurId", false, "Bildirim Türü Seçin", "Bildirim Türü Seçin");
            }
            else
            {
                HataCıkar("CrmBildirimTurId", "Form");
            }
        }


        #region transfer

        /// <summary>
        /// The field separator is the character with code 1 and the record terminator the character
        /// with code 2. Each is kept as a one-element char array so it can be passed to
        /// string.Split, and Desirilize splits on the same separator.
        /// </summary>
        char[] proprdelimiter = Convert.ToChar(1).ToString().ToCharArray();
        char[] recdeliminator = Convert.ToChar(2).ToString().ToCharArray();
        /// <summary>
        /// Appends exactly one record to the caller's builder, ending with the code-2 terminator.
        /// Several entries can therefore be written one after another into the same StringBuilder.
        /// </summary>
        public void Serilize(ref System.Text.StringBuilder sb)
        {
            // Invariant culture makes the date text independent of regional settings, so it
            // matches the exact patterns Desirilize parses.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
            string delim = new string(this.proprdelimiter);
            string dlm = new string(this.recdeliminator);
            // Field order is the contract with Desirilize indices 0 to 24. Indices 0–4 hold the
            // ids and 5–7 the three texts. Then come the result and notification type ids (8–9),
            // the company id (10), the update stamp (11) and the deleted flag (12). Five date/time
            // pairs fill 13–22, and the two optional type ids 23–24. Nullable ToString gives empty
            // text when no value is set. TimeSpans print as hh:mm:ss, for example 14:05:09, and a
            // null string concatenates as empty text.
            sb.Append
                (
                  this.Id.ToString() + delim
                + this.CrmYorumAnaId.ToString() + delim
                + this.CrmYorumSiraNo.ToString() + delim
                + this.CrmYorumKaynakId.ToString() + delim
                + this.CrmDepartmanId.ToString() + delim
		        + this.BildirimAciklama + delim
		        + this.CrmGeriDonusAciklama + delim
		        + this.CrmSonucAciklama + delim
		        + this.CrmSonucTipId.ToString() + delim
		        + this.CrmBildirimTurId.ToString() + delim
		        + this.SirketId.ToString() + delim
                + this.GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", culture) + delim
                + this.Silinmis.ToString() + delim
		        + (this.GirisTarih==null?"":this.GirisTarih.Value.ToString("dd-MM-yyyy", culture)) + delim
                + this.GirisZaman.ToString() + delim
                + (this.BildirimTarih == null ? "" : this.BildirimTarih.Value.ToString("dd-MM-yyyy", culture)) + delim
                + this.BildirimZaman.ToString() + delim
		        + (this.GeriDonusTarih == null ? "" : this.GeriDonusTarih.Value.ToString("dd-MM-yyyy", culture)) + delim
                + this.GeriDonusZaman.ToString() + delim
		        + (this.SonuclanmaTarih == null ? "" : this.SonuclanmaTarih.Value.ToString("dd-MM-yyyy", culture)) + delim
                + this.SonuclanmaZaman.ToString() + delim
		        + (this.DurumTarih == null ? "" : this.DurumTarih.Value.ToString("dd-MM-yyyy", culture)) + delim
                + this.DurumZaman.ToString() + delim
		        + (this.CrmDurumTipId == null ? "" : this.CrmDurumTipId.ToString()) + delim
                + (this.CrmBilOnemTuruId == null ? "" : this.CrmBilOnemTuruId.ToString()) + dlm
                );

        }

        /// <summary>
        /// Rebuilds an entry from one record in Serilize's layout, and returns null for an empty
        /// string. The result is a new object; the instance this is called on only supplies the
        /// separator.
        /// </summary>
        public CrmYorumSira Desirilize(String s)
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
            if (s == "") return null;
            // Built through the constructor, so SirketId, GirisTarih, BildirimTarih, the two times
            // and the empty collections start with constructor defaults. They are replaced only
            // where the matching field is non-empty. For example, an empty field 13 leaves
            // GirisTarih at OnburoParams.OnburoTarihi instead of null.
            CrmYorumSira i = new CrmYorumSira();
            string[] enm = s.Split(this.proprdelimiter);
            // Id is parsed without a length check, so field 0 must hold an integer;
            // Convert.ToInt32 throws FormatException on empty or non-numeric text.
            i.Id = Convert.ToInt32(enm[0]);
            if (enm[1].Length > 0) i.CrmYorumAnaId = Convert.ToInt32(enm[1]);
            if (enm[2].Length > 0) i.CrmYorumSiraNo = Convert.ToInt32(enm[2]);
            if (enm[3].Length > 0) i.CrmYorumKaynakId = Convert.ToInt32(enm[3]);
            if (enm[4].Length > 0) i.CrmDepartmanId = Convert.ToInt32(enm[4]);
            // Texts are copied as they are, so a null text written by Serilize comes back as an
            // empty string.
            i.BildirimAciklama = enm[5];
            i.CrmGeriDonusAciklama = enm[6];
            i.CrmSonucAciklama = enm[7];
            if (enm[8].Length > 0) i.CrmSonucTipId = Convert.ToInt32(enm[8]);
            if (enm[9].Length > 0) i.CrmBildirimTurId = Convert.ToInt32(enm[9]);
            if (enm[10].Length > 0) i.SirketId = Convert.ToInt32(enm[10]);
            // The pattern must match Serilize exactly; ParseExact throws FormatException on text
            // written in any other layout.
            if (enm[11].Length > 0) i.GuncellemeTarihi = DateTime.ParseExact(enm[11], "dd-MM-yyyy HH:mm:ss", culture);
            // Convert.ToBoolean accepts the "True" or "False" text that bool.ToString produced.
            if (enm[12].Length > 0) i.Silinmis = Convert.ToBoolean(enm[12]);
            if (enm[13].Length > 0) i.GirisTarih =DateTime.ParseExact(enm[13], "dd-MM-yyyy", culture);
            // TimeSpan.Parse reads the hh:mm:ss text back, so 14:05:09 becomes 14 hours, 5 minutes
            // and 9 seconds.
            if (enm[14].Length > 0) i.GirisZaman = TimeSpan.Parse(enm[14]);
            if (enm[15].Length > 0) i.BildirimTarih = DateTime.ParseExact(enm[15], "dd-MM-yyyy", culture);
            if (enm[16].Length > 0) i.BildirimZaman = TimeSpan.Parse(enm[16]);
            if (enm[17].Length > 0) i.GeriDonusTarih = DateTime.ParseExact(enm[17], "dd-MM-yyyy", culture);
            if (enm[18].Length > 0) i.GeriDonusZaman = TimeSpan.Parse(enm[18]);
            if (enm[19].Length > 0) i.SonuclanmaTarih = DateTime.ParseExact(enm[19], "dd-MM-yyyy", culture);
            if (enm[20].Length > 0) i.SonuclanmaZaman = TimeSpan.Parse(enm[20]);
            if (enm[21].Length > 0) i.DurumTarih = DateTime.ParseExact(enm[21], "dd-MM-yyyy", culture);
            if (enm[22].Length > 0) i.DurumZaman = TimeSpan.Parse(enm[22]);
            if (enm[23].Length > 0) i.CrmDurumTipId = Convert.ToInt32(enm[23]);
            if (enm[24].Length > 0) i.CrmBilOnemTuruId = Convert.ToInt32(enm[24]);
          
            return i;
        }


        #endregion
        /// <summary>
        /// New entries default to the current company id and the working date from OnburoParams for
        /// entry and notification. Their times are set from the clock truncated to whole seconds,
        /// so 14:05:09.750 becomes 14:05:09.
        /// </summary>
        public CrmYorumSira()
        {
            this.SirketId = OnburoParams.Sid;
            SetHataAlici(this.CrmYorumAna);
            this.GirisTarih = OnburoParams.OnburoTarihi;
            this.GirisZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            this.BildirimTarih = OnburoParams.OnburoTarihi;
            this.BildirimZaman = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // Both collections start empty rather than null, so CrmEvent and CrmPersBegHrk items
            // can be added straight away.
            this.CrmEventlar = new List<CrmEvent>();
            this.CrmPersBegHrklar = new List<CrmPersBegHrk>();
          
        }

        public virtual ICollection<CrmEvent> CrmEventlar { get; set; }
        public virtual ICollection<CrmPersBegHrk> CrmPersBegHrklar { get; set; }
        /// <summary>
        /// No printing options are offered; returns null, not an empty list.
        /// </summary>
        public List<string> IDokumanYazdirGetSecenekler()
        {
            return null;
        }

        /// <summary>
        /// Always reports the document as runnable without reading or changing the parameters.
        /// </summary>
        public bool IDokumanYazdirRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Performs no work and always reports success.
        /// </summary>
        public bool IDokumanYazdirRun(ref IRenvivelParam parametreler)
        {
            return true;
        }
        /// <summary>
        /// Overrides the base to return true unconditionally.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }
    }
}
