namespace Velrevex.Data.Model.Services.StokServices
{
    using System.Collections.Generic;
    using System.Linq;
    using Velrevex.Interface;
    using Velrevex.Data.Model.Stok;
    using System;
    using System.Data.Entity.Infrastructure;
    using System.Linq.Expressions;
    using Velrevex.Data.Model.Ortak;
#if NETFRAMEWORK
    using System.Windows.Forms;
#endif
    using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
    using System.Globalization;
    using Z.EntityFramework.Plus;
    using System.Data.Entity;

    public class StokhrkAnaService : BaseRenvivelService
    {

        public IBaseRepository baseRepository;
        public DbSet<StokhrkAna> dbSet;

        private IRenvivelDBContext _renvivelDBContext;
        private StokhrkDetayService _StokhrkDetayService;
        private StokhrkDetayService StokhrkDetayService
        {
            get
            {
                if (_StokhrkDetayService == null)
                {
                    _StokhrkDetayService = new StokhrkDetayService(this.GetContext as IRenvivelDBContext);
                }
                return _StokhrkDetayService;
            }
        }


        public StokhrkAnaService(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<StokhrkAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<StokhrkAna>();
        }
        public List<StokhrkAna> CreateModel(Expression<Func<StokhrkAna, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<StokhrkAna> ExternalQuery = null)
        {
            // Falls back to the service's own context when none is given.
            if (_renvivelDBContextParam == null)
                _renvivelDBContextParam = _renvivelDBContext;

            IQueryable<StokhrkAna> dataQuery;
            // A caller-supplied query replaces the expression-built one completely, so expression,
            // deleted-row filtering and Includes are then ignored.
            if (ExternalQuery == null)
                dataQuery = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            else
                dataQuery = ExternalQuery;
            List<StokhrkAna> tempData = dataQuery.ToList();
            return tempData;
        }
        public ServiceOperationResult<List<StokhrkAna>> CommitStokHrkAna(List<StokhrkAna> StokHrkAnaList, bool AutoSave, IRenvivelDBContext renvivelDBContext)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = this.GetContext as IRenvivelDBContext;
            }
            // Ids are captured before the save, so new slips still show 0 here.
            List<int> newStokhrkanaIdList = StokHrkAnaList.Select(x => x.Id).ToList();
            DbSet<StokhrkAna> dbSet = (renvivelDBContext as DbContext).Set<StokhrkAna>();
            foreach (StokhrkAna item in StokHrkAnaList)
            {
                // Only new slips (Id 0) are added, with their lines cleared first so they are not
                // added here; slips that already exist are left to change tracking.
                if (item.Id == 0)
                {
                    item.StokhrkDetaylar.Clear();
                    dbSet.Add(item);
                }
            }
            if (AutoSave)
            {
                // The save runs only when AutoSave is set. Otherwise the caller's context holds
                // the pending adds until something else saves it.
                ContextComplete ContextSaveResult = renvivelDBContext.SaveChangesDetailReturn();
                // On a save error, the result still carries the list, with a generic message
                // followed by the context's own message.
                return ContextSaveResult.ContextCommitResult == ContextCommitResult.Error
                    ? new ServiceOperationResult<List<StokhrkAna>>(false, true, StokHrkAnaList, new List<string>() { "İşlem Başarısız", ContextSaveResult.ContextCommitResultMessage }, null) :
                     new ServiceOperationResult<List<StokhrkAna>>(true, true, StokHrkAnaList, null, null);
            }
            else
            {
                return new ServiceOperationResult<List<StokhrkAna>>(true, true, StokHrkAnaList, null, null);
            }
        }


        public void MapStokHrkAna(StokhrkAna CurrentStokHrkAna, StokhrkAna TargetStokHrkAna)
        {
            TargetStokHrkAna.FisTipId = CurrentStokHrkAna.FisTipId;
            TargetStokHrkAna.HesapId = CurrentStokHrkAna.HesapId;
            TargetStokHrkAna.Aciklama = CurrentStokHrkAna.Aciklama;
            TargetStokHrkAna.BelgeTipi = CurrentStokHrkAna.BelgeTipi;
            TargetStokHrkAna.EvrakNo = CurrentStokHrkAna.EvrakNo;
            TargetStokHrkAna.EvrakTarih = CurrentStokHrkAna.EvrakTarih;
            TargetStokHrkAna.FaturaAltiIndOran = CurrentStokHrkAna.FaturaAltiIndOran;
            TargetStokHrkAna.FaturaAltiIndTutar = CurrentStokHrkAna.FaturaAltiIndTutar;
            TargetStokHrkAna.FisTarih = CurrentStokHrkAna.FisTarih;
            TargetStokHrkAna.MaliyetSabit = CurrentStokHrkAna.MaliyetSabit;
            TargetStokHrkAna.IslemTarih = CurrentStokHrkAna.IslemTarih;
            TargetStokHrkAna.PosOdenmezIkramId = CurrentStokHrkAna.PosOdenmezIkramId;
            TargetStokHrkAna.Silinmis = CurrentStokHrkAna.Silinmis;
            TargetStokHrkAna.TevkifatId = CurrentStokHrkAna.TevkifatId;
        }


        public IQueryable<StokhrkAna> CreateModelIqueryable(Expression<Func<StokhrkAna, bool>> expression,
IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = this.GetContext as IRenvivelDBContext;
            }
            // Slip type, account and both directions of slip links, with the slip at the other end
            // of each link, are always included. Extra navigation paths can be added by name.
            IQueryable<StokhrkAna> dataQuery = (renvivelDBContext as DbContext).Set<StokhrkAna>().Include(x => x.FisTip)
                .Include(x => x.Hesap)
                .Include(x => x.StokhrkAnaBaglantilar)
                .Include(x => x.StokhrkAnaBaglantilarDiger)
                .Include(x => x.StokhrkAnaBaglantilarDiger.Select(y => y.StokhrkAna))
                .Include(x => x.StokhrkAnaBaglantilar.Select(y => y.StokhrkAnaIliski))
                .Where(expression);
            if (IncludeDeleted == false)
            {
                dataQuery = dataQuery.Where(x => x.Silinmis == false);
            }
            if (Includes != null)
            {
                foreach (var include in Includes)
                {
                    // String includes are applied after the Where, which Entity Framework accepts
                    // on IQueryable.
                    dataQuery = dataQuery.Include(include);
                }
            }
            return dataQuery;
        }

        public List<StokhrkAnaBaglanti> LoadAllRelation(StokhrkAna stokhrkAna, IRenvivelDBContext renvivelDBContext)
        {

            if (renvivelDBContext == null)
            {
                renvivelDBContext = this.GetContext as IRenvivelDBContext;
            }
            // Links are returned in both directions, where this slip is either the source or the
            // related slip, and only when neither end is deleted. IncludeOptimized loads each
            // navigation as a separate query.
            List<StokhrkAnaBaglanti> backmodelqueryResult =
            this.GetContext.Set<StokhrkAnaBaglanti>()
            .IncludeOptimized(x => x.StokhrkAna)
              .IncludeOptimized(x => x.StokhrkAnaIliski)
              .IncludeOptimized(x => x.StokhrkAna.FisTip)
              .IncludeOptimized(x => x.StokhrkAnaIliski.FisTip)
              .Where(x => (x.StokhrkAnaId == stokhrkAna.Id || x.StokhrkAnaIliskiId == stokhrkAna.Id) &&
              (x.StokhrkAna.Silinmis == false && x.StokhrkAnaIliski.Silinmis == false)).ToList();
            return backmodelqueryResult;
        }

        public ServiceOperationResult<List<StokhrkAnaRelationsView>> GetAllRelations(StokhrkAna anaModelAsFormType)
        {
            // A fresh context is used and disposed once the views are built; the returned entities
            // stay usable only for properties already loaded.
            using (var tempDbContext = datastatic._dbContextyeni)
            {
                List<StokhrkAnaRelationsView> list = new List<StokhrkAnaRelationsView>();
                List<StokhrkAnaBaglanti> connections = this.LoadAllRelation(anaModelAsFormType, tempDbContext as IRenvivelDBContext);
                foreach (StokhrkAnaBaglanti item in connections)
                {
                    StokhrkAnaRelationsView stokhrkAnaRelationsView = new StokhrkAnaRelationsView();
                    // The view always shows the slip at the other end of the link, whichever side
                    // this slip is on.
                    if (item.StokhrkAnaId == anaModelAsFormType.Id)
                    {
                        stokhrkAnaRelationsView.StokhrkAna = item.StokhrkAnaIliski;
                        stokhrkAnaRelationsView.FisNo = item.StokhrkAnaIliski.No.ToString();
                        stokhrkAnaRelationsView.BelgeTipi = item.StokhrkAnaIliski.BelgeTipi.ToString();
                        stokhrkAnaRelationsView.EvrakNo = item.StokhrkAnaIliski.EvrakNo?.ToString();
                        stokhrkAnaRelationsView.EvrakTarih = item.StokhrkAnaIliski.EvrakTarih;
                        stokhrkAnaRelationsView.FisTarih = item.StokhrkAnaIliski.FisTarih;
                        // An account that is not loaded or not set shows as an empty name.
                        stokhrkAnaRelationsView.Hesap = item.StokhrkAnaIliski.Hesap != null ? item.StokhrkAnaIliski.Hesap.Adi : "";
                        stokhrkAnaRelationsView.RelationName = item.BaglantiTipi.ToString();
                        stokhrkAnaRelationsView.BaglantiTipi = item.BaglantiTipi;
                    }
                    else if (item.StokhrkAnaIliskiId == anaModelAsFormType.Id)
                    {
                        stokhrkAnaRelationsView.StokhrkAna = item.StokhrkAna;
                        stokhrkAnaRelationsView.FisNo = item.StokhrkAna.No.ToString();
                        stokhrkAnaRelationsView.BelgeTipi = item.StokhrkAna.BelgeTipi.ToString();
                        stokhrkAnaRelationsView.EvrakNo = item.StokhrkAna.EvrakNo?.ToString();
                        stokhrkAnaRelationsView.EvrakTarih = item.StokhrkAna.EvrakTarih;
                        stokhrkAnaRelationsView.FisTarih = item.StokhrkAna.FisTarih;
                        stokhrkAnaRelationsView.Hesap = item.StokhrkAna.Hesap != null ? item.StokhrkAna.Hesap.Adi : "";
                        stokhrkAnaRelationsView.RelationName = item.BaglantiTipi.ToString();
                        stokhrkAnaRelationsView.BaglantiTipi = item.BaglantiTipi;
                    }
                    list.Add(stokhrkAnaRelationsView);
                }

                // Sales (ST) and transfer (TR) slips can also be linked to recipe movements; these
                // are listed with a fixed relation name.
                if (anaModelAsFormType.FisTip.Kodu == "ST" || anaModelAsFormType.FisTip.Kodu == "TR")
                {
                    List<ReceteHrkAna> receipments = tempDbContext.Set<ReceteHrkAna>().Where(x => x.StokhrkAnaId == anaModelAsFormType.Id).ToList();
                    foreach (var item in receipments)
                    {
                        StokhrkAnaRelationsView stokhrkAnaRelationsView = new StokhrkAnaRelationsView();
                        stokhrkAnaRelationsView.ReceteHrkAna = item;
                        stokhrkAnaRelationsView.FisNo = item.No.ToString();
                        stokhrkAnaRelationsView.FisTarih = item.Tarih;
                        stokhrkAnaRelationsView.RelationName = "Reçete Transfer / Satış";
                        list.Add(stokhrkAnaRelationsView);
                    }
                }

                return new ServiceOperationResult<List<StokhrkAnaRelationsView>>(true, false, list, null, null);
            }
        }


        public StokhrkAna GetPOSSaleReceipt(DateTime selectedDateTime, IRenvivelDBContext renvivelDBContext = null)
        {

            if (renvivelDBContext == null)
            {
                renvivelDBContext = this.GetContext as IRenvivelDBContext;
            }
            DbSet<StokhrkAna> dbSet = (renvivelDBContext as DbContext).Set<StokhrkAna>();
            // Only an undeleted Z-type slip whose date equals selectedDateTime exactly is
            // returned, including the time part.
            StokhrkAna result = dbSet.FirstOrDefault(x => x.FisTarih == selectedDateTime && x.Silinmis == false && x.BelgeTipi == SBelgeTip.Z);
            return result;
        }
        public StokhrkAna EInvoiceToReceiptInner(ViewEFatura viewEFatura, Int32 WarehouseId, string FieldName, DateTime ReceiptDate)
        {
            // Scale factor used only in the discount-rate test below.
            Int32 xc = 100;
            // The query is not executed here; it runs once per line in the loop below.
            IQueryable<Kdv> kdvlerQ = (this.GetContext.Set<Kdv>().Where(x => x.Silinmis == false));
            StokhrkAna stokHrkAna = CreateNewStokHrkAna();
            // The new slip is an invoice slip (fiş tipi "FT") with document type F. The account
            // comes from the seller's corporate account link, so that chain must be present on the
            // view.
            stokHrkAna.FisTipId = Data.ReadRam<FisTip>(x => x.Kodu == "FT").FirstOrDefault().Id;
            stokHrkAna.BelgeTipi = SBelgeTip.F;
            stokHrkAna.EvrakNo = viewEFatura.FaturaNo;
            stokHrkAna.EvrakTarih = viewEFatura.FaturaTarihi;
            stokHrkAna.HesapId = viewEFatura.SaticiCari.EFatHesapKurumsal.KurumsalHesap.HesapId;
            stokHrkAna.FisTarih = ReceiptDate;
            int siraNo = 1;
            foreach (ViewEFaturaUrun item in viewEFatura.Urunler.Where(x => x.EFaturaTag != null))
            {

                // Lines with no EFaturaTag are skipped entirely, because the product id is read
                // from the tag. Line numbers are passed as siraNo.
                StokhrkDetay stokHrkDetay = StokhrkDetayService.CreateNewModel(stokHrkAna, siraNo, item.EFaturaTag.UrunId.Value, WarehouseId, null);
                stokHrkDetay.RenvivelSetDefaultProperties();
                if (item.KDV != null)
                {
                    // The VAT record is looked up by rate, and the first active match is taken.
                    stokHrkDetay.KdvId = Data.ReadRam<Kdv>(x => x.Oran == item.KDV.Value).FirstOrDefault().Id;
                }
                if (item.EFaturaTag.UrunBirimId != null)
                {
                    stokHrkDetay.UrunBirimId = item.EFaturaTag.UrunBirimId.Value;
                }
                else
                {
                    // When the tag names no unit, the line falls back to the product's smallest
                    // unit.
                    stokHrkDetay.RenvivelSetUnitType(BirimTuru.EnKucukBirim);
                }
                // The navigation property is filled from the query as well, because
                // EInvoiceToReceipt later groups lines by Kdv.Oran.
                stokHrkDetay.Kdv = kdvlerQ.FirstOrDefault(x => x.Id == stokHrkDetay.KdvId);
                // The quantity is parsed with the invariant culture, because the e-invoice text
                // uses a dot as the decimal separator. It is then converted from the chosen unit.
                stokHrkDetay.RenvivelSetQuantity(decimal.Parse(item.Miktar, CultureInfo.InvariantCulture), decimal.Parse(item.Miktar, CultureInfo.InvariantCulture));
                stokHrkDetay.RenvivelQuantityTransform(null, stokHrkDetay.UrunBirimId);
                // A discount amount takes precedence over a discount rate when both are present.
                if (item.IskontoTutari != null)
                {
                    stokHrkDetay.Isk1Tutar = item.IskontoTutari.Value;
                }
                else if (item.IskontoOrani != null && item.IskontoOrani*xc > 0)
                {
                    stokHrkDetay.Isk1 = item.IskontoOrani.Value;
                }
                // All three modes read IskontoluMatrah from the invoice line; the mode only
                // decides how that figure is turned into a base price.
                if (FieldName == "IskontoluMatrah")
                {
                    stokHrkDetay.RenvivelSetBasePriceFromDiscountedPrice(item.IskontoluMatrah.Value);
                }
                else if (FieldName == "Matrah")
                {
                    stokHrkDetay.RenvivelSetBasePrice(item.IskontoluMatrah.Value);
                }
                else if (FieldName == "KdvDahilTutar")
                {
                    stokHrkDetay.RenvivelSetBasePriceFromIncludedPrice(item.IskontoluMatrah.Value);
                }
                stokHrkAna.StokhrkDetaylar.Add(stokHrkDetay);
            }
            return stokHrkAna;
        }
        public StokhrkAna EInvoiceToReceipt(ViewEFatura viewEFatura, Int32 WarehouseId, string FieldName, DateTime ReceiptDate)
        {

            String finalResult = "";
            Dictionary<string, decimal> deltaSummary = new Dictionary<string, decimal>();
            StokhrkAna pendingRes = new StokhrkAna();
            if (FieldName == "Otomatik" || FieldName == "")
            {
                pendingRes = EInvoiceToReceiptInner(viewEFatura, WarehouseId, "Matrah", ReceiptDate);
                // Automatic mode builds the slip three times, once per pricing mode, and records
                // how far each slip's total lands from the e-invoice's totals. The mode with the
                // smallest gap is then used for the final build.
                deltaSummary.Add("Matrah", Math.Abs(viewEFatura.DipToplam.OdenecekToplam - pendingRes.FisToplam));
                pendingRes = EInvoiceToReceiptInner(viewEFatura, WarehouseId, "IskontoluMatrah", ReceiptDate);
                deltaSummary.Add("IskontoluMatrah", Math.Abs(viewEFatura.DipToplam.OdenecekToplam - pendingRes.FisToplam));
                pendingRes = EInvoiceToReceiptInner(viewEFatura, WarehouseId, "KdvDahilTutar", ReceiptDate);
                // This mode is measured against ToplamTutar and FisIskontoluMatrah, not against
                // OdenecekToplam and FisToplam like the other two.
                deltaSummary.Add("KdvDahilTutar", Math.Abs(viewEFatura.DipToplam.ToplamTutar - pendingRes.FisIskontoluMatrah));
                // The winning mode is the key with the smallest absolute difference; on a tie, the
                // entry added first wins, since OrderBy keeps the original order of equal keys.
                finalResult = deltaSummary.OrderBy(x => x.Value).FirstOrDefault().Key;
                // The slip is built once more with the chosen mode, so the returned slip never
                // holds lines from the trial builds.
                pendingRes = EInvoiceToReceiptInner(viewEFatura, WarehouseId, finalResult, ReceiptDate);
            }
            else
            {
                pendingRes = EInvoiceToReceiptInner(viewEFatura, WarehouseId, FieldName, ReceiptDate);
            }
            // Lines are grouped by VAT rate so each rate's total can be matched to the invoice's
            // own VAT total for that rate. Rates of 0 are skipped because they carry no tax to
            // reconcile.
            var grouped = pendingRes.StokhrkDetaylar.GroupBy(x => x.Kdv.Oran);
            foreach (var item in grouped.Where(x => x.Key > 0))
            {
                // The invoice's percentage string is parsed with the invariant culture and
                // truncated to an int before it is compared with the rate, so "18.00" matches a
                // rate of 18.
                ViewEFaturaKDV KDVOran = viewEFatura.KDVler.FirstOrDefault(x => Convert.ToInt32(decimal.Parse(x.Yuzde, CultureInfo.InvariantCulture)) == item.Key.Value);
                decimal matrahToplam = item.ToList().Sum(x => x.KdvTutar);
                if (matrahToplam != KDVOran.ToplamVergi)
                {
                    // The rounding gap for one rate goes onto a single line. For example, if the
                    // invoice states 18.00 VAT and the lines sum to 17.99, then 0.01 is stored as
                    // KDVYuvarlama on that line.
                    decimal delta = KDVOran.ToplamVergi - matrahToplam;
                    // The line with the largest VAT amount absorbs the gap, which keeps the
                    // relative change on any one line as small as possible.
                    StokhrkDetay maxKDVOrani = item.ToList().OrderByDescending(x => x.KdvTutar).FirstOrDefault();
                    maxKDVOrani.KDVYuvarlama = delta;
                    // Only the automatic path sets finalResult, so the adjusted line's base price
                    // is recomputed only when the mode was chosen here. The recompute uses the
                    // same mode the line was built with.
                    if (finalResult == "IskontoluMatrah")
                    {
                        maxKDVOrani.RenvivelSetBasePriceFromDiscountedPrice(maxKDVOrani.IskontoluMatrah);
                    }
                    else if (finalResult == "Matrah")
                    {
                        maxKDVOrani.RenvivelSetBasePrice(maxKDVOrani.Matrah);
                    }
                    else if (finalResult == "KdvDahilTutar")
                    {
                        maxKDVOrani.RenvivelSetBasePriceFromIncludedPrice(maxKDVOrani.KdvDahilTutar);
                    }
                }
            }
            return pendingRes;
        }
        public List<StokhrkAna> CreateModel(List<int> idList, bool SetStokhrkDetayDefaults)
        {
            List<StokhrkAna> stokhrkanaList = dbSet
                .Include(x => x.StokhrkDetaylar)
                .Include(x => x.StokhrkAnaBaglantilar)
                .Include(x => x.StokhrkAnaBaglantilarDiger)
                .Include(x => x.StokhrkAnaBaglantilarDiger.Select(y => y.StokhrkAna))
                .Include(x => x.StokhrkAnaBaglantilar.Select(y => y.StokhrkAnaIliski))
                .Include(x => x.StokhrkDetaylar.Select(y => y.StokhrkDetayAyrinti))
                .Include(x => x.StokhrkDetaylar.Select(y => y.UrunBirim))
                .Include(x => x.StokhrkDetaylar.Select(y => y.UrunBirim.Birim))
                .Include(x => x.Hesap)
                .Include(x => x.FisTip)
                .Include(x => x.StokhrkDetaylar.Select(y => y.Kdv))
                .Include(x => x.StokhrkDetaylar.Select(y => y.Urun))
                .Include(x => x.StokhrkDetaylar.Select(y => y.Urun.Envanter))

                .Where(x => idList.Contains(x.Id)).ToList();
            // Detaching must happen before snapshots and change handlers are attached below.
            PrepareInnerStokhrkDetayList(stokhrkanaList);
            if (SetStokhrkDetayDefaults)
            {
                foreach (StokhrkDetay stokHrkDetay in stokhrkanaList.SelectMany(x => x.StokhrkDetaylar).ToList())
                {
                    // A copy of each line is kept as its raw state, so later edits can be compared
                    // with what was loaded. The change handler is attached after the copy is made.
                    stokHrkDetay.RawStokhrkDetay = new StokhrkDetay(stokHrkDetay);
                    stokHrkDetay.PropertyChanged += StokhrkDetayService.FrmStokhrkYeni_PropertyChanged;
                }
            }
            return stokhrkanaList;
        }
        public void PrepareInnerStokhrkDetayList(List<StokhrkAna> StokhrkAnaList)
        {
            // The deleted lines are collected first, so the loop below can test each line by Id.
            List<StokhrkDetay> currentStokhrkDetayList = StokhrkAnaList
                .SelectMany(x => x.StokhrkDetaylar)
                .Where(x => x.Silinmis).ToList();
            foreach (StokhrkDetay _stokhrkDetay in StokhrkAnaList.SelectMany(x => x.StokhrkDetaylar).ToList())
            {
                // Lines on a deleted slip are never detached.
                if (_stokhrkDetay.StokhrkAna.Silinmis)
                    continue;
                // Lines flagged as deleted are detached from the context. They stay in the slip's
                // collection, but later saves no longer track them.
                if (currentStokhrkDetayList.Any(x => x.Id == _stokhrkDetay.Id))
                {
                    _renvivelDBContext.Entry(_stokhrkDetay).State = EntityState.Detached;
                }
            }
        }

        public StokhrkAna CreateModel(int id, bool SetStokhrkDetayDefaults = true)
        {
            if (id > 0)
            {
                // A positive id loads the slip with all its includes. Any other id gives a new,
                // unsaved slip that is registered with a repository on the service context.
                StokhrkAna result = CreateModel(new List<int>() { id }, SetStokhrkDetayDefaults).FirstOrDefault();
                return result;
            }
            else
            {
                StokhrkAna newStokHrkAna = new StokhrkAna();
                newStokHrkAna.IslemTarih = DateTime.Now;
                newStokHrkAna.AddToRep(new Repository<StokhrkAna>(this.GetContext));
                return newStokHrkAna;
            }
        }


        public StokhrkAna CreateNewStokHrkAna()
        {
            StokhrkAna newStokHrkAna = new StokhrkAna();
            newStokHrkAna.IslemTarih = DateTime.Now;
            return newStokHrkAna;
        }
        public ServiceOperationResult<StokhrkAna> PrepareTransferToDepartmentReceipt(StokhrkAna stokhrkAna, DateTime TransferDate, bool CalculateCost, int? FullDirectDepartmentId = null)
        {
            StokhrkAna newRecipeModel = CreateNewStokHrkAna();
            TransferToDepartmentMainView transferToDepartmentMainView = new TransferToDepartmentMainView();
            List<StokhrkDetay> transferToDepartmentInnerViewList = new List<StokhrkDetay>();
            // One entry per line. Product ids and giving departments are passed together to fetch
            // remaining stock and cost as of the transfer date.
            List<int?> CollectionIdList = stokhrkAna.StokhrkDetaylar.Select(x => (int?)x.UrunId).ToList();
            List<int?> CollectionDepartmentIdList = stokhrkAna.StokhrkDetaylar.Select(x => (int?)x.VerenDepartmanId).ToList();
            newRecipeModel.FisTipId = Data.ReadRam<FisTip>(x => x.Kodu == "TR").FirstOrDefault().Id;
            newRecipeModel.FisTarih = TransferDate;
            // The new transfer slip links back to its source slip as a department issue.
            newRecipeModel.StokhrkAnaBaglantilar.Add(new StokhrkAnaBaglanti()
            {
                StokhrkAnaIliskiId = stokhrkAna.Id,
                BaglantiTipi = BaglantiTipi.DepartmanCikis
            });
            OperationResult CollectionCostResult = CostService.GetCostOfCollection(CollectionIdList.ToList(), CollectionDepartmentIdList.GroupBy(x => x).Select(x => x.Key).ToList(), TransferDate);
            int siraNo = 1;
            foreach (StokhrkDetay item in stokhrkAna.StokhrkDetaylar)
            {
                StokhrkDetay stokHrkDetay = StokhrkDetayService.CreateNewModel(newRecipeModel, siraNo, item.UrunId, item.VerenDepartmanId, item.AlanDepartmanId);
                // Lines copy the source values, are converted to the smallest unit, and get fresh
                // discount, key and slip-id values below.
                stokHrkDetay.RenvivelMap(item)
                    .RenvivelSetUnitType(BirimTuru.EnKucukBirim)
                    .RenvivelSetQuantity(stokHrkDetay.Miktar, stokHrkDetay.Miktar);
                // Every line goes to the one department passed in, and null means no receiving
                // department.
                stokHrkDetay.AlanDepartmanId = FullDirectDepartmentId;
                stokHrkDetay.ConnectionKey = Guid.NewGuid().ToString();
                stokHrkDetay.StokhrkAnaId = 0;
                stokHrkDetay.Isk1 = decimal.Zero;
                stokHrkDetay.Isk2 = decimal.Zero;
                stokHrkDetay.Isk3 = decimal.Zero;
                // The inventory-check parameter defaults to true when it is not set.
                string param2valueResult = StokParam.GetParam(StokParamTip.ENVANTER_HAREKETLERINI_KONTROL_ET);
                Boolean StokParam2value = true;
                if (param2valueResult != null)
                {
                    StokParam2value = Convert.ToBoolean(param2valueResult);
                }
                KalanHes result = CollectionCostResult.GetData<List<KalanHes>>().FirstOrDefault(x => x.UrunId == item.UrunId && item.VerenDepartmanId == x.DepartmanId);
                if (result != null && StokParam2value)
                {
                    // The quantity is capped by the stock remaining on the transfer date, but only
                    // when that stock is positive. For example, 10 requested with 4 remaining
                    // gives 4; with 0 remaining the 10 is kept.
                    if (result.TarihKalanMiktar > decimal.Zero && result.TarihKalanMiktar < stokHrkDetay.Miktar)
                    {
                        stokHrkDetay.RenvivelSetQuantity(result.TarihKalanMiktar, result.TarihKalanMiktar);
                    }
                }
                if (CalculateCost && result != null)
                {
                    // With CalculateCost, the line is priced at the dated cost from the cost
                    // result for that product and department.
                    stokHrkDetay.RenvivelSetBasePriceFromUnitPrice(result.TarihMaliyet);
                }
                else
                {
                    stokHrkDetay.RenvivelSetBasePriceFromUnitPrice(item.BirimFiyat);
                }
                // A zero-quantity line loses its receiving department, so the validation and
                // commit steps, which keep only lines with a department, drop it.
                if (stokHrkDetay.Miktar == decimal.Zero)
                {
                    stokHrkDetay.AlanDepartmanId = null;
                }
                stokHrkDetay.RenvivelSetCalculatedProperties();
                newRecipeModel.StokhrkDetaylar.Add(stokHrkDetay);
            }
            return new ServiceOperationResult<StokhrkAna>(true, false, newRecipeModel, null, null);
        }
        public ServiceOperationResult<StokhrkAna> CommitWarehouseRequestToTransferReceipt(WarehouseRequestToTransferReceiptMainView warehouseRequestToTransferReceiptMainView)
        {
            // The parameter defaults to false, and then lines whose quantity check failed are
            // dropped. Lines failing the default check are always dropped.
            string param6result = StokParam.GetParam(StokParamTip.MIKTARI_ASILAN_TALEPLERI_FISE_AKTAR);
            Boolean Param6value = false;
            if (!string.IsNullOrEmpty(param6result))
            {
                Param6value = Convert.ToBoolean(param6result);
            }
            StokhrkAna newRecipeModel = warehouseRequestToTransferReceiptMainView.StokhrkAna;
            if (newRecipeModel == null)
            {
                return new ServiceOperationResult<StokhrkAna>(false, false, null, new List<string>() { "Kaydedilecek Fiş Bulunamadı" }, null);
            }
            // A slip already carrying a failed result is returned with status true, together with
            // its messages, and nothing is added.
            if (!newRecipeModel.OperationResult.OperationResultStatus)
            {
                return new ServiceOperationResult<StokhrkAna>(true, false, newRecipeModel, newRecipeModel.OperationResult.OperationResultMessages, null);
            }
            if (!Param6value)
            {
                warehouseRequestToTransferReceiptMainView.warehouseRequestToTransferReceiptInnerViewList = warehouseRequestToTransferReceiptMainView.warehouseRequestToTransferReceiptInnerViewList.Where(x => x.QuantityValidationOperationResult.OperationResultStatus == true).ToList();
            }

            warehouseRequestToTransferReceiptMainView.warehouseRequestToTransferReceiptInnerViewList = warehouseRequestToTransferReceiptMainView.warehouseRequestToTransferReceiptInnerViewList.Where(x => x.DefaultValidationOperationResult.OperationResultStatus == true).ToList();
            // The slip's lines and warehouse requests are replaced with the rows that passed. If
            // none passed, an error is returned and the slip is not added.
            newRecipeModel.StokhrkDetaylar.Clear();
            newRecipeModel.StokhrkDetaylar.AddRange(warehouseRequestToTransferReceiptMainView.warehouseRequestToTransferReceiptInnerViewList.Select(x => x.StokhrkDetay));
            newRecipeModel.AmbarTalepler.AddRange(warehouseRequestToTransferReceiptMainView.warehouseRequestToTransferReceiptInnerViewList.Select(x => x.AmbarTalep));
            if (newRecipeModel.StokhrkDetaylar.Count == 0)
            {
                return new ServiceOperationResult<StokhrkAna>(false, false, newRecipeModel, new List<string>() { "Kaydedilecek Fiş Detayı Bulunamadı" }, null);
            }
            // The slip is only added to the set; saving is left to the caller.
            this.dbSet.Add(newRecipeModel);
            return new ServiceOperationResult<StokhrkAna>(true, false, newRecipeModel, null, null);
        }
        public ServiceOperationResult<WarehouseRequestToTransferReceiptMainView> PrepareWarehouseRequestToTransferReceipt(List<AmbarTalep> ambarTalep, AmbarTalepMiktarSecenekleri ambarTalepMiktarSecenekleri)
        {
            WarehouseRequestToTransferReceiptMainView warehouseRequestToTransferReceiptMainView = new WarehouseRequestToTransferReceiptMainView();
            return new ServiceOperationResult<WarehouseRequestToTransferReceiptMainView>(true, false, warehouseRequestToTransferReceiptMainView, null, null);
        }

        public void CommitWaybillToInvoice(List<StokhrkAna> StokhrkAnaList)
        {
            this.dbSet.AddRange(StokhrkAnaList);
        }
        public ServiceOperationResult<StokhrkAna> TransferToDepartmentReceiptValidation(StokhrkAna stokhrkAna)
        {
            // The header is validated first, but its result is reported only after every line has
            // its own status.
            ServiceOperationResult<StokhrkAna> validationResult = StokHrkAnaValidation(stokhrkAna, stokhrkAna);
            // Only lines with a receiving department are validated and later committed.
            List<StokhrkDetay> innerData = stokhrkAna.StokhrkDetaylar.Where(x => x.AlanDepartmanId != null).ToList();
            if (innerData.Count == 0)
            {
                return new ServiceOperationResult<StokhrkAna>(false, false, stokhrkAna, new List<string>() { "Kaydedilecek Hareket Bulunamadı" }, null);
            }
            List<StokHrkDetayValidationView> EnvanterList = this.StokhrkDetayService.CreateNewStokHrkDetayValidation(innerData, false).GetData<List<StokHrkDetayValidationView>>();
            foreach (StokhrkDetay item in innerData)
            {
                item.OperationResult = new OperationResult();
                item.OperationResult.ValidationRowViewList = new List<ValidationRowView>();
                // Validation rows are matched by object reference, because new lines all still
                // have Id 0.
                StokHrkDetayValidationView blackItem = EnvanterList.FirstOrDefault(x => object.ReferenceEquals(x.StokHrkDetay, item));
                if (blackItem != null)
                {
                    if (!blackItem.ValidationResult)
                    {
                        item.OperationResult.OperationResultStatus = false;
                        item.OperationResult.ValidationRowViewList.AddRange(blackItem.ValidationRowViewList);
                    }
                    else
                    {
                        item.OperationResult.OperationResultStatus = true;
                        item.OperationResult.ValidationRowViewList.Add(new ValidationRowView()
                        {
                            ValidationOrder = 1,
                            ValidationText = "Uygun",
                            ValidationType = ValidationType.Success
                        });
                    }
                }
            }
            if (!validationResult.OperationResultStatus)
            {
                return new ServiceOperationResult<StokhrkAna>(false, false, stokhrkAna, new List<string>() { validationResult.GetErrorMessagesRowsProp }, null);
            }
            if (innerData.Any(x => !x.OperationResult.OperationResultStatus))
            {
                return new ServiceOperationResult<StokhrkAna>(false, false, stokhrkAna, new List<string>() { "Fiş Hareketleri Kayıt İçin Uygun Değil. Detaylar İçin Satırları Kontrol Ediniz" }, null);
            }

            return new ServiceOperationResult<StokhrkAna>(true, false, stokhrkAna, null, null);
        }
        public ServiceOperationResult<StokhrkAna> CommitTransferToDepartmentReceipt(StokhrkAna newRecipeModel)
        {
            // Lines without a receiving department are removed before the slip is added, which
            // matches the set that TransferToDepartmentReceiptValidation checked.
            List<StokhrkDetay> innerData = newRecipeModel.StokhrkDetaylar.Where(x => x.AlanDepartmanId != null).ToList();
            newRecipeModel.StokhrkDetaylar.Clear();
            newRecipeModel.StokhrkDetaylar.AddRange(innerData);
            this.dbSet.Add(newRecipeModel);
            return new ServiceOperationResult<StokhrkAna>(true, false, newRecipeModel, null, null);
        }
        public ServiceOperationResult<List<StokhrkAna>> PrepareWaybillToInvoiceReceipt(List<int> StokhrkAnaIdList)
        {
            List<StokhrkAna> newStokhrkanaList = new List<StokhrkAna>();
            List<StokhrkAna> resultList = this.CreateModel(StokhrkAnaIdList.Select(x => x).ToList(), false);
            foreach (StokhrkAna item in resultList)
            {
                // The source waybill is flagged as invoiced on the tracked entity, so the flag is
                // saved with the new invoice.
                item.IrsaliyeFaturaDurum = true;
                StokhrkAna newStokHrkAna = new StokhrkAna();
                newStokHrkAna = new StokhrkAna();
                newStokHrkAna.IslemTarih = DateTime.Now;
                newStokHrkAna.FisTipId = Data.ReadRam<FisTip>(x => x.Kodu == "FT").FirstOrDefault().Id;
                newStokHrkAna.HesapId = item.HesapId;
                newStokHrkAna.BelgeTipi = SBelgeTip.F;
                newStokHrkAna.FisTarih = item.FisTarih;
                newStokHrkAna.EvrakTarih = DateTime.Now;
                newStokHrkAna.Aciklama = item.Aciklama;
                newStokHrkAna.StokhrkAnaBaglantilar.Add(new StokhrkAnaBaglanti()
                {
                    BaglantiTipi = BaglantiTipi.IrsaliyeFatura,
                    StokhrkAnaIliskiId = item.Id
                });
                int siraNo = 1;
                // Deleted waybill lines are not copied; line numbers restart at 1 for each new
                // invoice.
                foreach (StokhrkDetay item2 in item.StokhrkDetaylar.Where(x=>x.Silinmis==false).ToList())
                {
                    StokhrkDetay newStokHrkDetay = new StokhrkDetay();
                    newStokHrkDetay = new StokhrkDetay();
                    newStokHrkDetay
                        .RenvivelMap(item2)
                        .RenvivelSetBasePriceFromIncludedPrice(item2.KdvDahilTutar);
                    newStokHrkDetay.StokhrkDetayBaglantiAna = new List<StokhrkDetayBaglanti>();
                    // Each invoice line links to its waybill line through UstStokhrkDetayId.
                    newStokHrkDetay.StokhrkDetayBaglantiAna.Add(new StokhrkDetayBaglanti()
                    {
                        BaglantiTipi =BaglantiTipi.IrsaliyeFatura,
                        UstStokhrkDetayId = item2.Id
                    });
                    newStokHrkDetay.SiraNo = siraNo;
                    newStokHrkAna.StokhrkDetaylar.Add(newStokHrkDetay);
                    siraNo++;
                }
                newStokhrkanaList.Add(newStokHrkAna);
            }
            return new ServiceOperationResult<List<StokhrkAna>>(true, false, newStokhrkanaList, null, null);
        }
        public OperationResult PrepareWaybillToInvoiceValidation(WaybillToInvoiceMainView waybillToInvoiceMainView, List<int?> StokhrkAnaIdList)
        {
            // Max throws when no slip matches the ids, so at least one must exist.
            List<StokhrkAna> detayIrsaliyeler = dbSet.Where(x => StokhrkAnaIdList.Contains(x.Id)).AsNoTracking().ToList();
            DateTime EnSonFaturaTarih = detayIrsaliyeler.Max(x => x.FisTarih).Date;
            ServiceOperationResult<StokhrkAna> controlResult = StokHrkAnaValidation(waybillToInvoiceMainView.StokhrkAna, waybillToInvoiceMainView.StokhrkAna);
            // The invoice date may equal the latest waybill date, compared by date only, but not
            // fall before it.
            if (!controlResult.OperationResultStatus) return controlResult;
            else if (waybillToInvoiceMainView.StokhrkAna.FisTarih.Date < EnSonFaturaTarih.Date) return new OperationResult(false, false, null, new List<string>() { "Oluşturulacak Fatura Tarihi İrsaliye Tarihinden Önce Olamaz" }, null);
            else return new OperationResult(true, false, waybillToInvoiceMainView, null, null);
        }

        public ServiceOperationResult<StokhrkAna> StokHrkAnaValidation(StokhrkAna StokHrkAna, StokhrkAna RawStokHrkAna)
        {
            List<ValidationRowView> validationRowViews = new List<ValidationRowView>();
            FisTip FisTipSelected = Data.ReadRam<FisTip>(StokHrkAna.FisTipId);
            FisTip HesapSelected = Data.ReadRam<FisTip>(StokHrkAna.HesapId);
            // A missing cutoff parameter converts to DateTime.MinValue. Slips dated on or before
            // the cutoff are rejected.
            DateTime minTarih = Convert.ToDateTime(Data.ReadRam<OnbParam>(k => k.Parametre == OnbParamTip.RAPOR_ILK_GEÇERLİ_TARİH).FirstOrDefault()?.Deger);
            if (StokHrkAna.FisTarih <= minTarih)
            {
                validationRowViews.Add(new ValidationRowView(1, ValidationType.Error, "Tarih perdelemesinden önceye fiş girilemez.Lütfen tarihi kontrol ediniz."));
            }
            // A missing slip type returns at once, since the later checks need the selected type.
            if (StokHrkAna.FisTipId == 0)
            {
                validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Fiş Tipi Boş Geçilemez. Lütfen Fiş Tipi Seçiniz."));
                return new ServiceOperationResult<StokhrkAna>(false, false, StokHrkAna, null, validationRowViews);
            }
            // Invoice slips (FT) need a document type, account, document number and date. The
            // number must be unique per account among undeleted slips other than this one.
            if (FisTipSelected.Kodu == "FT")
            {
                if (StokHrkAna.BelgeTipi == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bazı fiş tipleri için belge tipi seçimi zorunludur.Lütfen belge tipi seçiniz."));
                }
                if (StokHrkAna.HesapId == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Fiş tipi için hesap kodu girilmesi zorunludur. Lütfen hesap kodu giriniz"));
                }
                if (StokHrkAna.EvrakNo == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak numarası girilmesi zorunludur. Lütfen evrak numarası giriniz."));
                }
                else
                {
                    StokhrkAna controlRecord = dbSet.FirstOrDefault(x => x.EvrakNo == StokHrkAna.EvrakNo && x.Silinmis == false && x.Id != StokHrkAna.Id && x.HesapId == StokHrkAna.HesapId);
                    if (controlRecord != null)
                    {
                        validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Girilen Evrak Numarası Sistemde Kayıtlıdır. Lütfen Farklı Evrak Numarası Giriniz."));
                    }
                }
                if (StokHrkAna.EvrakTarih == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak tarihi girilmesi zorunludur.Lütfen evrak tarihini giriniz."));
                }
            }
            if (FisTipSelected.Kodu == "II")
            {
                if (StokHrkAna.HesapId == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Fiş tipi için hesap kodu girilmesi zorunludur. Lütfen hesap kodu giriniz"));
                }
                if (StokHrkAna.EvrakNo == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak numarası girilmesi zorunludur. Lütfen evrak numarası giriniz."));
                }
                if (StokHrkAna.EvrakTarih == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak tarihi girilmesi zorunludur.Lütfen evrak tarihini giriniz."));
                }
            }
            if (FisTipSelected.Kodu == "ST")
            {
                if (StokHrkAna.EvrakNo == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak numarası girilmesi zorunludur.Lütfen kontrol ediniz."));
                }
                if (StokHrkAna.EvrakTarih == null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak tarihi girilmesi zorunludur. Lütfen kontrol ediniz."));
                }
            }
            // Transfer-type slips must carry no document type, number, date or account.
            if (FisTipSelected.Kodu == "TR" || FisTipSelected.Kodu == "DV" || FisTipSelected.Kodu == "TK" || FisTipSelected.Kodu == "HS")
            {
                if (StokHrkAna.BelgeTipi != null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için belge tipi seçilemez.Lütfen kontrol ediniz."));
                }
                if (StokHrkAna.EvrakNo != null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak no girilemez.Lütfen kontrol ediniz."));
                }
                if (StokHrkAna.EvrakTarih != null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için evrak tarihi girilemez.Lütfen kontrol ediniz."));
                }
                if (StokHrkAna.HesapId != null)
                {
                    validationRowViews.Add(new ValidationRowView(2, ValidationType.Error, "Bu fiş tipi için hesap kodu girilemez.Lütfen kontrol ediniz."));
                }
            }
            // Every check runs, so all errors are returned together.
            if (validationRowViews.Any(x => x.ValidationType == ValidationType.Error))
            {
                return new ServiceOperationResult<StokhrkAna>(false, false, StokHrkAna, null, validationRowViews);
            }
            else
            {
                return new ServiceOperationResult<StokhrkAna>(true, false, StokHrkAna, null, null);
            }
        }

        public List<ReceiptDesignMainView> GetReceiptDesignView(List<int> IdList)
        {
            List<StokhrkAna> stokhrkanaList = this.CreateModel(IdList, true);
            var stokhrkanaIds = stokhrkanaList.Select(x => x.Id);
            // The calls below only load units and departments into the context for the slips
            // loaded above; their results are discarded.
            StokhrkDetayService.CreateModel((x => IdList.Contains(x.StokhrkAnaId)), null, false, new List<string>() { "UrunBirim", "UrunBirim.Birim" }, null).ToList();
            dbSet.Include(x => x.StokhrkDetaylar.Select(y => y.VerenDepartman)).Include(x => x.StokhrkDetaylar.Select(y => y.AlanDepartman))
                .Where(x => stokhrkanaIds.Contains(x.Id)).ToList();
            List<ReceiptDesignMainView> resultData = new List<ReceiptDesignMainView>();
            foreach (StokhrkAna stokHrkAna in stokhrkanaList)
            {
                ReceiptDesignMainView receiptDesignMainView = new ReceiptDesignMainView();
                receiptDesignMainView.StokhrkAna = stokHrkAna;
                receiptDesignMainView.Kullanici = Data.ReadRam<Kullanici>(OnburoParams.KullaniciId);
                receiptDesignMainView.Date = DateTime.Now;
                foreach (var item in stokHrkAna.StokhrkDetaylar.Where(x => x.Silinmis == false))
                {
                    ReceiptDesignInnerView receiptDesignInnerView = new ReceiptDesignInnerView();
                    receiptDesignInnerView.StokhrkDetay = item;
                    receiptDesignMainView.StokhrkDetaylarView.Add(receiptDesignInnerView);
                }
                List<Kdv> kdvlerRam = Data.ReadRam<Kdv>(x => x.Silinmis == false && x.Pasif == false);
                // One breakdown row is made for every active VAT rate, including rates with no
                // lines, which get zeros. Deleted lines are still counted in these sums.
                foreach (var KdvItem in kdvlerRam)
                {
                    TaxDistribution taxDistribution = new TaxDistribution();
                    taxDistribution.Kdv = KdvItem;
                    taxDistribution.Matrah = stokHrkAna.StokhrkDetaylar.Where(x => x.KdvId == KdvItem.Id).Sum(x => x.Matrah);
                    taxDistribution.KdvTutar = stokHrkAna.StokhrkDetaylar.Where(x => x.KdvId == KdvItem.Id).Sum(x => x.KdvTutar);
                    taxDistribution.KdvliToplam = stokHrkAna.StokhrkDetaylar.Where(x => x.KdvId == KdvItem.Id).Sum(x => x.KdvDahilTutar);
                    receiptDesignMainView.KdvDagilimlar.Add(taxDistribution);
                }
                decimal miktarParamValue = stokHrkAna.Miktar;
                resultData.Add(receiptDesignMainView);
            }
            return resultData;
        }
        public ServiceOperationResult<StokhrkAna> WarehouseEndOfMonthValidation(DepDevir depDevir)
        {
            List<ValidationRowView> validationRows = new List<ValidationRowView>();
            return new ServiceOperationResult<StokhrkAna>(true, false, null, null, null);
        }
        public ServiceOperationResult<object> FaturaOncekiUrunFarkHesapla(StokhrkDetay stokDetay)
        {
            // A zero price is rejected before the band is checked. Every branch returns either a
            // message text or a reason it could not be computed, and success is true only when the
            // price is outside the band.
            if (stokDetay.BirimFiyat == decimal.Zero) return new ServiceOperationResult<object>(false, false, "", new List<string>() { "Birim Fiyat 0 Olamaz" }, null);
            decimal orandeger = decimal.Parse(StokParam.GetParam(StokParamTip.FATURADAKI_URUN_FIYAT_YERINE_KOYULACAK_FARK_ORANI_MAKSIMUM));
            // The parameter is parsed with the current culture. A value of 0 would allow no
            // deviation at all, so it is rejected.
            if (orandeger == decimal.Zero) return new ServiceOperationResult<object>(false, false, "", new List<string>() { "Parametre Uygun Değil" }, null);
            int faturaTipId = Data.ReadRam<FisTip>(x => x.Kodu == "FT").FirstOrDefault().Id;
            if (stokDetay.StokhrkAna.FisTipId != faturaTipId) return new ServiceOperationResult<object>(false, false, "", new List<string>() { "Fiş Tipi Uygun Değil" }, null);
            KalanHes queryResult = new KalanHes();
            // For a saved line, its own Id is passed to GetCost. A new line has Id 0, so null is
            // passed instead.
            if (stokDetay.Id == 0) queryResult = (CostService.GetCost(stokDetay.UrunId, stokDetay.VerenDepartmanId, DateTime.Now, null)).GetData<KalanHes>();
            else queryResult = (CostService.GetCost(stokDetay.UrunId, stokDetay.VerenDepartmanId, DateTime.Now, stokDetay.Id)).GetData<KalanHes>();
            List<CostQueryResultSql> data = queryResult.CostQueryResultsSql;
            if (data == null)
            {
                return new ServiceOperationResult<object>(false, false, "", new List<string>() { "İşleme Bağlı Geçmiş Hareketler Bulunamadı" }, null);
            }
            // The most recent invoice-type (FT) movement is taken to be the one with the highest
            // stokhrkana_id, not the latest date.
            CostQueryResultSql costQueryResultSql = data.Where(x => x.fistip_kodu == "FT").OrderByDescending(x => x.stokhrkana_id).FirstOrDefault();
            if (costQueryResultSql == null)
            {
                return new ServiceOperationResult<object>(false, false, "", new List<string>() { "Son Tesellüm Bulunamadı" }, null);
            }
            // One percent of the previous purchase price; the allowed band is orandeger percent on
            // either side of that price.
            decimal birimYuzde = costQueryResultSql.stokhrkdetay_birimfiyat / 100;
            if (birimYuzde == decimal.Zero) return new ServiceOperationResult<object>(false, false, "", new List<string>() { "Hesaplanacak Fark Bulunamadı" }, null);
            decimal maxDegerOraniHesap = birimYuzde * orandeger;
            decimal maxBirimFiyat = maxDegerOraniHesap + costQueryResultSql.stokhrkdetay_birimfiyat;
            // Worked example: a previous price of 50 and orandeger 10 give birimYuzde 0.5 and a
            // band from 45 to 55. A price exactly on an edge is not reported.
            decimal minBirimFiyat = costQueryResultSql.stokhrkdetay_birimfiyat - (maxDegerOraniHesap);
            if (stokDetay.BirimFiyat > maxBirimFiyat || stokDetay.BirimFiyat < minBirimFiyat)
            {
                // With a new price of 60, this gives 100 - 60 / 0.5 = -20. The sign is flipped
                // below, so the message shows 20%, a rise. A fall to 40 would show -20%.
                decimal tempOran = 100 - (stokDetay.BirimFiyat / birimYuzde);
                string finalOrderText = "Önceki Alış Fiyatı : " + costQueryResultSql.stokhrkdetay_birimfiyat.ToString("n4") + "\n"
                + "Şimdiki Alış Fiyatı : " + stokDetay.BirimFiyat.ToString("n2") + "\n"
                + string.Format("+/- Değişim Oranı : {0}%", Math.Round(tempOran * -1, 2));
                return new ServiceOperationResult<object>(true, false, finalOrderText, null, null);
            }
            return new ServiceOperationResult<object>(false, false, "", new List<string>() { "Hesaplanacak Fark Bulunamadı" }, null);
        }
        public List<StokhrkAna> GetListByEInvoiceNumber(List<string> EInvoiceNoList)
        {
            // The filtered query is passed as ExternalQuery, so the expression and default
            // includes of CreateModel are not applied; only this query's Hesap includes are
            // loaded.
            IQueryable<StokhrkAna> dataQuery = dbSet.Where(x => EInvoiceNoList.Contains(x.EvrakNo) && x.Silinmis == false).Include(x => x.Hesap).Include(x => x.Hesap.KurumsalHesaplar);
            List<StokhrkAna> invoiceData = CreateModel(x => x.Silinmis == false, null, false, null, dataQuery);
            return invoiceData;
        }
    }
}
