/*
 * Counts CrmYorumSira rows for one customer through an EF DbSet obtained from a Repository over
 * the supplied context.
 */
using System;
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
    public class CrmYorumSiraService
    {
        public IBaseRepository baseRepository;
        public DbSet<CrmYorumSira> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public CrmYorumSiraService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<CrmYorumSira>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<CrmYorumSira>();
        }

        public int GetMGBPage(int musteriId)
        {
            // Counts non-deleted rows whose CrmYorumAna has the given MusteriId. Each row maps to
            // one CrmYorumSiralar collection, so Count returns the number of rows, not the sizes
            // of those collections.
            var list = dbSet.Where(x => x.Silinmis == false && x.CrmYorumAna.MusteriId == musteriId).Include("CrmYorumAna").Select(x => x.CrmYorumAna.CrmYorumSiralar).Count();
            return list;
        }
    }
}
