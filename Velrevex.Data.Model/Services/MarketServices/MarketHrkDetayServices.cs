/*
 * Queries and prepares receipt line rows through the context given at construction, which the
 * constructor also wraps in a repository and DbSet. CreateModel picks a context, has
 * CreateModelIqueryable build a filtered query with extra Include paths, and runs it with ToList.
 * yeniSatisDefaultDegerler reads price types through GetContext and fills defaults on a line in
 * memory without saving it.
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
    public class MarketHrkDetayServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;

        public DbSet<MarketHrkDetay> dbSet;
        private IRenvivelDBContext _renvivelDBContext;


        bool IsDisposed = false;




        public MarketHrkDetayServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // dbSet is taken from the repository's own context, so it belongs to the same context
            // passed in here.
            baseRepository = new Repository<MarketHrkDetay>(velrevexContext as DbContext); dbSet = baseRepository._dbContext.Set<MarketHrkDetay>();
        }

        /// <summary>
        /// Fills currency and price type from the first cash (Peşin) price type found; with none
        /// the line is returned unchanged and still reported as success.
        /// </summary>
        public ServiceOperationResult<MarketHrkDetay> yeniSatisDefaultDegerler(MarketHrkDetay marketHrkDetay)
        {
            // No ordering is applied, so which Peşin price type counts as first is left to the
            // database.
            UrunFiyatTipi urunFiyatTipi = GetContext.Set<UrunFiyatTipi>().Where(x => x.MarketUrunFiyatTipiEnum == MarketUrunFiyatTipiEnum.Peşin).FirstOrDefault();
            if (urunFiyatTipi != null)
            {
                // Convert.ToInt32 on a null DovizId gives 0.
                marketHrkDetay.DovizId = Convert.ToInt32(urunFiyatTipi.DovizId);
                // Only the currency and the price kind are copied; the UrunFiyatTipi reference,
                // UrunId and the totals keep their earlier values.
                marketHrkDetay.MarketUrunFiyatTipiEnum = urunFiyatTipi.MarketUrunFiyatTipiEnum;
            }
            return new ServiceOperationResult<MarketHrkDetay>(true, false, marketHrkDetay);


        }
        /// <summary>
        /// IncludeDeleted is not applied; with no context given this uses GetContext.
        /// </summary>
        public IQueryable<MarketHrkDetay> CreateModelIqueryable(Expression<Func<MarketHrkDetay, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null) { renvivelDBContext = GetContext as IRenvivelDBContext; }



            // Nothing runs against the database here; the query stays deferred until a caller
            // enumerates it, as CreateModel does with ToList.
            IQueryable<MarketHrkDetay> _dbQuery = (renvivelDBContext as DbContext).Set<MarketHrkDetay>().Where(expression);


            if (Includes != null)
            {
                foreach (var item in Includes)
                {
                    // Each string is applied as its own Include path on top of the filtered query.
                    _dbQuery = _dbQuery.Include(item);
                }
            }
            return _dbQuery;
        }
        /// <summary>
        /// Executes at once; ExternalQuery, when given, replaces the built query and its filter and
        /// includes.
        /// </summary>
        public List<MarketHrkDetay> CreateModel(Expression<Func<MarketHrkDetay, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<MarketHrkDetay> ExternalQuery = null)
        {
            // This falls back to the constructor's context, and the resolved context is then
            // passed down, so the GetContext fallback in CreateModelIqueryable is not reached from
            // here.
            if (_renvivelDBContextParam == null) { _renvivelDBContextParam = _renvivelDBContext; }
            IQueryable<MarketHrkDetay> _EntityQuery;
            if (ExternalQuery == null)
            {
                _EntityQuery = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
            else
            {
                _EntityQuery = ExternalQuery;
            }

            // When no row matches, the result is an empty list, not null.
            List<MarketHrkDetay> _Model = _EntityQuery.ToList();
            return _Model;
        }
    }
}
