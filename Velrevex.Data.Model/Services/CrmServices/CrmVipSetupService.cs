/*
 * Keeps one VipSetup row per reservation id, storing whether setup is on, and adds, toggles, reads
 * and lists these rows. Each public method works on the context returned by
 * datastatic._dbContextyeni inside a using block, not on the context passed to the constructor,
 * and disposes it when the method returns. Lookups match only rows whose Silinmis is false and
 * take the first row for a RezId. New rows always start with SetupDurum set to true.
 */
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Velrevex.Interface;
using Velrevex.Extensions;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Crm.Views;

namespace Velrevex.Data.Model.Services.CrmServices
{
   public class CrmVipSetupService
    {
        public IBaseRepository baseRepository;
        public DbSet<VipSetup> dbSet;
        private IRenvivelDBContext _renvivelDBContext;

        private CrmCommonWorks CrmCommonWorks;
        /// <summary>
        /// Creates the CrmCommonWorks instance on first read and hands back that same instance on
        /// later reads.
        /// </summary>
        private CrmCommonWorks _CrmCommonWorks
        {
            get
            {
                if (this.CrmCommonWorks == null)
                {
                    this.CrmCommonWorks = new CrmCommonWorks();
                }
                return this.CrmCommonWorks;
            }
        }
        /// <summary>
        /// Builds a repository and a VipSetup set over the given context; the methods below open
        /// their own context instead.
        /// </summary>
        public CrmVipSetupService(IRenvivelDBContext velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<VipSetup>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<VipSetup>();
        }

        /// <summary>
        /// id ye göre rez baglantılı musteri idsini setanlar.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int VipSetupAt(int id)
        {
            using (DbContext db = datastatic._dbContextyeni)
            {
                VipSetup sonuc = db.Set<VipSetup>().Where(x => x.Silinmis == false && x.RezId == id).FirstOrDefault();
                VipSetup above = new VipSetup();
                // A row is added only when no live row exists for the id, so repeated calls never
                // create a second row.
                if (sonuc is null)
                {
                    above.RezId = id;
                    above.SetupDurum = true;
                    db.Set<VipSetup>().Add(above);
                }
                // SaveChanges returns the number of entries written: 1 after adding a row for a
                // new id, 0 when a live row already existed.
                var islem = db.SaveChanges();
                if (islem > 0)
                    return islem;

                return islem;
            }
        }
        /// <summary>
        /// rezervasyon card listesine göre ilgilli guest ve musterileri vipsetup tablosuna kaydeder
        /// </summary>
        /// <returns></returns>
        public int VipSetupAddRange(List<AIDMusteriView> müsteriler)
        {
            int islem = 0;
            List<VipSetup> above = new List<VipSetup>();
            List<VipSetup> newabove = new List<VipSetup>();
            VipSetup newsetup = new VipSetup();
            // A null list returns 0 without opening a context.
            if (müsteriler is null)
            {
                return islem;
            }
            // Only guests whose MisafirTuru is not "Normal" count, and Distinct merges guests who
            // share a reservation: three VIP guests on RezId 7 and one on RezId 9 give [7, 9].
            var müsteriRezId = müsteriler.Where(x=>x.MisafirTuru != "Normal").Select(x => x.RezId).Distinct().ToList();
            using (DbContext db = datastatic._dbContextyeni)
            {
                foreach (var item in müsteriRezId)
                {
                    // One query per reservation; ids that already have a live row are skipped, so
                    // a second call with the same list adds nothing and returns 0.
                    VipSetup sonuc = db.Set<VipSetup>().Where(x => x.Silinmis == false && x.RezId == item).FirstOrDefault();
                    if (sonuc is null)
                    {
                        VipSetup newobj = new VipSetup();
                        newobj.RezId = item;
                        newobj.SetupDurum = true;
                        newabove.Add(newobj);
                    }
                }
                above.AddRange(newabove);
                // Adding an empty list is allowed; SaveChanges then writes nothing.
                db.Set<VipSetup>().AddRange(above);
                islem = db.SaveChanges();
                return islem;
            }
        }
        /// <summary>
        /// id ve serviceden verilen setupdurumuna göre kayıdın setup durumunu tersine çevirir
        /// </summary>
        /// <param name="id"></param>
        /// <param name="setdurum"></param>
        /// <returns></returns>
        public int VipSetupKaldir(int id, bool setdurum)
        {
            using (DbContext db = datastatic._dbContextyeni)
            {
                // The row must also match the expected current state, so when setdurum differs
                // from the stored value nothing is found, nothing changes and 0 is returned.
                VipSetup sonuc = db.Set<VipSetup>().Where(x => x.Silinmis == false && x.RezId == id && x.SetupDurum == setdurum).FirstOrDefault();
                if (!(sonuc is null))
                {
                    // Flips the stored flag: true becomes false and false becomes true.
                    if (sonuc.SetupDurum)
                    {
                        sonuc.SetupDurum = false;
                    }
                    else
                    {
                        sonuc.SetupDurum = true;
                    }
                }
                // Gives 1 when a row was flipped and 0 when none matched.
                int islem = db.SaveChanges();
                if (islem > 0)
                    return islem;

                return islem;
            }
        }
        /// <summary>
        /// id ye göre rez baglantılı musterinin setup durumunu true false döner.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool VipSetupDurum(int id)
        {
            using (DbContext db = datastatic._dbContextyeni)
            {
                // A missing or deleted row reports false, the same answer as a row whose setup is
                // off.
                VipSetup sonuc = db.Set<VipSetup>().Where(x => x.Silinmis == false && x.RezId == id).FirstOrDefault();
                if (!(sonuc is null))
                {
                    return sonuc.SetupDurum;
                }
                return false;
            }
        }
        /// <summary>
        /// vipsetup listesini döner.
        /// </summary>
        /// <returns></returns>
        public List<VipSetup> VipSetupList()
        {
            using (DbContext db = datastatic._dbContextyeni)
            {

                var sonuc = db.Set<VipSetup>().Where(x => x.Silinmis == false);
                // ToList runs the query while the context is still open; returning the query unrun
                // would fail once the using block disposes the context.
                return sonuc.ToList();
            }
        }
    }
}
