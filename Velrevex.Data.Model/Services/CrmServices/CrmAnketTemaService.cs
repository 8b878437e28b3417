/*
 * Gives a DbSet over AnketTema records built from the given context, and returns every record not
 * flagged as deleted.
 */
using Velrevex.Data.Model.Crm;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmAnketTemaService
    {
        public IBaseRepository baseRepository;

        private IRenvivelDBContext _renvivelDBContext;
        public CrmAnketTemaService(IRenvivelDBContext velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            // The context must be a DbContext, because the `as` cast otherwise gives the
            // repository null.
            baseRepository = new Repository<AnketTema>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<AnketTema>();
        }
        public DbSet<AnketTema> dbSet;

        public List<Crm.AnketTema> GetAll()
        {
            return dbSet.Where(x => x.Silinmis == false).ToList();
        }
    }
}
