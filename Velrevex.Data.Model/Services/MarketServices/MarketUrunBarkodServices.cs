/*
 * Queries UrunBarkod rows with soft-deleted ones hidden by default. CreateModel resolves the
 * context, runs either a caller-supplied query or one built by CreateModelIqueryable, and
 * materializes it with ToList. CreateModelIqueryable filters by the predicate, drops rows flagged
 * Silinmis unless IncludeDeleted is true, and adds the requested include paths. Unlike
 * UrunBarkodServices, it loads related entities only when the caller lists them.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.MarketServices
{
    public class MarketUrunBarkodServices : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        DbSet<UrunBarkod> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        bool IsDisposed = false;

        public MarketUrunBarkodServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<UrunBarkod>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<UrunBarkod>();
        }

        public List<UrunBarkod> CreateModel(Expression<Func<UrunBarkod, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<UrunBarkod> ExternalQuery = null)
        {
            if(_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }
            IQueryable<UrunBarkod> Liste;
            // An ExternalQuery bypasses the Silinmis filter as well as the predicate and includes,
            // so deleted rows come back unless that query removes them itself.
            if(ExternalQuery==null)
            {
                Liste = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }
           else
            {
                Liste = ExternalQuery;

            }
           List<UrunBarkod> Sonuc = Liste.ToList();

            return Sonuc;
        }

        public IQueryable<UrunBarkod> CreateModelIqueryable(Expression<Func<UrunBarkod, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            IQueryable<UrunBarkod> Liste;
         
            Liste = (renvivelDBContext as DbContext).Set<UrunBarkod>().Where(expression);
            if (!IncludeDeleted)
            {
                // Using != true keeps rows whose flag is false and, if the property is nullable,
                // rows where it is null. Example: flags false, null and true yield the first two.
                Liste = Liste.Where(x => x.Silinmis != true);
            }

            if (Includes!=null)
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
