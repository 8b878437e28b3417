/*
 * Reads the POS payment types not marked deleted, with their DepKod and Doviz data, through the
 * set the constructor takes from a repository built on the given context.
 */
using Velrevex.Data.Model.Pos;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Interface;
using System.Data.Entity;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosOdemeTipiService
    {
        public IBaseRepository baseRepository;
        private DbSet<PosOdemeTipi> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public PosOdemeTipiService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<PosOdemeTipi>(velrevexContext as DbContext);
            // The set comes from the repository's context, so queries run on the same context the
            // repository wraps.
            dbSet = baseRepository._dbContext.Set<PosOdemeTipi>();
        }
        public List<PosOdemeTipi> GetAllPaymentTypes()
        {
            // The string Includes load both related entities in the same query, and ToList runs it
            // at once.
            List<PosOdemeTipi> result = dbSet.Where(x => x.Silinmis == false).Include("DepKod").Include("Doviz").ToList();
            return result;
        }
    }
}
