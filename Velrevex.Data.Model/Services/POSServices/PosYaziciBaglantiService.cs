using System.Collections.Generic;
using System.Data.Entity;
using Velrevex.Data.Model.Pos;
using System.Linq;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosYaziciBaglantiService
    {
        private IRenvivelDBContext _renvivelDBContext;

        public IBaseRepository baseRepository;
        private DbSet<PosYaziciBaglanti> dbSet; 

        public PosYaziciBaglantiService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;

            // The context is cast to DbContext; if the passed object is not one, the repository
            // receives null.
            baseRepository = new Repository<PosYaziciBaglanti>(velrevexContext as DbContext);

            dbSet = baseRepository._dbContext.Set<PosYaziciBaglanti>();
        }


         

        public List<PosYaziciBaglanti> GetAll()
        {
           // Eager-loads the printer and layout so callers can read them without a live context;
           // AsNoTracking means edits to these rows are not saved by this context.
           return dbSet.Include("PosYazicilar").Include("PosYaziciDizayn").Where(x => x.Silinmis == false).AsNoTracking().ToList();
        }
    }
}
