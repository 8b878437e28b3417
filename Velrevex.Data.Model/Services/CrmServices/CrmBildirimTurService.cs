/*
 * Wraps the given context in a repository for CrmBildirimTur records, and returns every record not
 * flagged as deleted.
 */
using Velrevex.Data.Model.Crm;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmBildirimTurService
    {
        public IBaseRepository baseRepository;

        private IRenvivelDBContext _renvivelDBContext;
        public CrmBildirimTurService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            // Requires a DbContext, because the `as` cast otherwise gives the repository null.
            baseRepository = new Repository<CrmBildirimTur>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmBildirimTur>();
        }
        public DbSet<CrmBildirimTur> dbSet;

        public List<CrmBildirimTur> GetAll()
        {
            // The query runs at once and returns a list with deleted rows left out.
            return dbSet.Where(x => x.Silinmis == false).ToList();
        }
    }
}
