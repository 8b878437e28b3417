/*
 * Provides read-only lookup of cash-out reasons (MarketKasaCikisTipi). CreateModel either runs a
 * caller-supplied query or builds a filtered one through CreateModelIqueryable, and then
 * materializes it into a list with ToList.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

using Velrevex.Interface;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketKasaCikisTipiServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        public DbSet<MarketKasaCikisTipi> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        private bool IsDisposed = false;

        public MarketKasaCikisTipiServices(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<MarketKasaCikisTipi>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<MarketKasaCikisTipi>();


        }


        /// <summary>
        /// A supplied ExternalQuery replaces the expression, context and includes entirely, and
        /// ToList executes it against the database.
        /// </summary>
        public List<MarketKasaCikisTipi> CreateModel(Expression<Func<MarketKasaCikisTipi, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketKasaCikisTipi> ExternalQuery = null)
        {
            // Falling back to the constructor's context here means CreateModelIqueryable's own
            // GetContext fallback only applies when it is called directly.
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<MarketKasaCikisTipi> query;

            if (ExternalQuery == null)
            {
                query = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                query = ExternalQuery;
            }

            List<MarketKasaCikisTipi> liste = query.ToList<MarketKasaCikisTipi>();
            return liste;
        }

        

        /// <summary>
        /// Unlike the cash-out record query, no related entity is loaded unless it is named in
        /// Includes. The context must be a DbContext, because a failed as-cast leaves null.
        /// </summary>
        public IQueryable<MarketKasaCikisTipi> CreateModelIqueryable(Expression<Func<MarketKasaCikisTipi, bool>> expression,
            IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }

            IQueryable<MarketKasaCikisTipi> list = (renvivelDBContext as System.Data.Entity.DbContext).Set<MarketKasaCikisTipi>().Where(expression);
            if (Includes != null)
            {
                foreach (var incl in Includes)
                {
                    // Each include wraps the query again, so the names accumulate and none
                    // replaces another.
                    list = list.Include(incl);

                }
            }
            return list;
        }
    }

}
