/*
 * Loads point-of-sale sale items from the Entity Framework context with their prices and
 * condiments, and gives each one a current price for a department. The list queries skip deleted
 * rows and eagerly load the collections that SetCurrentPrice reads. They then set the price in
 * memory and drop items whose price is not positive. GetPosVaryasyonlarTanim collects variation
 * definitions from an in-memory store rather than from the context.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Pos
{
    public class PosSatKodOperationService : IPosService
    {
        public IBaseRepository baseRepository;
        private DbSet<PosSatKod> dbSet;

        public VelrevexContext GetContext { get; set; }

        public PosSatKodOperationService(VelrevexContext velrevexContext)
        {
            // The entity set comes from this repository's context, so every query here runs
            // against the context passed in.
            baseRepository = new Repository<PosSipAna>(velrevexContext);
            dbSet = baseRepository._dbContext.Set<PosSatKod>();
        }

        public List<PosSatKod> GetList()
        {
            // Unlike the other list methods, this returns deleted items as well and leaves
            // GecerliFiyat unset.
            return dbSet.Include(nameof(PosSatKod.PosSatKodFiyatlar)).Include(nameof(PosSatKod.PosSatKodCondimentler)).ToList();
        }

        public PosSatKod Unchanged(PosSatKod posSatKod)
        {
            // Setting the entry state attaches the item to this context as unchanged, so a later
            // save writes no update for it.
            baseRepository._dbContext.Entry(posSatKod).State = System.Data.Entity.EntityState.Unchanged;
            return posSatKod;
        }

        public List<PosSatKod> GetListAllList(int? depId)
        {
            List<PosSatKod> liste = dbSet.Where(x => x.Silinmis == false).Include(nameof(PosSatKod.PosSatKodFiyatlar)).Include(nameof(PosSatKod.PosSatKodCondimentler)).Include("PosSatKodCondimentler.PosSatKodCondiment").ToList();

            foreach (PosSatKod posSatKod in liste)
            {
                SetCurrentPrice(posSatKod, depId);
            }

            // The price filter runs after ToList because GecerliFiyat is set in code, not queried.
            // An item with no usable price row gets 0 and is dropped here.
            var liste2 = liste.Where(x => x.GecerliFiyat > 0).ToList();
            return liste2;
        }

        public List<PosSatKod> GetListByCategory(int categoryId, int? depId)
        {
            List<PosSatKod> liste = dbSet.Where(x => x.PosAltKategorilerId == categoryId && x.Silinmis == false).Include(nameof(PosSatKod.PosSatKodFiyatlar)).Include(nameof(PosSatKod.PosSatKodCondimentler)).Include("PosSatKodCondimentler.PosSatKodCondiment").ToList();

            foreach (PosSatKod posSatKod in liste)
            {
                SetCurrentPrice(posSatKod, depId);
            }

            var liste2 = liste.Where(x => x.GecerliFiyat > 0).ToList();
            return liste2;
        }

        public List<PosSatKod> GetListByName(int categoryId, int? depId, string name)
        {
            List<PosSatKod> liste = dbSet.Where(x => x.Adi.Contains(name) && x.Silinmis == false).Include(nameof(PosSatKod.PosSatKodFiyatlar)).Include(nameof(PosSatKod.PosSatKodCondimentler)).Include("PosSatKodCondimentler.PosSatKodCondiment").ToList();

            foreach (PosSatKod posSatKod in liste)
            {
                SetCurrentPrice(posSatKod, depId);
            }

            var liste2 = liste.Where(x => x.GecerliFiyat > 0).ToList();
            return liste2;
        }

        /// <summary>
        /// Takes the first non-deleted price row for the department, otherwise the fallback below,
        /// otherwise 0. For example, with depID 3 and rows {department 3 deleted, no department at
        /// 10}, the price is 10. The item's price collection must already be loaded.
        /// </summary>
        public static PosSatKod SetCurrentPrice(PosSatKod posSatKod, int? depID)
        {
            var selectedPrice = posSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == depID && !x.Silinmis).FirstOrDefault();
            if (selectedPrice != null)
            {
                posSatKod.GecerliFiyat = selectedPrice.BirinciFiyat;
            }
            else
            {
                // Fallback is the first row with no department that is not marked
                // deleted.
                var defaultPrice = posSatKod.PosSatKodFiyatlar.Where(x => x.PosDepId == null && !x.Silinmis).FirstOrDefault();
                if(defaultPrice != null)
                {
                    posSatKod.GecerliFiyat = defaultPrice.BirinciFiyat;
                }
                else
                {
                    posSatKod.GecerliFiyat = 0;
                }
            }
            return posSatKod;
        }

        public static List<PosVaryasyonlarTanim> GetPosVaryasyonlarTanim(PosSatKod posSatKod)
        {
            List<PosVaryasyonlarTanim> tanimlar = new List<PosVaryasyonlarTanim>();
            var tumVaryasyonlar = Velrevex.Interface.Data.ReadRam<PosVaryasyonlarTanim>(x => x.Silinmis == false);
            tanimlar.AddRange(tumVaryasyonlar.Where(x => x.PosSatKodId == posSatKod.Id).ToList());
            // PosAltKategoriler must be loaded, since it is dereferenced here. A definition
            // matching more than one of the three conditions is added once per match, so the list
            // can hold duplicates.
            tanimlar.AddRange(tumVaryasyonlar.Where(x => x.PosKategoriTip == posSatKod.PosAltKategoriler.PosKategoriTip).ToList());
            tanimlar.AddRange(tumVaryasyonlar.Where(x => x.PosAltKategorilerId == posSatKod.PosAltKategoriler.Id).ToList());
            return tanimlar;
        }
    }
}
