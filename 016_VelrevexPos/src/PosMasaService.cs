/*
 * Reads POS tables (PosMasa) together with their orders in the cikistan state. A repository on the
 * given context backs the members. GetAllTablesWithView uses that shared context, while
 * GetAllTables opens and disposes its own. GetAllTables also flags each active table through
 * AcKapat according to whether it has such an order. SetState changes the tracked state of an
 * entity in the shared context.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Pos
{
    public class PosMasaService : IPosService
    {
        public IBaseRepository baseRepository;
        private DbSet<PosMasa> dbSet;

        public PosMasaService(VelrevexContext velrevexContext)
        {

            baseRepository = new Repository<PosMasa>(velrevexContext);
            dbSet = baseRepository._dbContext.Set<PosMasa>();
        }

        public void SetState(EntityState entityState, object o)
        {
            var e = GetContext.Entry(o).State;
            // An entity that was only added in this context has no database row, so a delete
            // request detaches it instead of marking it Deleted.
            if (entityState == EntityState.Deleted && e == EntityState.Added)
            {
                GetContext.Entry(o).State = EntityState.Detached;
            }
            else
            {
                GetContext.Entry(o).State = entityState;
            }
        }

        public VelrevexContext GetContext
        {
            get
            {
                return baseRepository._dbContext as VelrevexContext;
            }
        }

        public object GetAllTablesWithView()
        {
            // The anonymous type only brings the cikistan orders into the query; after enumeration
            // just the table is kept.
            var quer = GetContext.PosMasa.Where(t => t.Silinmis == false).Select(e => new { e, PosSipAna = e.PosSipAna.Where(a => a.PosSipAnaMasaDurum == PosSipAnaDurum.cikistan) }).AsEnumerable().Select(e => e.e);

            // Load related entity.
            var rec = quer as IEnumerable<PosMasa>;
            var records = rec.ToList();
            
            return records;
        }

        public List<PosMasa> GetAllTables()
        {
            // A separate context is used and disposed here, so the returned tables are not tracked
            // by the shared context.
            using (var ctx = new VelrevexContext())
            {
                ctx.PosSipAna.Where(x=> x.PosSipAnaMasaDurum == PosSipAnaDurum.cikistan
                        ).AsNoTracking().Load();
                // Only tables that are neither deleted nor passive are listed, ordered by name,
                // with their department and orders included.
                var query =  ctx.PosMasa.Where(x=> x.Silinmis==false && x.Pasif == false).Include(x=> x.PosDep).Include(x=> x.PosSipAna).OrderBy(x=> x.Adi).ToList();
                foreach (var item in query)
                {
                    // A table with a null order collection, or with no cikistan order, gets
                    // AcKapat false; any cikistan order sets it true.
                    if(item.PosSipAna!=null)
                    {
                        if(item.PosSipAna.Any(x=> x.PosSipAnaMasaDurum == PosSipAnaDurum.cikistan))
                        {
                            item.AcKapat = true;
                        }
                        else
                        {
                            item.AcKapat = false;
                        }
                    }
                    else
                    {
                        item.AcKapat = false;
                    }
                }
                return query;
            }
        }
    }
}
