/*
 * Loads MarketOdemeTip entities through Entity Framework, either as a deferred query or as a
 * materialized list. CreateModel picks the context (the argument, else the one given to the
 * constructor), then runs either a caller-supplied query or one built by CreateModelIqueryable,
 * and calls ToList to execute it. CreateModelIqueryable filters the entity set by the predicate
 * and appends each requested include path.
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
    public class MarketOdemeTipServices : Services.StokServices.BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// Taken from the repository's context in the constructor, so it points at the same context
        /// that baseRepository uses.
        /// </summary>
        public DbSet<MarketOdemeTip> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        bool IsDisposed = false;

        public MarketOdemeTipServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<MarketOdemeTip>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<MarketOdemeTip>();
        }

        public List<MarketOdemeTip> CreateModel(Expression<Func<MarketOdemeTip, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketOdemeTip> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<MarketOdemeTip> Liste;
            // A given ExternalQuery is run as is: the predicate, the context argument and Includes
            // play no part in the result.
            if (ExternalQuery == null)
            {
                Liste = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                Liste = ExternalQuery;

            }
            List<MarketOdemeTip> Sonuc = Liste.ToList();

            return Sonuc;
        }

        public IQueryable<MarketOdemeTip> CreateModelIqueryable(Expression<Func<MarketOdemeTip, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            IQueryable<MarketOdemeTip> Liste;

            // The as-cast needs a context that derives from DbContext, or the call throws on null;
            // nothing reaches the database until the caller enumerates.
            Liste = (renvivelDBContext as DbContext).Set<MarketOdemeTip>().Where(expression);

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
