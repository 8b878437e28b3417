using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// Reads symptoms through the repository's context; the cast needs a DbContext.
    /// </summary>
    public class CrmSemptomService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmSemptom> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        public CrmSemptomService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmSemptom>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmSemptom>();

        }
        /// <summary>
        /// Deleted symptoms are left out; an empty table gives an empty list, never null.
        /// </summary>
        public List<CrmSemptom> GetAll()
        {
            List<CrmSemptom> crmSemptomDeger = dbSet.Where(x => x.Silinmis == false).ToList();
            return crmSemptomDeger;
        }
    }
}
