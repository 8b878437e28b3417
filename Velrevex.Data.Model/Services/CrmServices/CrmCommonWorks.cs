/*
 * Builds a set of CRM services that all share one context. It also offers slip numbering and
 * user-filtered lists of places, work types and departments. The parameterless constructor takes
 * datastatic._dbContextyeni, while the other takes any DbContext and hands it, as
 * IRenvivelDBContext, to every service except CrmEnumService. The filtered lists first load live
 * rows sorted by Adi. They then keep only the ids CrmArizaTakipErisimIzinService returns for the
 * user and table, and an empty id array means no limit.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// The CRM services over one context, as PosCommonWorks does for the POS ones.
    /// </summary>
    public class CrmCommonWorks
    {
        /// <summary>
        /// Set through as, so it is null when the given context does not implement
        /// IRenvivelDBContext. Every service gets this one reference and so shares its tracked
        /// changes.
        /// </summary>
        private readonly IRenvivelDBContext _IRenvivelDbContext;

        /// <summary>
        /// Chains to the other constructor with datastatic._dbContextyeni.
        /// </summary>
        public CrmCommonWorks() : this(datastatic._dbContextyeni)
        {
        }

        public CrmCommonWorks(DbContext context)
        {
            _IRenvivelDbContext = context as IRenvivelDBContext;
            CrmHelperService = new CrmHelperService(_IRenvivelDbContext);
            CrmMGBDurumService = new CrmMGBDurumService(_IRenvivelDbContext);
            AnketService = new CrmAnketService(_IRenvivelDbContext);
            AnketTemaService = new CrmAnketTemaService(_IRenvivelDbContext);
            CrmAlacarteService = new CrmAlacarteService(_IRenvivelDbContext);
            CrmArizaGorevliService = new CrmArizaGorevliService(_IRenvivelDbContext);
            CrmArizaNedeniService = new CrmArizaNedeniService(_IRenvivelDbContext);
            CrmBildirimTurService = new CrmBildirimTurService(_IRenvivelDbContext);
            CrmBolumYerService = new CrmBolumYerService(_IRenvivelDbContext);
            CrmDepartmanService = new CrmDepartmanService(_IRenvivelDbContext);
            // CrmEnumService is the one service built without the context.
            CrmEnumService = new CrmEnumService();
            CrmIptalNedeniService = new CrmIptalNedeniService(_IRenvivelDbContext);
            CrmIsTipTumService = new CrmIsTipTumService(_IRenvivelDbContext);
            CrmKurumService = new CrmKurumService(_IRenvivelDbContext);
            CrmOpsDepartmanService = new CrmOpsDepartmanService(_IRenvivelDbContext);
            CrmPersonelService = new CrmPersonelService(_IRenvivelDbContext);
            CrmSemptomService = new CrmSemptomService(_IRenvivelDbContext);
            CrmTeshisService = new CrmTeshisService(_IRenvivelDbContext);
            CrmYorumAnaService = new CrmYorumAnaService(_IRenvivelDbContext);
            CrmYorumKaynakService = new CrmYorumKaynakService(_IRenvivelDbContext);
            CrmYorumSiraService = new CrmYorumSiraService(_IRenvivelDbContext);
            CrmSaglikService = new CrmSaglikService(_IRenvivelDbContext);
        }

        /// <summary>
        /// These are settable, so a replaced service may sit on a different context from the rest.
        /// </summary>
        public CrmHelperService CrmHelperService { get; set; }
        public CrmMGBDurumService CrmMGBDurumService { get; set; }
        public CrmAnketService AnketService { get; set; }
        public CrmAnketTemaService AnketTemaService { get; set; }
        public CrmAlacarteService CrmAlacarteService { get; set; }
        public CrmArizaGorevliService CrmArizaGorevliService { get; set; }
        public CrmArizaNedeniService CrmArizaNedeniService { get; set; }
        public CrmBildirimTurService CrmBildirimTurService { get; set; }
        public CrmBolumYerService CrmBolumYerService { get; set; }
        public CrmDepartmanService CrmDepartmanService { get; set; }
        public CrmEnumService CrmEnumService { get; set; }
        public CrmIptalNedeniService CrmIptalNedeniService { get; set; }
        public CrmIsTipTumService CrmIsTipTumService { get; set; }
        public CrmKurumService CrmKurumService { get; set; }
        public CrmOpsDepartmanService CrmOpsDepartmanService { get; set; }
        public CrmPersonelService CrmPersonelService { get; set; }
        public CrmSemptomService CrmSemptomService { get; set; }
        public CrmTeshisService CrmTeshisService { get; set; }
        public CrmYorumAnaService CrmYorumAnaService { get; set; }
        public CrmYorumKaynakService CrmYorumKaynakService { get; set; }
        public CrmYorumSiraService CrmYorumSiraService { get; set; }
        public CrmSaglikService CrmSaglikService { get; set; }

        /// <summary>The next fault/operation slip number: one above the highest in use.</summary>
        public int FisNoAl()
        {
            // The stored interface is cast back to DbContext to reach Set.
            var db = _IRenvivelDbContext as DbContext;
            // The cast to int? makes Max give null on an empty table, so numbering starts at 1.
            // With a highest No of 7, the next number is 8.
            return (db.Set<Operasyon>().Select(x => (int?)x.No).Max() ?? 0) + 1;
        }
    }

    /// <summary>The places (BolumYer) faults are reported for.</summary>
    public class CrmBolumYerService
    {
        private readonly DbContext _db;
        public CrmBolumYerService(IRenvivelDBContext velrevexContext) { _db = velrevexContext as DbContext; }
        /// <summary>
        /// Returns only rows with Silinmis false, in no set order.
        /// </summary>
        public List<BolumYer> GetAll() => _db.Set<BolumYer>().Where(x => !x.Silinmis).ToList();

        /// <summary>The places under the given one (the top level when none is given).</summary>
        public List<BolumYer> Bolumler(int? ustId)
        {
            // Filtering and sorting by Adi run in the database.
            return _db.Set<BolumYer>().Where(x => !x.Silinmis && x.UstBolumYerId == ustId).OrderBy(x => x.Adi).ToList();
        }

        /// <summary>The same, limited to the places the user's fault-tracking access rules open (all when none names one).</summary>
        public List<BolumYer> Bolumler(int? ustId, int kullaniciId)
        {
            // The access ids are read for this user against the BolumYer table key, over the same
            // context.
            var idler = new CrmArizaTakipErisimIzinService(_db as IRenvivelDBContext).KullaniciErisimIdleri(kullaniciId, BaseModel.TablId(typeof(BolumYer)));
            // Runs in memory on the loaded list and keeps its order. With ids {4, 9}, only places
            // 4 and 9 under ustId remain, and an empty array keeps all.
            return Bolumler(ustId).Where(x => idler.Length == 0 || idler.Contains(x.Id)).ToList();
        }
    }

    /// <summary>Work types (IstipiTum).</summary>
    public class CrmIsTipTumService
    {
        private readonly DbContext _db;
        public CrmIsTipTumService(IRenvivelDBContext velrevexContext) { _db = velrevexContext as DbContext; }

        /// <summary>The live work types of the department (all of them when no department is given).</summary>
        public List<IstipiTum> IsTipDepartmanlar(int? departmanId)
        {
            // A null departmanId drops the department test, so every live work type is listed.
            return _db.Set<IstipiTum>().Where(x => !x.Silinmis && (departmanId == null || x.DepartmanId == departmanId)).OrderBy(x => x.Adi).ToList();
        }

        /// <summary>The same, limited to the work types the user's fault-tracking access rules open (all when none names one).</summary>
        public List<IstipiTum> IsTipDepartmanlar(int? departmanId, int kullaniciId)
        {
            var idler = new CrmArizaTakipErisimIzinService(_db as IRenvivelDBContext).KullaniciErisimIdleri(kullaniciId, BaseModel.TablId(typeof(IstipiTum)));
            // Applies the same in-memory narrowing as for places, keyed by the IstipiTum table.
            return IsTipDepartmanlar(departmanId).Where(x => idler.Length == 0 || idler.Contains(x.Id)).ToList();
        }
    }

    /// <summary>Departments the fault-tracking user works with.</summary>
    public class CrmOpsDepartmanService
    {
        private readonly IRenvivelDBContext _ctx;
        /// <summary>
        /// Keeps the interface and casts to DbContext only when querying.
        /// </summary>
        public CrmOpsDepartmanService(IRenvivelDBContext velrevexContext) { _ctx = velrevexContext; }

        /// <summary>
        /// The departments the user's fault-tracking access rules (ArizaTakipIzin) open; every
        /// live department when no rule names one.
        /// </summary>
        public List<Velrevex.Data.Model.Ortak.Departman> Departmanlar(int kullaniciId)
        {
            var tablId = BaseModel.TablId(typeof(Velrevex.Data.Model.Ortak.Departman));
            var idler = new CrmArizaTakipErisimIzinService(_ctx).KullaniciErisimIdleri(kullaniciId, tablId);
            var db = _ctx as DbContext;
            // Taken before the query so it becomes a constant. idler.Contains becomes an IN list
            // in SQL, and an empty array switches the filter off through hepsi.
            bool hepsi = idler.Length == 0;
            return db.Set<Velrevex.Data.Model.Ortak.Departman>().Where(x => !x.Silinmis && (hepsi || idler.Contains(x.Id))).OrderBy(x => x.Adi).ToList();
        }
    }
}
