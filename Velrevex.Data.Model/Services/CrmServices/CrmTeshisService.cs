using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// Reads diagnoses through the repository's context; the cast needs a DbContext.
    /// </summary>
    public class CrmTeshisService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmTeshis> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        public CrmTeshisService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmTeshis>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmTeshis>();

        }
        /// <summary>
        /// Deleted diagnoses are left out; an empty table gives an empty list, never null.
        /// </summary>
        public List<CrmTeshis> GetAll()
        {
            List<CrmTeshis> crmTeshisDeger = dbSet.Where(x => x.Silinmis == false).ToList();
            return crmTeshisDeger;
        }
    }
}
