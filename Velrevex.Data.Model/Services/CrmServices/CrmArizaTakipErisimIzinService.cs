/*
 * Collects the row ids a user may access in one table from permission records that carry no user
 * id. It first takes the records with no group, which every user gets. It then adds the records
 * whose group matches one of the user's non-deleted group memberships and returns their SatirIdsi
 * values.
 */
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Data.Model.Services.CrmServices
{
    public class CrmArizaTakipErisimIzinService
    {
        public IBaseRepository baseRepository;
        public DbSet<ArizaTakipIzin> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        public CrmArizaTakipErisimIzinService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<ArizaTakipIzin>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<ArizaTakipIzin>();
        }

        public int[] KullaniciErisimIdleri(int kullaniciId, int tabloId)
        {
            List<ArizaTakipIzin> sonuc = dbSet.Where(x => x.KullaniciId == null && x.TabloIdsi == tabloId && x.ATkpGrupIzinId == null && x.Silinmis == false).ToList();

            // Reads the user's live group memberships; with none, only the group-less records are
            // returned.
            List<ATkpDepKlnc> klnkDep = (_renvivelDBContext as DbContext).Set<ATkpDepKlnc>().Where(x => x.KullaniciId == kullaniciId && x.Silinmis == false).ToList();

            foreach (var klncDep in klnkDep)
            {
                // Runs one query per membership, so two memberships on the same group add that
                // group's records twice and the ids repeat.
                List<ArizaTakipIzin> sonuc2 = dbSet.Where(x => x.KullaniciId == null && x.TabloIdsi == tabloId && x.ATkpGrupIzinId == klncDep.ATkpGrupIzinId && x.Silinmis == false).ToList();
                sonuc.AddRange(sonuc2);
            }

            int[] idListesi = sonuc.Select(xc => xc.SatirIdsi).ToArray();
            return idListesi;
        }
    }
}
