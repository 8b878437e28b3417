/*
 * Reads CrmYorumKaynak rows through an EF DbSet taken from a Repository built on the supplied
 * context. GetAll returns every row not marked Silinmis as a materialized list.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Velrevex.Interface;
using System.Timers;
using System.Data;
using Velrevex.Data.Model.Crm;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmYorumKaynakService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmYorumKaynak> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public CrmYorumKaynakService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            // The context is cast with as, so it must also be a DbContext, or null reaches the
            // Repository constructor.
            baseRepository = new Repository<CrmYorumKaynak>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmYorumKaynak>();
        }

        public List<CrmYorumKaynak> GetAll()
        {
            List<CrmYorumKaynak> list = dbSet.Where((CrmYorumKaynak x) => x.Silinmis == false).ToList();
            return list;
        }
    }
}
