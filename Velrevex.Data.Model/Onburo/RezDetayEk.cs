/*
 * Holds data tied to a Rez as a change-notifying entity, and turns each instance into a
 * delimiter-separated text record and back for caching. Serilize appends 31 fields in a fixed
 * order to a caller's StringBuilder, each followed by the property delimiter, except the last,
 * which is followed by the record delimiter. Desirilize reads one such record back by index in
 * that same order. The two methods must change together: adding, removing or reordering a field in
 * one shifts every later index in the other. Property setters store a value and raise
 * OnPropertyChanged only when it differs from the current one.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using System.Text;

namespace Velrevex.Data.Model.Onburo
{
    [Serializable]
    public class RezDetayEk : BaseModel, ICachelenecek<RezDetayEk>
    {
        /// <summary>
        /// Both dates start at the date part of OnburoParams.OnburoTarihi, and CinSaat and CoutSaat
        /// start at zero. Desirilize builds a new instance, so these defaults stay in place
        /// whenever their fields are empty.
        /// </summary>
        public RezDetayEk()
        {
            OpsiyonTarih = OnburoParams.OnburoTarihi.Date;
            IslenmeTarih = OnburoParams.OnburoTarihi.Date;

            CinSaat = new TimeSpan(00, 00, 00);
            CoutSaat = new TimeSpan(00, 00, 00);
            
        }
        /// <summary>
        /// Separates fields within a record. It must not appear inside Aciklama or OzelAciklama, or
        /// Split would cut that text and shift every later index by one.
        /// </summary>
        private char[] proprdelimiter = "\x1".ToCharArray();

        /// <summary>
        /// Ends each record written by Serilize. Desirilize does not split on it, so the caller
        /// must separate records and remove it before passing one in.
        /// </summary>
        private char[] recdeliminator = "\x2".ToCharArray();

        /// <summary>
        /// Null nullable values append nothing, so they come out as empty fields, which Desirilize
        /// skips.
        /// </summary>
        public void Serilize(ref StringBuilder sb)
        {
            // The invariant culture is applied only to the date formats below; numbers and
            // TimeSpans use the StringBuilder's default formatting.
            var ci = CultureInfo.InvariantCulture;

            var pd = new string(proprdelimiter);
            var rd = new string(recdeliminator);

            sb.Append(Id);
            sb.Append(pd);
            // Only the day is kept, so any time of day on IslenmeTarih or OpsiyonTarih is lost and
            // reads back as midnight.
            sb.Append(IslenmeTarih.ToString("dd-MM-yyyy", ci));
            sb.Append(pd);
            sb.Append(OpsiyonTarih.ToString("dd-MM-yyyy", ci));
            sb.Append(pd);
            // Null becomes an empty field; Desirilize sets a text field only when it is non-empty,
            // so both null and "" read back as null.
            sb.Append(Aciklama == null ? "" : Aciklama.ToString());
            sb.Append(pd);
            sb.Append(VipId);
            sb.Append(pd);
            sb.Append(UlkeId);
            sb.Append(pd);
            // A null VoucherTarih is written empty and reads back as null, because the new
            // instance leaves it unset.
            sb.Append(VoucherTarih == null ? "" : ((DateTime)VoucherTarih).ToString("dd-MM-yyyy", ci));
            sb.Append(pd);

            sb.Append(CinKuru);
            sb.Append(pd);
            // A null CinSaat is written empty but reads back as zero, not null, because the
            // constructor's default is kept; CoutSaat behaves the same way.
            sb.Append(CinSaat);
            sb.Append(pd);
            // Seconds are the finest unit written, so milliseconds do not survive the round trip.
            sb.Append(GuncellemeTarihi.ToString("dd-MM-yyyy HH:mm:ss", ci));
            sb.Append(pd);
            // Booleans are written as "True" or "False", which Convert.ToBoolean accepts when
            // reading back.
            sb.Append(Silinmis);
            sb.Append(pd);
            sb.Append(LateCoutZaman);
            sb.Append(pd);
            sb.Append(SabitKur);
            sb.Append(pd);
            sb.Append(GercekTutar);
            sb.Append(pd);
            sb.Append(NetTutar);
            sb.Append(pd);
            sb.Append(DovizId);
            sb.Append(pd);

            sb.Append(SabitFiyat);
            sb.Append(pd);

            sb.Append(OperatorId);
            sb.Append(pd);
            // The enum is cast to its number, so the field holds digits such as 2 rather than the
            // name; Enum.Parse accepts that numeric string when reading.
            sb.Append(OdemeDurumu == null ? null : (int?)OdemeDurumu);
            sb.Append(pd);
            sb.Append(OdemeAlindi);
            sb.Append(pd);
            sb.Append(IsYeriId);
            sb.Append(pd);
            sb.Append(CoutSaat);
            sb.Append(pd);
            sb.Append(GecGiris);
            sb.Append(pd);
            sb.Append(TransferSaat);
            sb.Append(pd);
            // RezRenk is a packed ARGB integer and can be negative, for example -65536 for opaque
            // red.
            sb.Append(RezRenk);
            sb.Append(pd);
            sb.Append(HatAcmaTipi == null ? null : (int?)HatAcmaTipi);
            sb.Append(pd);
            sb.Append(OzelAciklama == null ? "" : OzelAciklama.ToString());
            sb.Append(pd);
            sb.Append(KonaklamaVergiTip == null ? null : (int?)KonaklamaVergiTip);
            sb.Append(pd);
            sb.Append(HatAcmaTipiOdaDegisim);
            sb.Append(pd);
            sb.Append(AnahtarSayisi);
            sb.Append(pd);
            sb.Append(NoPost);
            // The record delimiter replaces the property delimiter after the last field, so a
            // record has 30 property delimiters and 31 fields.
            sb.Append(rd);
        }

        /// <summary>
        /// Returns a new instance and leaves this one unchanged. An empty string gives null. Fewer
        /// than 31 fields throws IndexOutOfRangeException at the first missing index.
        /// </summary>
        public RezDetayEk Desirilize(string s)
        {
            var ci = CultureInfo.InvariantCulture;

            if (s == "")
                return null;

            var ret = new RezDetayEk();

            // Index i in props is the i-th field appended by Serilize, counting Id as 0.
            var props = s.Split(proprdelimiter);

            // Id has no emptiness check, so an empty first field throws FormatException instead of
            // being skipped.
            ret.Id = Convert.ToInt32(props[0]);
            if (props[1].Length > 0)
                ret.IslenmeTarih = DateTime.ParseExact(props[1], "dd-MM-yyyy", ci);

            if (props[2].Length > 0)
                ret.OpsiyonTarih = DateTime.ParseExact(props[2], "dd-MM-yyyy", ci);

            if (props[3].Length > 0)
                ret.Aciklama = Convert.ToString(props[3]);

            if (props[4].Length > 0)
                ret.VipId = Convert.ToInt32(props[4]);
            if (props[5].Length > 0)
                ret.UlkeId = Convert.ToInt32(props[5]);
            if (props[6].Length > 0)
                ret.VoucherTarih = DateTime.ParseExact(props[6], "dd-MM-yyyy", ci);

            if (props[7].Length > 0)
                ret.CinKuru = Convert.ToDouble(props[7]);

            // TimeSpan.Parse reads back the "hh:mm:ss" or "d.hh:mm:ss" text that
            // StringBuilder.Append writes for a TimeSpan.
            if (props[8].Length > 0)
                ret.CinSaat = TimeSpan.Parse(props[8]);

            if (props[9].Length > 0)
                ret.GuncellemeTarihi = DateTime.ParseExact(props[9], "dd-MM-yyyy HH:mm:ss", ci);

            if (props[10].Length > 0)
                ret.Silinmis = Convert.ToBoolean(props[10]);
            if (props[11].Length > 0)
                ret.LateCoutZaman = TimeSpan.Parse(props[11]);
            if (props[12].Length > 0)
                ret.SabitKur = Convert.ToBoolean(props[12]);
            if (props[13].Length > 0)
                ret.GercekTutar = Convert.ToDouble(props[13]);

            if (props[14].Length > 0)
                ret.NetTutar = Convert.ToDouble(props[14]);

            if (props[15].Length > 0)
                ret.DovizId = Convert.ToInt32(props[15]);

            if (props[16].Length > 0)
                ret.SabitFiyat = Convert.ToBoolean(props[16]);

            if (props[17].Length > 0)
                ret.OperatorId = Convert.ToInt32(props[17]);
            // Enum.Parse accepts the numeric text written by Serilize, and also a member name.
            if (props[18].Length > 0)
                ret.OdemeDurumu = (OdemeDurumu)Enum.Parse(typeof(OdemeDurumu), props[18]);

            if (props[19].Length > 0)
                ret.OdemeAlindi = Convert.ToBoolean(props[19]);

            if (props[20].Length > 0)
                ret.IsYeriId = Convert.ToInt32(props[20]);
            if (props[21].Length > 0)
                ret.CoutSaat = TimeSpan.Parse(props[21]);
            if (props[22].Length > 0)
                ret.GecGiris = Convert.ToBoolean(props[22]);
            if (props[23].Length > 0)
                ret.TransferSaat = TimeSpan.Parse(props[23]);
            if (props[24].Length > 0)
                ret.RezRenk = Convert.ToInt32(props[24]);
            if (props[25].Length > 0)
                ret.HatAcmaTipi = (HatAcmaTipi)Enum.Parse(typeof(HatAcmaTipi), props[25]);
            if (props[26].Length > 0)
                ret.OzelAciklama = Convert.ToString(props[26]);
            if (props[27].Length > 0)
                ret.KonaklamaVergiTip = (KonaklamaVergiTip)Enum.Parse(typeof(KonaklamaVergiTip), props[27]);
            if (props[28].Length > 0)
                ret.HatAcmaTipiOdaDegisim = Convert.ToBoolean(props[28]);
            if (props[29].Length > 0)
                ret.AnahtarSayisi = Convert.ToInt32(props[29]);

            // NoPost is the final field; if the record delimiter were still attached, this field
            // would not parse as a Boolean.
            if (props[30].Length > 0)
                ret.NoPost = Convert.ToBoolean(props[30]);

            return ret;
        }

        private string _Aciklama;
        private DateTime _IslenmeTarih;

        private DateTime _OpsiyonTarih;

        private string _OzelAciklama;
        /// <summary>
        /// Navigation properties such as Rez, Doviz, Operator, Vip, Ulke and IsYeri are not part of
        /// the text record; only their Id values are written, so a deserialized instance has them
        /// unset.
        /// </summary>
        [VelrevexAttribute(LongName = "Rez", IsVisibleAtGrid = false, FieldType = FieldType.None, DataModel = "Rez")]
        public virtual Rez Rez { get; set; }

        /// <summary>
        /// Stored as a date-only, indexed column, which matches the day-only text format used by
        /// Serilize.
        /// </summary>
        [VelrevexAttribute(LongName = "Islenme Tarihi", IsVisibleAtGrid = true)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        [Index]
        public DateTime IslenmeTarih
        {
            get
            {
                return _IslenmeTarih;
            }
            set
            {
                if (_IslenmeTarih != value)
                {
                    _IslenmeTarih = value;
                    OnPropertyChanged("IslenmeTarih");
                }
            }
        }

        [VelrevexAttribute(LongName = "Opsiyon Tarihi", IsVisibleAtGrid = true)]
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        [Index]
        public DateTime OpsiyonTarih
        {
            get
            {
                return _OpsiyonTarih;
            }
            set
            {
                if (_OpsiyonTarih != value)
                {
                    _OpsiyonTarih = value;
                    OnPropertyChanged("OpsiyonTarih");
                }
            }
        }

        [VelrevexAttribute(LongName = "Not", IsVisibleAtGrid = true)]
        public string Aciklama
        {
            get { return _Aciklama; }
            set { if (_Aciklama != value) { _Aciklama = value; OnPropertyChanged("Aciklama"); } }

        }

        public string OzelAciklama
        {
            get { return _OzelAciklama; }
            set { if (_OzelAciklama != value) { _OzelAciklama = value; OnPropertyChanged("OzelAciklama"); } }

        }

        private OdemeDurumu? _OdemeDurumu;

        public OdemeDurumu? OdemeDurumu
        {
            get { return _OdemeDurumu; }
            set { if (_OdemeDurumu != value) { _OdemeDurumu = value; OnPropertyChanged("OdemeDurumu"); } }

        }

        private HatAcmaTipi? _HatAcmaTipi;

        public HatAcmaTipi? HatAcmaTipi
        {
            get { return _HatAcmaTipi; }
            set { if (_HatAcmaTipi != value) { _HatAcmaTipi = value; OnPropertyChanged("HatAcmaTipi"); } }

        }

        private bool? _HatAcmaTipiOdaDegisim;

        public bool? HatAcmaTipiOdaDegisim
        {
            get { return _HatAcmaTipiOdaDegisim; }
            set { if (_HatAcmaTipiOdaDegisim != value) { _HatAcmaTipiOdaDegisim = value; OnPropertyChanged("HatAcmaTipiOdaDegisim"); } }

        }

        private double? _GercekTutar;

        public double? GercekTutar
        {
            get { return _GercekTutar; }
            set { if (_GercekTutar != value) { _GercekTutar = value; OnPropertyChanged("GercekTutar"); } }

        }

        private double? _NetTutar;

        public double? NetTutar
        {
            get { return _NetTutar; }
            set { if (_NetTutar != value) { _NetTutar = value; OnPropertyChanged("NetTutar"); } }
        }

        private int? _DovizId;

        public int? DovizId
        {
            get { return _DovizId; }
            set { if (_DovizId != value) { _DovizId = value; OnPropertyChanged("DovizId"); } }

        }

        public virtual Doviz Doviz { get; set; }

        private int? _AnahtarSayisi;

        public int? AnahtarSayisi
        {
            get { return _AnahtarSayisi; }
            set { if (_AnahtarSayisi != value) { _AnahtarSayisi = value; OnPropertyChanged("AnahtarSayisi"); } }

        }

        private int? _OperatorId;

        public int? OperatorId
        {
            get { return _OperatorId; }
            set { if (_OperatorId != value) { _OperatorId = value; OnPropertyChanged("OperatorId"); } }

        }
        public virtual Operator Operator { get; set; }

        private int? _VipId;
        [VelrevexAttribute(LongName = "Vip", IsVisibleAtGrid = true, FieldType = FieldType.ManyOne, DataModel = "Vip")]
        public int? VipId
        {
            get { return _VipId; }
            set { if (_VipId != value) { _VipId = value; OnPropertyChanged("VipId"); } }

        }
        public virtual Vip Vip { get; set; }

        private int? _UlkeId;
        [VelrevexAttribute(LongName = "Ulke", IsVisibleAtGrid = true, FieldType = FieldType.ManyOne, DataModel = "Ulke")]
        public int? UlkeId
        {
            get { return _UlkeId; }
            set { if (_UlkeId != value) { _UlkeId = value; OnPropertyChanged("UlkeId"); } }

        }
        public virtual Ulke Ulke { get; set; }

        private DateTime? _VoucherTarih;

        /// <summary>
        /// Stored as a date-only, indexed column; nullable, so it can stay empty in both the
        /// database and the text record.
        /// </summary>
        [Column(TypeName = "date")]
        [DataType(DataType.Date)]
        [Index]
        public DateTime? VoucherTarih
        {
            get { return _VoucherTarih; }
            set { if (_VoucherTarih != value) { _VoucherTarih = value; OnPropertyChanged("VoucherTarih"); } }
        }

        private double? _CinKuru;

        public double? CinKuru
        {
            get { return _CinKuru; }
            set { if (_CinKuru != value) { _CinKuru = value; OnPropertyChanged("CinKuru"); } }
        }

        private bool? _SabitKur;

        public bool? SabitKur
        {
            get { return _SabitKur; }
            set { if (_SabitKur != value) { _SabitKur = value; OnPropertyChanged("SabitKur"); } }
        }

        private bool? _SabitFiyat;

        public bool? SabitFiyat
        {
            get { return _SabitFiyat; }
            set { if (_SabitFiyat != value) { _SabitFiyat = value; OnPropertyChanged("SabitFiyat"); } }
        }

        private bool? _GecGiris;

        public bool? GecGiris
        {
            get { return _GecGiris; }
            set { if (_GecGiris != value) { _GecGiris = value; OnPropertyChanged("GecGiris"); } }

        }

        private bool? _NoPost;

        public bool? NoPost
        {
            get { return _NoPost; }
            set { if (_NoPost != value) { _NoPost = value; OnPropertyChanged("NoPost"); } }
        }

        private bool? _OdemeAlindi;

        public bool? OdemeAlindi
        {
            get { return _OdemeAlindi; }
            set { if (_OdemeAlindi != value) { _OdemeAlindi = value; OnPropertyChanged("OdemeAlindi"); } }

        }

        private TimeSpan? _CinSaat;

        public TimeSpan? CinSaat
        {
            get { return _CinSaat; }
            set { if (_CinSaat != value) { _CinSaat = value; OnPropertyChanged("CinSaat"); } }

        }

        private TimeSpan? _CoutSaat;

        public TimeSpan? CoutSaat
        {
            get { return _CoutSaat; }
            set { if (_CoutSaat != value) { _CoutSaat = value; OnPropertyChanged("CoutSaat"); } }

        }

        private TimeSpan? _LateCoutZaman;

        public TimeSpan? LateCoutZaman
        {
            get { return _LateCoutZaman; }
            set { if (_LateCoutZaman != value) { _LateCoutZaman = value; OnPropertyChanged("LateCoutZaman"); } }

        }

        private TimeSpan? _TransferSaat;

        public TimeSpan? TransferSaat
        {
            get { return _TransferSaat; }
            set { if (_TransferSaat != value) { _TransferSaat = value; OnPropertyChanged("TransferSaat"); } }

        }

        private int? _IsYeriId;

        public int? IsYeriId
        {
            get { return _IsYeriId; }
            set { if (_IsYeriId != value) { _IsYeriId = value; OnPropertyChanged("IsYeriId"); } }

        }

        public virtual IsYeri IsYeri { get; set; }

        /// <summary>
        /// Plain auto-property with no change notification, so setting RezRenk or ArkaPlanRengi
        /// raises no OnPropertyChanged.
        /// </summary>
        public int? RezRenk { get; set; }

        /// <summary>
        /// Converts between RezRenk and a Color. For example, opaque red has ToArgb() of -65536;
        /// setting it stores -65536, and reading it gives Color.FromArgb(-65536) with the same ARGB
        /// value. A null RezRenk maps to a null Color and back.
        /// </summary>
        public System.Drawing.Color? ArkaPlanRengi
        {
            get
            {
                if (RezRenk.HasValue)
                {
                    return System.Drawing.Color.FromArgb(RezRenk.Value);
                }
                return null;
            }
            set
            {
                if (value.HasValue)
                    RezRenk = System.Convert.ToInt32(value.Value.ToArgb());
                else
                    RezRenk = null;
            }
        }

        private KonaklamaVergiTip? _KonaklamaVergiTip;

        public KonaklamaVergiTip? KonaklamaVergiTip
        {
            get { return _KonaklamaVergiTip; }
            set { if (_KonaklamaVergiTip != value) { _KonaklamaVergiTip = value; OnPropertyChanged("KonaklamaVergiTip"); } }

        }

        /// <summary>
        /// Always returns true for this type, overriding BaseModel's answer.
        /// </summary>
        public override bool GetRamde()
        {
            return true;
        }

        /// <summary>
        /// Base validation runs first, then HataCıkar is called with s and the "Form" key; the
        /// result list comes from the base call.
        /// </summary>
        public override IModelResultList ModelValidate(string s)
        {
            var ret = base.ModelValidate(s);

            HataCıkar(s, "Form", null);

            return ret;
        }
        /// <summary>
        /// NotMapped keeps this flag out of the database, and Serilize does not write it either.
        /// </summary>
        [NotMapped]
        public bool ChangeEventDisable { get; set; }
    }
}
