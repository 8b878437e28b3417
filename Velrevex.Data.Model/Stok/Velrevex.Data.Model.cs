using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Linq.Expressions;
#if NETFRAMEWORK
using System.Windows.Forms;
#endif
namespace Velrevex.Data.Model.Stok
{
    [VelrevexTablo(TabloAdi = "Envanter", Ramde = true)]
    public class Envanter : BaseModelTanim, Interface.IslemYetkiKontrol
    {
        public Envanter()
        {
            this.Urunler = new List<Urun>();
        }

        [VelrevexAttribute(LongName = "Alt Gruplar", IsVisibleAtGrid = true, FieldType = Interface.FieldType.Lookup, DataModel = nameof(AltGrup))]
        public int? AltGrupId { get; set; }

        public virtual AltGrup AltGrup { get; set; }

        [Required]
        [VelrevexAttribute(LongName = "Gruplar", IsVisibleAtGrid = true, FieldType = Interface.FieldType.Lookup, DataModel = nameof(Grup))]
        public int GrupId { get; set; }

        public virtual Grup Grup { get; set; }

        public Interface.YID EnvYID { get; set; }

        public int Seviye { get; set; }

        public bool CostEntegre { get; set; }

        [VelrevexAttribute(LongName = "Urunler", IsVisibleAtGrid = false, FieldType = Interface.FieldType.ManyOne, DataModel = nameof(Urun), ColumnOrder = 202)]
        public virtual ICollection<Urun> Urunler { get; set; }

        public override string DefEditor()
        {
            return "FrmEnvanterTanim";
        }

        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();

            liste.Add("FrmEnvanterTanim");

            return liste;
        }

        /// <summary>
        /// Validates the whole form before saving and shows any errors. Only a failed FormValidate
        /// entry blocks the save; other result types let the base save logic go ahead.
        /// </summary>
        public override bool IKaydetRunable(ref Interface.IRenvivelParam parametreler)
        {
            base.Model_ValidateUpdate("");


            if (this.ModelResultList != null)
            {
                base.HataGoster(this.ModelResultList,this);

                var hata = this.ModelResultList.Tumhatalar.FirstOrDefault(s => s is Interface.FormValidate && ((Interface.FormValidate)s).sonuc == false);

                if (hata != null)

                    return false;

            }

            return base.IKaydetRunable(ref parametreler);
        }

        public override Interface.IModelResultList ModelValidate(string s)
        {
            var list = base.ModelValidate(s);
            Interface.IValidate v = new Interface.FormValidate();
            v.sonuc = true;

            switch (s)
            {

                // An empty field name means full-form validation, and every field rule in
                // IcValidate runs. A field name runs only its own rule; any other name adds
                // nothing beyond the base rules.
                case "":
                    IcValidate(s);
                    break;

                // DovizId reaches IcValidate, but IcValidate has no branch for it, so it adds no
                // rules of its own here.
                case "DovizId":
                    IcValidate(s);
                    break;

                case nameof(Kodu):
                    IcValidate(s);
                    break;

                case nameof(Adi):
                    IcValidate(s);
                    break;

            }


            return list;
        }

        public void IcValidate(string s)
        {
            if (s == nameof(Adi) || s == "")
            {
                // Both the name and the code must have at least 3 characters here, while Grup only
                // requires them to be non-empty. The same message is shown for empty and for
                // too-short input.
                if (string.IsNullOrEmpty(this.Adi) || this.Adi?.Length < 3)
                {
                    this.HataEkle("Form", nameof(this.Adi), nameof(this.Adi), false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.", null, null);
                }
                else
                {
                    this.HataCıkar(nameof(this.Adi), "Form");
                }

            }

            if (s == nameof(Kodu) || s == "")
            {
                if (string.IsNullOrEmpty(this.Kodu) || this.Kodu?.Length < 3)
                {
                    this.HataEkle("Form", nameof(this.Kodu), nameof(this.Kodu), false, "Kodu alanı boş geçilemez.", "  * Lütfen Kodu alanına bilgi giriniz.", null, null);
                }
                else
                {
                    this.HataCıkar(nameof(this.Kodu), "Form");
                }
            }
        }
    }

    public class ErrorList
    {
        public bool ErrorState { get; set; }
        public string ErrorText { get; set; }

        public ErrorList()
        {
        }

    }
    [VelrevexTablo(TabloAdi = "FisTip", Ramde = true)]
    public class FisTip : BaseModelTanim
    {
        [VelrevexAttribute(LongName = "Ambar Durum", IsVisibleAtGrid = true, FieldType = Interface.FieldType.None, DataModel = "", ColumnOrder = 202)]
        public Operant ADurum { get; set; }

        [VelrevexAttribute(LongName = "Departman Durum", IsVisibleAtGrid = true, FieldType = Interface.FieldType.None, DataModel = "", ColumnOrder = 202)]
        public Operant DDurum { get; set; }

        [VelrevexAttribute(LongName = "Maliyet Sabit", IsVisibleAtGrid = true, FieldType = Interface.FieldType.None, DataModel = "", ColumnOrder = 202)]
        public bool MaliyetSabit { get; set; }


        public override bool GetRamde()
        {
            return true;
        }
    }

    [VelrevexTablo(TabloAdi = "Grup", Ramde = true)]
    public class Grup : BaseModelTanim, Interface.IEdit, Interface.IYetkiliIslem, Interface.IListeIslem, Interface.IRenvivelIslem, Interface.ICokluSecenek, Interface.IslemYetkiKontrol
    {
        public Grup()
        {
            this.Altgruplar = new List<AltGrup>();
        }

        [VelrevexAttribute(LongName = "Alt Gruplar", IsVisibleAtGrid = true, FieldType = Interface.FieldType.List, DataModel = nameof(AltGrup))]
        public virtual ICollection<AltGrup> Altgruplar { get; set; }

        public override string DefEditor()
        {
            return "FrmGrupTanim";
        }

        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();

            liste.Add("FrmGrupTanim");
            return liste;
        }

        public override Interface.IModelResultList ModelValidate(string s)
        {
            var list = base.ModelValidate(s);
            Interface.IValidate v = new Interface.FormValidate();
            v.sonuc = true;

            switch (s)
            {

                case "":
                    IcValidate(s);
                    break;

                case nameof(Kodu):
                    IcValidate(s);
                    break;

                case nameof(Adi):
                    IcValidate(s);
                    break;

            }


            return list;
        }

        public void IcValidate(string s)
        {
            if (s == nameof(Adi) || s == "")
            {
                if (string.IsNullOrEmpty(this.Adi))
                {
                    this.HataEkle("Form", nameof(this.Adi), nameof(this.Adi), false, "Ad alanı boş geçilemez.", "  * Lütfen ad alanına bilgi giriniz.", null, null);
                }
                else
                {
                    this.HataCıkar(nameof(this.Adi), "Form");
                }

            }

            if (s == nameof(Kodu) || s == "")
            {
                if (string.IsNullOrEmpty(this.Kodu))
                {
                    this.HataEkle("Form", nameof(this.Kodu), nameof(this.Kodu), false, "Kodu alanı boş geçilemez.", "  * Lütfen Kodu alanına bilgi giriniz.", null, null);
                }
                else
                {
                    this.HataCıkar(nameof(this.Kodu), "Form");
                }
            }
        }


        /// <summary>
        /// Same save gate as Envanter: full validation runs first and any failed FormValidate entry
        /// stops the save before base.IKaydetRunable is reached.
        /// </summary>
        public override bool IKaydetRunable(ref Interface.IRenvivelParam parametreler)
        {
            base.Model_ValidateUpdate("");


            if (this.ModelResultList != null)
            {
                base.HataGoster(this.ModelResultList,this);

                var hata = this.ModelResultList.Tumhatalar.FirstOrDefault(s => s is Interface.FormValidate && ((Interface.FormValidate)s).sonuc == false);

                if (hata != null)

                    return false;

            }

            return base.IKaydetRunable(ref parametreler);
        }
    }
    public class HalFiyat : BaseModelTanim
    {
        /// <summary>
        /// New records take the current session's company id so they land in that company's slot of
        /// the unique index.
        /// </summary>
        public HalFiyat()
        {
            this.SirketId = Interface.OnburoParams.Sid;
        }
        #region Kod
        DateTime _Tarih;

        /// <summary>
        /// Tarih, UrunId and HalKod make up positions 3 to 5 of the SirketKod unique index, so a
        /// company can hold only one price per product, day and market code.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public DateTime Tarih
        {
            get
            {
                return _Tarih;
            }

            set
            {
                if (_Tarih != value)
                {
                    _Tarih = value;
                    OnPropertyChanged(nameof(Tarih));
                }
            }
        }

        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int UrunId
        {
            get
            {
                return _UrunId;
            }

            set
            {
                if (_UrunId != value)
                {
                    _UrunId = value;
                    OnPropertyChanged(nameof(UrunId));
                }
            }
        }

        int _UrunId { get; set; }

        public virtual Urun Urun { get; set; }

        /// <summary>
        /// Unlike Tarih and UrunId, changes to HalKod, Fiyat and IndOran do not raise
        /// OnPropertyChanged.
        /// </summary>
        string _HalKod;
        [Index("SirketKod", IsUnique = true, Order = 5)]
        public string HalKod
        {
            get
            {
                return _HalKod;
            }

            set
            {
                if (_HalKod != value)
                {
                    _HalKod = value;
                }
            }
        }

        double _Fiyat;
        public double Fiyat
        {
            get
            {
                return _Fiyat;
            }

            set
            {
                if (_Fiyat != value)
                {
                    _Fiyat = value;
                }
            }
        }

        Double _IndOran;
        public Double IndOran
        {
            get
            {
                return _IndOran;
            }

            set
            {
                if (_IndOran != value)
                {
                    _IndOran = value;
                }
            }
        }

        public Interface.HalFiyatTipi HalFiyatTipi { get; set; }

        #endregion

        public override bool GetRamde()
        {
            return true;
        }

    }

    public class IadeHareketView
    {
        public int UrunId { get; set; }
        public decimal Miktar { get; set; }
        public decimal BirimFiyat { get; set; }
        public int VerenDepartmanId { get; set; }
    }
    public class KalanHes
    {
        public decimal NetKalanMiktar { get; set; }
        public decimal TarihKalanMiktar { get; set; }
        public decimal NetKalanTutar { get; set; }
        public decimal TarihKalanTutar { get; set; }
        public decimal NetMaliyet { get; set; }
        public decimal TarihMaliyet { get; set; }

        public DateTime Tarih { get; set; }
        public int UrunId { get; set; }
        public string UrunAdi { get; set; }
        public int DepartmanId { get; set; }
        public string DepartmanAdi { get; set; }

        public DateTime SonDevirTarih { get; set; }

        public List<CostQueryResultSql> CostQueryResultsSql { get; set; }
        /// <summary>
        /// Copies the six totals from a fresh calculation over CostQueryResultsSql onto this
        /// instance. The list must be set beforehand; Tarih sets the cut-off for the as-of-date
        /// figures, and the list is renumbered as a side effect.
        /// </summary>
        public void ReCalculate()
        {
            // This overload sorts and renumbers the rows in place, so callers holding the same row
            // objects see new stokmaliyetsema_ordernumber values afterwards.
            var kalanHes = this.ReCalculate(CostQueryResultsSql);
            this.TarihKalanMiktar = kalanHes.TarihKalanMiktar;
            this.NetKalanMiktar = kalanHes.NetKalanMiktar;
            this.TarihKalanTutar = kalanHes.TarihKalanTutar;
            this.NetKalanTutar = kalanHes.NetKalanTutar;
            this.TarihMaliyet = kalanHes.TarihMaliyet;
            this.NetMaliyet = kalanHes.NetMaliyet;
        }

        public KalanHes ReCalculate(int orderNumber)
        {
            // Only rows numbered strictly below orderNumber are used, giving the stock and cost
            // state just before that row. With orderNumber 1 nothing qualifies and every total and
            // cost comes out 0.
            var prepCostQueryResultSqlList = CostQueryResultsSql.Where(x => x.stokmaliyetsema_ordernumber < orderNumber).OrderBy(x => x.stokmaliyetsema_ordernumber);

            var KalanHes = new KalanHes()
            {
                NetKalanMiktar = prepCostQueryResultSqlList.Where(x => !x.delete).Sum(x => x.prep_stokhrkdetay_prepmiktar),
                TarihKalanMiktar = prepCostQueryResultSqlList.Where(x => x.stokhrkana_fistarih.Date <= Tarih && !x.delete).Sum(x => x.prep_stokhrkdetay_prepmiktar),
            };

            var netKalanTutar = prepCostQueryResultSqlList.Where(x => !x.delete).Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
            var tarihKalantutar = prepCostQueryResultSqlList.Where(x => !x.delete && x.stokhrkana_fistarih.Date <= Tarih).Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
            var tarihkalanmiktar = KalanHes.TarihKalanMiktar;
            // SafeDivision returns 0 when the remaining quantity is zero, so an item whose stock
            // has run out shows a unit cost of 0, not an error.
            KalanHes.NetMaliyet = Math.Round(netKalanTutar.SafeDivision(KalanHes.NetKalanMiktar), 16, MidpointRounding.AwayFromZero);

            KalanHes.TarihMaliyet = Math.Round(tarihKalantutar.SafeDivision(tarihkalanmiktar), 16, MidpointRounding.AwayFromZero);

            KalanHes.NetKalanTutar = KalanHes.NetKalanMiktar.RenvivelMultiplication(KalanHes.NetMaliyet);
            KalanHes.TarihKalanTutar = KalanHes.TarihKalanMiktar.RenvivelMultiplication(KalanHes.TarihMaliyet);

            return KalanHes;
        }

        public KalanHes ReCalculate(List<CostQueryResultSql> costQueryResultSqlList)
        {
            // The sort is by full timestamp, then stokmaliyet_order, then detail id, which fixes a
            // stable sequence for the numbering below even when two movements share a timestamp.
            costQueryResultSqlList = costQueryResultSqlList.OrderBy(x => x.stokhrkana_fistarih).ThenBy(x => x.stokmaliyet_order).ThenBy(x => x.stokhrkdetay_id).ToList();

            var KalanHes = new KalanHes()
            {
                NetKalanMiktar = costQueryResultSqlList.Where(x => !x.delete).Sum(x => x.prep_stokhrkdetay_prepmiktar),
                TarihKalanMiktar = costQueryResultSqlList.Where(x => x.stokhrkana_fistarih.Date <= Tarih && !x.delete).Sum(x => x.prep_stokhrkdetay_prepmiktar),
            };


            // Net and as-of-date totals are summed over the same sorted list; only rows with
            // delete set are left out of both, and the date filter compares calendar dates only,
            // so a movement later on the Tarih day still counts.
            var netKalanTutar = costQueryResultSqlList.Where(x => !x.delete).Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
            var tarihKalantutar = costQueryResultSqlList.Where(x => !x.delete && x.stokhrkana_fistarih.Date <= Tarih).Sum(x => x.prep_stokhrkdetay_iskontolumatrah);
            var tarihkalanmiktar = KalanHes.TarihKalanMiktar;

            // Unit cost is total discounted base over remaining quantity, rounded to 16 places
            // away from zero. Example: 250 over 20 units gives 12.5; a zero remaining quantity
            // gives 0 instead of throwing.
            KalanHes.NetMaliyet = Math.Round(netKalanTutar.SafeDivision(KalanHes.NetKalanMiktar), 16, MidpointRounding.AwayFromZero);
            KalanHes.TarihMaliyet = Math.Round(tarihKalantutar.SafeDivision(tarihkalanmiktar), 16, MidpointRounding.AwayFromZero);
            // The remaining amount is rebuilt from quantity times the rounded unit cost rather
            // than taken from the summed total, so it can differ from that sum in the last decimal
            // places.
            KalanHes.NetKalanTutar = KalanHes.NetKalanMiktar.RenvivelMultiplication(KalanHes.NetMaliyet);
            KalanHes.TarihKalanTutar = KalanHes.TarihKalanMiktar.RenvivelMultiplication(KalanHes.TarihMaliyet);

            // After the sort, rows are numbered 1, 2, 3 and so on in date, order and detail id
            // sequence. The overload taking an order number relies on these numbers, so this
            // overload must run first on the same list.
            var ordernumber = 1;
            foreach (var x in costQueryResultSqlList)
            {
                x.stokmaliyetsema_ordernumber = ordernumber;
                ordernumber++;
            }
            return KalanHes;
        }
    }

    public static class RenvivelNumericExtensions
    {
        public static decimal RenvivelDivide(this decimal Numerator, decimal Denominator)
        {
            if (Denominator == 0)
            {
                return 0;
            }
            // Scaling both sides by 10000 cancels out, so the result equals a plain division; a
            // zero denominator returns 0 instead of throwing.
            return (Numerator * 10000) / (Denominator * 10000);
        }

        public static decimal RenvivelMultiplication(this decimal Decimal, decimal A_Decimal)
        {
            return Decimal * A_Decimal;
        }

        /// <summary>
        /// Returns the discount percentage. Example: 80 discounted against 100 undiscounted gives
        /// 20. A zero undiscounted amount makes decimal division throw.
        /// </summary>
        public static decimal IndirimOraniDon(this decimal IndirimliTutar, decimal IndirimsizTutar)
        {
            return 100 - ((IndirimliTutar * 100) / IndirimsizTutar);
        }

        /// <summary>
        /// Inverse of the percentage above. Example: 80 at a 20 percent rate gives 100. A rate of
        /// 100 makes the divisor zero and throws.
        /// </summary>
        public static decimal IndirimsizTutariDon(this decimal IndirimliTutar, decimal Oran)
        {
            return (IndirimliTutar * 100) / (100 - Oran);
        }
    }

    public static class NumericExtensions
    {
        public static decimal SafeDivision(this decimal Numerator, decimal Denominator)
        {
            try
            {
                // Zero is checked first, so the catch only handles failures of the division
                // itself, such as decimal overflow, and those also come back as 0.
                return Denominator == 0 ? 0 : Numerator / Denominator;
            }
            catch (Exception)
            {

                return 0;
            }

        }
    }
    public class ReceiptDesignMainView
    {
        public ReceiptDesignMainView()
        {
            this.StokhrkDetaylarView = new List<ReceiptDesignInnerView>();
            this.KdvDagilimlar = new List<TaxDistribution>();
        }
        public StokhrkAna StokhrkAna { get; set; }
        public List<ReceiptDesignInnerView> StokhrkDetaylarView { get; set; }
        public List<TaxDistribution> KdvDagilimlar { get; set; }
        public Kullanici Kullanici { get; set; }
        public DateTime Date { get; set; }
    }
    public class ReceiptDesignInnerView
    {
        public StokhrkDetay StokhrkDetay { get; set; }
    }

    public class TaxDistribution
    {
        public Kdv Kdv { get; set; }
        public decimal Matrah { get; set; }
        public decimal KdvTutar { get; set; }
        public decimal KdvliToplam { get; set; }
    }
}
namespace Velrevex.Data.Model.Stok
{
    public class Recete : BaseModelTanim, Interface.IEdit, Interface.IYetkiliIslem, Interface.IListeIslem, Interface.IRenvivelIslem, Interface.ICokluSecenek, Interface.ISil, Interface.IFormIslem, Interface.ITopluIslem, Interface.IReceteBaglanti, Interface.IslemYetkiKontrol
    {
        public Recete()
        {
            this.ReceteIcerikler = new List<ReceteIcerik>();
            this.ReceteBaglantiAnalar = new List<ReceteBaglantiAna>();
        }

        #region UI

        [NotMapped]
        public string Keyy { get; set; }

        [NotMapped]
        public string Keyy2 { get; set; }
        #endregion

        #region SQL

        #region DB_MODEL
        private int _KisiSayisi;
        public int KisiSayisi
        {
            get { return _KisiSayisi; }
            set
            {
                if (this._KisiSayisi != value)
                {
                    _KisiSayisi = value;

                    OnPropertyChanged(nameof(KisiSayisi));
                }
            }
        }

        private int? _UrunId;
        public int? UrunId
        {
            get { return _UrunId; }
            set
            {
                if (_UrunId != value)
                {
                    _UrunId = value;
                    OnPropertyChanged(nameof(UrunId));
                }
            }
        }

        public virtual Urun Urun { get; set; }

        private int? _DepartmanAnaId;
        public int? DepartmanAnaId
        {
            get { return _DepartmanAnaId; }
            set
            {
                if (_DepartmanAnaId != value)
                {
                    _DepartmanAnaId = value;
                    OnPropertyChanged(nameof(DepartmanAnaId));
                }
            }
        }
        public virtual DepartmanAna DepartmanAna { get; set; }

        /// <summary>
        /// These collections are marked to be skipped by generic delete handling; removing their
        /// rows is left to ReceteService.DeleteRecipe in ISilRun.
        /// </summary>
        [Interface.IgnoreWhenDelete]
        public ICollection<ReceteIcerik> ReceteIcerikler { get; set; }
        [Interface.IgnoreWhenDelete]
        public ICollection<ReceteBaglantiAna> ReceteBaglantiAnalar { get; set; }
        #endregion

        #region DB_VIEW

        public override string DefEditor()
        {
            return "FrmReceteGiris";
        }

        public override List<string> IEditGetSecenekler()
        {
            var liste = base.IEditGetSecenekler();

            liste.Add("FrmReceteGiris");
            return liste;
        }

        public override Interface.IModelResultList ModelValidate(string s)
        {
            var list = base.ModelValidate(s);
            Interface.IValidate v = new Interface.FormValidate();
            v.sonuc = true;


            return list;
        }
        #endregion
        #endregion

        public override bool GetRamde()
        {
            return true;
        }


        public override bool ISilRun(ref Interface.IRenvivelParam parametreler)
        {
            var _dbc = Interface.datastatic._dbContextyeni as Interface.IRenvivelDBContext;
            var service = new Services.StokServices.ReceteService(_dbc);

            // Deletion goes ahead only after the user confirms; declining returns false and
            // nothing is loaded or changed.
            var sonuc = Interface.GenelStaticler.UserMessages.SoruSor("Reçete İçeriği Silinecetir. Satış Fişine Dönüştürülmemiş POS ve Reçete Satışları Silme İşleminden Sonra Farklılık Gösterecektir. Yine de Devam Edilsin mi?");

            if (sonuc)
            {
                // The recipe is fetched again through the service context by Id so the delete
                // works on a tracked entity. If no row matches, recete is null when passed to
                // DeleteRecipe.
                var recete = service.GetContext.Set<Recete>().FirstOrDefault(x => x.Id == this.Id);
                service.DeleteRecipe(recete);
                // Success is judged by SaveChanges reporting at least one affected row; zero rows
                // shows an error message and returns false.
                var val = _dbc.SaveChanges();
                if (val > 0)
                {
                    Interface.GenelStaticler.UserMessages.MesajVer("Recete Silme İşlem Başarılı", Interface.RenvivelMessageBoxButtons.OK, Interface.RenvivelMessageBoxIcon.Information);
                    return true;
                }
                else
                {
                    Interface.GenelStaticler.UserMessages.MesajVer("Recete Silinemedi", Interface.RenvivelMessageBoxButtons.OK, Interface.RenvivelMessageBoxIcon.Error);
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public bool IReceteBaglantiRunable(ref Interface.IRenvivelParam parametreler)
        {
            return false;
        }
        public bool IReceteBaglantiRun(ref Interface.IRenvivelParam parametreler)
        {
            return true;
        }
    }

    public class ReceteBaglanti : BaseModelData
    {
        #region SQL

        #region DB_MODEL
        public ReceteBaglanti()
        {
            this.SirketId = Interface.OnburoParams.Sid;
        }

        private int? _ReceteBaglantiAnaId;
        /// <summary>
        /// The SirketKod unique index covers positions 2 to 5 here, so one company cannot hold two
        /// links with the same head, content, consumption department and revenue department.
        /// </summary>
        [Index("SirketKod", IsUnique = true, Order = 2)]
        public int? ReceteBaglantiAnaId
        {
            get
            {
                return _ReceteBaglantiAnaId;
            }

            set
            {
                if (_ReceteBaglantiAnaId != value)
                {
                    _ReceteBaglantiAnaId = value;
                    OnPropertyChanged(nameof(ReceteBaglantiAnaId));
                }
            }
        }
        public virtual ReceteBaglantiAna ReceteBaglantiAna { get; set; }

        private int? _ReceteIcerikId;
        [Index("SirketKod", IsUnique = true, Order = 3)]
        public int? ReceteIcerikId
        {
            get
            {
                return _ReceteIcerikId;
            }

            set
            {
                if (_ReceteIcerikId != value)
                {
                    _ReceteIcerikId = value;
                    OnPropertyChanged(nameof(ReceteIcerikId));
                }
            }
        }
        public virtual ReceteIcerik ReceteIcerik { get; set; }

        private int? _TuketimDepartmaniId;
        [Index("SirketKod", IsUnique = true, Order = 4)]
        public int? TuketimDepartmaniId
        {
            get
            {
                return _TuketimDepartmaniId;
            }

            set
            {
                if (_TuketimDepartmaniId != value)
                {
                    _TuketimDepartmaniId = value;
                    OnPropertyChanged(nameof(TuketimDepartmaniId));
                }
            }
        }
        public virtual DepartmanAna TuketimDepartmani { get; set; }

        private int? _GelirDepartmaniId;
        [Index("SirketKod", IsUnique = true, Order = 5)]
        public int? GelirDepartmaniId
        {
            get
            {
                return _GelirDepartmaniId;
            }

            set
            {
                if (_GelirDepartmaniId != value)
                {
                    _GelirDepartmaniId = value;
                    OnPropertyChanged(nameof(GelirDepartmaniId));
                }
            }
        }
        public virtual DepartmanAna GelirDepartmani { get; set; }

        #endregion
        #endregion
    }

}
