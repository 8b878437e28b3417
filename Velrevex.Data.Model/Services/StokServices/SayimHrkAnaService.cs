/*
 * Manages stock count receipts (SayimHrkAna), each tied to a StokhrkAna header whose StokhrkDetay
 * rows carry the counted quantities. A new count is checked against the department's last transfer
 * date and against same-day duplicates, then given an "SA" header. The header is filled with one
 * row per non-deleted product that has cost data for that department on the count date.
 * CommitSayimHrkAna then writes group, header, count and rows in one Npgsql transaction. From a
 * saved count a "TK" consumption header can be derived, each row holding the dated remaining
 * quantity minus the counted one, linked back through a Tuketim relation.
 */
using Velrevex.Data.Model.Stok;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Interface;
using System.Data.Entity;
using Npgsql;

namespace Velrevex.Data.Model.Services.StokServices
{
    /// <summary>
    /// Helper services are created lazily on the same context passed to the constructor, so every
    /// query and entity registration in this class goes through that one context, except
    /// GetCountReceiptRelationsView and CommitSayimHrkAna.
    /// </summary>
    public class SayimHrkAnaService: BaseRenvivelService
    {
        /// <summary>
        /// Repository over SayimHrkAna built in the constructor; its context also supplies dbSet.
        /// </summary>
        public IBaseRepository baseRepository;

        /// <summary>
        /// Set used directly by the duplicate check in ValidationCreateNewCountReceipt, by
        /// GetSingleCountReceipt and by GetBindedCountReceipts.
        /// </summary>
        private DbSet<SayimHrkAna> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private StokhrkDetayService _StokhrkDetayService;
        private StokhrkAnaService _StokhrkAnaService;
        private DepDevirService DepDevirService;
        /// <summary>
        /// Built on first access with the class's context and reused afterwards, so later calls see
        /// entities loaded by earlier ones.
        /// </summary>
        private StokhrkDetayService StokhrkDetayService {
            get {
                if (_StokhrkDetayService == null) { _StokhrkDetayService = new StokhrkDetayService(_renvivelDBContext); }
                return _StokhrkDetayService;
            }
        }
        /// <summary>
        /// Same lazy pattern as StokhrkhDetayService; CreateConsumeReceiptFromCountRecipt reads the
        /// backing field _StokhrkAnaService directly instead of this property.
        /// </summary>
        private StokhrkAnaService StokhrkAnaService {
            get {
                if (_StokhrkAnaService == null) { _StokhrkAnaService = new StokhrkAnaService(_renvivelDBContext); }
                return _StokhrkAnaService;
            }
        }
        /// <summary>
        /// Here the underscore name is the property and the plain name is its backing field;
        /// creation is lazy as with the other helpers.
        /// </summary>
        private DepDevirService _DepDevirService
        {
            get
            {
                if (DepDevirService == null) { DepDevirService = new DepDevirService(_renvivelDBContext); }
                return DepDevirService;
            }
        }

        /// <summary>
        /// The context is used both as IRenvivelDBContext and, through an as-cast, as an Entity
        /// Framework DbContext, so it has to be both for the repository and set to work.
        /// </summary>
        public SayimHrkAnaService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<SayimHrkAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<SayimHrkAna>();
        }

        /// <summary>
        /// A positive id loads the full record through TamOku and replaces its header with one
        /// rebuilt by StokhrkAnaService, which needs StokhrkAnaId to have a value. Zero or a
        /// negative id returns an empty model registered with a fresh repository on the same
        /// context.
        /// </summary>
        public SayimHrkAna CreateModel(int id) {
            if (id > 0) {
                SayimHrkAna _returnModel = _renvivelDBContext.TamOku(typeof(SayimHrkAna), id) as SayimHrkAna;
                _returnModel.StokhrkAna = StokhrkAnaService.CreateModel(_returnModel.StokhrkAnaId.Value, true);
                return _returnModel;
            } else {
                SayimHrkAna _model = new SayimHrkAna{ };
                _model.AddToRep(new Repository<SayimHrkAna>(_renvivelDBContext as DbContext));
                return _model;
            }

        }
        

        /// <summary>
        /// When ExternalQuery is given it is used as is, and expression, IncludeDeletedRows and
        /// Includes are ignored. After the list is read, headers (with both directions of their
        /// links) and, if asked, detail rows with units are loaded for the same header ids. Neither
        /// load's return value is kept. The header load runs on the service's own context, while
        /// the detail load runs on _renvivelDBContextParam.
        /// </summary>
        public List<SayimHrkAna> CreateModel(Expression<Func<SayimHrkAna, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null,
            bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<SayimHrkAna> ExternalQuery = null, bool IncludeStokhrkDetayList = false)
        {
            if (_renvivelDBContextParam == null) { _renvivelDBContextParam = _renvivelDBContext; }

            IQueryable<SayimHrkAna> _iqueryable;
            if (ExternalQuery == null)
            {
                _iqueryable = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else { _iqueryable = ExternalQuery; }


            var _returnList = _iqueryable.ToList();
            // Lazy projection over the already materialised list; Contains on it inside the
            // following expressions is translated by Entity Framework into an IN filter over these
            // ids.
            IEnumerable<int?> stokhrkAnaIdList = _returnList.Select(x => x.StokhrkAnaId);
            StokhrkAnaService.CreateModel(x => stokhrkAnaIdList.Contains(x.Id), Includes: new List<string> { "StokhrkAnaBaglantilar", "StokhrkAnaBaglantilarDiger", "StokhrkAnaBaglantilar.StokhrkAnaIliski", "StokhrkAnaBaglantilarDiger.StokhrkAnaIliski" });
            if (IncludeStokhrkDetayList) {
                StokhrkDetayService.CreateModel(x=> stokhrkAnaIdList.Contains(x.StokhrkAnaId), _renvivelDBContextParam, Includes: new List<string> { "UrunBirim"});
            }
            

            return _returnList;
        }

        

        /// <summary>
        /// Sums up to three counts into BirimTuruMiktar. Each count is first converted from its own
        /// unit, then converted from the product's base unit to the row's unit, and the results are
        /// added. A count is skipped when its unit id is null or its quantity is 0. With first
        /// count 3, second 0 and third 4, only the converted 3 and 4 are added. The price is then
        /// set and the calculated fields refreshed, and the result always reports success.
        /// </summary>
        public ServiceOperationResult<StokhrkDetay> SetCountReceiptRowsProperties(StokhrkDetay stokhrkDetay, decimal? UnitPrice = null) {

            decimal _miktar = 0;

            // Read from the in-memory cache by the row's unit id; it is dereferenced only when at
            // least one count qualifies.
            UrunBirim _kullanilanUrunBirim = Interface.Data.ReadRam<UrunBirim>(stokhrkDetay.UrunBirimId);

            if (stokhrkDetay.BirinciSayimUrunBirimId != null && stokhrkDetay.BirinciSayimMiktar != 0)
            {
                var _hard = UrunBirimService.QuantityTransform(stokhrkDetay.BirinciSayimMiktar, stokhrkDetay.UrunId, stokhrkDetay.BirinciSayimUrunBirimId.Value);


                _miktar += UrunBirimService.QuantityTransform(_hard, stokhrkDetay.UrunId, UrunBirimService.GetUrunBirim(stokhrkDetay.UrunId, BirimTuru.BaseUnit).Id, _kullanilanUrunBirim.Id);
            }

            if (stokhrkDetay.IkinciSayimUrunBirimId != null && stokhrkDetay.IkinciSayimMiktar != 0)
            {
                var _hard = UrunBirimService.QuantityTransform(stokhrkDetay.IkinciSayimMiktar, stokhrkDetay.UrunId, stokhrkDetay.IkinciSayimUrunBirimId.Value);
                _miktar += UrunBirimService.QuantityTransform(_hard, stokhrkDetay.UrunId, UrunBirimService.GetUrunBirim(stokhrkDetay.UrunId, BirimTuru.BaseUnit).Id, _kullanilanUrunBirim.Id);
            }

            if (stokhrkDetay.UcuncuSayimUrunBirimId != null && stokhrkDetay.UcuncuSayimMiktar != 0)
            {
                var _hard = UrunBirimService.QuantityTransform(stokhrkDetay.UcuncuSayimMiktar, stokhrkDetay.UrunId, stokhrkDetay.UcuncuSayimUrunBirimId.Value);
                _miktar += UrunBirimService.QuantityTransform(_hard, stokhrkDetay.UrunId, UrunBirimService.GetUrunBirim(stokhrkDetay.UrunId, BirimTuru.BaseUnit).Id, _kullanilanUrunBirim.Id);
            }
            // Assigned even when no count qualified, so a row with all counts zero ends with
            // BirimTuruMiktar 0.
            stokhrkDetay.BirimTuruMiktar = _miktar;
            // A supplied unit price becomes the base price and MaliyetSabit marks the cost as
            // fixed. Without one, the base price is derived by RenvivelSetBasePrice after the
            // quantity transform.
            if (UnitPrice != null)
            {
                stokhrkDetay.RenvivelQuantityTransform().RenvivelSetBasePriceFromUnitPrice(UnitPrice.Value);
                stokhrkDetay.MaliyetSabit = true;
            }
            else { stokhrkDetay.RenvivelQuantityTransform().RenvivelSetBasePrice(); }
            
            stokhrkDetay.RenvivelSetCalculatedProperties();
            return new ServiceOperationResult<StokhrkDetay>(true, objectData: stokhrkDetay);
        }

        /// <summary>
        /// Builds an unexecuted query. A null context falls back to GetContext. The header, its
        /// receipt type and the department are always included, and each path in Includes is
        /// appended after the filters.
        /// </summary>
        public IQueryable<SayimHrkAna> CreateModelIqueryable(Expression<Func<SayimHrkAna, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false,
           List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

     

            IQueryable<SayimHrkAna> _queryable = (renvivelDBContext as DbContext).Set<SayimHrkAna>().Include("StokhrkAna").Include("StokhrkAna.FisTip").Include("DepartmanAna")
                .Where(expression);
            if (IncludeDeleted == false)
            {
                _queryable = _queryable.Where(x => x.Silinmis == false);
            }
            else { _queryable = _queryable.Where(x => x.Silinmis == false); }

            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    _queryable = _queryable.Include(item);
                }
                
            }

            var returnVal = _queryable;
            return returnVal;
        }

       /// <summary>
       /// Materialises ExternalQuery and loads the matching headers with their links in both
       /// directions through StokhrkAnaService. For each count it then builds a view holding the
       /// count header plus, when found, the linked consumption (Tuketim) and transfer (Devir)
       /// headers. A relation that is not found leaves that view property unset.
       /// </summary>
       public ServiceOperationResult<List<SayimHrkAnaView>> CreateModelView(IQueryable<SayimHrkAna> ExternalQuery) {

            List<SayimHrkAnaView> _view = new List<SayimHrkAnaView>();

            ExternalQuery.Include(x => x.StokhrkAna).Include(x => x.StokhrkAna.StokhrkAnaBaglantilar)
                .Include("StokhrkAna.StokhrkAnaBaglantilar.StokhrkAnaIliski");

            var list = ExternalQuery.ToList();


            IEnumerable<int?> stokhrkanaIdList = list.Select(x => x.StokhrkAnaId);

            // _relation is not read afterwards; the call loads the headers with their link
            // collections through StokhrkAnaService's context.
            var _relation = StokhrkAnaService.CreateModel(x => stokhrkanaIdList.Contains(x.Id), Includes:
               new List<string> { "StokhrkAnaBaglantilar", "StokhrkAnaBaglantilarDiger", "StokhrkAnaBaglantilar.StokhrkAnaIliski",
               "StokhrkAnaBaglantilarDiger.StokhrkAnaIliski" });
            foreach (var item in list)
            {
                
                SayimHrkAnaView model = new SayimHrkAnaView();
                model.SayimHrkAna = item;
                model.StokHrkAnaSA = item.StokhrkAna;
                var findTK = item.StokhrkAna.FindRelation(BaglantiTipi.Tuketim);
                if (findTK.OperationResultStatus) { model.StokHrkAnaTK = findTK.GetData(); }

                var findDV = item.StokhrkAna.FindRelation(BaglantiTipi.Devir);
                if (findDV.OperationResultStatus) { model.StokHrkAnaDV = findDV.GetData(); }

                _view.Add(model);
            }

            return new ServiceOperationResult<List<SayimHrkAnaView>>(true, objectData: _view);
        }

        /// <summary>
        /// Three checks, in order, each returning failure with a message. The department must be
        /// set. The count time must be later than the last transfer date; an equal value is also
        /// rejected, and the full DateTime is compared here. No non-deleted count may already exist
        /// for the same department on the same date.
        /// </summary>
        public OperationResult ValidationCreateNewCountReceipt(SayimHrkAna sayimHrkAna) {

            if (!sayimHrkAna.DepartmanAnaId.HasValue) return new OperationResult(false, objectData: null, errorList: new List<string> { "Sayim departmanı boş geçilemez. Lütfen departman seçiniz." });

            var lastTransferData = CostService.LastTransferDate(sayimHrkAna.DepartmanAnaId.Value);
            if (lastTransferData >= sayimHrkAna.SayimTarih) {
                return new OperationResult(false, objectData: null, errorList: new List<string> { "Devir Tarihinden Öncesine Sayım Fişi İşlenemez...Lütfen Sayım Tarihini Kontrol Ediniz..." });
            }

            // The new count's date is truncated to midnight before comparison, so it matches only
            // stored SayimTarih values equal to that midnight.
            var anyMatch = dbSet.Any(x => x.DepartmanAnaId == sayimHrkAna.DepartmanAnaId && x.SayimTarih == sayimHrkAna.SayimTarih.Date && x.Silinmis == false);
            if (anyMatch) return new OperationResult(false, objectData: null, errorList: new List<string> { "Aynı tarihte aynı departman ve referansta iki tane sayım fişi olamaz." });

            return new OperationResult(true, objectData: sayimHrkAna);


        }

        /// <summary>
        /// Validation runs first and its failure result is returned unchanged. On success a new,
        /// unsaved header is built and attached to the count, and is also returned as the result
        /// data. CreateNewCountReceiptRows expects this header to be in place before it adds rows.
        /// </summary>
        public OperationResult CreateNewCountReceipt(SayimHrkAna sayimHrkAna) {

            var _result = ValidationCreateNewCountReceipt(sayimHrkAna);
            if (!_result.OperationResultStatus) {
                return _result;
            }

            StokhrkAna _stokHrkAna = new StokhrkAna { };
            // A receipt type with code "SA" has to exist, since its Id is read straight from
            // FirstOrDefault.
            FisTip _fistip = (_renvivelDBContext as DbContext).Set<FisTip>().Where(x => x.Kodu == "SA").FirstOrDefault();
            _stokHrkAna.FisTipId = _fistip.Id;
            _stokHrkAna.FisTip = _fistip;
            _stokHrkAna.FisTarih = sayimHrkAna.SayimTarih;
            // FisTarih follows the count date, while IslemTarih records the current local time of
            // creation.
            _stokHrkAna.IslemTarih = DateTime.Now;

            sayimHrkAna.StokhrkAna = _stokHrkAna;

            return new OperationResult(true, objectData: _stokHrkAna);
        }

        /// <summary>
        /// Reuses CreateNewCountReceiptRows, which skips products already on the header. A refresh
        /// therefore only appends rows for products that have gained cost data since. The same
        /// instance is returned.
        /// </summary>
        public SayimHrkAna RefreshExistingCountReceiptRows(SayimHrkAna sayimHrkAna) {

            var productIdList = Interface.Data.ReadRam<Urun>(x => x.Silinmis == false).Select(x => x.Id).ToList();
            List<CountReceiptRowView> _countList = new List<CountReceiptRowView>{ };
            List<KalanHes> _costQueryResults = new List<KalanHes> { };

            

            var _result = CreateNewCountReceiptRows(sayimHrkAna);

            return sayimHrkAna;

        }

        /// <summary>
        /// Re-reads dated cost data for the products already on the header and rebuilds each row's
        /// short report and calculated fields. A row whose cost entry exists but holds no cost
        /// query rows is left untouched. A row with no matching cost entry still gets a report,
        /// built with a null KalanHes.
        /// </summary>
        public void PrepareExistingCountReceiptRows(SayimHrkAna sayimHrkAna)
        {
          
            var productIdList = sayimHrkAna.StokhrkAna.StokhrkDetaylar.Select(x=> (int?)x.UrunId).ToList();
            List<KalanHes> _costQueryResults = new List<KalanHes> { };
            var _costQueryResultsCost = CostService.GetCostOfCollection(productIdList, new List<int?> { sayimHrkAna.DepartmanAnaId }, OperationDate: sayimHrkAna.SayimTarih);
            
            _costQueryResults = _costQueryResultsCost.GetData<List<KalanHes>>();

            foreach (var _StokhrkDetay in sayimHrkAna.StokhrkAna.StokhrkDetaylar)
            {
                var _kalanHes = _costQueryResults.FirstOrDefault(x => x.UrunId == _StokhrkDetay.UrunId && x.DepartmanId == sayimHrkAna.DepartmanAnaId);
                if (_kalanHes != null) {
                    if (_kalanHes.CostQueryResultsSql.Count == 0) {
                        continue;
                    }
                }
                

                _StokhrkDetay.ShortReport = CostService.CreateShortReport(
                    _StokhrkDetay.UrunId,
                    sayimHrkAna.DepartmanAnaId.Value,
                    sayimHrkAna.SayimTarih,
                    _kalanHes);

                _StokhrkDetay.RenvivelSetCalculatedProperties();

            }

       
        }

        /// <summary>
        /// Loads every non-deleted product with its units without change tracking and fetches
        /// remaining-stock and cost data for the count's department at the count date, one call for
        /// all products. For each product a row is built first and then discarded if the product is
        /// already on the header, has no cost entry, or its entry has no cost rows. Kept rows start
        /// with first count 0 in the row's own unit.
        /// </summary>
        public ServiceOperationResult<StokhrkAna> CreateNewCountReceiptRows(SayimHrkAna sayimHrkAna)
        {

            var productList = (_renvivelDBContext as DbContext).Set<Urun>()
                .Include(x=> x.UrunBirimler).AsNoTracking().Where(x => x.Silinmis == false).ToList();
            
            
            
            var productIdList = productList.Select(x=> (int?)x.Id).ToList();

            List<KalanHes> _costQueryResults = new List<KalanHes> { };
            var _costQueryResultsCost = CostService.GetCostOfCollection(
                productIdList,
                new List<int?> { sayimHrkAna.DepartmanAnaId },
                OperationDate: sayimHrkAna.SayimTarih
                );

            _costQueryResults = _costQueryResultsCost.GetData<List<KalanHes>>();

            // Sequence numbers rise only for rows that are kept. With products A, B and C where B
            // has no cost data, A gets 1 and C gets 2.
            int _sira = 1;

            foreach (var _product in productList)
            {
                
                // DepartmanAnaId.Value requires the count to have a department, which
                // ValidationCreateNewCountReceipt enforces.
                var _row = StokhrkDetayService.CreateNewModel(sayimHrkAna.StokhrkAna, _sira, _product.Id, sayimHrkAna.DepartmanAnaId.Value);
               
                if (sayimHrkAna.StokhrkAna.StokhrkDetaylar.Any(x=> x.UrunId == _product.Id)) { continue; }
                var _kalanHes = _costQueryResults.FirstOrDefault(x => x.UrunId == _product.Id && x.DepartmanId == sayimHrkAna.DepartmanAnaId);
                if (_kalanHes == null) { continue; }
                if (_kalanHes.CostQueryResultsSql.Count == 0) {
                    continue;
                }
                var _adetBirim = _product.UrunBirimler.FirstOrDefault(x => x.UrunDetayBirimTuru == BirimTuru.PieceUnit);
                if (_adetBirim == null) { _adetBirim = _product.UrunBirimler.FirstOrDefault(x => x.Silinmis == false && x.UrunDetayBirimTuru == BirimTuru.DefaultUnit); }
                // Defaults, quantity and calculated fields are set in this order, each call
                // returning the row for the next.
                _row.RenvivelSetDefaultProperties().RenvivelSetQuantity().RenvivelSetCalculatedProperties();

                _row.BirinciSayimUrunBirimId = _row.UrunBirimId;
                _row.BirinciSayimMiktar = 0;

                _row.SiraNo = _sira;

                // Each new row gets its own empty detail record, and the short report comes from
                // the cost entry already fetched above.
                _row.StokhrkDetayAyrinti = new StokhrkDetayAyrinti { };
                _row.ShortReport = CostService.CreateShortReport(_product.Id, sayimHrkAna.DepartmanAnaId.Value, sayimHrkAna.SayimTarih, _KalanHes: _kalanHes);
                sayimHrkAna.StokhrkAna.StokhrkDetaylar.Add(_row);

                _sira++;

            }

            var _result = new ServiceOperationResult<StokhrkAna>(true, objectData: sayimHrkAna.StokhrkAna);
            return _result;

        }

        /// <summary>
        /// Returns an empty table named "stokhrkdetay" with lower-case column names and CLR types
        /// for row data. Quantities are float, while amounts, discounts and rounding values are
        /// double.
        /// </summary>
        DataTable CreateMyDataTable() {
            var _DataTable = new DataTable { TableName = "stokhrkdetay" };
            _DataTable.Columns.Add("sirano", typeof(int));
            _DataTable.Columns.Add("miktar", typeof(float));
            _DataTable.Columns.Add("matrah", typeof(double));
            _DataTable.Columns.Add("matrahyuvarlama", typeof(double));
            _DataTable.Columns.Add("kdvyuvarlama", typeof(double));
            _DataTable.Columns.Add("sirketid", typeof(int));
            _DataTable.Columns.Add("stokhrkanaid", typeof(int));
            _DataTable.Columns.Add("verendepartmanid", typeof(int));
            _DataTable.Columns.Add("alandepartmanid", typeof(int));
            _DataTable.Columns.Add("isk1", typeof(double));
            _DataTable.Columns.Add("isk2", typeof(double));
            _DataTable.Columns.Add("isk3", typeof(double));
            _DataTable.Columns.Add("kdvid", typeof(int));
            _DataTable.Columns.Add("urunid", typeof(int));
            _DataTable.Columns.Add("birimturumiktar", typeof(float));
            _DataTable.Columns.Add("urunbirimid", typeof(int));
            _DataTable.Columns.Add("aciklama", typeof(string));

            return _DataTable;
        }

        /// <summary>
        /// Writes a count in one transaction on a new connection opened from the static connection
        /// string. The order is a new SayimHrkAnaGrup row, the header, the count, then all detail
        /// rows through a copy. Each insert's returned Id feeds the next. Any exception rolls back
        /// a started transaction and is rethrown, so a normal return always carries the inserted
        /// count's id.
        /// </summary>
        public int CommitSayimHrkAna(SayimHrkAna anaModelAsFormType, int _sayimHrkAnaGrupId)
        {
            int _stokhrkanaid = 1;
            int _sayimhrkanagrupid = _sayimHrkAnaGrupId;
            int _sayimhrkanaid = -1;

            NpgsqlConnection _baseConnection = datastatic.staticbag.GetNpgsqlConnection();
            using (NpgsqlConnection _connection = new NpgsqlConnection(_baseConnection.ConnectionString))
            {
                _connection.Open();
                NpgsqlTransaction _transaction = null;

                try
                {
                    _transaction = _connection.BeginTransaction();

                    SayimHrkAnaGrup _sayimHrkAnaGrup = new SayimHrkAnaGrup { };
                    _sayimHrkAnaGrup.Silinmis = false;

                    var _id1 = InitializeBulkInsertSession(_connection, _transaction);
                    // A new group row is inserted on every call; its id is set on the count so the
                    // count insert has a group.
                    _sayimhrkanagrupid = GenerateInsertQueryFromDataList<SayimHrkAnaGrup>("SayimHrkAnaGrup", _id1, new List<SayimHrkAnaGrup> { _sayimHrkAnaGrup }
                    , _transaction, _connection).FirstOrDefault().Id;

                    anaModelAsFormType.SayimHrkAnaGrupId = _sayimhrkanagrupid;

                    var _id3 = InitializeBulkInsertSession(_connection, _transaction);

                    _stokhrkanaid = GenerateInsertQueryFromDataList<StokhrkAna>("StokhrkAna", _id3, new List<StokhrkAna> { anaModelAsFormType.StokhrkAna }
                    , _transaction, _connection).FirstOrDefault().Id;

                    anaModelAsFormType.StokhrkAnaId = _stokhrkanaid;

                    // A positive group id from the caller replaces the one just generated, binding
                    // the count to an existing group even though the new group row is still
                    // written.
                    if (_sayimHrkAnaGrupId > 0)
                    {
                        anaModelAsFormType.SayimHrkAnaGrupId = _sayimHrkAnaGrupId;
                    }


                    var _id2 = InitializeBulkInsertSession(_connection, _transaction);

                    _sayimhrkanaid = GenerateInsertQueryFromDataList<SayimHrkAna>("SayimHrkAna", _id2, new List<SayimHrkAna> { anaModelAsFormType }
                    , _transaction, _connection).FirstOrDefault().Id;

                    var _id = InitializeBulkInsertSession(_connection, _transaction);
                    // Detail rows get their header id only after the header insert returns it,
                    // which is why the copy comes last.
                    foreach (var item in anaModelAsFormType.StokhrkAna.StokhrkDetaylar) { item.StokhrkAnaId = _stokhrkanaid; }
                    GenerateCopyQueryFromDataList<StokhrkDetay>("StokhrkDetay", _id, anaModelAsFormType.StokhrkAna.StokhrkDetaylar, _transaction, _connection);
                    _transaction.Commit();
                }
                catch (Exception)
                {
                    if (_transaction == null) { }
                    else
                    {
                        _transaction.Rollback();
                    }
                    throw;
                }
            }

            GC.Collect();
            return _sayimhrkanaid;
        }

        /// <summary>
        /// Builds an unsaved consumption receipt view for a saved count. It loads the count,
        /// creates an empty header with type "TK" and the count's date, and links it to the count
        /// header with a Tuketim relation. It then pairs each count row with a new consumption row
        /// in the inner list. The consumption rows are not added to the new header here;
        /// CommitConsumeReceiptFromCountRecipt does that.
        /// </summary>
        public ServiceOperationResult<CountReceiptToConsumeReceiptView> CreateConsumeReceiptFromCountRecipt(int SayimhrkAnaId)
        {
            CountReceiptToConsumeReceiptView
                countReceiptToConsumeReceiptView = new CountReceiptToConsumeReceiptView { };

            var _sayimHrkAnaModel = CreateModel(SayimhrkAnaId);
            var _consumeReceiptModel = _StokhrkAnaService.CreateModel(0, true);

            List<CountReceiptRowView>
              _countList = new List<CountReceiptRowView> { };
            

            var productIdList = _sayimHrkAnaModel.StokhrkAna.StokhrkDetaylar.Select(x=> (int?)x.UrunId).ToList();
            
            var productList = (_renvivelDBContext as DbContext).Set<Urun>().Include(x=> x.UrunBirimler).Where(x => productIdList.Contains(x.Id)).ToList();


            List<KalanHes> _costQueryResults = new List<KalanHes> { };
            var _costQueryResultsCost = CostService.GetCostOfCollection(productIdList, new List<int?> { _sayimHrkAnaModel.DepartmanAnaId }, OperationDate: _sayimHrkAnaModel.SayimTarih);
            _costQueryResults = _costQueryResultsCost.GetData<List<KalanHes>>();


            // Reads the "TK" receipt type from the in-memory cache; it has to exist for .Id to be
            // read.
            _consumeReceiptModel.FisTipId = Interface.Data.ReadRam<FisTip>(x => x.Kodu == "TK").FirstOrDefault().Id;
            _consumeReceiptModel.FisTarih = _sayimHrkAnaModel.SayimTarih;

            _sayimHrkAnaModel.StokhrkAna.StokhrkAnaBaglantilar.Add(new StokhrkAnaBaglanti
            {
                StokhrkAnaIliski = _consumeReceiptModel, BaglantiTipi = BaglantiTipi.Tuketim
            });

            _consumeReceiptModel.AddToRep(new Repository<StokhrkAna>(_renvivelDBContext as DbContext));

            countReceiptToConsumeReceiptView.StokhrkAnaCountReceipt = _sayimHrkAnaModel.StokhrkAna;
            countReceiptToConsumeReceiptView.StokhrkAnaConsumeReceipt = _consumeReceiptModel;
            countReceiptToConsumeReceiptView.SayimhrkAna = _sayimHrkAnaModel;

            int _sira = 1;
            foreach (var _stokhrkDetay in _sayimHrkAnaModel.StokhrkAna.StokhrkDetaylar)
            {
                var innerView = new CountReceiptToConsumeReceiptInnerView { };
                // Cost data is matched on the row's giving department, and an entry is needed for
                // every row because its fields are read below.
                var _costquot = _costQueryResults.FirstOrDefault(x => x.UrunId == _stokhrkDetay.UrunId && x.DepartmanId == _stokhrkDetay.VerenDepartmanId);
                var _otherRows = StokhrkDetayService.CreateNewModel(_consumeReceiptModel, _sira, _stokhrkDetay.UrunId, _stokhrkDetay.VerenDepartmanId, _stokhrkDetay.AlanDepartmanId);
                var urunBirim = productList.FirstOrDefault(x => x.Id == _stokhrkDetay.UrunId).UrunBirimler.FirstOrDefault(x => x.Id == _stokhrkDetay.UrunBirimId);

                _otherRows.RenvivelMap(_stokhrkDetay);
                // Consumption is the dated remaining quantity minus the counted quantity. With 10
                // remaining and 7 counted the row gets 3. With 12 counted it gets -2, which the
                // commit step later leaves out.
                _otherRows.Miktar = _costquot.TarihKalanMiktar - _stokhrkDetay.Miktar;
                // The quantity in the row's unit is converted from the base unit, and the unit
                // price is taken from the dated cost TarihMaliyet.
                _otherRows.BirimTuruMiktar = UrunBirimService.QuantityTransform(_otherRows.Miktar, _otherRows.UrunId, UrunBirimService.GetUrunBirim(_otherRows.UrunId, BirimTuru.BaseUnit).Id, _otherRows.UrunBirimId);


                _otherRows.RenvivelSetBasePriceFromUnitPrice(_costquot.TarihMaliyet).RenvivelSetCalculatedProperties();

                _otherRows.SiraNo = _sira;
                _otherRows.StokhrkDetayAyrinti = new StokhrkDetayAyrinti { };


                innerView.StokhrkDetayCountReceipt = _stokhrkDetay;
                innerView.StokhrkDetayConsumeReceipt = _otherRows;

                innerView.ShortReport = CostService.CreateShortReport(_stokhrkDetay.UrunId, _stokhrkDetay.VerenDepartmanId,
                    _sayimHrkAnaModel.SayimTarih, _costquot);

                countReceiptToConsumeReceiptView.CountReceiptToConsumeReceiptInnerList.Add(innerView);

                _sira++;
            }


            var urunIdList = _sayimHrkAnaModel.StokhrkAna.StokhrkDetaylar.Select(x => x.UrunId);

            var urunList = GetContext.Set<Urun>().Where(x => urunIdList.Contains(x.Id)).ToList();

            var _returnResult = new ServiceOperationResult<CountReceiptToConsumeReceiptView>(true, objectData: countReceiptToConsumeReceiptView);
            return _returnResult;

        }

        /// <summary>
        /// Checks and assembles the consumption rows without writing anything to the database. It
        /// fails when the last transfer falls on or after the count's day, comparing dates only,
        /// unlike the create-time check. Rows already in the header's collection are detached from
        /// the context. Only inner rows with a positive quantity are then added. With inner
        /// quantities 3, 0 and -2, only the row with 3 is added.
        /// </summary>
        public ServiceOperationResult<CountReceiptToConsumeReceiptView> CommitConsumeReceiptFromCountRecipt(CountReceiptToConsumeReceiptView countReceiptToConsumeReceiptView) {

            var lastTransferData = CostService.LastTransferDate(countReceiptToConsumeReceiptView.SayimhrkAna.DepartmanAnaId.Value);
            if (lastTransferData.Date >= countReceiptToConsumeReceiptView.SayimhrkAna.SayimTarih.Date) {
                return new ServiceOperationResult<CountReceiptToConsumeReceiptView>(false, objectData: countReceiptToConsumeReceiptView,
                    errorList: new List<string> { "Devir Tarihine Veya Öncesine Tüketim Fişi Oluşturulamaz. Lütfen Devir Fişi İptal Edip Tekrar Deneyiniz..." });
            }
            if (countReceiptToConsumeReceiptView.StokhrkAnaConsumeReceipt.StokhrkDetaylar.Count > 0) {
                foreach (var item in countReceiptToConsumeReceiptView.StokhrkAnaConsumeReceipt.StokhrkDetaylar.ToList()) {
                    _renvivelDBContext.Entry(item).State = EntityState.Detached;
                }
            }
            
            foreach (var _countReceiptToConsumeReceiptInnerView in countReceiptToConsumeReceiptView.CountReceiptToConsumeReceiptInnerList)
            {
                if (_countReceiptToConsumeReceiptInnerView.StokhrkDetayConsumeReceipt.Miktar > 0)
                {
                    countReceiptToConsumeReceiptView.StokhrkAnaConsumeReceipt.StokhrkDetaylar.Add(
                        _countReceiptToConsumeReceiptInnerView.StokhrkDetayConsumeReceipt);
                }

            }
            

            // Failure with the view returned, so the caller can show it when no row qualifies.
            if (countReceiptToConsumeReceiptView.StokhrkAnaConsumeReceipt.StokhrkDetaylar.Count == 0) {
                return new ServiceOperationResult<CountReceiptToConsumeReceiptView>(false, objectData: countReceiptToConsumeReceiptView,
                    errorList: new List<string> { "Tüketim Fişi Oluşturulacak Uygun Kayıt Bulunamadı. Tüketim Miktarı 0 veya 0'dan küçük olan hareketler tüketim fişine dönüştürülemez" });
            }


            return new ServiceOperationResult<CountReceiptToConsumeReceiptView>(true, objectData: countReceiptToConsumeReceiptView);


        }

        /// <summary>
        /// Lists a department's non-deleted counts from the start of the last transfer's day
        /// onward, so counts on that same day are included. Each count maps to department name,
        /// header number, count date and the entity, sorted oldest first.
        /// </summary>
        public ServiceOperationResult<List<CountReceiptListReview>> GetCountReceiptsByDepartment(int DepartmentId) {

            var lastTransferData = CostService.LastTransferDate(DepartmentId);

            var list = (_renvivelDBContext as DbContext).Set<SayimHrkAna>().Include(x=> x.StokhrkAna.StokhrkAnaBaglantilar)
                .Include(x=> x.DepartmanAna).Include(x => x.StokhrkAna)
                .Where(x => x.DepartmanAnaId == DepartmentId && x.SayimTarih >= lastTransferData.Date && x.Silinmis == false).ToList();

            List<CountReceiptListReview> _list = new List<CountReceiptListReview> { };
            foreach (var _item in list)
            {
                var _model = new CountReceiptListReview { };
                _model.DepartmentName = _item.DepartmanAna.Adi;
                _model.ReceiptNo = _item.StokhrkAna.No.ToString();
                _model.ReceiptDate = _item.SayimTarih;
                _model.SayimHrkAna = _item;
                _list.Add(_model);




            }


            var _returnVal = new ServiceOperationResult<List<CountReceiptListReview>>(true, objectData: _list.OrderBy(x=> x.ReceiptDate).ToList());

            return _returnVal;
        }

        /// <summary>
        /// Lists non-deleted counts whose header is also not deleted within startDate to endData
        /// inclusive, newest first. The department name is shown as "Name - (ReferenceName -
        /// kind)". TurnoverState is true when the header has a Devir relation.
        /// </summary>
        public ServiceOperationResult<List<CountReceiptListReview>> GetAllCountReceipts(DateTime startDate, DateTime endData)
        {

            var list = (_renvivelDBContext as DbContext).Set<SayimHrkAna>()
                .Include(x => x.StokhrkAna.StokhrkAnaBaglantilar)
                .Include("StokhrkAna.StokhrkAnaBaglantilar.StokhrkAnaIliski")
                .Include(x => x.DepartmanAna)
                .Include(x=> x.DepartmanAna.Referans)
                .Include(x => x.DepartmanAna.DepartmanAmbar)
                .Include("StokhrkAna")
                .Where(x => x.Silinmis == false && x.StokhrkAna.Silinmis == false && (x.SayimTarih >= startDate && x.SayimTarih <= endData)).ToList();

            List<CountReceiptListReview> _list = new List<CountReceiptListReview> { };
            foreach (var _item in list)
            {
                var _model = new CountReceiptListReview { };
                // Requires every department to have a Referans loaded, since its Adi is read
                // without a null check.
                _model.DepartmentName = _item.DepartmanAna.Adi + " - (" + _item.DepartmanAna.Referans.Adi + " - " + _item.DepartmanAna.DepartmanMiAmbarMi.ToString() + ")" ;
                _model.ReceiptNo = _item.StokhrkAna.No.ToString();
                _model.ReceiptDate = _item.SayimTarih;
                _model.SayimHrkAna = _item;
                _model.TurnoverState = _item.StokhrkAna.FindRelation(BaglantiTipi.Devir).OperationResultStatus;
                _list.Add(_model);




            }


            var _returnVal = new ServiceOperationResult<List<CountReceiptListReview>>(true, objectData: _list.OrderByDescending(x => x.ReceiptDate).ToList());

            return _returnVal;
        }

        /// <summary>
        /// For rows where all three counts are zero and row validation passes, the first count is
        /// set from the dated remaining quantity. Rows with a negative balance are left as they
        /// are. SetCountReceiptRowsProperties then recomputes quantity and price with no unit
        /// price. With a remaining 0, the first count stays 0, so the row is skipped there and gets
        /// BirimTuruMiktar 0.
        /// </summary>
        public void SetNetQuantityToCountQuantity(SayimHrkAna sayimHrkAna) {

            var productIdList = sayimHrkAna.StokhrkAna.StokhrkDetaylar.Select(x=> (int?)x.UrunId).ToList();
            List<CountReceiptRowView> _countList = new List<CountReceiptRowView> { };
            List<KalanHes> _costQueryResults = new List<KalanHes> { };
            var _costQueryResultsCost = CostService.GetCostOfCollection(productIdList, new List<int?> { sayimHrkAna.DepartmanAnaId }, sayimHrkAna.SayimTarih);
            _costQueryResults = _costQueryResultsCost.GetData<List<KalanHes>>();

            foreach (var item in sayimHrkAna.StokhrkAna.StokhrkDetaylar)
            {
                if (item.BirinciSayimMiktar == 0 && item.IkinciSayimMiktar == 0 && item.UcuncuSayimMiktar == 0) {
                    // Validation is run for the single row; a failed result skips it without
                    // changing its counts.
                    StokHrkDetayValidationView _hasar = StokhrkDetayService.CreateNewStokHrkDetayValidation(
                        new List<StokhrkDetay> { item }, false).GetData().FirstOrDefault();

                    if (!_hasar.ValidationResult) { continue; }
                    var _kalanHes = _costQueryResults.FirstOrDefault(x => x.UrunId == item.UrunId && x.DepartmanId == sayimHrkAna.DepartmanAnaId);
                    if (_kalanHes.TarihKalanMiktar < 0) { continue; }
                    // The balance goes into the first count slot, converted to the row's unit, and
                    // the row's unit is recorded as the unit of that count.
                    item.BirinciSayimMiktar = UrunBirimService.QuantityTransform(
                        _kalanHes.TarihKalanMiktar
                        , _kalanHes.UrunId, UrunBirimService.GetUrunBirim(item.UrunId, BirimTuru.BaseUnit).Id, item.UrunBirimId);
                    item.BirinciSayimUrunBirimId = item.UrunBirimId;

                    
                    SetCountReceiptRowsProperties(item);
                }
            }

        }

        /// <summary>
        /// Plain lookup by id with no includes and no deleted filter; returns null when no row
        /// matches.
        /// </summary>
        public SayimHrkAna GetSingleCountReceipt(int Id) {
            var _returnVal = dbSet.Where(x => x.Id == Id).FirstOrDefault();
            return _returnVal;
        }

        /// <summary>
        /// Rejects binding a count to the group it already has, otherwise sets the group id on the
        /// entity in memory; nothing is saved here.
        /// </summary>
        public ServiceOperationResult<SayimHrkAna> BindGroupToCountReceipt(SayimHrkAna sayimHrkAna, int SayimHrkAnaGrupId) {

            if (sayimHrkAna.SayimHrkAnaGrupId == SayimHrkAnaGrupId) {
                return new ServiceOperationResult<SayimHrkAna>(false, objectData: null,
                    errorList: new List<string>{ "Aynı Sayım Fişi Tekrardan Bağlanılamaz" });
            }
            sayimHrkAna.SayimHrkAnaGrupId = SayimHrkAnaGrupId;
            return new ServiceOperationResult<SayimHrkAna>(true, objectData: sayimHrkAna);

        }

        /// <summary>
        /// Uses the static context datastatic._dbContextyeni rather than the service's own. It
        /// loads the count with its header and links and fills in the linked consumption and
        /// transfer headers when they exist. The id has to exist, because the loaded record is used
        /// without a null check.
        /// </summary>
        public CountReceiptRelationsViews GetCountReceiptRelationsView(int SayimHrkAnaId) {

            var _context = datastatic._dbContextyeni as IRenvivelDBContext;

            var _sayimHrkAnaService = new SayimHrkAnaService(_context);

            CountReceiptRelationsViews _returnVal = new CountReceiptRelationsViews { };
            var _sayimhrkAnaModel = (_context as DbContext).Set<SayimHrkAna>().Include(x => x.StokhrkAna).Include(x => x.StokhrkAna.StokhrkAnaBaglantilar)
                .Include("StokhrkAna.StokhrkAnaBaglantilar.StokhrkAnaIliski")
                .Where(x => x.Id == SayimHrkAnaId).FirstOrDefault();

            _returnVal.StokhrkAnaCountReceipt = _sayimhrkAnaModel.StokhrkAna;
            var _findTk = _sayimhrkAnaModel.StokhrkAna.FindRelation(BaglantiTipi.Tuketim);
            if (_findTk.OperationResultStatus) {
                _returnVal.StokhrkAnaConsumeReceipt = _findTk.GetData();
            }
            var _findDev = _sayimhrkAnaModel.StokhrkAna.FindRelation(BaglantiTipi.Devir);
            if (_findDev.OperationResultStatus)
            {
                _returnVal.StokhrkAnaTurnoverReceipt = _findDev.GetData();
            }

            return _returnVal;
        }

        /// <summary>
        /// Returns the non-deleted counts of a group whose headers are also not deleted, with their
        /// departments loaded; always reports success, even for an empty list.
        /// </summary>
        public ServiceOperationResult<List<SayimHrkAna>> GetBindedCountReceipts(int SayimHrkAnaGrupId)
        {

            var _returnList = dbSet.Include(x => x.DepartmanAna).Where(x => x.SayimHrkAnaGrupId == SayimHrkAnaGrupId && x.Silinmis == false && x.StokhrkAna.Silinmis == false).ToList();
            return new ServiceOperationResult<List<SayimHrkAna>>(true, objectData: _returnList);
        }



    }
}
