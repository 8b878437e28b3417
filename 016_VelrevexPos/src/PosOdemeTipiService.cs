/*
 * Reads payment-type rows through an Entity Framework set taken from a repository built on the
 * supplied context, and returns the rows that are not marked deleted, with their DepKod navigation
 * eager-loaded.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Pos
{
    public class PosOdemeTipiService
    {
        public IBaseRepository baseRepository;
        private DbSet<PosOdemeTipi> dbSet;
  
        public PosOdemeTipiService(VelrevexContext velrevexContext)
        {
            baseRepository = new Repository<PosOdemeTipi>(velrevexContext);
            dbSet = baseRepository._dbContext.Set<PosOdemeTipi>();
        
        }
        /// <summary>
        /// The query runs at once through ToList, so callers get a list built at call time; the
        /// Silinmis filter is applied in the database before loading.
        /// </summary>
        public List<PosOdemeTipi> GetAllPaymentTypes() 
        {  List<PosOdemeTipi> returnedList = dbSet.Where(x => x.Silinmis == false).Include("DepKod").ToList();
            return returnedList;    
        }
       
         
        /// <summary>
        /// returns context
        /// </summary>
        public VelrevexContext GetContext => baseRepository._dbContext as VelrevexContext;
    }

}
