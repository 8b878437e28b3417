/*
 * Wraps the given context in a repository for ArizaNedeni records, and returns those not flagged
 * as deleted.
 */
using Velrevex.Data.Model.Crm;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmArizaNedeniService
    {
        public IBaseRepository baseRepository;

        private IRenvivelDBContext _renvivelDBContext;
        public CrmArizaNedeniService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            // Requires a DbContext, because the `as` cast otherwise gives the repository null.
            baseRepository = new Repository<ArizaNedeni>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<ArizaNedeni>();
        }
        public DbSet<ArizaNedeni> dbSet;

        public List<ArizaNedeni> ArizaNedenleri()
        {
            // The query runs at once and returns a list with deleted rows left out.
            return dbSet.Where(x => x.Silinmis == false).ToList();
        }
    }
}
