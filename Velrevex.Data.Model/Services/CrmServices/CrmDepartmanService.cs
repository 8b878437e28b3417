using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmDepartmanService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmDepartman> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        public CrmDepartmanService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The context is cast to DbContext with "as", so an implementation that is not a
            // DbContext yields null here and the Set call below throws.
            baseRepository = new Repository<CrmDepartman>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmDepartman>();

        }
        public List<CrmDepartman> GetAll()
        {
            // Only the fault branch is listed; departments of other branches stay out even when
            // not deleted.
            List<CrmDepartman> crmDepartmanDeger = dbSet.Where(x => x.Silinmis == false && x.CrmDepartmanKirilimlar == Interface.CrmDepartmanKirilim.ARIZA).ToList();
            return crmDepartmanDeger;
        }

        public CrmDepartman GetById(int id)
        {
            // A deleted row gives null, the same as an unknown id.
            var result = dbSet.Where(x => x.Silinmis == false).FirstOrDefault(x=>x.Id == id);
            return result;
        }
        /// <summary>
        /// Returns the direct children of ustId only, not deeper levels; an empty list when there
        /// are none.
        /// </summary>
        public List<CrmDepartman> GetByIdSubDep(int ustId)
        {
            List<CrmDepartman> result = dbSet.Where(x => x.Silinmis == false && x.UstKirilimId == ustId).ToList();
            return result;
        }
    }
}
