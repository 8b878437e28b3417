/*
 * Manages CikisHesap records, each tying a department or warehouse (DepartmanAnaId) to one
 * Envanter, Grup, AltGrup or Urun target and to a set of account ids. It lists a department's
 * records, copies one department's live records to another, bulk-creates blank records for every
 * live target of one kind, checks a record before it is saved, and rolls back unsaved edits. New
 * rows are only added to dbSet with AddRange, and nothing here calls SaveChanges, so they reach
 * the database only when the context is saved elsewhere. Every success result is built as (true,
 * false, data), and every validation failure as (false, false, entity, one error message).
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ExpressMapper.Extensions;
namespace Velrevex.Data.Model.Services.StokServices
{
    public class CikisHesapServices : BaseRenvivelService
    {
        /// <summary>
        /// Repository built over the constructor's context cast to DbContext; its _dbContext is the
        /// source of dbSet.
        /// </summary>
        public IBaseRepository baseRepository;
        /// <summary>
        /// Typed set used by every query and insert in this class except the lookups of Grup,
        /// AltGrup, Envanter and Urun, which go through GetContext.
        /// </summary>
        DbSet<CikisHesap> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        /// <summary>
        /// The repository has to be created before dbSet, because dbSet is read from the
        /// repository's _dbContext.
        /// </summary>
        public CikisHesapServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CikisHesap>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CikisHesap>();
        }
        /// <summary>
        /// Loads the four target navigation properties eagerly, so callers can read them without
        /// more queries, and keeps only rows whose DepartmanAnaId equals DepartmentId.
        /// </summary>
        public ServiceOperationResult<List<CikisHesap>> GetCikisHesapList(int DepartmentId, bool IncludeDeletedRows = false)
        {
            var filteredData = dbSet
                .Include(x => x.Envanter)
                .Include(x => x.Grup)
                .Include(x => x.AltGrup)
                .Include(x => x.Urun)
                .Where(x => x.DepartmanAnaId == DepartmentId);

            if (IncludeDeletedRows)
            {
                // This condition is true for every row, so deleted and live rows both pass and
                // only the department filter applies.
                filteredData = filteredData.Where(x => x.Silinmis || !x.Silinmis);
            }
            else
            {
                // The default path hides soft-deleted rows.
                filteredData = filteredData.Where(x => x.Silinmis == false);
            }
            // ToList runs the query here, so the result holds loaded entities rather than a
            // deferred query.
            List<CikisHesap> dataClasses = filteredData.ToList();
            ServiceOperationResult<List<CikisHesap>> result = new ServiceOperationResult<List<CikisHesap>>(true, false, dataClasses);
            return result;
        }
        /// <summary>
        /// Only live source rows are copied, but target rows are loaded whether deleted or not, so
        /// even a deleted target record blocks a copy. Example: the source has Grup 5 and Urun 9,
        /// and the target already has a row with GrupId 5; only the Urun 9 record is created.
        /// </summary>
        public ServiceOperationResult<List<CikisHesap>> CopyCikisHesap(int CurrentDepartmentWarehouseId, int newCurrentDepartmentWarehouseId)
        {
            List<CikisHesap> copiedCikisHesaps = new List<CikisHesap>();
            List<CikisHesap> CikisHesapListToBeCopied = dbSet.Where(x => x.DepartmanAnaId == CurrentDepartmentWarehouseId && x.Silinmis == false).ToList();
            // Loaded once before the loop and never updated, so two source rows with the same
            // target id are both copied.
            List<CikisHesap> TargetcikisHesaps = dbSet.Where(x => x.DepartmanAnaId == newCurrentDepartmentWarehouseId).ToList();
            foreach (var dataListIteration in CikisHesapListToBeCopied)
            {
                // A skip is decided only on the id field that matches the source row's own type;
                // the target row's type is not compared.
                if (dataListIteration.CikisHesapTip == CikisHesapTip.Envanter && TargetcikisHesaps.Any(x => x.EnvanterId == dataListIteration.EnvanterId))
                    continue;
                if (dataListIteration.CikisHesapTip == CikisHesapTip.Grup && TargetcikisHesaps.Any(x => x.GrupId == dataListIteration.GrupId))
                    continue;
                if (dataListIteration.CikisHesapTip == CikisHesapTip.AltGrup && TargetcikisHesaps.Any(x => x.AltGrupId == dataListIteration.AltGrupId))
                    continue;
                if (dataListIteration.CikisHesapTip == CikisHesapTip.Urun && TargetcikisHesaps.Any(x => x.UrunId == dataListIteration.UrunId))
                    continue;
                // A new entity is built instead of reusing the source, so Id is not carried over
                // and a separate row is added. Silinmis is not set here.
                CikisHesap item = new CikisHesap();
                item.DepartmanAnaId = newCurrentDepartmentWarehouseId;
                item.AltGrupId = dataListIteration.AltGrupId;
                item.GrupId = dataListIteration.GrupId;
                item.EnvanterId = dataListIteration.EnvanterId;
                item.UrunId = dataListIteration.UrunId;
                item.CikisHesapTip = dataListIteration.CikisHesapTip;
                item.DepartmanCikisHesapId = dataListIteration.DepartmanCikisHesapId;
                item.EmanetDepoHesapId = dataListIteration.EmanetDepoHesapId;
                item.GirisHesapId = dataListIteration.GirisHesapId;
                item.TransferHesapId = dataListIteration.TransferHesapId;
                item.TuketimHesapId = dataListIteration.TuketimHesapId;

                copiedCikisHesaps.Add(item);
            }
            // AddRange only marks the items as Added in the context; the returned list is the same
            // set of objects.
            dbSet.AddRange(copiedCikisHesaps);
            ServiceOperationResult<List<CikisHesap>> result = new ServiceOperationResult<List<CikisHesap>>(true, false, copiedCikisHesaps);
            return result;
        }
        /// <summary>
        /// Creates a bare record for each live target of the chosen kind that has no record yet in
        /// the department. Each new record carries only the department, the type and the target id,
        /// and no account ids are set.
        /// </summary>
        public ServiceOperationResult<List<CikisHesap>> CheckAndInsertCikisHesap(CikisHesapTip cikisHesapTip, int DepartmentOrWarehouseId)
        {
            List<CikisHesap> copiedCikisHesaps = new List<CikisHesap>();
            // Loaded once, including deleted rows, so a soft-deleted record for a target also
            // stops a new one being created.
            List<CikisHesap> TargetcikisHesaps = dbSet.Where(x => x.DepartmanAnaId == DepartmentOrWarehouseId).ToList();
            // Boş, or any value not listed below, matches no case, so an empty list is added and
            // returned as a success.
            switch (cikisHesapTip)
            {
                case CikisHesapTip.Grup:
                    // Example: live Grup ids are 1, 2 and 3, and the department already has a row
                    // with GrupId 2; rows for 1 and 3 are added.
                    List<Grup> grups = GetContext.Set<Grup>().Where(x => x.Silinmis == false).ToList();
                    foreach (var dataListIteration in grups)
                    {
                        // The DepartmanAnaId test repeats the filter already applied to
                        // TargetcikisHesaps. Existence is judged by the id alone, whatever the
                        // type of the existing row.
                        if (TargetcikisHesaps.Any(x => x.DepartmanAnaId == DepartmentOrWarehouseId && x.GrupId == dataListIteration.Id) == false)
                        {
                            CikisHesap item = new CikisHesap();
                            item.DepartmanAnaId = DepartmentOrWarehouseId;
                            item.CikisHesapTip = CikisHesapTip.Grup;
                            item.GrupId = dataListIteration.Id;
                            copiedCikisHesaps.Add(item);
                        }
                    }
                    break;
                case CikisHesapTip.AltGrup:
                    List<AltGrup> altGrups = GetContext.Set<AltGrup>().Where(x => x.Silinmis == false).ToList();
                    foreach (var dataListIteration in altGrups)
                    {
                        if (TargetcikisHesaps.Any(x => x.DepartmanAnaId == DepartmentOrWarehouseId && x.AltGrupId == dataListIteration.Id) == false)
                        {
                            CikisHesap item = new CikisHesap();
                            item.DepartmanAnaId = DepartmentOrWarehouseId;
                            item.CikisHesapTip = CikisHesapTip.AltGrup;
                            item.AltGrupId = dataListIteration.Id;
                            copiedCikisHesaps.Add(item);
                        }
                    }
                    break;
                case CikisHesapTip.Envanter:
                    List<Envanter> envanters = GetContext.Set<Envanter>().Where(x => x.Silinmis == false).ToList();
                    foreach (var dataListIteration in envanters)
                    {
                        if (TargetcikisHesaps.Any(x => x.DepartmanAnaId == DepartmentOrWarehouseId && x.EnvanterId == dataListIteration.Id) == false)
                        {
                            CikisHesap item = new CikisHesap();
                            item.DepartmanAnaId = DepartmentOrWarehouseId;
                            item.CikisHesapTip = CikisHesapTip.Envanter;
                            item.EnvanterId = dataListIteration.Id;
                            copiedCikisHesaps.Add(item);
                        }
                    }
                    break;


                case CikisHesapTip.Urun:
                    List<Urun> urun = GetContext.Set<Urun>().Where(x => x.Silinmis == false).ToList();
                    foreach (var dataListIteration in urun)
                    {
                        if (TargetcikisHesaps.Any(x => x.DepartmanAnaId == DepartmentOrWarehouseId && x.UrunId == dataListIteration.Id) == false)
                        {
                            CikisHesap item = new CikisHesap();
                            item.DepartmanAnaId = DepartmentOrWarehouseId;
                            item.CikisHesapTip = CikisHesapTip.Urun;
                            item.UrunId = dataListIteration.Id;
                            copiedCikisHesaps.Add(item);
                        }
                    }
                    break;


            }
            dbSet.AddRange((copiedCikisHesaps));
            ServiceOperationResult<List<CikisHesap>> result = new ServiceOperationResult<List<CikisHesap>>(true, false, copiedCikisHesaps);
            return result;
        }
        /// <summary>
        /// The checks run in order and the first failure returns a single error. Soft-deleted
        /// records pass at once, so marking a record deleted is never blocked by missing fields.
        /// </summary>
        public ServiceOperationResult<CikisHesap> CreateCikisHesapValidate(CikisHesap cikisHesap)
        {
            if (cikisHesap.Silinmis == true)
            {
                return new ServiceOperationResult<CikisHesap>(true, false, cikisHesap);
            }


            else if (cikisHesap.CikisHesapTip == CikisHesapTip.Boş)
            {

                var errors = new List<string>();
                errors.Add("Çıkış / Giriş Hesap Tipi Seçilmelidir");
                return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
            }
            else if (cikisHesap.CikisHesapTip == CikisHesapTip.Envanter && cikisHesap.EnvanterId == null)
            {

                var errors = new List<string>();
                errors.Add("Çıkış Tipi Envanter Seçilen Kayıtlarda Envanter Tanımı Yapılmalıdır.");
                return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
            }

            else if (cikisHesap.CikisHesapTip == CikisHesapTip.Grup && cikisHesap.GrupId == null)
            {

                var errors = new List<string>();
                errors.Add("Çıkış Tipi Grup Seçilen Kayıtlarda Grup Tanımı Yapılmalıdır.");
                return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
            }
            else if (cikisHesap.CikisHesapTip == CikisHesapTip.AltGrup && cikisHesap.AltGrupId == null)
            {

                var errors = new List<string>();
                errors.Add("Çıkış Tipi Alt Grup Seçilen Kayıtlarda Alt Grup Tanımı Yapılmalıdır.");
                return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
            }
            else if (cikisHesap.CikisHesapTip == CikisHesapTip.Urun && cikisHesap.UrunId == null)
            {

                var errors = new List<string>();
                errors.Add("Çıkış Tipi Urun Seçilen Kayıtlarda Urun Tanımı Yapılmalıdır.");
                return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
            }
            else if(cikisHesap.GirisHesapId == null || cikisHesap.DepartmanCikisHesapId == null)
            {
                var errors = new List<string>();
                errors.Add("Giriş Hesap ve Çıkış Hesap Seçilmelidir");
                return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
            }


            // Rejects the record if another row in the same department has the same target id;
            // comparing Id leaves out the record being edited. The query goes to the database, so
            // rows still only Added in the context are not seen, and deleted rows and rows of any
            // type do count.
            if (cikisHesap.CikisHesapTip == CikisHesapTip.Envanter && cikisHesap.EnvanterId != null)
            {

                CikisHesap existingClass = dbSet
                    .FirstOrDefault(x => 
                    (x.EnvanterId == cikisHesap.EnvanterId) && x.DepartmanAnaId == cikisHesap.DepartmanAnaId&&
                    x.Id != cikisHesap.Id);
                if (existingClass is object)
                {
                    var errors = new List<string>();
                    errors.Add("Aynı Kodlamadan Birden Fazla Yapılamaz.");
                    return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
                }
            }


            // Same duplicate rule, keyed on GrupId.
            if (cikisHesap.CikisHesapTip == CikisHesapTip.Grup && cikisHesap.GrupId != null)
            {

                CikisHesap existingClass = dbSet
                    .FirstOrDefault(x => (x.GrupId == cikisHesap.GrupId) && x.DepartmanAnaId == cikisHesap.DepartmanAnaId &&
                    x.Id != cikisHesap.Id);
                if (existingClass is object)
                {
                    var errors = new List<string>();
                    errors.Add("Aynı Kodlamadan Birden Fazla Yapılamaz.");
                    return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
                }



            }

            // Same duplicate rule, keyed on AltGrupId.
            if (cikisHesap.CikisHesapTip == CikisHesapTip.AltGrup && cikisHesap.AltGrupId != null)
            {

                CikisHesap existingClass = dbSet
                    .FirstOrDefault(x => (x.AltGrupId == cikisHesap.AltGrupId) && x.DepartmanAnaId == cikisHesap.DepartmanAnaId &&
                    x.Id != cikisHesap.Id);
                if (existingClass is object)
                {
                    var errors = new List<string>();
                    errors.Add("Aynı Kodlamadan Birden Fazla Yapılamaz.");
                    return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
                }



            }
            // Same duplicate rule, keyed on UrunId.
            if (cikisHesap.CikisHesapTip == CikisHesapTip.Urun && cikisHesap.UrunId != null)
            {

                CikisHesap existingClass = dbSet
                    .FirstOrDefault(x => (x.UrunId == cikisHesap.UrunId) && x.DepartmanAnaId == cikisHesap.DepartmanAnaId &&
                    x.Id != cikisHesap.Id);
                if (existingClass is object)
                {
                    var errors = new List<string>();
                    errors.Add("Aynı Kodlamadan Birden Fazla Yapılamaz.");
                    return new ServiceOperationResult<CikisHesap>(false, false, cikisHesap, errors);
                }



            }
            return new ServiceOperationResult<CikisHesap>(true, false, cikisHesap);
        }
        /// <summary>
        /// Copies the tracked original scalar values back over the current values, which undoes
        /// unsaved property edits on an entity tracked by the context from GetContext. Navigation
        /// properties are not covered by SetValues.
        /// </summary>
        public ServiceOperationResult<CikisHesap> RevertChanges(CikisHesap cikisHesap)
        {
            var entry = GetContext.Entry(cikisHesap);
            entry.CurrentValues.SetValues(entry.OriginalValues);
            return new ServiceOperationResult<CikisHesap>(true, false, cikisHesap);
        }


        

    }

}
