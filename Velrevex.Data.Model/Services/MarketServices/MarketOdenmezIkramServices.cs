/*
 * Queries MarketOdenmezIkram entities. CreateModel resolves which context to use, either runs a
 * caller-supplied IQueryable or asks CreateModelIqueryable to build one, and materializes the
 * result with ToList. CreateModelIqueryable applies the predicate to the entity set and then adds
 * each include path listed by the caller.
 */
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketOdenmezIkramServices : Services.StokServices.BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// Bound to the repository's context, so changes made through it and through baseRepository
        /// land in one context.
        /// </summary>
        public DbSet<MarketOdenmezIkram> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        bool IsDisposed = false;

        public MarketOdenmezIkramServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<MarketOdenmezIkram>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<MarketOdenmezIkram>();
        }

        public List<MarketOdenmezIkram> CreateModel(Expression<Func<MarketOdenmezIkram, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketOdenmezIkram> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<MarketOdenmezIkram> Liste;
            // With an ExternalQuery, only that query decides the rows; expression and Includes are
            // not applied to it.
            if (ExternalQuery == null)
            {
                Liste = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                Liste = ExternalQuery;

            }
            List<MarketOdenmezIkram> Sonuc = Liste.ToList();

            return Sonuc;
        }

        public IQueryable<MarketOdenmezIkram> CreateModelIqueryable(Expression<Func<MarketOdenmezIkram, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                // This fallback uses the base service's GetContext, while CreateModel falls back
                // to the constructor's context before calling here, so a null only arrives when
                // called directly.
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            IQueryable<MarketOdenmezIkram> Liste;

            Liste = (renvivelDBContext as DbContext).Set<MarketOdenmezIkram>().Where(expression);

            if (Includes != null)
            {
                foreach (string include in Includes)
                {
                    Liste = Liste.Include(include);
                }

            }
            return Liste;
        }

    }
}
