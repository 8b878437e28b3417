/*
 * Loads OnayAdimKullanici rows through Entity Framework. The constructor keeps the given context
 * and builds a repository and DbSet over it. CreateModel runs either a caller-supplied query or
 * one built by CreateModelIqueryable, with fixed and optional eager loads, and returns the rows as
 * a list. Dispose releases the stored context once.
 */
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
    public class OnayAdimKullaniciService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        private DbSet<OnayAdimKullanici> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        private bool IsDisposed = false;
        /// <summary>
        /// The same context goes to the base class, the field and the repository, so the DbSet and
        /// the default queries share it.
        /// </summary>
        public OnayAdimKullaniciService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<OnayAdimKullanici>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<OnayAdimKullanici>();
        }

        public List<OnayAdimKullanici> CreateModel(Expression<Func<OnayAdimKullanici, bool>> expression, IRenvivelDBContext _renvivelDBContextParam =null, List<string> Includes=null,IQueryable<OnayAdimKullanici> ExternalQuery=null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<OnayAdimKullanici> data;
            // When ExternalQuery is given, expression and Includes are ignored and that query is
            // listed as is.
            if (ExternalQuery == null) { data = CreateModelIqueryable(expression, _renvivelDBContextParam, Includes); } else { data = ExternalQuery; }
            List<OnayAdimKullanici> model = data.ToList();
            return model;
        }

        public IQueryable<OnayAdimKullanici> CreateModelIqueryable(Expression<Func<OnayAdimKullanici, bool>> expression, IRenvivelDBContext renvivelDBContext = null, List<string> Includes=null)
        {
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }
            // OnayAdim, Kullanici and the Kullanici's Musteri are always loaded eagerly before the
            // filter is applied.
            var data = (renvivelDBContext as DbContext).Set<OnayAdimKullanici>().Include(i => i.OnayAdim).
                Include(i => i.Kullanici).Include(i => i.Kullanici.Musteri).Where(expression);
            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    // Each extra name is added as a string include path on top of the fixed ones,
                    // and the query stays deferred.
                    data = data.Include(item);
                }
            }
            return data;
        }

        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                // The flag is set first, so a repeated call skips the context. Only the context
                // this service holds is disposed, not one passed into CreateModel.
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null)
                        _renvivelDBContext.Dispose();
                }
            }
            // base.Dispose runs on every call, even after this instance was already disposed.
            base.Dispose(disposedStatus);
        }
    }
}
