using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    /// <summary>
    /// Reads institutions through the repository's context; the cast needs a DbContext.
    /// </summary>
    public class CrmKurumService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmKurum> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        public CrmKurumService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmKurum>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmKurum>();

        }
        /// <summary>
        /// Only rows not marked deleted are returned; an empty table gives an empty list, never
        /// null.
        /// </summary>
        public List<CrmKurum> GetAll()
        {
            List<CrmKurum> crmKurumDeger = dbSet.Where(x => x.Silinmis == false).ToList();
            return crmKurumDeger;
        }
    }
}
