using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmIptalNedeniService
    {
        public IBaseRepository baseRepository;
        public DbSet<IptalNedeni> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        public CrmIptalNedeniService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<IptalNedeni>(velrevexContext as DbContext);
            // The set comes from the repository's context, so reads share one context with the
            // repository.
            dbSet = baseRepository._dbContext.Set<IptalNedeni>();

        }
        /// <summary>
        /// Deleted reasons are left out; the list is read fully into memory on each call.
        /// </summary>
        public List<IptalNedeni> IptalNedenleri()
        {
            var result = dbSet.Where(x => x.Silinmis == false).ToList();
            return result;
        }
    }
}
