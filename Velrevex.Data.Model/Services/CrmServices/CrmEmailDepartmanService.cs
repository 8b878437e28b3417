/*
 * Holds a repository and an entity set for CrmEmailDepartman rows, both built from the context
 * passed to the constructor. The class defines no query methods, so callers work through the
 * public baseRepository and dbSet fields directly.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmEmailDepartmanService
    {
        public IBaseRepository baseRepository;
        public System.Data.Entity.DbSet<CrmEmailDepartman> dbSet;
        private IRenvivelDBContext _renvivelDBContext;
        CrmCommonWorks CrmCommonWorks;
        /// <summary>
        /// Creates the CrmCommonWorks instance on first read and reuses it afterwards. The check is
        /// not synchronized, so concurrent first reads may each create one.
        /// </summary>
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
        public CrmEmailDepartmanService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmEmailDepartman>(velrevexContext as System.Data.Entity.DbContext);
            dbSet = baseRepository._dbContext.Set<CrmEmailDepartman>();
        }

    }
}
