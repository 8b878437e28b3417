/*
 * Wraps a repository over CrmDurumTip built from the given context and exposes a single query that
 * returns the rows not flagged as deleted. GetAll depends on the dbSet that the constructor
 * assigns.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmMGBDurumService
    {
        public IBaseRepository baseRepository;
        public System.Data.Entity.DbSet<CrmDurumTip> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        CrmCommonWorks CrmCommonWorks;
        CrmCommonWorks _CrmCommonWorks
        {
            get
            {
                if (CrmCommonWorks == null)
                {
                    CrmCommonWorks = new CrmCommonWorks();
                }
                return CrmCommonWorks;
            }
        }
        public CrmMGBDurumService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmDurumTip>(velrevexContext as System.Data.Entity.DbContext);
            // dbSet is taken from the repository's own context, which is the constructor argument
            // cast to DbContext. Both fields therefore share one context.
            dbSet = baseRepository._dbContext.Set<CrmDurumTip>();
            
        }

        public List<CrmDurumTip> GetAll()
        {
            // Filtering on Silinmis == false leaves soft-deleted rows out. The query is sent to
            // the database when ToList enumerates it.
            return this.dbSet.Where(x => x.Silinmis == false).ToList();
        }
    }
}
