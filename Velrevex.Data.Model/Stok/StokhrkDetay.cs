namespace Velrevex.Data.Model.Stok
{
    using Interface;
    using Npgsql;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Dynamic;
    using System.Linq;
#if NETFRAMEWORK
    using System.Windows.Forms;
#endif

    /// <summary>
    /// A receipt line; the attribute ties it to the StokhrkAna table name with Ramde set, while
    /// GetRamde below returns false.
    /// </summary>
    [VelrevexTablo(TabloAdi = "StokhrkAna", Ramde = true)]
    public class StokhrkDetay : BaseModel, IslemYetkiKontrol, IEdit, IYetkiliIslem, IListeIslem, IRenvivelIslem, ICokluSecenek, ISil, IFormIslem, ITopluIslem, Interface.IDysOperasyon, IUrunOzet
    {
        #region Değişkenler
        private int _UrunId;
        private decimal _Miktar;
        private decimal _BirimTuruMiktar;
        private int _UrunBirimId;
        private string _Aciklama;
        private OperationResult _OperationResult;
        private StokHrkDetayValidationView _StokHrkDetayValidationView;
        private decimal _BirimFiyat;
        private decimal _Matrah;
        private int _VerenDepartmanId;
        private int? _AlanDepartmanId;
        private decimal _MatrahYuvarlama;
        private decimal _KDVYuvarlama;

        private decimal _Isk1;
        private decimal _Isk2;
        private decimal _Isk3;
        private decimal? _Isk1Tutar;
        private decimal? _Isk2Tutar;
        private decimal? _Isk3Tutar;
        private bool _Pasif;
        private int? _ReceteHrkDetayId;

        private decimal _KdvTutar;
        private decimal _KdvTutarHam;
        private decimal _KdvDahilTutar;
        private decimal _KdvDahilTutarHam;
        private decimal _IskontoluMatrah;
        private decimal _IskontoToplamTutar;
        private int? _BulkInsertSessionId;

        private decimal _BirinciSayimMiktar;
        private int? _BirinciSayimUrunBirimId;
        private decimal _IkinciSayimMiktar;
        private int? _IkinciSayimUrunBirimId;
        private decimal _UcuncuSayimMiktar;
        private int? _UcuncuSayimUrunBirimId;
        private Boolean? _MaliyetSabit;

        [NotMapped]
        public string RowUniqueKey;

        private decimal _EskiMatrah;
        private decimal _EskiBirimFiyat;
        private StokhrkDetay _RawStokhrkDetay;

        [NotMapped]
        public List<CostQueryResultSql> NegatifUrunHareketleri { get;set;}

        [NotMapped]
        public bool NegatifUrunControl {get;set;}

        #endregion
        #region Kurucu Metod

        /// <summary>
        /// The link collections and the negative-movement list start empty so callers can add to
        /// them without a null check.
        /// </summary>
        public StokhrkDetay()
        {
            StokhrkDetayBaglantiAna = new List<StokhrkDetayBaglanti>();
            StokhrkDetayBaglantiUst = new List<StokhrkDetayBaglanti>();
            NegatifUrunHareketleri = new List<CostQueryResultSql>();
        }

        /// <summary>
        /// Copies the fields RollBack copies; a null source leaves every field at its default and
        /// the collections start empty, since the parameterless constructor runs first.
        /// </summary>
        public StokhrkDetay(StokhrkDetay stokhrkDetay) : this()
        {
            this.RollBack(stokhrkDetay);
        }

        #endregion
        #region Methods
        #endregion

        #region InitializedMethodList
        #endregion

        #region Getter-Setter

        public int StokhrkAnaId
        {
            get;
            set;
        }

        [ExcludeDataTableMapping()]
        public virtual Velrevex.Data.Model.Stok.StokhrkAna StokhrkAna
        {
            get;
            set;
        }

        public int SiraNo
        {
            get;
            set;
        }

        public int UrunId
        {
            get { return _UrunId; }
            set
            {
                if (_UrunId != value)
                {
                    _UrunId = value;
                    OnPropertyChanged("UrunId");
                }
            }
        }

        [ExcludeDataTableMapping()]
        public virtual Urun Urun
        {
            get;
            set;
        }

        [RenvivelQuantityDisplayFormat]
        public decimal Miktar
        {
            get { return _Miktar; }
            set
            {
                if (_Miktar != value)
                {
                    _Miktar = value;
                    OnPropertyChanged("Miktar");
                }
            }
        }

        [RenvivelQuantityDisplayFormat]
        public decimal BirimTuruMiktar
        {
            get { return _BirimTuruMiktar; }
            set
            {
                if (_BirimTuruMiktar != value)
                {
                    _BirimTuruMiktar = value;
                    OnPropertyChanged("BirimTuruMiktar");
                }
            }
        }

        public int UrunBirimId
        {
            get { return _UrunBirimId; }
            set
            {
                if (_UrunBirimId != value)
                {
                    _UrunBirimId = value;
                    // Changing the unit also notifies BirimTuruMiktar, so views refresh the unit
                    // quantity shown for the new unit.
                    OnPropertyChanged("BirimTuruMiktar");
                    OnPropertyChanged("UrunBirimId");
                }
            }
        }

        [ExcludeDataTableMapping()]
        public virtual UrunBirim UrunBirim
        {
            get;
            set;
        }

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

        [NotMapped]
        public OperationResult OperationResult
        {
            get
            {
                return _OperationResult;
            }
            set
            {
                if (_OperationResult != value)
                {
                    _OperationResult = value;
                    OnPropertyChanged("OperationResult");
                }
            }
        }

        [NotMapped()]
        public StokHrkDetayValidationView StokHrkDetayValidationView
        {
            get { return _StokHrkDetayValidationView; }
            set { _StokHrkDetayValidationView = value; }
        }

        [RenvivelUnitPriceDisplayFormat]
        public decimal BirimFiyat
        {
            get { return _BirimFiyat; }
            set
            {
                if (_BirimFiyat != value)
                {
                    _BirimFiyat = value;
                    OnPropertyChanged("BirimFiyat");
                }
            }
        }

        [RenvivelAmountDisplayFormat]
        public decimal Matrah
        {
            get { return _Matrah; }
            set
            {
                if (_Matrah != value)
                {
                    _Matrah = value;
                    OnPropertyChanged("Matrah");
                }
            }
        }

        public int KdvId
        {
            get;
            set;
        }
        [ExcludeDataTableMapping()]
        public virtual Velrevex.Data.Model.Ortak.Kdv Kdv
        {
            get;
            set;
        }

        public int VerenDepartmanId
        {
            get { return _VerenDepartmanId; }
            set
            {
                if (_VerenDepartmanId != value)
                {
                    _VerenDepartmanId = value;
                    OnPropertyChanged("VerenDepartmanId");


                }
            }
        }
        [ExcludeDataTableMapping()]
        public virtual Velrevex.Data.Model.Stok.DepartmanAna VerenDepartman
        {
            get;
            set;
        }

        public int? AlanDepartmanId
        {
            get { return _AlanDepartmanId; }
            set
            {
                if (_AlanDepartmanId != value)
                {
                    _AlanDepartmanId = value;
                    OnPropertyChanged("AlanDepartmanId");


                }
            }
        }
        [ExcludeDataTableMapping()]
        public virtual Velrevex.Data.Model.Stok.DepartmanAna AlanDepartman
        {
            get;
            set;
        }

        [RenvivelAmountDisplayFormat]
        public decimal MatrahYuvarlama
        {
            get { return _MatrahYuvarlama; }
            set
            {
                if (_MatrahYuvarlama != value)
                {
                    _MatrahYuvarlama = value;
                    OnPropertyChanged("MatrahYuvarlama");
                }
            }
        }

        [RenvivelAmountDisplayFormat]
        public decimal KDVYuvarlama
        {
            get { return _KDVYuvarlama; }
            set
            {
                if (_KDVYuvarlama != value)
                {
                    _KDVYuvarlama = value;
                    // The notice name is spelled KdvYuvarlama, not KDVYuvarlama; bindings that
                    // match names exactly will not see this change.
                    OnPropertyChanged("KdvYuvarlama");
                }
            }
        }


        public decimal Isk1
        {
            get { return _Isk1; }
            set
            {
                if (_Isk1 != value)
                {
                    _Isk1 = value;
                    OnPropertyChanged("Isk1");
                }
            }
        }

        public decimal Isk2
        {
            get { return _Isk2; }
            set
            {
                if (_Isk2 != value)
                {
                    _Isk2 = value;
                    OnPropertyChanged("Isk2");
                }
            }
        }

        public decimal Isk3
        {
            get { return _Isk3; }
            set
            {
                if (_Isk3 != value)
                {
                    _Isk3 = value;
                    OnPropertyChanged("Isk3");
                }
            }
        }

        public decimal? Isk1Tutar
        {
            get { return _Isk1Tutar; }
            set
            {
                if (_Isk1Tutar != value)
                {
                    _Isk1Tutar = value;
                    OnPropertyChanged("Isk1Tutar");
                }
            }
        }

        public decimal? Isk2Tutar
        {
            get { return _Isk2Tutar; }
            set
            {
                if (_Isk2Tutar != value)
                {
                    _Isk2Tutar = value;
                    OnPropertyChanged("Isk2Tutar");
                }
            }
        }

        public decimal? Isk3Tutar
        {
            get { return _Isk3Tutar; }
            set
            {
                if (_Isk3Tutar != value)
                {
                    _Isk3Tutar = value;
                    OnPropertyChanged("Isk3Tutar");
                }
            }
        }

        public bool Pasif
        {
            get { return _Pasif; }
            set
            {
                if (_Pasif != value)
                {
                    _Pasif = value;
                    OnPropertyChanged("Pasif");
                }
            }
        }

        public int? ReceteHrkDetayId
        {
            get { return _ReceteHrkDetayId; }
            set
            {
                if (_ReceteHrkDetayId != value)
                {
                    // No change notice is raised here, unlike the other setters.
                    _ReceteHrkDetayId = value;
                }
            }
        }

        [ExcludeDataTableMapping()]
        public virtual ReceteHrkDetay ReceteHrkDetay
        {
            get;
            set;
        }
        [RenvivelAmountDisplayFormat]
        public decimal KdvTutar
        {
            get { return _KdvTutar; }
            set
            {
                if (_KdvTutar != value)
                {
                    _KdvTutar = value;
                    OnPropertyChanged("KdvTutar");
                }
            }
        }

        [RenvivelAmountDisplayFormat]
        public decimal KdvTutarHam
        {
            get { return _KdvTutarHam; }
            set
            {
                if (_KdvTutarHam != value)
                {
                    _KdvTutarHam = value;
                    OnPropertyChanged("KdvTutarHam");

                }
            }
        }

        [RenvivelAmountDisplayFormat]
        public decimal KdvDahilTutar
        {
            get { return _KdvDahilTutar; }
            set
            {
                if (_KdvDahilTutar != value)
                {
                    _KdvDahilTutar = value;
                    OnPropertyChanged("KdvDahilTutar");

                }
            }
        }

        [RenvivelAmountDisplayFormat]
        public decimal KdvDahilTutarHam
        {
            get { return _KdvDahilTutarHam; }
            set
            {
                if (_KdvDahilTutarHam != value)
                {
                    _KdvDahilTutarHam = value;
                    // The notice name KdvliTutarHam differs from the property name
                    // KdvDahilTutarHam.
                    OnPropertyChanged("KdvliTutarHam");

                }
            }
        }

        [RenvivelAmountDisplayFormat]
        public decimal IskontoluMatrah
        {
            get { return _IskontoluMatrah; }
            set
            {
                if (_IskontoluMatrah != value)
                {
                    _IskontoluMatrah = value;
                    OnPropertyChanged("IskontoluMatrah");

                }
            }
        }

        /// <summary>
        /// The property is named ToplamIskontoTutari but stores _IskontoToplamTutar and notifies
        /// under IskontoToplamTutar, so a binding to the property name gets no notice.
        /// </summary>
        [RenvivelAmountDisplayFormat]
        public decimal ToplamIskontoTutari
        {
            get { return _IskontoToplamTutar; }
            set
            {
                if (_IskontoToplamTutar != value)
                {
                    _IskontoToplamTutar = value;
                    OnPropertyChanged("IskontoToplamTutar");

                }
            }
        }

        public int? BulkInsertSessionId
        {
            get { return _BulkInsertSessionId; }
            set
            {
                if (_BulkInsertSessionId != value)
                {
                    _BulkInsertSessionId = value;
                    // Raises the notice under SessionId, not the property name.
                    OnPropertyChanged("SessionId");
                }
            }
        }



        [RenvivelQuantityDisplayFormat]
        public decimal BirinciSayimMiktar
        {
            get { return _BirinciSayimMiktar; }
            set
            {
                if (_BirinciSayimMiktar != value)
                {
                    _BirinciSayimMiktar = value;


                    OnPropertyChanged("BirinciSayimMiktar");
                }
            }
        }

        public int? BirinciSayimUrunBirimId
        {
            get { return _BirinciSayimUrunBirimId; }
            set
            {
                if (_BirinciSayimUrunBirimId != value)
                {
                    _BirinciSayimUrunBirimId = value;
                    OnPropertyChanged("BirinciSayimUrunBirimId");
                }
            }
        }

        [ExcludeDataTableMapping()]
        public virtual UrunBirim BirinciSayimUrunBirim
        {
            get;
            set;
        }

        [RenvivelQuantityDisplayFormat]
        public decimal IkinciSayimMiktar
        {
            get { return _IkinciSayimMiktar; }
            set
            {
                if (_IkinciSayimMiktar != value)
                {
                    _IkinciSayimMiktar = value;
                    OnPropertyChanged("IkinciSayimMiktar");
                }
            }
        }

        public int? IkinciSayimUrunBirimId
        {
            get { return _IkinciSayimUrunBirimId; }
            set
            {
                if (_IkinciSayimUrunBirimId != value)
                {
                    _IkinciSayimUrunBirimId = value;
                    OnPropertyChanged("IkinciSayimUrunBirimId");
                }
            }
        }
        [ExcludeDataTableMapping()]
        public virtual UrunBirim IkinciSayimUrunBirim
        {
            get;
            set;
        }

        [RenvivelQuantityDisplayFormat]
        public decimal UcuncuSayimMiktar
        {
            get { return _UcuncuSayimMiktar; }
            set
            {
                if (_UcuncuSayimMiktar != value)
                {
                    _UcuncuSayimMiktar = value;
                    OnPropertyChanged("UcuncuSayimMiktar");
                }
            }
        }

        public int? UcuncuSayimUrunBirimId
        {
            get { return _UcuncuSayimUrunBirimId; }
            set
            {
                if (_UcuncuSayimUrunBirimId != value)
                {
                    _UcuncuSayimUrunBirimId = value;
                    // The notice name UruncuSayimUrunBirimId does not match this property's name.
                    OnPropertyChanged("UruncuSayimUrunBirimId");
                }
            }
        }
        [ExcludeDataTableMapping()]
        public virtual UrunBirim UcuncuSayimUrunBirim
        {
            get;
            set;
        }

        public Boolean? MaliyetSabit
        {
            get { return _MaliyetSabit; }
            set
            {
                if (_MaliyetSabit != value)
                {
                    _MaliyetSabit = value;
                    OnPropertyChanged("MaliyetSabit");
                }
            }
        }

        [NotMapped]
        public string ValidationKey
        {
            get;
            set;
        }

        [NotMapped]
        public StokhrkDetay SayimStokhrkDetay
        {
            get;
            set;
        }

        /// <summary>
        /// Not stored; holds the base amount from before an edit for comparison.
        /// </summary>
        [NotMapped, RenvivelAmountDisplayFormat]
        public decimal EskiMatrah
        {
            get
            {
                return _EskiMatrah;
            }
            set
            {
                if (_EskiMatrah != 0)
                {

                }
                // Only a changed value is stored and notified, so setting the same amount twice
                // raises one notice.
                if (_EskiMatrah != value)
                {

                    _EskiMatrah = value;
                    OnPropertyChanged("EskiMatrah");
                }
            }
        }

        [NotMapped, RenvivelUnitPriceDisplayFormat]
        public decimal EskiBirimFiyat
        {
            get
            {
                return _EskiBirimFiyat;
            }
            set
            {
                if (_EskiBirimFiyat != value)
                {
                    _EskiBirimFiyat = value;
                    OnPropertyChanged("EskiBirimFiyat");
                }
            }
        }

        /// <summary>
        /// Not stored; holds another line object, compared by reference before the notice is
        /// raised.
        /// </summary>
        [NotMapped]
        public StokhrkDetay RawStokhrkDetay
        {
            get { return _RawStokhrkDetay; }
            set
            {
                if (_RawStokhrkDetay != value)
                {
                    _RawStokhrkDetay = value;
                    OnPropertyChanged("RawStokhrkDetay");
                }
            }
        }


        #endregion
        #region Interface Inplementations
        public override string modellisteadi()
        {
            return "Fiş Hareketi";
        }

        [ExcludeDataTableMapping()]
        public virtual ICollection<StokhrkDetayBaglanti> StokhrkDetayBaglantiAna { get; set; }

        [ExcludeDataTableMapping()]
        public virtual ICollection<StokhrkDetayBaglanti> StokhrkDetayBaglantiUst { get; set; }

        [ExcludeDataTableMapping()]
        public virtual StokhrkDetayAyrinti StokhrkDetayAyrinti { get; set; }

        [NotMapped]
        [ExcludeDataTableMapping()]
        public CountReceiptRowView CountReceiptRowViewHolder { get; set; }

        [ExcludeDataTableMapping()]
        public List<object> IDysDokumanListesi { get; set; }

        [NotMapped]
        [ExcludeDataTableMapping()]
        public ShortReport ShortReport { get; set; }

        [NotMapped]
        [ExcludeDataTableMapping()]
        [RenvivelQuantityDisplayFormat]
        public decimal TuketimMiktar { get; set; }

        [NotMapped]
        [ExcludeDataTableMapping()]
        [RenvivelQuantityDisplayFormat]
        public decimal SayimFarkMiktar { get; set; }

        [NotMapped]
        [ExcludeDataTableMapping()]
        public bool IsSubDivision { get; set; }

        [NotMapped]
        [ExcludeDataTableMapping()]
        public string ConnectionKey { get; set; }

        /// <summary>
        /// Always refuses the delete operation through this interface.
        /// </summary>
        public override bool ISilRun(ref IRenvivelParam parametreler)
        {
            return false;
        }

        /// <summary>
        /// Copies identity, departments, header, product, quantity, amounts, discounts, unit, tax,
        /// flags, order and note from the given line; a null source changes nothing.
        /// </summary>
        public void RollBack(StokhrkDetay stokhrkDetay)
        {
            if (stokhrkDetay == null) return;
            // Id is copied first so the other setters run on the restored identity.
            this.Id = stokhrkDetay.Id;

            this.VerenDepartmanId = stokhrkDetay.VerenDepartmanId;
            this.AlanDepartmanId = stokhrkDetay.AlanDepartmanId;
            this.StokhrkAnaId = stokhrkDetay.StokhrkAnaId;
            this.StokhrkAna = stokhrkDetay.StokhrkAna;
            this.UrunId = stokhrkDetay.UrunId;
            this.Miktar = stokhrkDetay.Miktar;
            this.Matrah = stokhrkDetay.Matrah;
            // Isk1Tutar to Isk3Tutar, KdvTutar, KdvDahilTutar and BirimFiyat are not copied and
            // keep their current values.
            this.IskontoluMatrah = stokhrkDetay.IskontoluMatrah;
            this.Isk1 = stokhrkDetay.Isk1;
            this.Isk2 = stokhrkDetay.Isk2;
            this.Isk3 = stokhrkDetay.Isk3;
            this.UrunBirimId = stokhrkDetay.UrunBirimId;
            this.BirimTuruMiktar = stokhrkDetay.BirimTuruMiktar;
            this.KdvId = stokhrkDetay.KdvId;
            this.Pasif = stokhrkDetay.Pasif;
            this.Silinmis = stokhrkDetay.Silinmis;
            this.SiraNo = stokhrkDetay.SiraNo;
            this.Aciklama = stokhrkDetay.Aciklama;
            // Only makes sure a detail object exists when the source has one; the source detail's
            // values are not copied.
            if (stokhrkDetay.StokhrkDetayAyrinti != null)
            {
                if (StokhrkDetayAyrinti == null)
                {
                    this.StokhrkDetayAyrinti = new Velrevex.Data.Model.Stok.StokhrkDetayAyrinti();
                }
            }

        }

        public override bool GetRamde()
        {
            return false;
        }

        public bool IDysOperasyonRunable(ref IRenvivelParam parametreler)
        {
            return false;
        }

        /// <summary>
        /// Opens the document form for this line; lines with Id 0 have not been saved and are
        /// refused with a message and false.
        /// </summary>
        public bool IDysOperasyonRun(ref IRenvivelParam parametreler)
        {
            if (this.Id == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Kaydedilmemiş İşlemlere Döküman Eklenemez... Lütfen Öncelikle İşleminizi Kaydediniz. Tekrar Deneyiniz...");
                return false;
            }

            // Throws if the parameters are not a BasitParams; viewmode is read but not passed on.
            bool viewmode = (parametreler as BasitParams).CheckParamsIfExist("View");
            // Puts this line in the parameters, replacing any earlier BaseDataObject, so the form
            // attaches documents to it.
            parametreler.PutParamOverWrite("BaseDataObject", this);
            EnBaseModel.IcFormAc("DysDokumanForm", parametreler, ref parametreler);
            return true;

        }

        public OperationResult IDysOperasyonRunOperation(ref IRenvivelParam parametreler)
        {
            return new OperationResult();
        }

        public bool IUrunOzetRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public bool IUrunOzetRun(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Returns the latest carry-over date among non-deleted records of the given department, or
        /// 1 January 1900 when there are none, so every date falls after the fallback.
        /// </summary>
        public DateTime DevirOku(int DepId)
        {
            var devirler = Interface.Data.ReadRam<DepDevir>((x => x.Silinmis == false && x.DepartmanAnaId == DepId));
            var DevirTarih = devirler.OrderByDescending(x => x.DevirTarih).FirstOrDefault();

            if (DevirTarih != null)
            {
                return DevirTarih.DevirTarih;

            }
            return new DateTime(1900, 1, 1);
        }




        #endregion
        public int SirketId { get; set; }
    }




}
