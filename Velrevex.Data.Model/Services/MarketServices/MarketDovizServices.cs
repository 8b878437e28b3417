/*
 * Reads Doviz rows through Entity Framework. CreateModelIqueryable builds a deferred query from a
 * filter plus optional include paths. CreateModel either runs that query or a query supplied by
 * the caller, and loads the result into a list.
 */
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Velrevex.Data.Model.Stok;
using System.Data.Entity.Migrations;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketDovizServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;

        DbSet<Doviz> dbSet;
        private IRenvivelDBContext _renvivelDBContext;


        bool IsDisposed = false;




        /// <summary>
        /// The context is kept for CreateModel's fallback and also given to a repository. It is
        /// cast with as, so a context that is not a DbContext reaches Repository as null.
        /// </summary>
        public MarketDovizServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Doviz>(velrevexContext as DbContext); dbSet = baseRepository._dbContext.Set<Doviz>();
        }
        public List<Doviz> CreateModel(Expression<Func<Doviz, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<Doviz> ExternalQuery = null)
        {
            if (_renvivelDBContextParam == null) { _renvivelDBContextParam = _renvivelDBContext; }
            IQueryable<Doviz> _EntityQuery;
            // When ExternalQuery is supplied it is used as it is, and expression,
            // IncludeDeletedRows and Includes are ignored. In either case only the ToList call
            // below runs against the database.
            if (ExternalQuery == null)
            {
                _EntityQuery = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                _EntityQuery = ExternalQuery;
            }

            List<Doviz> _Model = _EntityQuery.ToList();
            return _Model;
        }
        public IQueryable<Doviz> CreateModelIqueryable(Expression<Func<Doviz, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            // With no context passed, the base class GetContext is used. The as casts mean the
            // context must derive from DbContext, otherwise Set is called on null.
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }



            IQueryable<Doviz> _dbQuery = (renvivelDBContext as DbContext).Set<Doviz>().Where(expression);


            // Include paths are added on top of the filter in list order, and a null list adds
            // none.
            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    _dbQuery = _dbQuery.Include(item);
                }
            }
            return _dbQuery;
        }
    }
}
