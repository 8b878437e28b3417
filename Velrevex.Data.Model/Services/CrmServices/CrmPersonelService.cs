using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// Reads staff through the repository's context; the cast needs a DbContext instance.
    /// </summary>
    public class CrmPersonelService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmPersonel> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        public CrmPersonelService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmPersonel>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmPersonel>();
        }
        /// <summary>
        /// Deleted staff are left out, and every remaining row is loaded in one query.
        /// </summary>
        public List<CrmPersonel> GetAll()
        {
            List<CrmPersonel> crmPersonelDeger = dbSet.Where(x => x.Silinmis == false).ToList();
            return crmPersonelDeger;
        }
    }
}
