/*
 * Reads and changes POS department state for end-of-day work: it loads a date range of orders into
 * a shared context, groups them per department into register views, and opens, closes or reopens
 * departments. Every method works on the one context from the constructor, so the state changes
 * made by OpenAllDepartments and CloseAllDepartments stay in memory until some SaveChanges on that
 * context, such as those in ReOpenDepartment or RegisterTheDepartment, writes them.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Pos
{
    public class PosDepService
    {
        public IBaseRepository baseRepository;
        private DbSet<PosDep> dbSet;
        /// <summary>
        /// The repository is used only for its context; dbSet reads departments from that same
        /// context, so entities loaded here and orders loaded later share one change tracker.
        /// </summary>
        public PosDepService(VelrevexContext velrevexContext)
        {
            baseRepository = new Repository<PosSipDetay>(velrevexContext);
            dbSet = baseRepository._dbContext.Set<PosDep>();
        }
        public VelrevexContext GetContext => baseRepository._dbContext as VelrevexContext;
        /// <summary>
        /// Relies on GetPosDepListForRegister having loaded the orders into the context, so each
        /// department's tables reach their orders through navigation. The order list leaves out
        /// deleted orders, while the line list takes the lines of every order the tables reach.
        /// </summary>
        public List<PosDepRegisterView> GetPosDepViewForRegister(DateTime FirstDate, DateTime LastDate, int? PosDepId)
        {
            List<PosDepRegisterView> posDepRegisterViews = new List<PosDepRegisterView>();
            var posDeps = GetPosDepListForRegister(FirstDate, LastDate, null);
            foreach (PosDep PosDep in posDeps)
            {
                PosDepRegisterView posDepRegisterView = new PosDepRegisterView();
                posDepRegisterView.PosDep = PosDep;
                posDepRegisterView.posSipDetayList = PosDep.PosMasalar.SelectMany(x => x.PosSipAna.SelectMany(y => y.PosSipDetaylar)).ToList();
                posDepRegisterView.posSipAnaList = PosDep.PosMasalar.SelectMany(x => x.PosSipAna.Where(y => y.Silinmis == false)).ToList();
                posDepRegisterViews.Add(posDepRegisterView);
            }
            return posDepRegisterViews;
        }
        public List<PosDep> OpenAllDepartments()
        {
            // Only non-deleted departments are marked open, and nothing is saved here.
            List<PosDep> DefaultPosDep = dbSet.Where(x => x.Silinmis == false).ToList();
            foreach (PosDep PosDep in DefaultPosDep)
            {
                PosDep.Durum = PosDepDurum.A_Cik;
            }
            return DefaultPosDep;
        }
        public List<PosDep> CloseAllDepartments()
        {
            List<PosDep> DefaultPosDep = dbSet.Where(x => x.Silinmis == false).ToList();
            foreach (PosDep PosDep in DefaultPosDep)
            {
                PosDep.Durum = PosDepDurum.Hesaplasildi;
            }

            return DefaultPosDep;
        }

        /// <summary>
        /// Reads without tracking so the check does not attach a copy to the shared context; only a
        /// closed department gives false.
        /// </summary>
        public bool CheckDep(int depId)
        {
            var posDep = dbSet.Where(x => x.Id == depId).AsNoTracking().FirstOrDefault();
            if (posDep.Durum == PosDepDurum.Hesaplasildi)
            {
                return false;
            }
            return true;

        }
        /// <summary>
        /// End of day is allowed only when no department in the list is still open; an empty list
        /// gives true.
        /// </summary>
        public bool PermissionEndOfDay(List<PosDepRegisterView> posDepRegisterViews)
        {
            if (posDepRegisterViews.Any(x => x.PosDep.Durum == PosDepDurum.A_Cik))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Cancelling is allowed only while no view holds any non-deleted order; an empty list
        /// gives true.
        /// </summary>
        public bool PermissionCancelEndOfDay(List<PosDepRegisterView> posDepRegisterViews)
        {
            if (posDepRegisterViews.Any(x => x.posSipAnaList.Count > 0))
            {
                return false;
            }
            return true;
        }
        public bool ReOpenDepartment(PosDepRegisterView posDepRegisterView)
        {
            posDepRegisterView.PosDep.Durum = PosDepDurum.A_Cik;
            // SaveChanges returns the number of written entries, so 0 means nothing changed and
            // the pending change is handed to DiscardChanges.
            int result = GetContext.SaveChanges();
            if (result > 0)
            {
                return true;
            }
            else
            {
                GetContext.DiscardChanges();
                return false;
            }
        }
        /// <summary>
        /// With CloseWithUnprocessed, other views that can be registered, have no orders and are
        /// open are also marked closed in memory. These changes are written only with the target's
        /// own save: if the target cannot be registered, DiscardChanges is called instead. Example:
        /// two empty open departments plus a registerable target are all closed by one SaveChanges.
        /// </summary>
        public bool RegisterTheDepartment(List<PosDepRegisterView> PosDepRegisterViewList,PosDepRegisterView posDepRegisterView, bool CloseWithUnprocessed)
        {
            List<PosDepRegisterView> posDeps = new List<PosDepRegisterView>();
            if (CloseWithUnprocessed)
            {
                posDeps = PosDepRegisterViewList.Where(x => x.CanBeRegister && x.posSipAnaList.Count() == 0 && x.PosDep.Durum == PosDepDurum.A_Cik).ToList();
                if (posDeps.Count() > 0)
                {
                    posDeps.ToList().ForEach(x => x.PosDep.Durum = PosDepDurum.Hesaplasildi);
                }
            }

            if (posDepRegisterView.CanBeRegister)
            {
                posDepRegisterView.PosDep.Durum = PosDepDurum.Hesaplasildi;
                var result = GetContext.SaveChanges();
                if (result > 0)
                {
                    return true;
                }
                else
                {
                    GetContext.DiscardChanges();
                    return false;
                }
            }
            else
            {
                GetContext.DiscardChanges();
                return false;
            }
        }
        /// <summary>
        /// The date range includes both ends and leaves out deleted orders; a given department id
        /// narrows it to that department's tables.
        /// </summary>
        public List<PosDep> GetPosDepListForRegister(DateTime FirstDate, DateTime LastDate, int? PosDepId)
        {
            IQueryable<PosSipAna> PosSipAnas;
            if (PosDepId == null)
            {
                PosSipAnas = GetContext.PosSipAna.Where(x => x.Tarih >= FirstDate && x.Tarih <= LastDate && x.Silinmis == false);
            }
            else
            {
                PosSipAnas = GetContext.PosSipAna.Where(x => x.Tarih >= FirstDate && x.Tarih <= LastDate && x.PosMasa.PosDepId == PosDepId && x.Silinmis == false);
            }

            // Load() fills the context with the orders and their payments, lines, discounts, sale
            // codes and payment links without returning them.
            PosSipAnas.Include(x => x.PosOdemeler)
                .Include(x => x.PosSipDetaylar)
                .Include("PosMasa")
                .Include("PosMasa.PosDep")
                .Include("PosSipDetaylar.PosSatKod")
                .Include("PosSipDetaylar.PosSipDetayIndirimler")
                .Include("PosSipDetaylar.PosSatKod.PosAltKategoriler")
                .Include("PosSipDetaylar.PosOdemeBazHareket")
                .Include("PosSipDetaylar.PosOdemeBazHareket.PosOdemeler")
                .Include("PosSipDetaylar.PosOdemeBazHareket.PosOdemeler.PosOdemeTipi").Load();

            // Returns every department with its tables, not filtered by date or deletion; the
            // orders loaded above are reached from the tables through the shared context.
            List<PosDep> PosDeps = dbSet.Include("PosMasalar").ToList();
            return PosDeps;
        }
    }
}
