/*
 * Builds per-department views of the POS bills in a date range, and closes a department when none
 * of its bills is open. GetPosDepListForRegister loads the non-deleted bills through a
 * PosOperationServices that is created on first use. GetPosDepViewForRegister groups those bills
 * by the department of each bill's table. RegisterTheDepartment uses the CanBeRegister flags of
 * the views to set a department's status to Kapali and save through the shared context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Ortak;
using System.Linq.Expressions;
using System.Data.Entity.SqlServer;
using System.Data.Entity.Core.Objects.ELinq;

namespace Velrevex.Data.Model.Services.POSServices
{
    public class PosDepService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;

        DbSet<PosDep> dbSet;
        IRenvivelDBContext _renvivelDBContext;
        PosOperationServices _PosOperationServices;
        /// <summary>
        /// Created from GetContext on first use and kept for later calls.
        /// </summary>
        PosOperationServices PosOperationServices
        {
            get
            {
                if( _PosOperationServices == null )
                {
                    _PosOperationServices = new PosOperationServices( GetContext as IRenvivelDBContext );
                }
                return _PosOperationServices;
            }
        }

        public PosDepService(IRenvivelDBContext velrevexContext)
        : base(velrevexContext)
        {
            this._renvivelDBContext = velrevexContext;
            this.baseRepository = new Repository<PosDep>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<PosDep>();
             
        }
        public List<PosDepRegisterView> GetPosDepViewForRegister(DateTime FirstDate, DateTime LastDate, int? PosDepId = null)
        {
            List<PosDepRegisterView> viewResult = new List<PosDepRegisterView>();
            var posDepListForRegister = GetPosDepListForRegister(FirstDate, LastDate, null);
            // Bills whose table has no PosDepId fall into one group with a null key. Each view
            // takes its department entity from the table of the group's first bill.
            foreach (var item in posDepListForRegister.GroupBy(x => x.PosMasa.PosDepId))
            {
                PosDepRegisterView posDepRegisterView = new PosDepRegisterView();
                posDepRegisterView.PosDep = item.ToList().FirstOrDefault().PosMasa.PosDep;
                posDepRegisterView.posSipAnaList = item.ToList();
                // SelectMany flattens the detail lines of every bill in the department into one
                // list.
                posDepRegisterView.posSipDetayList = item.ToList().SelectMany(x => x.PosSipDetaylar).ToList();
                // A department can be closed when none of its bills is open.
                posDepRegisterView.CanBeRegister = !item.Any(x => x.PosSipAnaMasaDurum == PosSipAnaDurum.Acik);
                viewResult.Add(posDepRegisterView);
            }
            return viewResult;
        }
        public bool RegisterTheDepartment(List<PosDepRegisterView> PosDepRegisterViewList, PosDepRegisterView posDepRegisterView, bool CloseWithUnprocessed)
        {
            List<PosDepRegisterView> toBeClosedRegisterViews = new List<PosDepRegisterView>();
            if (CloseWithUnprocessed)
            {
                // Only departments that can be closed, have no bills in their list and are in
                // status AcikYokOnaylanmamis are closed along with the chosen one.
                toBeClosedRegisterViews = PosDepRegisterViewList.Where(x => x.CanBeRegister == true && x.posSipAnaList.Count() == 0 && x.PosDep.Durum == PosDepDurum.AcikYokOnaylanmamis).ToList();
                if (toBeClosedRegisterViews.Count() > 0)
                {
                    toBeClosedRegisterViews.ToList().ForEach(x => x.PosDep.Durum = PosDepDurum.Kapali);
                }
            }
            if (posDepRegisterView.CanBeRegister == true)
            {
                posDepRegisterView.PosDep.Durum = PosDepDurum.Kapali;
                // SaveChanges writes the chosen department's status together with any statuses set
                // above. When this department cannot be closed, those statuses stay unsaved in the
                // context.
                var resultBool = (_renvivelDBContext as DbContext).SaveChanges();
                if (resultBool > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        public List<PosSipAna> GetPosDepListForRegister(DateTime FirstDate, DateTime LastDate, int? PosDepId)
        {
            if (PosDepId is null)
            {
                // Both bounds are inclusive, so passing the same date twice selects only bills
                // whose Tarih equals that value. The results of CreateModel are reduced to their
                // PosSipAna entities.
                return PosOperationServices.CreateModel(x => x.Tarih >= FirstDate && x.Tarih <= LastDate && x.Silinmis == false).Select<PosSipAnaView, PosSipAna>(x => x.PosSipAna).ToList();
            }
            else
            {
                // The same query, narrowed to the tables of the given department.
                return PosOperationServices.CreateModel(x => x.Tarih >= FirstDate && x.Tarih <= LastDate && x.PosMasa.PosDepId == PosDepId && x.Silinmis == false).Select<PosSipAnaView, PosSipAna>(x => x.PosSipAna).ToList();
            }
        }
    }
}
