/*
 * Wraps the given context in a repository for ArizaGorevli records, and returns those not flagged
 * as deleted.
 */
using Velrevex.Data.Model.Crm;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmArizaGorevliService
    {
        public IBaseRepository baseRepository;

        private IRenvivelDBContext _renvivelDBContext;
        public CrmArizaGorevliService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            // Requires a DbContext, because the `as` cast otherwise gives the repository null.
            baseRepository = new Repository<ArizaGorevli>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<ArizaGorevli>();
        }
        public DbSet<ArizaGorevli> dbSet;

        public List<ArizaGorevli> ArizaGorevlileri()
        {
            // The query runs at once and returns a list with deleted rows left out.
            return dbSet.Where(x => x.Silinmis == false).ToList();
        }
    }
}
