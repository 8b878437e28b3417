/*
 * Reads and saves the records linking a user to a main department, and decides whether the current
 * user may work in a given department. CreateModelIqueryable builds every permission query and
 * CreateModel runs it, so the list, commit and check paths all load the same related user,
 * customer, department and warehouse data. CommitDepartmanYetki inserts a new row or updates a
 * stored one, then saves on a separate context. CheckUserPermission reads the current user's rows
 * through the in-memory ReadRam source, not through the database context.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;


namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class StokDepartmanYetkiService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        public DbSet<StokDepartmanYetki> dbSet;
         private IRenvivelDBContext _renvivelDBContext;
        private bool IsDisposed = false;

        /// <summary>
        /// Keeps the injected context for default queries and for Dispose.
        /// </summary>
        public StokDepartmanYetkiService(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<SatAsamaYetki>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<StokDepartmanYetki>();
        }

        #region Model Methods
        public List<StokDepartmanYetki> CreateModel(Expression<Func<StokDepartmanYetki, bool>> expression,IRenvivelDBContext _renvivelDBContextParam = null,List<string> Includes = null)
        {
            // With no context passed, the context held by the service is used.
            if(_renvivelDBContextParam==null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<StokDepartmanYetki> iquery = CreateModelIqueryable(expression, _renvivelDBContextParam, Includes);
           return iquery.ToList();
        }
        public IQueryable<StokDepartmanYetki> CreateModelIqueryable(Expression<Func<StokDepartmanYetki, bool>> expression, IRenvivelDBContext renvivelDBContext = null, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                // This default uses the base GetContext, which may differ from the context
                // CreateModel falls back to.
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            DbContext dbContext = renvivelDBContext as DbContext;
            // The user with its customer and the department with its warehouse are always
            // eager-loaded. The filter runs in the database when the query is enumerated.
            IQueryable<StokDepartmanYetki> iQuery = dbContext.Set<StokDepartmanYetki>().Include("Kullanici.Musteri").Include("DepartmanAna.DepartmanAmbar").Where(expression);
            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    // Extra navigation paths are added after the fixed ones, so callers can widen
                    // a query without copying it.
                    iQuery = iQuery.Include(item);
                }
            }
            return iQuery;
        }
        public ServiceOperationResult<SatAsamaYetki> CreateNewSatinalmaAsamaYetki()
        {
            var SatAsamaYetki = new SatAsamaYetki();
            // A new stage permission starts with TumAsamalar set to true.
            SatAsamaYetki.TumAsamalar = true;
            var result = new ServiceOperationResult<SatAsamaYetki>(true, false, SatAsamaYetki);
            return result;
        }
    
        #endregion
        #region Commit Methods
        public ServiceOperationResult<SatAsamaYetki> CommitDepartmanYetki(StokDepartmanYetki StokDepartmanYetki)
        {
            StokDepartmanYetki StokDepartmanYetkiUpdate = new StokDepartmanYetki();
            var dbContext = datastatic._dbContextyeni;
            // Id 0 marks an entity that has not been stored, so it is added as given.
            if (StokDepartmanYetki.Id == 0)
            {
                StokDepartmanYetkiUpdate = StokDepartmanYetki;
                dbContext.Set<StokDepartmanYetki>().Add(StokDepartmanYetkiUpdate);
            }
            else
            {
                // The stored row is loaded through the same context that is saved below, so that
                // context tracks the change. Only the user and department ids are copied from the
                // input.
                StokDepartmanYetkiUpdate = CreateModel(x => x.Id == StokDepartmanYetki.Id,dbContext as IRenvivelDBContext).FirstOrDefault();
                StokDepartmanYetkiUpdate.KullaniciId = StokDepartmanYetki.KullaniciId;
                StokDepartmanYetkiUpdate.DepartmanAnaId = StokDepartmanYetki.DepartmanAnaId;
            }
            var contextComplete = (dbContext as IRenvivelDBContext).SaveChangesDetailReturn();
            // Any commit result other than Error counts as success. On failure the context's
            // message follows a fixed failure text.
            if (contextComplete.ContextCommitResult != ContextCommitResult.Error)
            {
                return new ServiceOperationResult<SatAsamaYetki>(true, true, StokDepartmanYetkiUpdate);
            }
            else
            {
                List<string> _messages = new List<string>() { "İşlem Başarısız", contextComplete.ContextCommitResultMessage };
                return new ServiceOperationResult<SatAsamaYetki>(false, true, StokDepartmanYetkiUpdate, _messages);
            }
        }
        #endregion

        public ServiceOperationResult<List<Velrevex.Data.Model.Ortak.KullaniciView>> GetKullaniciList()
        {
            List<Velrevex.Data.Model.Ortak.KullaniciView> _result = new List<Velrevex.Data.Model.Ortak.KullaniciView>();
            // Only users that are neither deleted nor passive are listed, with their customer
            // loaded. Each one is wrapped in a view holding the user and its customer.
            List<Velrevex.Data.Model.Ortak.Kullanici> kullaniciList = GetContext.Set<Velrevex.Data.Model.Ortak.Kullanici>().Include("Musteri").Where(x => x.Silinmis == false && x.Pasif==false).ToList();
            foreach (var item in kullaniciList)
            {
                Velrevex.Data.Model.Ortak.KullaniciView kullaniciView = new Velrevex.Data.Model.Ortak.KullaniciView();
                kullaniciView.Musteri = item.Musteri;
                kullaniciView.Kullanici = item;
                _result.Add(kullaniciView);
            }
            ServiceOperationResult<List<Velrevex.Data.Model.Ortak.KullaniciView>> result = new ServiceOperationResult<List<Velrevex.Data.Model.Ortak.KullaniciView>>(true, false, _result);
            return result;
        }

        public bool CheckUserPermission(int? DepartmanAnaId)
        {
            var KullaniciId = OnburoParams.KullaniciId;
            List<StokDepartmanYetki> Yetkiler =Velrevex.Interface.Data.ReadRam<StokDepartmanYetki>(x => x.KullaniciId == KullaniciId && x.Silinmis == false);
            // A user with no non-deleted rows is unrestricted. Otherwise only listed departments
            // pass. For example, with rows for departments 3 and 5, asking for 5 gives true and
            // asking for 4 gives false.
            if (Yetkiler.Count==0)
            {
                return true;
            }
            else if (Yetkiler.Any(x=>x.DepartmanAnaId==DepartmanAnaId))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public ServiceOperationResult<List<StokDepartmanYetki>> GetDataList()
        {

            // Lists every non-deleted row through the default context, including the fixed related
            // data.
            var modelList = CreateModel(x => x.Silinmis == false);

            return new ServiceOperationResult<List<StokDepartmanYetki>>(true, default(Boolean), modelList);
        }

        #region Disposable Methods

        protected override void Dispose(bool disposedStatus)
        {
            // The flag makes a repeated Dispose skip the context. The context is disposed only on
            // an explicit dispose, and the base class is called either way.
            if (!IsDisposed)
            {
                IsDisposed = true;
                if (disposedStatus)
                {
                    _renvivelDBContext?.Dispose();
                }
            }
            base.Dispose(disposedStatus);
        }
        #endregion
    }
}
