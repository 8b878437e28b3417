/*
 * Manages warehouse requests (AmbarTalep) through a staged approval flow: it creates new requests,
 * loads them with their product, department, approval and order data, filters them for one
 * approver step, and records approvals, rejections and returns to an earlier step. Every read goes
 * through CreateModelIqueryable, which CreateModel and the listing methods narrow with their own
 * filters. The methods that change approvals open a fresh context from datastatic, reload the
 * affected requests there through a new service instance, change the tracked entities and save
 * them in one call. GetWarehouseRequestViewList prepares each request's AmbarTalepOnay, which
 * ApproveCurrentRequest then inserts or removes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using System.Data.Entity;
using System.Linq.Expressions;
using ExpressMapper;
using Z.EntityFramework.Plus;
using System.Data.Entity.Infrastructure;
using Velrevex.Data.Model.Stok;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class AmbarTalepServices : BaseRenvivelService
    {
        /// <summary>
        /// Repository built over the constructor's context; this class only uses its _dbContext to
        /// reach the AmbarTalep set.
        /// </summary>
        public IBaseRepository baseRepository;
        private DbSet<Data.Model.Stok.AmbarTalep> dbSet;
        /// <summary>
        /// Default context for CreateModelIqueryable and the listing methods; Dispose disposes it.
        /// </summary>
        private IRenvivelDBContext _renvivelDBContext;
        private SipHrkDetayService _SipHrkDetayService;
        /// <summary>
        /// Created on first use with the base context, so requests that never need a receipt number
        /// never build it; Dispose disposes it only if it was created.
        /// </summary>
        private SipHrkDetayService SipHrkDetayService
        {
            get
            {
                if (_SipHrkDetayService == null)
                {
                    _SipHrkDetayService = new SipHrkDetayService(GetContext as IRenvivelDBContext);
                }
                return _SipHrkDetayService;
            }
        }
        /// <summary>
        /// Guards Dispose so the context and the detail service are disposed at most once.
        /// </summary>
        private bool IsDisposed = false;

        public AmbarTalepServices(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Data.Model.Stok.SipHrkAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<Data.Model.Stok.AmbarTalep>();
        }
        /// <summary>
        /// Expressio tanimli listeyi sorgulayan metod
        /// </summary>
        /// <param name="expression">sorgu ifadesi</param>
        /// <param name="renvivelDBContext">context</param>
        /// <returns></returns>
        public ServiceOperationResult<List<Data.Model.Stok.AmbarTalep>> CreateModel(Expression<Func<AmbarTalep, bool>> expression, IRenvivelDBContext renvivelDBContext = null)
        {
            // With no context given, the query runs on the base context, so the returned entities
            // are tracked there and can be saved through it.
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            // Tracking stays on, so callers can change the loaded requests and save them through
            // the same context.
            List<AmbarTalep> firstDataList = CreateModelIqueryable(false, renvivelDBContext).Where(expression).ToList();
            return new ServiceOperationResult<List<AmbarTalep>>(true, false, firstDataList, null, null);
        }
        public AmbarTalep CreateNewModel()
        {
            // Starts a request for the current user, stamped with the current date and time and a
            // new receipt number, already in the onaygitti stage.
            AmbarTalep ambarTalep = new AmbarTalep();
            ambarTalep.KullaniciId = OnburoParams.KullaniciId;
            ambarTalep.AmbarTalepTarih = DateTime.Now.Date;
            ambarTalep.AmbarTalepSaat = DateTime.Now.TimeOfDay;
            TimeSpan timeSpan = DateTime.Now.TimeOfDay; ;
            // Replaces the time set above with the same time truncated to whole seconds, e.g.
            // 14:05:09.8731 becomes 14:05:09.
            ambarTalep.AmbarTalepSaat = new TimeSpan(timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds); ;
            ambarTalep.FisNo = SipHrkDetayService.CreateReceiptNo();
            ambarTalep.AmbarTalepAsamaTur = AmbarTalepAsamaTur.onaygitti;
            return ambarTalep;
        }

        /// <summary>
        /// Wraps each request in its own view, keeping the input order; an empty list gives an
        /// empty list.
        /// </summary>
        public List<AmbarTalepView> PrepareAmbarTalepView(List<AmbarTalep> ambarTalepList)
        {
            List<AmbarTalepView> ambarTalepViewList = new List<AmbarTalepView>();
            foreach (AmbarTalep Item in ambarTalepList)
            {
                ambarTalepViewList.Add(new AmbarTalepView()
                {
                    AmbarTalep = Item
                });
            }
            return ambarTalepViewList;
        }
        public IQueryable<Data.Model.Stok.AmbarTalep> CreateModelIqueryable(bool AsNoTracking = false, IRenvivelDBContext renvivelDBContext = null)
        {
            // Eager-loads every navigation the views and approval methods read (product,
            // department and its warehouse, approvals with their steps, order details), so those
            // reads need no further queries. Paths listed twice do not change the result.
            if (renvivelDBContext == null) renvivelDBContext = _renvivelDBContext;

            var dataIQueryable = (renvivelDBContext as DbContext).Set<Data.Model.Stok.AmbarTalep>()
                .Include("Urun")
                             .Include("Urun.Envanter")
                             .Include("Urun.SatUrunGrup")
                .Include("DepartmanAna")
                            .Include("UrunBirim")
                            .Include("Kullanici")
                            .Include("DepartmanAna")
                                 .Include("DepartmanAna.DepartmanAmbar")
                                   .Include("AmbarTalepOnaylar")
                                           .Include("AmbarTalepOnaylanan")
                                            .Include("RetAmbarTalepOnay")
                .Include("AmbarTalepOnaylar.OnayAdimKullanici")
                 .Include("StokhrkAna")
                 .Include("SipHrkDetay")
                .Include("SipHrkDetay.SipHrkDetaySurec")
                .Include("SipHrkDetay.SipHrkDetaySurec.SipHrkOnaylar")
                 .Include("UrunBirim")
                 .Include("AmbTalepOzelKodBaglanti");

            // Pass true for read-only lists; the approval methods keep tracking so their changes
            // are saved.
            if (AsNoTracking)
            {
                dataIQueryable = dataIQueryable.AsNoTracking();
            }
            return dataIQueryable;
        }

        public ServiceOperationResult<List<AmbarTalepOnayView>> GetApprovedWarehouseRequests(DateTime StartDate, DateTime EndDate, TimeSpan StartTime, TimeSpan EndTime, Data.Model.Stok.DepartmanAna departmanAna, IRenvivelDBContext renvivelDBContextParam = null)
        {
            if (renvivelDBContextParam == null)
            {
                renvivelDBContextParam = _renvivelDBContext;
            }
            // Date and time are checked separately: with a range over several days and times 08:00
            // to 17:00, only requests made between those clock times on each day are returned.
            var innerQuery = CreateModelIqueryable().Where(x => x.AmbarTalepTarih >= StartDate &&
             x.AmbarTalepTarih <= EndDate && x.AmbarTalepSaat >= StartTime
             && x.AmbarTalepSaat <= EndTime
             && x.AmbarTalepAsamaTur == AmbarTalepAsamaTur.onaylandi
             && x.Silinmis == false);
            // A warehouse-type department matches requests whose department belongs to that
            // warehouse; any other department matches only its own requests. With no department,
            // all departments are returned.
            if (departmanAna != null)
            {
                if (departmanAna.DepartmanMiAmbarMi == AmbDep.Ambar)
                {
                    innerQuery = innerQuery.Where(x => x.DepartmanAna.DepartmanAmbarId == departmanAna.Id);
                }
                else
                {
                    innerQuery = innerQuery.Where(x => x.DepartmanAnaId == departmanAna.Id);
                }
            }
            var result = innerQuery.ToList();
            // Each approved request gets an empty KalanHes, because this list does not look up
            // stock balances.
            List<AmbarTalepOnayView> ambarTalepOnayViewList = result.Select(x => new AmbarTalepOnayView { AmbarTalep = x, KalanHes = new KalanHes() }).ToList();
            return new ServiceOperationResult<List<AmbarTalepOnayView>>(true, false, ambarTalepOnayViewList, null, null);
        }
        public ServiceOperationResult<List<AmbarTalepOnayView>> GetRejectedWarehouseRequests(DateTime StartDate, DateTime EndDate, TimeSpan StartTime, TimeSpan EndTime, IRenvivelDBContext renvivelDBContextParam = null)
        {
            if (renvivelDBContextParam == null)
            {
                renvivelDBContextParam = _renvivelDBContext;
            }
            List<AmbarTalepOnayView> ambarTalepOnayViewList = new List<AmbarTalepOnayView>();

            // Ignores renvivelDBContextParam and queries the base context, with no department filter.
            var talepList = CreateModel(x => x.AmbarTalepAsamaTur == AmbarTalepAsamaTur.reddedildi && x.Silinmis == false
                            && x.AmbarTalepTarih >= StartDate
            && x.AmbarTalepTarih <= EndDate && x.AmbarTalepSaat >= StartTime
            && x.AmbarTalepSaat <= EndTime).GetData<List<AmbarTalep>>();
            foreach (var item in talepList)
            {
                AmbarTalepOnayView ambarTalepView = new AmbarTalepOnayView();
                ambarTalepView.AmbarTalep = item;
                ambarTalepOnayViewList.Add(ambarTalepView);
            }
            var ambarTalepOnayViewResult = new ServiceOperationResult<List<AmbarTalepOnayView>>(true, false, ambarTalepOnayViewList, null, null);
            return ambarTalepOnayViewResult;
        }

        public ServiceOperationResult<List<AmbarTalepOnayView>> SendToPreviousApproveStage(List<AmbarTalep> ambarTalepOnayViewList, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            using (var _dbContext = datastatic._dbContextyeni)
            {
                AmbarTalepServices ambarTalepService = new AmbarTalepServices(_dbContext as IRenvivelDBContext);

                // The ids are taken from the passed requests, which are then reloaded in the fresh
                // context so the changes below are tracked there.
                var dataIdList = ambarTalepOnayViewList.Select(x => x.Id);
                var ambarTalepList = ambarTalepService.CreateModel(x => dataIdList.Contains(x.Id)).GetData<List<AmbarTalep>>();

                foreach (var item in ambarTalepList)
                {
                    // Reopens the previous step's approval; a request with no approval at OnaySira
                    // - 1 is skipped.
                    var ambarTalepOnay = item.AmbarTalepOnaylar.FirstOrDefault(x => x.OnayAdimKullanici.OnaySira == CurrentOnayAdimKullanici.OnaySira - 1);
                    if (ambarTalepOnay == null) continue;
                    ambarTalepOnay.SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.bekliyor;
                    ambarTalepOnay.OncekiOnayaGonderildi = true;
                    // The update time is set only when a previous-step approval was found and
                    // reopened.
                    item.GuncellemeTarihi = DateTime.Now;
                }

                // Failure is reported through UOWCommitResult.False, with its message returned to
                // the caller; the input list is returned either way.
                var result = ambarTalepService.Complete();
                if (result.UOWCommitResult == UOWCommitResult.False)
                {
                    return new ServiceOperationResult<List<AmbarTalepOnayView>>(false, true, ambarTalepOnayViewList, new List<string>() { result.UOWCommitResultMessage });
                }
                else
                {
                    return new ServiceOperationResult<List<AmbarTalepOnayView>>(true, true, ambarTalepOnayViewList, null, null);
                }
            }
        }

        public ServiceOperationResult<AmbarTalep> CommitNewAmbarTalep(AmbarTalep ambarTalep, AmbarTalep rawAmbarTalep)
        {
            // Only a request with Id 0 is added; a request with an existing Id is saved only if it
            // is already tracked by the base context.
            if (ambarTalep.Id == 0)
            {
                GetContext.Set<AmbarTalep>().Add(ambarTalep);
            }

            // Any result other than ContextCommitResult.False counts as success.
            ContextComplete contextComplete = (GetContext as IRenvivelDBContext).SaveChangesDetailReturn();
            if (contextComplete.ContextCommitResult != ContextCommitResult.False)
            {
                return new ServiceOperationResult<AmbarTalep>(true, true, ambarTalep, null);
            }
            else
            {
                return new ServiceOperationResult<AmbarTalep>(false, true, ambarTalep, new List<string> { "Talep Kaydedilemedi.", Environment.NewLine, contextComplete.ContextCommitResultMessage });
            }
        }

        public ServiceOperationResult<List<AmbarTalepOnayView>> SendToNextApproveStage(List<AmbarTalepOnayView> ambarTalepOnayViewListParam, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            // A fresh context per call, disposed at the end of the using block.
            using (var _dbContext = datastatic._dbContextyeni)
            {
                AmbarTalepServices ambarTalepService = new AmbarTalepServices(_dbContext as IRenvivelDBContext);
                var dataIdList = ambarTalepOnayViewListParam.Select(x => x.AmbarTalep.Id);
                var ambarTalepList = ambarTalepService.CreateModel(x => dataIdList.Contains(x.Id)).GetData<List<AmbarTalep>>();

                foreach (var item in ambarTalepList)
                {
                    // Only this user's still-pending approvals are marked approved; approvals
                    // already approved or rejected are left unchanged. Example: a request with one
                    // pending approval for the current step gets that one approved.
                    foreach (var ambarTalepOnay in item.AmbarTalepOnaylar.Where(x => x.OnayAdimKullaniciId == CurrentOnayAdimKullanici.Id && x.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.bekliyor))
                    {
                        ambarTalepOnay.SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.onaylandi;
                    }
                    // The update time is set on every reloaded request, even when none of its
                    // approvals matched.
                    item.GuncellemeTarihi = DateTime.Now;
                }

                var result = ambarTalepService.Complete();
                if (result.UOWCommitResult == UOWCommitResult.False)
                {
                    return new ServiceOperationResult<List<AmbarTalepOnayView>>(false, true, ambarTalepOnayViewListParam, new List<string> { "İşlem Başarısız." + Environment.NewLine + result.UOWCommitResultMessage });
                }
                else
                {
                    return new ServiceOperationResult<List<AmbarTalepOnayView>>(true, true, ambarTalepOnayViewListParam, null, null);
                }
            }
        }

        public ServiceOperationResult<AmbarTalepOnayView> RejectCurrentRequest(AmbarTalep rowData, OnayAdimKullanici CurrentOnayAdimKullanici, IRenvivelDBContext renvivelDBContext = null)
        {
            using (var _dbContext = datastatic._dbContextyeni)
            {


                // The request is reloaded by Id in the fresh context, so setting its stage and
                // attaching the rejection below are tracked there.
                var result = CreateModel(x => x.Id == rowData.Id, _dbContext as IRenvivelDBContext).GetData<List<AmbarTalep>>().FirstOrDefault();
                result.AmbarTalepAsamaTur = AmbarTalepAsamaTur.reddedildi;
                AmbarTalepOnay ambarTalepOnay = new AmbarTalepOnay();
                // The rejection records which approver step rejected the request.
                ambarTalepOnay.OnayAdimKullaniciId = CurrentOnayAdimKullanici.Id;
                ambarTalepOnay.SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.reddedildi;
                // The rejection record is attached to the loaded entity, so this save writes it
                // together with the stage change.
                result.RetAmbarTalepOnay = ambarTalepOnay;
                ContextComplete contextComplete = (_dbContext as IRenvivelDBContext).SaveChangesDetailReturn();//save yapıcaz
                // The returned view holds the reloaded request, not the passed one.
                if (contextComplete.ContextCommitResult != ContextCommitResult.False)
                {
                    return new ServiceOperationResult<AmbarTalepOnayView>(true, false, result, null);
                }
                else
                {
                    return new ServiceOperationResult<AmbarTalepOnayView>(false, false, result, new List<string> { "İşlem Tamamlanamadı." });
                }
            }
        }

        public ServiceOperationResult<AmbarTalepOnayView> ApproveCurrentRequest(AmbarTalepOnayView rowData, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            // The three branches act as a toggle: a new approval is added, while an already saved
            // pending one is removed.
            using (var _dbContext = datastatic._dbContextyeni)
            {
                // Another approval by the same user on this request blocks a second one.
                if (_dbContext.Set<AmbarTalepOnay>().Where(x => x.AmbarTalepId == rowData.AmbarTalep.Id && x.Id != rowData.AmbarTalep.AmbarTalepOnay.Id && x.OnayAdimKullaniciId == CurrentOnayAdimKullanici.Id).ToList().Count() > 0)
                {
                    return new ServiceOperationResult<AmbarTalepOnayView>(false, false, rowData, new List<string> { "Aynı Kullanıcı Birden Fazla Satıcıyı Onaylayamaz. Lütfen Geçerli Onayı İptal Ediniz" });
                }
                else if (rowData.AmbarTalep.AmbarTalepOnay.Id > 0 && rowData.AmbarTalep.AmbarTalepOnay.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.bekliyor)
                {
                    // A saved approval still pending is deleted and its Id reset to 0, so the next
                    // call on the same row takes the normal branch and adds it again.
                    var removeableRow = _dbContext.Set<AmbarTalepOnay>().FirstOrDefault(x => x.Id == rowData.AmbarTalep.AmbarTalepOnay.Id);
                    _dbContext.Set<AmbarTalepOnay>().Remove(removeableRow);
                    _dbContext.SaveChanges();
                    rowData.AmbarTalep.AmbarTalepOnay.Id = 0;

                    return new ServiceOperationResult<AmbarTalepOnayView>(true, true, rowData, null, null);
                }
                else //Normal Durum Onaylama
                {
                    // Navigation references are cleared so Add inserts only the approval row and
                    // not the request or approver step it points to.
                    rowData.AmbarTalep.AmbarTalepOnay.AmbarTalep = null;
                    rowData.AmbarTalep.AmbarTalepOnay.OnayAdimKullanici = null;
                    rowData.AmbarTalep.AmbarTalepOnay.OnayTarih = DateTime.Now;
                    // A fresh approval clears the sent-back flag that SendToPreviousApproveStage
                    // sets.
                    rowData.AmbarTalep.AmbarTalepOnay.OncekiOnayaGonderildi = false;
                    _dbContext.Set<AmbarTalepOnay>().Add(rowData.AmbarTalep.AmbarTalepOnay);

                    var result = _dbContext.SaveChanges();
                    return new ServiceOperationResult<AmbarTalepOnayView>(true, true, rowData, null, null);
                }
            }
        }

        public ServiceOperationResult<List<AmbarTalepOnayView>> GetWarehouseRequestViewList(DateTime StartDate, DateTime EndDate, TimeSpan StartTime, TimeSpan EndTime, OnayAdimKullanici onayAdimKullanici, Data.Model.Stok.DepartmanAna departmanAna, IRenvivelDBContext renvivelDBContextParam = null)
        {
            List<AmbarTalepOnayView> ambarTalepOnayViewList = new List<AmbarTalepOnayView>();
            if (renvivelDBContextParam == null)
            {
                renvivelDBContextParam = _renvivelDBContext;
            }
            List<SipHrkAnaView> sipHrkAnaViewList = new List<SipHrkAnaView>();
            // Only onaygitti requests within the date range and, separately, the clock-time range
            // are candidates for this approver.
            var innerQuery = CreateModelIqueryable().Where(x => x
                       .AmbarTalepTarih >= StartDate &&
                                   x.AmbarTalepTarih <= EndDate && x.AmbarTalepSaat >= StartTime
                                   && x.AmbarTalepSaat <= EndTime && x.Silinmis == false && x.AmbarTalepAsamaTur == AmbarTalepAsamaTur.onaygitti);

            if (departmanAna != null)
            {
                if (departmanAna.DepartmanMiAmbarMi == AmbDep.Ambar)
                {
                    innerQuery = innerQuery.Where(x => x.DepartmanAna.DepartmanAmbarId == departmanAna.Id);
                }
                else
                {
                    innerQuery = innerQuery.Where(x => x.DepartmanAnaId == departmanAna.Id);
                }
            }
            var result = innerQuery.ToList();
            List<AmbarTalep> talepListesi = result.ToList();
            foreach (var item in result.ToList())
            {
                // Approved, non-deleted approvals from the step just before this approver; for
                // step 1 this looks for step 0.
                var UygunOnayciAdımkı = item.AmbarTalepOnaylar.Where(x => x.OnayAdimKullanici.OnaySira == onayAdimKullanici.OnaySira - 1 && x.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.onaylandi && x.Silinmis == false);
                // Approved, non-deleted approvals already given at this approver's own step.
                var AmbardanMidanReddedilen = item.AmbarTalepOnaylar.Where(x => x.OnayAdimKullanici.OnaySira == onayAdimKullanici.OnaySira && x.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.onaylandi && x.Silinmis == false);
                // From step 2 on, a request is kept only if the previous step approved it and this
                // step has not. Example: for step 3, a request with an approved step-2 approval
                // and no approved step-3 approval stays; any other is dropped.
                if (onayAdimKullanici.OnaySira > 1)
                {
                    if (UygunOnayciAdımkı.Count() > 0 && AmbardanMidanReddedilen.Count() == 0)
                    {
                        continue;
                    }
                    else
                    {
                        (renvivelDBContextParam as DbContext).Entry(item).State = System.Data.Entity.EntityState.Detached;
                        talepListesi.Remove(item);
                    }
                }
                else
                {
                    // At step 1 a request is kept only when neither step 0 nor step 1 has an
                    // approved approval.
                    if (UygunOnayciAdımkı.Count() == 0 && AmbardanMidanReddedilen.Count() == 0)
                    {
                        continue;
                    }
                    else
                    {
                        (renvivelDBContextParam as DbContext).Entry(item).State = System.Data.Entity.EntityState.Detached;
                        talepListesi.Remove(item);
                    }
                }
            }
            foreach (var item in talepListesi)
            {
                AmbarTalepOnayView ambarTalepView = new AmbarTalepOnayView();
                ambarTalepView.AmbarTalep = item;
                // This user's existing approval on the request, if any; it becomes the row's
                // AmbarTalepOnay so ApproveCurrentRequest can see its Id and state.
                var ambarTalepOnayOnceki = item.AmbarTalepOnaylar.FirstOrDefault(x => x.OnayAdimKullaniciId == onayAdimKullanici.Id && x.Silinmis == false);
                // The approval from the step before, shown with the row; at step 1 the OnaySira >
                // 1 condition makes this null.
                var ambarTalepOnayOnaycidanbirevvelki = item.AmbarTalepOnaylar.FirstOrDefault(x => onayAdimKullanici.OnaySira > 1 && x.OnayAdimKullanici.OnaySira == onayAdimKullanici.OnaySira - 1 && x.Silinmis == false);
                if (ambarTalepOnayOnaycidanbirevvelki != null)
                {
                    item.OncekiAmbarTalepOnay = ambarTalepOnayOnaycidanbirevvelki;
                }
                if (ambarTalepOnayOnceki != null)
                {
                    item.AmbarTalepOnay = ambarTalepOnayOnceki;
                }
                else
                {
                    // With no existing approval, a pending one with Id 0 is prepared, its approved
                    // and ordered amounts starting at the requested amount; ApproveCurrentRequest
                    // inserts it.
                    item.AmbarTalepOnay = new AmbarTalepOnay
                    {
                        AmbarTalepId = item.Id,
                        OnayAdimKullaniciId = onayAdimKullanici.Id,
                        SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.bekliyor,
                        OnayMiktar = item.Miktar,
                        SiparisMiktar = item.Miktar
                    };
                }

                ambarTalepOnayViewList.Add(ambarTalepView);
            }
            // Distinct product ids and distinct warehouse ids of the kept requests feed one cost
            // lookup for today's date instead of one lookup per row.
            var dataIdList = ambarTalepOnayViewList.Select(x => x.AmbarTalep.UrunId).GroupBy(x => x).Select(x => (int?)x.Key).ToList();
            var departmentIdList = ambarTalepOnayViewList.Select(x => x.AmbarTalep.DepartmanAna.DepartmanAmbarId).GroupBy(x => x).Select(x => x.Key).ToList();
            var KalanHesList = CostService.GetCostOfCollection(dataIdList, departmentIdList, DateTime.Now.Date).GetData<List<KalanHes>>();
            foreach (var item in ambarTalepOnayViewList)
            {
                // Each row takes the balance matching both its product and its department's
                // warehouse; with no match its KalanHes stays null.
                KalanHes kalanHes = KalanHesList.FirstOrDefault(x => x.UrunId == item.AmbarTalep.UrunId && x.DepartmanId == item.AmbarTalep.DepartmanAna.DepartmanAmbarId);
                item.KalanHes = kalanHes;
            }

            var ambarTalepOnayViewResult = new ServiceOperationResult<List<AmbarTalepOnayView>>(true, false, ambarTalepOnayViewList, null, null);
            return ambarTalepOnayViewResult;
        }

        /// <summary>
        /// Ambar Talep Kaydetmeden önce çalışan set Metod
        /// </summary>
        /// <param name="ambarTalep"></param>
        /// <returns></returns>
        public ServiceOperationResult<AmbarTalep> CreateNewAmbarTalepValidation(AmbarTalep ambarTalep)
        {
            // Always succeeds and returns the request unchanged.
            return new ServiceOperationResult<AmbarTalep>(true, false, ambarTalep);
        }

        protected override void Dispose(bool disposedStatus)
        {
            if (IsDisposed == false)
            {
                // Set before disposing, so a repeated call skips straight to the base Dispose.
                IsDisposed = true;
                if (disposedStatus)
                {
                    if (_renvivelDBContext != null) _renvivelDBContext.Dispose();

                    if (_SipHrkDetayService != null) _SipHrkDetayService.Dispose();

                    //Managed
                }
            }
            // The base Dispose runs on every call, including repeated ones.
            base.Dispose(disposedStatus);
        }
    }
}
