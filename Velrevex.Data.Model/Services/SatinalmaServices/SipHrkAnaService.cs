/*
 * Serves purchase request receipts (SipHrkAna) and their detail rows for the purchasing screens.
 * It loads receipts into view wrappers and filters their rows by stage. It merges rows that share
 * product, brand and special-code key, turns warehouse requests into new unsaved rows, and
 * prepares approval grids of supplier offers. Receipt-level reads go through CreateModel, which
 * builds on CreateModelIqueryable and wraps results with PrepareSipHrkAnaView and
 * PrepareSipHrkDetayDbView; detail-level reads go through a lazily created SipHrkDetayService. The
 * approval flow runs PrepareApprovalListGrid, which calls ApprovalListGroupOptions and, through
 * it, SetBestPrices, and then ApproiveSellerBestPriceByReceipt, which deletes earlier approvals
 * before saving new ones. Many methods only change loaded entities in memory and leave saving to
 * the caller, while FindPool and several lookups use datastatic._dbContextyeni instead of the
 * context given to the constructor.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    public class SipHrkAnaService : BaseRenvivelService
    {
        public IBaseRepository baseRepository;
        /// <summary>
        /// The SipHrkAna set taken from the repository's context. CreateNewModel adds new receipts
        /// to it, and FindPool takes a fresh pool receipt back out of it before saving that receipt
        /// elsewhere.
        /// </summary>
        private DbSet<SipHrkAna> dbSet;
        /// <summary>
        /// Default context for every query method whose context parameter is null. Dispose disposes
        /// it, so a context handed to the constructor becomes owned by this service.
        /// </summary>
        IRenvivelDBContext _renvivelDBContext = null;

        private SipHrkDetayService _SipHrkDetayService;
        /// <summary>
        /// Created on first access from the base class GetContext rather than from any context
        /// passed to individual methods, so detail-row queries and receipt numbers from
        /// CreateReceiptNo come from that context.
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
        /// Set by the first Dispose call, so later calls skip disposing the detail service and the
        /// context a second time.
        /// </summary>
        private bool IsDisposed = false;

        public SipHrkAnaService(IRenvivelDBContext velrevexContext) : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<SipHrkAna>(velrevexContext as DbContext);
            dbSet = baseRepository._dbContext.Set<SipHrkAna>();
        }

        /// <summary>
        /// Builds a view around a new receipt in the editing state (DuzenleniyorOlustu) with status
        /// Bekliyor. The entity is added to dbSet, so the next SaveChanges on that context inserts
        /// it unless it is removed again, as FindPool does.
        /// </summary>
        public SipHrkAnaView CreateNewModel()
        {
            SipHrkAnaView model = new SipHrkAnaView();
            SipHrkAna entity = new SipHrkAna();
            model.SipHrkAna = entity;
            model.SipHrkAna.SipHrkAnaFisDurum = SipHrkAnaFisDurum.DuzenleniyorOlustu;
            model.SipHrkAna.SipHrkAnaDurum = SipHrkAnaDurum.Bekliyor;
            dbSet.Add(entity);
            return model;
        }

        /// <summary>
        /// Returns today's pool receipt (status Havuz), creating and saving one when none exists.
        /// The lookup runs in the service's default context through CreateModel, while creation and
        /// saving run in datastatic._dbContextyeni.
        /// </summary>
        public ServiceOperationResult<SipHrkAna> FindPool()
        {
            System.Data.Entity.DbContext dbcontext = datastatic._dbContextyeni;
            // Kayıtlı Havuz Fişi Var mı?
            var date = DateTime.Now.Date;
            // Only a pool receipt dated today, still in the editing state and not deleted,
            // matches. A pool receipt from an earlier day is ignored, so each day gets its own.
            var poolModel = CreateModel(x => x.SipHrkAnaDurum == SipHrkAnaDurum.Havuz && x.SipHrkTarih == date && x.SipHrkAnaFisDurum == SipHrkAnaFisDurum.DuzenleniyorOlustu && x.Silinmis == false).FirstOrDefault();
            // Havuz Fişi Var ise Geri Döndür.
            if (poolModel == null)
            {
                poolModel = CreateNewModel();
                // CreateNewModel has already added the entity to this service's set; removing it
                // here leaves it tracked only by dbcontext, the context that saves it a few lines
                // below.
                dbSet.Remove(poolModel.SipHrkAna);
                poolModel.SipHrkAna.SipHrkTarih = DateTime.Now.Date;
                // The pool receipt always gets today's date and a fixed time of 09:00, whatever
                // the current time.
                poolModel.SipHrkAna.SipHrkSaat = new TimeSpan(09, 00, 00);
                poolModel.SipHrkAna.SipHrkAnaDurum = SipHrkAnaDurum.Havuz;
                dbcontext.Set<SipHrkAna>().Add(poolModel.SipHrkAna);
                ContextComplete ContextComplete = (dbcontext as IRenvivelDBContext).SaveChangesDetailReturn();
                // Any commit result other than Failed counts as success. The second constructor
                // argument is true only on this branch, where a new pool receipt was created and
                // saved.
                if (ContextComplete.ContextCommitResult != ContextCommitResult.Failed)
                {
                    return new ServiceOperationResult<SipHrkAna>(true, true, poolModel.SipHrkAna, null, null);
                }
                else
                {
                    // On failure the unsaved entity is still returned as data, with a fixed text,
                    // a line break and the context's own message as the message list.
                    return new ServiceOperationResult<SipHrkAna>(false, false, poolModel.SipHrkAna, new List<string> { "Havuz Fişi Oluşturuldu Fakat Kaydedilemedi", Environment.NewLine, ContextComplete.ContextCommitResultMessage }, null);
                }
            }
            else
            {
                // An existing pool receipt is returned with the second constructor argument false,
                // which tells callers apart from the freshly created case.
                return new ServiceOperationResult<SipHrkAna>(true, false, poolModel.SipHrkAna, null, null);
            }
        }

        /// <summary>
        /// Runs a receipt query and returns one view per receipt. A null context falls back to
        /// _renvivelDBContext. The expression is applied to the base query from
        /// CreateModelIqueryable, and FilteredList, when given, narrows it further by Id. Results
        /// are materialized once and wrapped by PrepareSipHrkAnaView. Unless
        /// IncludeDeletedInnerRows is true, detail rows marked Silinmis are then dropped from each
        /// view. Only the view lists change; the entities themselves stay loaded and untouched.
        /// </summary>
        public List<SipHrkAnaView> CreateModel(Expression<Func<SipHrkAna, bool>> expression, bool AsNoTracking = false, IRenvivelDBContext renvivelDBContext = null, List<int> FilteredList = null, bool IncludeDeletedInnerRows = false, List<string> IncludeList = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = _renvivelDBContext;
            }

            var linqQuery = CreateModelIqueryable(AsNoTracking, renvivelDBContext, IncludeList).Where(expression);

            if (FilteredList != null)
            {
                // The Contains is translated into the query, so an empty FilteredList yields no
                // receipts at all, while a null list applies no Id filter.
                linqQuery = linqQuery.Where(x => FilteredList.Contains(x.Id));
            }

            // Materializing here runs the database query once; everything after works on the
            // loaded entities.
            var linqQueryMaterialized = linqQuery.ToList();
            var linqQueryMaterializedIdlist = linqQueryMaterialized.Select(x => x.Id).ToList();

            List<SipHrkAnaView> returnModel = PrepareSipHrkAnaView(linqQueryMaterialized);
            if (!IncludeDeletedInnerRows)
            {
                foreach (var view in returnModel)
                {
                    // Iterating a ToList copy lets rows be removed from the BindingList inside the
                    // loop. Example: a receipt with detail rows 1, 2 and 3 where row 2 is Silinmis
                    // ends with views for rows 1 and 3.
                    foreach (var row in view.SipHrkDetayViewDbList.Where(x => x.SipHrkDetay.Silinmis).ToList())
                    {
                        view.SipHrkDetayViewDbList.Remove(row);
                    }
                }
            }
            return returnModel;
        }

        /// <summary>
        /// Wraps each receipt in a SipHrkAnaView and its SipHrkDetaylar collection in a BindingList
        /// of detail views, in the order they come. The views hold the same entity objects, so
        /// edits made through a view change the loaded entities.
        /// </summary>
        public List<SipHrkAnaView> PrepareSipHrkAnaView(List<SipHrkAna> sipHrkAnaList)
        {
            List<SipHrkAnaView> returnModel = new List<SipHrkAnaView>();


            foreach (var item in sipHrkAnaList)
            {
                SipHrkAnaView sipHrkAna = new SipHrkAnaView();
                sipHrkAna.SipHrkAna = item;
                sipHrkAna.SipHrkDetayViewDbList = new System.ComponentModel.BindingList<SipHrkDetayView>(PrepareSipHrkDetayDbView(item.SipHrkDetaylar.ToList()));
                returnModel.Add(sipHrkAna);
            }

            return returnModel;
        }

        /// <summary>
        /// Giriş Yapan Kullanıcıya Ait, Verilen Onay Adımındaki Silinmemiş Onay Adımı Kullanıcılarını Getiriyor.
        /// </summary>
        /// <param name="onayAdim"></param>
        /// <returns></returns>

        public ServiceOperationResult<List<OnayAdimKullanici>> GetOnayAdimKullaniciListByUserId(OnayAdim onayAdim)
        {
            // The using block disposes datastatic._dbContextyeni when the method returns.
            using (System.Data.Entity.DbContext dbcontext = datastatic._dbContextyeni)
            {
                int loginUserId = OnburoParams.KullaniciId;
                // Keeps only non-deleted step-user entries of the login user in the given step,
                // ordered by OnaySira so the lowest sequence comes first.
                var listOnay = dbcontext.Set<OnayAdimKullanici>().OrderBy(x => x.OnaySira).Where(x => x.KullaniciId == loginUserId && x.Silinmis == false && x.OnayAdimId == onayAdim.Id).ToList();
                return new ServiceOperationResult<List<OnayAdimKullanici>>(true, false, listOnay, null, null);
            }

        }

        public ServiceOperationResult<List<OnayAdim>> GetOnayAdimByUserId(OnayAdimTipi onayAdimTipi)
        {
            using (System.Data.Entity.DbContext dbcontext = datastatic._dbContextyeni)
            {
                int loginUserId = OnburoParams.KullaniciId;
                // Casting both sides to int? compares the enum values as numbers inside the query.
                // A step qualifies when any of its users, deleted or not, is the login user.
                var listOnayAdim = dbcontext.Set<OnayAdim>().Where(x => (int?)x.OnayAdimTipi == (int?)onayAdimTipi && x.OnayAdimKullanicilar.Any(y => y.KullaniciId == loginUserId)).ToList();
                return new ServiceOperationResult<List<OnayAdim>>(true, false, listOnayAdim, null, null);
            }
        }



        /// <summary>
        /// Login User in Son/En Olgun Sırası Mı Geliyor?
        /// </summary>
        /// <param name="onayAdimKullaniciParam"></param>
        /// <returns></returns>
        public bool IsUserInLastApproveStage(OnayAdimKullanici onayAdimKullaniciParam)
        {
            using (System.Data.Entity.DbContext dbcontext = datastatic._dbContextyeni)
            {
                int loginUserId = OnburoParams.KullaniciId;
                using (System.Data.Entity.DbContext dbcontextYeni = datastatic._dbContextyeni)
                {
                    var listOnay = dbcontext.Set<OnayAdimKullanici>().OrderBy(x => x.OnaySira).Where(x => x.KullaniciId == loginUserId && x.Silinmis == false);
                    var OnayAdim = dbcontext.Set<OnayAdim>().Where(x => x.Id == onayAdimKullaniciParam.OnayAdimId).FirstOrDefault();
                    // The answer comes from comparing the argument's OnaySira with the
                    // OnayAdimSayisi of its step. Example: in a step with OnayAdimSayisi 3, a user
                    // at sequence 3 gets true and a user at sequence 2 gets false.
                    if (onayAdimKullaniciParam.OnaySira == OnayAdim.OnayAdimSayisi)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }

            }
        }

        /// <summary>
        /// Onay Onceden Yapıldıysa Onayı Kaldır
        /// </summary>
        /// <param name="sipHrkTeklifOnayView"></param>
        /// <param name="onayAdimKullanici"></param>
        /// <returns></returns>
        private ServiceOperationResult<List<SipHrkTeklifOnayView>> RemoveAllPreApprove(List<SipHrkTeklifOnayView> sipHrkTeklifOnayView, OnayAdimKullanici onayAdimKullanici)
        {
            // Rows with Id greater than 0 are stored approvals and are removed. Rows with Id 0 are
            // placeholders built in PrepareApprovalListGrid and are left alone.
            foreach (var item in sipHrkTeklifOnayView)
            {
                if (item.SipHrkOnay.Id > 0)
                {
                    GetContext.Set<SipHrkOnay>().Remove(item.SipHrkOnay);
                }
            }
            // Deletions are saved before the Ids are reset. After the save the removed entities
            // are no longer tracked, so their Id can be set back to 0 without the context reacting
            // to it.
            GetContext.SaveChanges();
            foreach (var item in sipHrkTeklifOnayView)
            {
                if (item.SipHrkOnay.Id > 0)
                {
                    // With Id 0 every row now looks unsaved, so ApproiveSellerBestPriceByReceipt
                    // adds fresh approvals instead of updating the deleted ones.
                    item.SipHrkOnay.Id = 0;
                }
            }
            return new ServiceOperationResult<List<SipHrkTeklifOnayView>>(true, false, sipHrkTeklifOnayView, null, null);
        }

        public ServiceOperationResult<List<SipHrkDetayView>> ApproiveSellerBestPriceByReceipt(List<SipHrkTeklifOnayView> sipHrkTeklifOnayViewList, OnayAdimKullanici onayAdimKullanici)
        {
            // Deleting the earlier approvals first is what makes the Id == 0 check below pass for
            // every row, flagged or not; only the flag then decides which rows get a new approval.
            RemoveAllPreApprove(sipHrkTeklifOnayViewList, onayAdimKullanici);
            foreach (var item in sipHrkTeklifOnayViewList)
            {
                // FisAvantajliSatici is set by SetBestPrices, so the rows approved are those of
                // the seller with the lowest total in each group.
                if (item.FisAvantajliSatici && item.SipHrkOnay.Id == 0)
                {
                    // The navigation references are cleared before Add so the detail row, offer
                    // and step user are not added along with the approval; the foreign key ids
                    // alone link it to them.
                    PrepareSipHrkOnayForSave(item.SipHrkOnay);
                    GetContext.Set<SipHrkOnay>().Add(item.SipHrkOnay);
                }
            }

            // All new approvals are saved in one SaveChanges on the base class context.
            int rowsAffected = GetContext.SaveChanges();

            return new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkTeklifOnayViewList, null, null);

        }

        /// <summary>
        /// Changes the given instance in place and returns it. Tarih gets the current local date
        /// and time.
        /// </summary>
        public SipHrkOnay PrepareSipHrkOnayForSave(SipHrkOnay sipHrkOnay)
        {
            sipHrkOnay.SipHrkDetay = null;
            sipHrkOnay.OnayAdimKullanici = null;
            sipHrkOnay.SipHrkTeklif = null;
            sipHrkOnay.Tarih = DateTime.Now;
            return sipHrkOnay;
        }


        /// <summary>
        ///  SipHrkTeklifOnayView - >>   SipHrkTeklif ( Teklifler Tablosu) SipHrkOnay ( Onay Tablosu)  verileri birleştirilerek data grid için
        ///  gruplanmış liste olarak hazırlanır.
        /// </summary>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <param name="onayAdimKullanici"></param>
        /// <param name="renvivelDBContextParam"></param>
        /// <param name="FilteredList"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<SipHrkTeklifOnayView>> PrepareApprovalListGrid(DateTime StartDate, DateTime EndDate, OnayAdimKullanici onayAdimKullanici, IRenvivelDBContext renvivelDBContextParam = null, List<int> FilteredList = null)
        {
            // A null context falls back to _renvivelDBContext; the same context is later used to
            // detach rows that are dropped from the grid.
            if (renvivelDBContextParam == null)
            {
                renvivelDBContextParam = _renvivelDBContext;
            }
            // Loads detail rows of the user's step that are in stage Onayda, with both date bounds
            // inclusive. The include paths load the approvals, offers, sellers, brand and
            // agreement data that the filtering, grouping and text formatting below read.
            List<SipHrkDetay> result = SipHrkDetayService.CreateModel(x => x.Tarih >= StartDate
                                                                    && x.Tarih <= EndDate && x.OnayAdimId == onayAdimKullanici.OnayAdimId && x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.Onayda,
                                                                    renvivelDBContextParam,
                                                                    false,
                                                                    new List<string> {  "SipHrkOnaylar",
                                                                                        "SipHrkOnaylar.OnayAdimKullanici",
                                                                                        "SipHrkTeklifler",
                                                                                        "SipHrkTeklifler.SatKurumsal",
                                                                                        "UrunMarka",
                                                                                        "SipHrkTeklifler.SatAnlasmaDetay",
                                                                                        "SipHrkTeklifler.SatAnlasmaDetay.SatAnlasmaAna" });
            var resultMaterialized = result.ToList();
            var tobeRemovedObject = resultMaterialized.Where(x => x.SipHrkOnaylar.Any(y => y.OnayAdimKullanici.OnaySira < onayAdimKullanici.OnaySira));

            // Iterating a ToList copy lets rows be removed from resultMaterialized inside the
            // loop.
            foreach (var item in resultMaterialized.ToList())
            {

                // tobeVerifiedList holds OnaylandiYolda approvals one sequence below the user;
                // tobeNotVerifiedList holds OnaylandiYolda approvals at the user's own sequence,
                // given by any user there.
                var tobeVerifiedList = item.SipHrkOnaylar.Where(x => x.OnayAdimKullanici.OnaySira == onayAdimKullanici.OnaySira - 1 && x.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.OnaylandiYolda); // Onaylanmıs Seviyeye Onay yapabiliyor mı ?
                var tobeNotVerifiedList = item.SipHrkOnaylar.Where(x => x.OnayAdimKullanici.OnaySira == onayAdimKullanici.OnaySira && x.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.OnaylandiYolda); // Diğer Kişi Onayladı mı ?

                // A user after the first sequence sees a row only when the previous sequence has
                // approved it and nobody at their own sequence has. Example for a user at sequence
                // 2: a row with a sequence-1 OnaylandiYolda approval and no sequence-2 one stays;
                // once another sequence-2 user approves it, it drops out.
                if (onayAdimKullanici.OnaySira > 1)
                {
                    if (tobeVerifiedList.Count() > 0 && tobeNotVerifiedList.Count() == 0)
                    {

                    }
                    else
                    {
                        (renvivelDBContextParam as DbContext).Entry<SipHrkDetay>(item).State = System.Data.Entity.EntityState.Detached;
                        // Dropped rows are detached first, so the context no longer tracks them.
                        resultMaterialized.Remove(item);
                    }
                }
                else
                {
                    // At sequence 1 (or below) a row stays only when neither list has an entry, so
                    // any OnaylandiYolda approval at the user's own sequence hides it.
                    if (tobeVerifiedList.Count() == 0 && tobeNotVerifiedList.Count() == 0)
                    {

                    }
                    else
                    {
                        (renvivelDBContextParam as DbContext).Entry<SipHrkDetay>(item).State = System.Data.Entity.EntityState.Detached;
                        resultMaterialized.Remove(item);
                    }
                }
            }

            // The remaining rows are wrapped in detail views that hold the same entities.
            List<SipHrkDetayView> resultView = PrepareSipHrkDetayDbView(resultMaterialized);

            // Collection Anlamıyor Custom Tip Oluşturuluyor. Refence Giderilip Değiş Cecek Collectiona Aktarılıyor.
            List<SipHrkTeklifOnayView> listSipHrkTeklifOnay = new List<SipHrkTeklifOnayView>();
            // Produces one grid row per offer on each detail row. A detail row with no offers
            // produces no grid rows.
            foreach (var item in resultView.GroupBy(x => x.SipHrkDetay.Id))
            {
                foreach (var item3 in item.ToList())
                {
                    List<SipHrkTeklifOnayView> listSipHrkTeklifOnayiteration = new List<SipHrkTeklifOnayView>();
                    foreach (var sipHrkTeklif in item3.SipHrkTeklif)
                    {
                        // Teklifler ile Onayları Birleştiriyoruz.
                        SipHrkTeklifOnayView sipHrkTeklifOnay = new SipHrkTeklifOnayView();
                        // Grid rows with the same manual group code, product, brand and
                        // special-code text share this key, and SetBestPrices compares offers
                        // within it.
                        sipHrkTeklifOnay.MainGroupKey = item3.SipHrkDetay.ManuelGrupKodu + item3.SipHrkDetay.UrunId + item3.SipHrkDetay.UrunMarkaId + item3.SipHrkDetay.OzelKodBaglantiText;
                        // Fixed-width columns for the grid header: negative widths left-align and
                        // positive widths right-align; a value longer than its width is not cut. A
                        // missing brand prints as an empty column.
                        sipHrkTeklifOnay.MainGroupKeyText = string.Format("{0,-7}{1,-40}{2,8}{3,-4}{4,-10}{5,-10}", "Ürün : ", item3.SipHrkDetay.Urun.Adi.PadLeft(8), "Miktar: ", item3.SipHrkDetay.Miktar, item3.SipHrkDetay.UrunMarka?.Adi, item3.SipHrkDetay.OzelKodBaglantiText);
                        sipHrkTeklifOnay.SipHrkDetayView = item3;
                        sipHrkTeklifOnay.SipHrkTeklif = sipHrkTeklif;
                        listSipHrkTeklifOnay.Add(sipHrkTeklifOnay);
                        listSipHrkTeklifOnayiteration.Add(sipHrkTeklifOnay);
                        // The user's own approval for this detail row, and the approval from the
                        // previous sequence, which is only looked up when the user's OnaySira is
                        // above 1.
                        var sipHrkOnayInMyArea = item3.SipHrkDetay.SipHrkOnaylar.FirstOrDefault(x => x.SipHrkDetayId == item3.SipHrkDetay.Id && x.OnayAdimKullaniciId == onayAdimKullanici.Id);
                        var sipHrkOnayInPreviousArea = item3.SipHrkDetay.SipHrkOnaylar.FirstOrDefault(x => onayAdimKullanici.OnaySira > 1 && x.SipHrkDetayId == item3.SipHrkDetay.Id && x.OnayAdimKullanici.OnaySira == (onayAdimKullanici.OnaySira - 1));
                        // The previous-sequence approval is shown only on the offer it chose.
                        if (sipHrkOnayInPreviousArea != null && sipHrkTeklifOnay.SipHrkTeklif.Id == sipHrkOnayInPreviousArea.SipHrkTeklifId)
                        {
                            sipHrkTeklifOnay.OncekiSipHrkOnay = sipHrkOnayInPreviousArea;
                        }
                        // The user's stored approval is attached only to the offer it was given
                        // for; every other offer gets an unsaved placeholder below.
                        if (sipHrkOnayInMyArea != null && sipHrkOnayInMyArea.SipHrkTeklifId == sipHrkTeklifOnay.SipHrkTeklif.Id)
                        {
                            sipHrkTeklifOnay.SipHrkOnay = sipHrkOnayInMyArea;
                        }
                        else
                        {
                            // Placeholder with Id 0, type YolaCikarildi and the row's full
                            // quantity. RemoveAllPreApprove skips it, and
                            // ApproiveSellerBestPriceByReceipt adds it when its offer is flagged.
                            sipHrkTeklifOnay.SipHrkOnay = new SipHrkOnay() { SipHrkDetay = item3.SipHrkDetay, SipHrkDetayId = item3.SipHrkDetay.Id, SipHrkTeklifId = sipHrkTeklifOnay.SipHrkTeklif.Id, SipHrkTeklif = sipHrkTeklifOnay.SipHrkTeklif, OnayAdimKullaniciId = onayAdimKullanici.Id, SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.YolaCikarildi, OnaylananMiktar = item3.SipHrkDetay.Miktar };
                        }
                    }

                }
            }
            // Onayda Bulunan Sipariş Satırları Gruplanıyor.
            ApprovalListGroupOptions(listSipHrkTeklifOnay, OnayGruplamaSecenegi.UrunGrubu);

            ServiceOperationResult<List<SipHrkTeklifOnayView>> serviceOperationResult = new ServiceOperationResult<List<SipHrkTeklifOnayView>>(true, false, listSipHrkTeklifOnay, null, null);
            return serviceOperationResult;
        }

        /// <summary>
        /// Marks best offers in the given list. FisAvantajliSatici goes to every offer of the
        /// seller whose total over the whole list is lowest among the sellers that offered on the
        /// product line. SatirAvantajliSatici goes to the seller of the single cheapest offer on
        /// the line. Flags are only set to true here; ApprovalListGroupOptions clears them
        /// beforehand.
        /// </summary>
        public void SetBestPrices(List<SipHrkTeklifOnayView> SipHrkTeklifOnayViewList)
        {
            var groupGridData = SipHrkTeklifOnayViewList.ToList().GroupBy(x => x.MainGroupKey);

            // Toplam  Tutarları Almak Lazım
            var sellerSummary = PrepareSellerTotalPriceView(SipHrkTeklifOnayViewList);
            // Seller totals cover the whole list passed in. From ApprovalListGroupOptions that
            // list is one grouping bucket, so the lowest total is judged within that bucket.
            var sellerSummaryMaterialized = sellerSummary.GetData().OrderBy(x => x.Total).ToList();

            foreach (var item in groupGridData)
            {
                // Among sellers that made an offer on this product line, takes the one with the
                // lowest list-wide total. OrderBy is stable, so on a tie the seller listed first
                // wins.
                var bestPrice = sellerSummaryMaterialized.Where(x => item.ToList().Select(y => y.SipHrkTeklif.SatKurumsalId).Contains(x.SatKurumsal.Id)).OrderBy(x => x.Total).FirstOrDefault();
                // The seller of the offer with the lowest TeklifToplamTutari on this line; on a
                // tie the first offer in the list wins.
                var bestTamForm = item.ToList().OrderBy(x => x.SipHrkTeklif.TeklifToplamTutari).FirstOrDefault()?.SipHrkTeklif.SatKurumsalId;

                // Example: sellers A and B have totals 100 and 80 in the bucket; on a line where A
                // offers 30 and B offers 40, B's offer gets FisAvantajliSatici and A's gets
                // SatirAvantajliSatici.
                foreach (var item2 in item.ToList())
                {
                    if (item2.SipHrkTeklif.SatKurumsalId == bestPrice.SatKurumsal.Id)
                    {
                        item2.FisAvantajliSatici = true;
                    }

                    if (item2.SipHrkTeklif.SatKurumsalId == bestTamForm)
                    {
                        item2.SatirAvantajliSatici = true;
                    }
                }
            }

            // Low Toplam en dusuk Saticinin Tüm Malzemeler Onayda Secilecek.
        }

        /// <summary>
        /// Gruplama Bilgilerine Göre SipHrkTeklifOnayViewList Değiştirilir.
        /// </summary>
        /// <param name="sipHrkTeklifOnayViewList"></param>
        /// <param name="onayGruplamaSecenegi"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<SipHrkTeklifOnayView>> ApprovalListGroupOptions(List<SipHrkTeklifOnayView> sipHrkTeklifOnayViewList, OnayGruplamaSecenegi onayGruplamaSecenegi)
        {
            // Every row is re-grouped, so earlier flags are cleared first; otherwise flags from a
            // previous grouping would remain next to the new ones.
            foreach (var item in sipHrkTeklifOnayViewList)
            {
                item.FisAvantajliSatici = false;
                item.SatirAvantajliSatici = false;
            }

            if (onayGruplamaSecenegi == OnayGruplamaSecenegi.Fis)
            {
                // Groups by receipt number. The anonymous key's ToString gives the group key, for
                // example { FisNo = F001 }, and best prices are judged per receipt.
                var groupedValues = sipHrkTeklifOnayViewList.GroupBy(x => new { x.SipHrkDetayView.SipHrkDetay.FisNo });
                foreach (var item in groupedValues.ToList())
                {
                    foreach (var item2 in item.ToList())
                    {
                        item2.ReceiptGroupKey = item.Key.ToString();
                        item2.ReceiptGroupKeyText = string.Format("{0,-12}{1,-25}", "Ref. No : ", item2.SipHrkDetayView.SipHrkDetay.FisNo);
                    }
                    SetBestPrices(item.ToList());
                }
            }

            // Gruplama Opsiyonları
            if (onayGruplamaSecenegi == OnayGruplamaSecenegi.Hepsi)
            {
                // Groups by MainGroupKey, so each bucket is one product line and the seller totals
                // in SetBestPrices cover that line only.
                var groupedValues = sipHrkTeklifOnayViewList.GroupBy(x => x.MainGroupKey);
                foreach (var item in groupedValues.ToList())
                {
                    foreach (var item2 in item.ToList())
                    {
                        item2.ReceiptGroupKey = item.Key.ToString();
                        item2.ReceiptGroupKeyText = string.Format("{0,-12}{1,-25}", "Ürün : ", item2.MainGroupKeyText);
                    }
                    SetBestPrices(item.ToList());

                }
            }

            if (onayGruplamaSecenegi == OnayGruplamaSecenegi.FisVeGrupKodu)
            {
                // Groups by receipt number and manual group code together, so rows of one receipt
                // in different codes fall into separate buckets.
                var groupedValues = sipHrkTeklifOnayViewList.GroupBy(x => new { x.SipHrkDetayView.SipHrkDetay.FisNo, x.SipHrkDetayView.SipHrkDetay.ManuelGrupKodu });
                foreach (var item in groupedValues.ToList())
                {
                    foreach (var item2 in item.ToList())
                    {
                        item2.ReceiptGroupKey = item.Key.ToString();
                        item2.ReceiptGroupKeyText = string.Format("{0,-12}{1,-25}{2,8}{3,-4}", "Ref. No : ", item2.SipHrkDetayView.SipHrkDetay.FisNo, "Grup Kodu : ", item2.SipHrkDetayView.SipHrkDetay.ManuelGrupKodu);
                    }
                    SetBestPrices(item.ToList());

                }
            }

            if (onayGruplamaSecenegi == OnayGruplamaSecenegi.FisVeUrunGrubu)
            {
                // Groups by receipt number and the product's group Id; a product without a group
                // name prints an empty name in the text.
                var groupedValues = sipHrkTeklifOnayViewList.GroupBy(x => new { x.SipHrkDetayView.SipHrkDetay.FisNo, x.SipHrkDetayView.SipHrkDetay.Urun.SatUrunGrupId });
                foreach (var item in groupedValues.ToList())
                {
                    foreach (var item2 in item.ToList())
                    {
                        item2.ReceiptGroupKey = item.Key.ToString();
                        item2.ReceiptGroupKeyText = string.Format("{0,-12}{1,-25}{2,8}{3,-4}", "Ref. No : ", item2.SipHrkDetayView.SipHrkDetay.FisNo, "Grup Kodu : ", item2.SipHrkDetayView.SipHrkDetay.Urun.SatUrunGrup?.Adi);
                    }
                    SetBestPrices(item.ToList());
                }
            }

            if (onayGruplamaSecenegi == OnayGruplamaSecenegi.Satici)
            {
                // Grouping by seller sets keys and texts only; SetBestPrices is not called, so
                // every flag stays false.
                var groupedValues = sipHrkTeklifOnayViewList.GroupBy(x => new { x.SipHrkTeklif.SatKurumsalId });
                foreach (var item in groupedValues.ToList())
                {
                    foreach (var item2 in item.ToList())
                    {
                        item2.ReceiptGroupKey = item.Key.ToString();
                        item2.ReceiptGroupKeyText = string.Format("{0,-12}{1,-25}", "Satıcı Adı : ", item2.SipHrkTeklif.SatKurumsal.Adi);
                    }
                }
            }

            if (onayGruplamaSecenegi == OnayGruplamaSecenegi.UrunGrubu)
            {
                // Groups by the product's group Id alone, across receipts; this is the grouping
                // PrepareApprovalListGrid uses.
                var groupedValues = sipHrkTeklifOnayViewList.GroupBy(x => new { x.SipHrkDetayView.SipHrkDetay.Urun.SatUrunGrupId });
                foreach (var item in groupedValues.ToList())
                {
                    foreach (var item2 in item.ToList())
                    {
                        item2.ReceiptGroupKey = item.Key.ToString();
                        item2.ReceiptGroupKeyText = string.Format("{0,-12}{1,-25}", "Ürün Grubu : ", item2.SipHrkDetayView.SipHrkDetay.Urun.SatUrunGrup?.Adi);
                    }
                    SetBestPrices(item.ToList());
                }
            }


            // The same list instance is returned, changed in place; an option handled by none of
            // the branches above leaves group keys as they were and every flag false.
            ServiceOperationResult<List<SipHrkTeklifOnayView>> serviceOperationResult = new ServiceOperationResult<List<SipHrkTeklifOnayView>>(true, false, sipHrkTeklifOnayViewList, null, null);
            return serviceOperationResult;
        }

        /// <summary>
        /// Base receipt query. A null context falls back to _renvivelDBContext. SatUrunGrup is
        /// always included and each path in IncludeList is added on top. Nothing runs until a
        /// caller materializes the query.
        /// </summary>
        public IQueryable<SipHrkAna> CreateModelIqueryable(bool AsNoTracking = false, IRenvivelDBContext renvivelDBContext = null, List<string> IncludeList = null)
        {
            if (renvivelDBContext == null)
                renvivelDBContext = _renvivelDBContext;

            var linqQueryOfSipHrkAna = (renvivelDBContext as DbContext).Set<SipHrkAna>().Include("SatUrunGrup");

            if (AsNoTracking)
            {
                // With AsNoTracking the receipts are not tracked, so changes to them are not
                // written by SaveChanges on that context.
                linqQueryOfSipHrkAna = linqQueryOfSipHrkAna.AsNoTracking();
            }

            if (IncludeList != null)
            {
                foreach (var item in IncludeList)
                {
                    linqQueryOfSipHrkAna = linqQueryOfSipHrkAna.Include(item);
                }
            }

            return linqQueryOfSipHrkAna;
        }

        /// <summary>
        /// Returns receipts in the date range with status Bekliyor or Kismi that are not deleted,
        /// keeping only detail rows in stage Bekliyor or Islemde, then appends today's pool receipt
        /// if there is one.
        /// </summary>
        public List<SipHrkAnaView> GetPurchaseRequestReceiptsBetweenDate(DateTime StartDate, DateTime EndDate, bool Closed, List<int> FilterIdList = null, IRenvivelDBContext renvivelDBContextParam = null)
        {
            List<SipHrkAnaView> sipHrkAnaViewList = CreateModel(x => x.SipHrkTarih >= StartDate && x.SipHrkTarih <= EndDate && (x.SipHrkAnaDurum == SipHrkAnaDurum.Bekliyor || x.SipHrkAnaDurum == SipHrkAnaDurum.Kismi) && x.Silinmis == false, false, null, FilterIdList);
            foreach (var item in sipHrkAnaViewList.ToList())
            {
                // Silinmiş Detayları Siliyoruz Takibi bırakmamak için.
                if (item.SipHrkDetayViewDbList.Count == 0)
                {
                }
                else
                {
                    foreach (var item2 in item.SipHrkDetayViewDbList.ToList())
                    {
                        // Rows in any other stage are removed from the view only; the entities
                        // stay as they are.
                        if (item2.SipHrkDetay.SipHrkDetayAsamaTur != SipHrkDetayAsamaTur.Bekliyor && item2.SipHrkDetay.SipHrkDetayAsamaTur != SipHrkDetayAsamaTur.Islemde)
                        {
                            item.SipHrkDetayViewDbList.Remove(item2);
                        }
                    }
                    if (item.SipHrkDetayViewDbList.Count == 0)
                    {
                        sipHrkAnaViewList.Remove(item);
                    }
                }
            }
            // Havuz Fişi Var mı?
            var date = DateTime.Now.Date;
            // The pool receipt has status Havuz, so the first query can never return it and it is
            // never added twice. It is added whatever the requested date range.
            var poolModel = CreateModel(x => x.SipHrkAnaDurum == SipHrkAnaDurum.Havuz && x.Silinmis == false && x.SipHrkTarih == date).FirstOrDefault();

            if (poolModel != null)
            {
                sipHrkAnaViewList.Add(poolModel);
            }
            return sipHrkAnaViewList;
        }

        public List<SipHrkDetayView> GetPurchaseRequestReceiptRowsBySipHrkAnaId(List<int> SipHrkAnaIdList)
        {
            List<SipHrkDetayView> returnList = new List<SipHrkDetayView>();
            return returnList;
        }

        public List<SipHrkDetayView> GetPurchaseRequestReceiptRowsBySipHrkDetayId(List<int> SipHrkDetayIdList)
        {
            // Only rows still in stage Bekliyor are returned; ids of rows in any other stage are
            // left out without notice.
            List<SipHrkDetay> sipHrkDetayList = SipHrkDetayService.CreateModel(x => SipHrkDetayIdList.Contains(x.Id) && x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.Bekliyor);
            return PrepareSipHrkDetayDbView(sipHrkDetayList);
        }

        public List<SipHrkAnaView> GetSipHrkAnaListForAddSellerAndPricing(DateTime StartDate, DateTime EndDate, List<int> FilteredDataIdList = null, IRenvivelDBContext renvivelDBContext = null)
        {
            System.Data.Entity.DbContext dbContext = null;
            if (renvivelDBContext == null)
            {
                dbContext = _renvivelDBContext as System.Data.Entity.DbContext;
            }
            else
            {
                dbContext = renvivelDBContext as System.Data.Entity.DbContext;
            }

            // Burada Context IRenvivelDbContext Türündendir. Extend Edilen DbContext Üzerindeki özellikler Direk kullanılmaz.
            List<SipHrkAnaView> returnModel = CreateModel(x => x.SipHrkTarih >= StartDate
                                                                     && x.SipHrkTarih <= EndDate
                                                                     && x.SipHrkAnaFisDurum == SipHrkAnaFisDurum.YayinlandiOnaylandi
                                                                     && x.Silinmis == false,
                                                                     renvivelDBContext: renvivelDBContext,
                                                                     FilteredList: FilteredDataIdList);



            // Satıcı Sürec Dığı Talepler Programdan Sil. Ekrana Getirme...
            foreach (var item in returnModel.ToList())
            {
                foreach (var item2 in item.SipHrkDetayViewDbList.ToList())
                {
                    if (item2.SipHrkDetay.SipHrkDetayAsamaTur != SipHrkDetayAsamaTur.ApproveSatinAlmaDone) // Satinalma Onayı
                    {
                        item.SipHrkDetayViewDbList.Remove(item2);
                    }
                }
                // Unlike GetPurchaseRequestReceiptsBetweenDate, a receipt with no remaining rows
                // is removed here even when it had no rows to begin with.
                if (item.SipHrkDetayViewDbList.Count == 0)
                {
                    returnModel.Remove(item);
                }
            }

            return returnModel;
        }

        /// <summary>
        /// Wraps each detail row in a view in the given order; the views hold the same entity
        /// objects, not copies.
        /// </summary>
        public List<SipHrkDetayView> PrepareSipHrkDetayDbView(List<SipHrkDetay> listData)
        {
            List<SipHrkDetayView> returnList = new List<SipHrkDetayView>();
            foreach (var item in listData)
            {
                SipHrkDetayView sipHrkDetayView = new SipHrkDetayView();
                sipHrkDetayView.SipHrkDetay = item;
                returnList.Add(sipHrkDetayView);
            }

            return returnList;
        }

        public List<SipHrkDetayView> GetPurchaseRequestReceiptRowsSplitById(List<int?> IdList)
        {
            // Null ids are dropped before the query is built. The parameter now points at a new
            // list, so the caller's list is not changed.
            IdList = IdList.Where(x => x != null).ToList();
            List<SipHrkDetay> sipHrkDetayList = SipHrkDetayService.CreateModel(x => IdList.Contains(x.Id)).ToList();
            return PrepareSipHrkDetayDbView(sipHrkDetayList);
        }

        /// <summary>
        /// true publishes the receipts and moves their rows to Islemde; false returns the receipts
        /// to editing and their rows to Bekliyor. Every row in each view is changed, and nothing is
        /// saved here.
        /// </summary>
        public ServiceOperationResult<List<SipHrkAnaView>> OpenClosePurchaseRequests(List<SipHrkAnaView> sipHrkAnaViewViewList, bool State)
        {
            foreach (var item in sipHrkAnaViewViewList)
            {
                if (State == true)
                {
                    item.SipHrkAna.SipHrkAnaFisDurum = SipHrkAnaFisDurum.YayinlandiOnaylandi;
                }
                else
                {
                    item.SipHrkAna.SipHrkAnaFisDurum = SipHrkAnaFisDurum.DuzenleniyorOlustu;
                }

                foreach (var item2 in item.SipHrkDetayViewDbList)
                {
                    if (State == true)
                    {
                        item2.SipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.Islemde;
                    }
                    else
                    {
                        item2.SipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.Bekliyor;
                    }
                }
            }
            return new ServiceOperationResult<List<SipHrkAnaView>>(true, false, sipHrkAnaViewViewList, null, null);
        }

        public ServiceOperationResult<List<SipHrkDetayView>> ApprovePurchaseRequestsValidation(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (var item in sipHrkDetayViewList)
            {
                // Each row is marked valid and gets the message Uygun appended, so calling this
                // twice on the same rows adds the message twice.
                item.ViewOperationResult.OperationResultStatus = true;
                item.ViewOperationResult.OperationResultMessages.Add("Uygun");
            }
            return new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList, null, null);
        }

        public ServiceOperationResult<List<SipHrkDetayView>> DisApprovePurchaseRequestsValidation(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (var item in sipHrkDetayViewList)
            {
                // Marks each row valid without adding a message.
                item.ViewOperationResult.OperationResultStatus = true;
            }
            return new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList, null, null);
        }

        public ServiceOperationResult<List<SipHrkDetayView>> DisapprovePurchaseRequests(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (var item in sipHrkDetayViewList)
            {
                // Sets each row back to stage Bekliyor in memory only; saving is left to the
                // caller.
                item.SipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.Bekliyor;
            }
            return new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList, null, null);
        }

        /// <summary>
        /// Verilen Nesnelerin CanRead ve CanWrite Degerlerine Bakılarak CopyTo Uygulanır ( Reflection Code),
        /// PropertyInfo prop1 => Can Read Property of T,
        /// PropertyInfo prop2 => Can Write Property of U
        /// </summary>
        /// <typeparam name="T">Okunabilir Nesne</typeparam>
        /// <typeparam name="U">Yazılabilir Nesne</typeparam>
        /// <param name="targetObject">Yeri Doldurulacak Nesne</param>
        /// <param name="sourceObject">Kaynak Veri Tabeli</param>
        /// <param name="ExcludeProperties">Hariç Tutulacak Propertyler</param>
        public void CopyPropertiesTo<T, U>(object targetObject, U sourceObject, List<string> ExcludeProperties = null) // CanWrite/CanRead + Exclude Properties
        {
            // only copy writable properties
            var sourceProperties = typeof(T).GetProperties().Where(prop1 => prop1.CanRead);
            var targetProperties = typeof(U).GetProperties().Where(prop2 => prop2.CanWrite);

            // Walks T's writable properties, reads each one from sourceObject and writes the value
            // to targetObject, skipping names in ExcludeProperties. The copy is shallow: reference
            // and collection properties end up pointing at the source's objects, which is why
            // CreateNewSipHrkDetayFromExisting replaces them afterwards.
            foreach (var property in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                if (ExcludeProperties != null && ExcludeProperties.Any(x => x == property.Name))
                {

                }
                else
                {
                    // GetValue uses T's property on sourceObject, so sourceObject must be a T;
                    // every call in this class passes the same type for T and U.
                    property.SetValue(targetObject, property.GetValue(sourceObject, null), null);
                }
            }
        }

        /// <summary>
        /// Var Olan Bir Sipariş Listesinden Yeni Sipariş Listesi Oluştur.
        /// </summary>
        /// <param name="ExistingSipHrkDetayList"></param>
        /// <returns></returns>
        public List<SipHrkDetay> CreateNewSipHrkDetayFromExisting(List<SipHrkDetay> ExistingSipHrkDetayList)
        {
            // Makes one new detail row per given row. Scalar values are copied and Id is set to 0,
            // so adding the copy to a context inserts it as a new row.
            List<SipHrkDetay> newSipHrkDetayList = new List<SipHrkDetay>();

            foreach (var iteration in ExistingSipHrkDetayList)
            {
                SipHrkDetay newSipHrkDetay = new SipHrkDetay();
                CopyPropertiesTo<SipHrkDetay, SipHrkDetay>(newSipHrkDetay, iteration);
                newSipHrkDetay.Id = 0;
                // The copied references still point at the original's objects; clearing them keeps
                // the copy from sharing the product, offers, approvals and link objects with the
                // original.
                newSipHrkDetay.Urun = null;
                newSipHrkDetay.SipMikler = null;
                newSipHrkDetay.SipHrkTeklifler = null;
                newSipHrkDetay.SipHrkOnaylar = null;
                newSipHrkDetay.SatOzelKodBaglanti = null;

                // Fresh empty collections so items added below belong only to the copy.
                newSipHrkDetay.SatOzelKodBaglanti = new List<SatOzelKodBaglanti>();
                newSipHrkDetay.SipMikler = new List<SipMik>();
                newSipHrkDetay.SipHrkTeklifler = new List<SipHrkTeklif>();
                newSipHrkDetay.SipHrkDetayBaglantilar = new List<SipHrkDetayBaglanti>();
                newSipHrkDetay.SipHrkOnaylar = new List<SipHrkOnay>();

                // ÖzelKodBaglanti

                foreach (var iteration1 in iteration.SatOzelKodBaglanti)
                {
                    // Special-code links are copied with their ids kept and their navigation
                    // objects cleared, so they point at the same codes through the foreign keys.
                    SatOzelKodBaglanti newSatOzelKodBaglanti = new SatOzelKodBaglanti();
                    CopyPropertiesTo<SatOzelKodBaglanti, SatOzelKodBaglanti>(newSatOzelKodBaglanti, iteration1);
                    newSatOzelKodBaglanti.SatOzelKod = null;
                    newSatOzelKodBaglanti.SatOzelKodIcerik = null;
                    newSatOzelKodBaglanti.SipHrkDetay = null;
                    newSipHrkDetay.SatOzelKodBaglanti.Add(newSatOzelKodBaglanti);
                }

                // SipMikler
                foreach (var iteration2 in iteration.SipMikler.ToList())
                {
                    SipMik newSipMik = new SipMik();
                    CopyPropertiesTo<SipMik, SipMik>(newSipMik, iteration2);
                    // Department quantities are copied with SipHrkDetayId set to 0, so they are
                    // tied to the new row through its collection instead of the old row's id.
                    newSipMik.DepartmanAna = null;
                    newSipMik.SipHrkDetay = null;
                    newSipMik.SipHrkDetayId = 0;
                    newSipHrkDetay.SipMikler.Add(newSipMik);
                }

                // SipHrkDetayBaglanti
                foreach (var iteration2 in iteration.SipHrkDetayBaglantilar.ToList())
                {
                    // Merge link records are copied with their owner cleared; SipHrkDetayKaynakId
                    // is kept, so the copy still records which rows were merged into it.
                    SipHrkDetayBaglanti newSipHrkDetayBaglanti = new SipHrkDetayBaglanti();
                    CopyPropertiesTo<SipHrkDetayBaglanti, SipHrkDetayBaglanti>(newSipHrkDetayBaglanti, iteration2);
                    newSipHrkDetayBaglanti.SipHrkDetay = null;
                    newSipHrkDetayBaglanti.SipHrkDetayId = 0;
                    newSipHrkDetayBaglanti.SipHrkDetayKaynak = null;
                    newSipHrkDetay.SipHrkDetayBaglantilar.Add(newSipHrkDetayBaglanti);
                }

                // Teklifler
                foreach (var iteration2 in iteration.SipHrkTeklifler.ToList())
                {
                    newSipHrkDetay.SipHrkTeklifler.Clear();
                    SipHrkTeklif newSipHrkTeklif = new SipHrkTeklif();
                    CopyPropertiesTo<SipHrkTeklif, SipHrkTeklif>(newSipHrkTeklif, iteration2);
                    newSipHrkTeklif.SipHrkDetay = null;
                    newSipHrkTeklif.SatKurumsal = null;
                    newSipHrkTeklif.SipHrkDetay = null;
                    newSipHrkTeklif.SipHrkDetayId = 0;
                }

                // Onaylar
                foreach (var iteration2 in iteration.SipHrkOnaylar.ToList())
                {
                    newSipHrkDetay.SipHrkOnaylar.Clear();
                    SipHrkOnay newSipHrkOnay = new SipHrkOnay();
                    CopyPropertiesTo<SipHrkOnay, SipHrkOnay>(newSipHrkOnay, iteration2);
                    newSipHrkOnay.OnayAdimKullanici = null;
                    newSipHrkOnay.SipHrkDetay = null;
                    newSipHrkOnay.SipHrkDetayId = 0;
                    newSipHrkOnay.SipHrkTeklif = null;
                    newSipHrkOnay.SipHrkTeklifId = 0;
                }

                newSipHrkDetayList.Add(newSipHrkDetay);
            }
            return newSipHrkDetayList;
        }

        /// <summary>
        /// Verilen Satırları Ana Satır Üzerinde Birleştirir, Birleştirilen Satırları Silinmiş Olarak İşaretler.
        /// CreateNew İse Birleştirilmiş Satırın Yeni Bir Kopyası Döndürülür.
        /// </summary>
        /// <param name="MainSipHrkDetay"></param>
        /// <param name="CombineList"></param>
        /// <param name="CreateNew"></param>
        /// <returns></returns>

        public SipHrkDetay CombineSipHrkDetay(SipHrkDetay MainSipHrkDetay, List<SipHrkDetay> CombineList, bool CreateNew)
        {
            // Merges every row in CombineList except the main row into the main row, which is
            // changed in place. The rows' department quantities (SipMik) are added up and their
            // descriptions joined, each merged row is marked Silinmis, and a link record is added
            // for it.
            SipHrkDetay sipHrkDetayBase = MainSipHrkDetay;
            float targetMiktar = MainSipHrkDetay.Miktar;

            // Rows are skipped by Id, so several unsaved rows sharing the main row's Id (such as
            // Id 0) are all left out of the merge.
            foreach (var item in CombineList.Where(x => x.Id != MainSipHrkDetay.Id).ToList())
            {
                foreach (var _sipMik in item.SipMikler.Where(x => x.Silinmis == false))
                {
                    // Aynı Uzerinde Oluşmuş MIK.
                    var mik = sipHrkDetayBase.SipMikler.FirstOrDefault(x => x.DepartmanAnaId == _sipMik.DepartmanAnaId && x.Silinmis == false);
                    if (mik != null)
                    {
                        // MIK Miktarı Toplama İşlemi.
                        mik.Miktar += _sipMik.Miktar;
                        string DescriptionTemp = JoinDescriptions(mik.Aciklama, _sipMik.Aciklama);
                        // Description'ları Birleştirme işlemi.
                        string DescriptionJoined = string.Join(" | ", DescriptionTemp);
                        mik.Aciklama = DescriptionJoined;
                    }
                    else
                    {
                        // Yeni MIK Olarak Ekle.
                        sipHrkDetayBase.SipMikler.Add(new SipMik() { Miktar = _sipMik.Miktar, DepartmanAnaId = _sipMik.DepartmanAnaId, SipHrkDetayId = _sipMik.SipHrkDetayId, Aciklama = _sipMik.Aciklama });
                    }
                }

                // Satır Birleştirme Açıklaması
                string DescriptionTemp2 = JoinDescriptions(sipHrkDetayBase.SatirAciklama, item.SatirAciklama);
                // Row descriptions are joined with " | ", and empty descriptions are skipped by
                // JoinDescriptions.
                sipHrkDetayBase.SatirAciklama = DescriptionTemp2;
                // Bağlı Olduğu Satır Silindi.
                item.Silinmis = true;
                // Satıın Birleştirme İze
                sipHrkDetayBase.SipHrkDetayBaglantilar.Add(new SipHrkDetayBaglanti() { SipHrkDetayId = sipHrkDetayBase.Id, SipHrkDetayKaynakId = item.Id, SipHrkDetayBaglantiTipi = SipHrkDetayBaglantiTipi.UrunGrubunaGoreBirlestirme, BazAlinanMiktar = item.Miktar, Tarih = DateTime.Now });
            }


            // SipHrkDetayı Koru yada Çıkart

            SipHrkDetay returnModel;

            // With CreateNew the result is an unsaved copy with Id 0 made by
            // CreateNewSipHrkDetayFromExisting; the main row keeps the merged changes either way.
            if (CreateNew)
            {
                var SipHrkDetay = CreateNewSipHrkDetayFromExisting(new List<SipHrkDetay> { sipHrkDetayBase }).FirstOrDefault();
                returnModel = SipHrkDetay;
            }
            else
            {
                returnModel = sipHrkDetayBase;
            }

            return returnModel;
        }

        // Satıra bagla Sonra Mik lerı Aktar..

        public ServiceOperationResult<List<SipHrkAnaView>> CombieReceiptItself(List<SipHrkAnaView> _SipHrkAnaViewList)
        {

            // Merges rows within each receipt that share product, special-code key and brand,
            // changing the loaded entities in place without saving.
            foreach (var item in _SipHrkAnaViewList)
            {
                // Aynı ÖzelKodBaglantı ve UrunMarkaID ye Sahip Olanları Secip Onu Ana Base Olarak Birleştirme işleminde kullanacagız.
                Dictionary<string, List<SipHrkDetay>> dictBasesSipHrkDetay = GroupSipHrkDetay(item.SipHrkDetayViewDbList.Select(x => x.SipHrkDetay).ToList());

                foreach (var itemDict in dictBasesSipHrkDetay)
                {
                    // The row that already has the most merge links becomes the base, so repeated
                    // merges keep collecting into the same row. OrderByDescending is stable, so on
                    // a tie the first row wins.
                    SipHrkDetay mainRow = itemDict.Value.OrderByDescending(x => x.SipHrkDetayBaglantilar.Count()).ToList().FirstOrDefault();
                    // A group of one row changes nothing, because CombineSipHrkDetay skips the
                    // main row itself.
                    SipHrkDetay combinedItem2 = CombineSipHrkDetay(mainRow, itemDict.Value.ToList(),false);
                }
            }

            return new ServiceOperationResult<List<SipHrkAnaView>>(true, false, _SipHrkAnaViewList, null, null);

        }

        public ServiceOperationResult<List<SipHrkAnaView>> CombineReceiptsByProductGroup(List<SipHrkAnaView> _SipHrkAnaViewList)
        {
            return new ServiceOperationResult<List<SipHrkAnaView>>(true, false, new List<SipHrkDetayView>(), null, null);
        }


        public Dictionary<string, List<SipHrkDetay>> GroupSipHrkDetay(List<SipHrkDetay> SipHrkDetayList)
        {
            // The dictionary key is the anonymous key's ToString, for example { UrunId = 12,
            // OzelKodBaglantiKey = K1, UrunMarkaId = 3 }; each list holds that group's rows in
            // their original order.
            return SipHrkDetayList.GroupBy(x => new { x.UrunId, x.OzelKodBaglantiKey, x.UrunMarkaId }).ToDictionary(x => x.Key.ToString(), y => y.ToList());
        }

        public ServiceOperationResult<SipHrkAnaView> CombineReceiptToAnotherList(SipHrkAnaView FixedSipHrkAnaView, List<SipHrkDetay> SipHrkDetayToBeCombiedFreshData, bool DeleteComibedSipHrkDetaySipHrkAna)
        {
            return new ServiceOperationResult<SipHrkAnaView>(true, false, new SipHrkAnaView(), null, null);
        }

        // ***Aynı Ürüne Sahip Satırları Tek Satıra Birleştirir.
        // ***Aynı Model Kod Bilgisine Sahip Sipariş Satırlarını "Aynı Satır"a Birleştiriyor
        /// <summary>
        /// Hem Birleştiririlmiş SipHrkDetayBaglatiları Hemde Diğeer Satırları Silerken Geriye Dönen Liste ile Belirtilir.
        /// </summary>
        /// <param name="sipHrkDetayList"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<SipHrkDetay>> JoinPurchaseReceiptRows(List<SipHrkDetay> sipHrkDetayList)
        {
            // Groups rows by product, special-code key and brand, and merges each group into its
            // first row. The merged rows are marked Silinmis but stay in the returned list, which
            // is the same instance passed in.
            var groupdonList = sipHrkDetayList.GroupBy(x => new { x.UrunId, x.OzelKodBaglantiKey, x.UrunMarkaId }).ToList();
            List<SipHrkDetay> sipHrkDetayGroupList = null;

            foreach (var iteration in groupdonList)
            {
                // Aynı Kod Uzerindeki ilk Satırı Baz Alıyoruz...
                SipHrkDetay mainRow = iteration.ToList().FirstOrDefault();
                // Rows sharing the base row's Id are all excluded, so several unsaved rows with Id
                // 0 would not be merged.
                sipHrkDetayGroupList = iteration.ToList().Where(x => x.Id != mainRow.Id).ToList();

                foreach (var item in sipHrkDetayGroupList.ToList())
                {
                    // Mikler'i Tutarız...
                    foreach (var _sipMik in item.SipMikler.Where(x => x.Silinmis == false))
                    {
                        // Aynı Uzerinde Oluşmuş MIK.
                        var mik = mainRow.SipMikler.FirstOrDefault(x => x.DepartmanAnaId == _sipMik.DepartmanAnaId);
                        if (mik != null)
                        {
                            // MIK Miktarı Toplama İşlemi.
                            mik.Miktar += _sipMik.Miktar;
                            string DescriptionTemp = JoinDescriptions(mik.Aciklama, _sipMik.Aciklama);
                            // Description'ları Birleştirme işlemi.
                            string DescriptionJoined = string.Join(" | ", DescriptionTemp);
                            mik.Aciklama = DescriptionJoined;
                        }
                        else
                        {
                            // Yeni MIK Olarak Ekle.
                            mainRow.SipMikler.Add(new SipMik() { Miktar = _sipMik.Miktar, DepartmanAnaId = _sipMik.DepartmanAnaId, SipHrkDetayId = _sipMik.SipHrkDetayId, Aciklama = _sipMik.Aciklama });
                        }
                    }
                    // Delete Current Record.
                    string DescriptionTemp2 = JoinDescriptions(mainRow.SatirAciklama, item.SatirAciklama);
                    mainRow.SatirAciklama = DescriptionTemp2;
                    // The row is only flagged as deleted here; it is removed from the database
                    // only by whatever saves the context.
                    item.Silinmis = true;
                    // Satıın Birleştirme İze
                    SipHrkDetayBaglanti sipHrkDetayBaglanti = new SipHrkDetayBaglanti();
                    sipHrkDetayBaglanti.SipHrkDetayKaynakId = item.Id;
                    sipHrkDetayBaglanti.SipHrkDetayId = mainRow.Id;
                    sipHrkDetayBaglanti.SipHrkDetayBaglantiTipi = SipHrkDetayBaglantiTipi.UrunGrubunaGoreBirlestirme;
                    // This link record gets only the two row ids and the merge type; the quantity
                    // and time fields set in CombineSipHrkDetay are left unset here.
                    mainRow.SipHrkDetayBaglantilar.Add(sipHrkDetayBaglanti);
                }
            }
            return new ServiceOperationResult<List<SipHrkDetay>>(true, false, sipHrkDetayList, null, null);
        }


        public ServiceOperationResult<List<SipHrkAnaView>> GetRelationsOfReceipts(int SipHrkAnaId)
        {
            using (System.Data.Entity.DbContext dbcontext = datastatic._dbContextyeni)
            {
                SipHrkAnaView sipHrkAnaViewOnhoverAnaView = new SipHrkAnaView();


                // Reads the receipt's non-deleted link records with their related receipts loaded.
                List<SipHrkAnaBaglanti> sipHrkAnaBaglantiList = dbcontext.Set<SipHrkAnaBaglanti>().Include(x => x.SipHrkAnaIliski).Where(x => x.SipHrkAnaId == SipHrkAnaId && x.Silinmis == false).ToList();

                var resultList = sipHrkAnaBaglantiList.Select(x => x.SipHrkAnaIliskiId);
                // Related receipts are loaded with IncludeDeletedInnerRows true, so their deleted
                // detail rows stay in the views.
                var modelList = CreateModel(x => resultList.Contains(x.Id), false, dbcontext as IRenvivelDBContext, null, true);


                return new ServiceOperationResult<List<SipHrkAnaView>>(true, false, modelList, null, null);
            }
        }

        public void IncludeSipHrkAnaBaglantilar(int SipHrkAnaId, IRenvivelDBContext renvivelDBContext)
        {
            List<int> idList = new List<int>();
            // Reads every link of the receipt, deleted or not. Both the receipt's own id and the
            // related ids are collected; with no links the list is empty and nothing is loaded.
            List<SipHrkAnaBaglanti> sipHrkAnaBaglantiList = (renvivelDBContext as DbContext).Set<SipHrkAnaBaglanti>().Where(x => x.SipHrkAnaId == SipHrkAnaId).ToList();
            idList.AddRange(sipHrkAnaBaglantiList.Select(x => x.SipHrkAnaId));
            idList.AddRange(sipHrkAnaBaglantiList.Select(x => x.SipHrkAnaIliskiId));

            // The views are not returned. The call's effect is that these receipts and their rows
            // become tracked in the given context.
            var modelList = CreateModel(x => idList.Contains(x.Id), false, renvivelDBContext, null, true);
        }

        public void SplitBindedSipHrkAna(int id, int id2)
        {
        }

        /// <summary>
        /// Joins the non-empty descriptions with " | ". Example: ("a", null, "b") gives "a | b"; if
        /// every value is null or empty the result is an empty string.
        /// </summary>
        public string JoinDescriptions(params string[] descriptions)
        {

            List<string> _descriptions = new List<string>();
            foreach (var item in descriptions)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    _descriptions.Add(item);
                }
            }
            return string.Join(" | ", _descriptions);
        }

        public ServiceOperationResult<SipHrkAnaView> JoinPurchaseReceiptRows(int SipHrkAnaId)
        {
            // Loads the receipt through the default context with deleted detail rows left out, so
            // only live rows are merged.
            SipHrkAnaView sipHrkAnaView = CreateModel(x => x.Id == SipHrkAnaId).FirstOrDefault();
            JoinPurchaseReceiptRows(sipHrkAnaView.SipHrkDetayViewDbList.Select(x => x.SipHrkDetay).ToList());
            // Saving on _renvivelDBContext writes the merges, since CreateModel loaded the receipt
            // from that context with tracking on.
            int dpr = _renvivelDBContext.SaveChanges();
            GenelStaticler.UserMessages.MesajVer("Fiş İçeriği Marka, Özel Kod ve Departman Tanımlarına Göre Birleştirildi.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            // The result carries no data; the user sees a confirmation message before it returns.
            return new ServiceOperationResult<SipHrkAnaView>(true, false, null, null, null);
        }

        /// <summary>
        /// Her Bir Detay Satır İçin Yalnızca Bir Seller'a Atama Yapıyor.
        /// Ara Değer Detay Satırların Tümü İçin Miktar bazında Hesaplama Yap.
        /// Şimdilik Değerlerin Atamasını Yapalım.
        /// </summary>
        /// <param name="sipHrkTeklifs"></param>
        /// <param name="sipHrkDetay"></param>
        /// <returns></returns>
        public SipHrkTeklif FindBestSellerReceiptBase(List<SipHrkTeklif> sipHrkTeklifs, SipHrkDetay sipHrkDetay)
        {

            // Groups offers by the seller object, so offers whose SatKurumsal is the same instance
            // fall together.
            var groupedData = sipHrkTeklifs.GroupBy(x => x.SatKurumsal);

            List<SellersTotalPrice> _SellersTotalPrice = new List<SellersTotalPrice>();
            foreach (var item in groupedData)
            {
                var item1 = item.ToList().FirstOrDefault();
                SellersTotalPrice sellertoReturn = new SellersTotalPrice();
                sellertoReturn.SatKurumsal = item1.SatKurumsal;
                // Offers with TeklifTutari of 0 or less are left out of the seller's total.
                sellertoReturn.Total = item.ToList().Where(x => x.TeklifTutari > 0).Sum(x => x.TeklifToplamTutari); // Sıfırı Almıyor.
                sellertoReturn.sipHrkTeklifList = item.ToList();
                _SellersTotalPrice.Add(sellertoReturn);
            }

            // Sellers with a total of 0 or less are dropped; the rest are tried from cheapest to
            // dearest.
            _SellersTotalPrice = _SellersTotalPrice.Where(x => x.Total > 0).OrderBy(x => x.Total).ToList();
            for (int limit = 0; limit < _SellersTotalPrice.Count; limit++)
            {
                var itemGrouped = _SellersTotalPrice[limit].sipHrkTeklifList;
                // The first seller in that order with an offer on this detail row wins. Example:
                // seller B's total of 300 beats A's 500, but if only A offered on the row, A's
                // offer is returned.
                var sipHrkTeklifToReturn = itemGrouped.Where(x => x.SipHrkDetayId == sipHrkDetay.Id).FirstOrDefault();
                if (sipHrkTeklifToReturn != null)
                {
                    return sipHrkTeklifToReturn;
                }
            }

            // When no remaining seller offered on the row, an empty offer with Id 0 is returned
            // instead of null.
            return new SipHrkTeklif();
        }

        /// <summary>
        /// Verilen Veri Setine Göre Saticının Teklifini Ve Satıc bilgisini döndüren Model
        /// </summary>
        /// <param name="sipHrkAnaViewList"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<SellersTotalPrice>> PrepareSellerTotalPriceView(List<SipHrkTeklifOnayView> sipHrkAnaViewList)
        {
            // Sums TeklifToplamTutari per seller Id over the given rows, zeros included, and takes
            // the seller object from the first row of each group; the per-seller offer list is not
            // filled here.
            List<SellersTotalPrice> SellerTotalList = new List<SellersTotalPrice>();

            var groupedData = sipHrkAnaViewList.GroupBy(x => x.SipHrkTeklif.SatKurumsalId);
            foreach (var item in groupedData)
            {
                var item1 = item.ToList().FirstOrDefault();

                SellersTotalPrice sellertoReturn = new SellersTotalPrice();
                sellertoReturn.SatKurumsal = item1.SipHrkTeklif.SatKurumsal;

                sellertoReturn.Total = item.ToList().Sum(x => x.SipHrkTeklif.TeklifToplamTutari);

                SellerTotalList.Add(sellertoReturn);
            }

            return new ServiceOperationResult<List<SellersTotalPrice>>(true, false, SellerTotalList, null, null);
        }

        /// <summary>
        /// Ambar Talebi Fiş Formatına Dönüştür.
        /// </summary>
        /// <param name="ambarTalep"></param>
        /// <param name="ambarTalepMiktarSecenekleri"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>> PrepareWarehouseRequestToRequestReceipt(List<AmbarTalep> ambarTalep, AmbarTalepMiktarSecenekleri ambarTalepMiktarSecenekleri)
        {
            List<WarehouseRequestToRequestReceiptInnerView> warehouseRequestToRequestReceiptInnerView = new List<WarehouseRequestToRequestReceiptInnerView>();
            List<int> tempProdListId = ambarTalep.Select(x => x.UrunId).ToList();
            // All products are read in one query up front, so the loop below matches them in
            // memory.
            List<Urun> tempProdListData = GetContext.Set<Velrevex.Data.Model.Stok.Urun>().Where(x => tempProdListId.Contains(x.Id)).ToList();
            int tmpRowIndex = 1;
            // One receipt number, date and time are shared by every row made in this call.
            string fisNo = SipHrkDetayService.CreateReceiptNo();
            DateTime date = DateTime.Now.Date;
            // The time keeps whole seconds only and drops the fraction.
            TimeSpan time = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            foreach (var ambarTalepIteration in ambarTalep)
            {
                WarehouseRequestToRequestReceiptInnerView warehouseRequestToRequestReceipt = new WarehouseRequestToRequestReceiptInnerView();

                // The new row is built in memory and not added to any set; it is only returned
                // inside the view.
                SipHrkDetay sipHrkDetayCreated = new SipHrkDetay();
                sipHrkDetayCreated.UrunId = ambarTalepIteration.UrunId;
                sipHrkDetayCreated.Urun = tempProdListData.FirstOrDefault(x => x.Id == ambarTalepIteration.UrunId);
                sipHrkDetayCreated.SatirAciklama = ambarTalepIteration.Aciklama;
                sipHrkDetayCreated.SipHrkDetayAsamaTur = Velrevex.Interface.SipHrkDetayAsamaTur.Bekliyor;
                sipHrkDetayCreated.SatinalmaHareketTipi = Velrevex.Interface.SatinalmaHareketTipi.Siparis;
                sipHrkDetayCreated.FisNo = fisNo;
                sipHrkDetayCreated.Tarih = date;
                sipHrkDetayCreated.Saat = time;
                sipHrkDetayCreated.UrunBirimId = ambarTalepIteration.UrunBirimId;
                sipHrkDetayCreated.UrunMarkaId = ambarTalepIteration.UrunMarkaId;
                sipHrkDetayCreated.DepartmanAnaId = ambarTalepIteration.DepartmanAnaId;
                sipHrkDetayCreated.KullaniciId = OnburoParams.KullaniciId;

                // The chosen option decides which of the request's quantities becomes the row
                // quantity; an option matching none of the three leaves Miktar unset.
                if (ambarTalepMiktarSecenekleri == AmbarTalepMiktarSecenekleri.TalepMiktar)
                {
                    sipHrkDetayCreated.Miktar = (float)ambarTalepIteration.Miktar - ambarTalepIteration.AmbarTalepOnaylanan.OnayMiktar;
                }
                else if (ambarTalepMiktarSecenekleri == AmbarTalepMiktarSecenekleri.OnaylanmisMiktar)
                {
                    sipHrkDetayCreated.Miktar = ambarTalepIteration.Miktar;
                }
                else if (ambarTalepMiktarSecenekleri == AmbarTalepMiktarSecenekleri.KismiMiktar)
                {
                    sipHrkDetayCreated.Miktar = ambarTalepIteration.AmbarTalepOnaylanan.OnayMiktar;
                }

                // Ozel Kod ilişkisi
                foreach (var iteration in ambarTalepIteration.AmbTalepOzelKodBaglanti)
                {
                    SatOzelKodBaglanti satOzelKodBaglanti = new SatOzelKodBaglanti();
                    satOzelKodBaglanti.SatOzelKodIcerikId = iteration.SatOzelKodIcerikId;
                    // The special-code Id comes from the linked content object, so
                    // SatOzelKodIcerik must be loaded on each link.
                    satOzelKodBaglanti.SatOzelKodId = iteration.SatOzelKodIcerik.SatOzelKodId;
                    sipHrkDetayCreated.SatOzelKodBaglanti.Add(satOzelKodBaglanti);
                }

                warehouseRequestToRequestReceipt.SipHrkDetay = sipHrkDetayCreated;
                warehouseRequestToRequestReceipt.AmbarTalep = ambarTalepIteration;
                warehouseRequestToRequestReceiptInnerView.Add(warehouseRequestToRequestReceipt);

                tmpRowIndex++;
            }

            // Each converted row starts valid; it becomes invalid when SipHrkDetayService's
            // validation fails or when its request is already tied to a non-deleted detail row.
            foreach (var item in warehouseRequestToRequestReceiptInnerView)
            {
                item.DefaultValidationOperationResult = new OperationResult();
                ServiceOperationResult<SipHrkDetay> sipHrkDetayCheckUp = SipHrkDetayService.CreateNewSipHrkDetayValidation(item.SipHrkDetay, item.SipHrkDetay);
                item.DefaultValidationOperationResult.OperationResultStatus = true;
                if (sipHrkDetayCheckUp.OperationResultStatus == false)
                {
                    item.DefaultValidationOperationResult.OperationResultStatus = false;
                }
                // A request whose linked detail row was deleted can be converted again; only a
                // live link blocks it.
                if (item.AmbarTalep.SipHrkDetayId != null && item.AmbarTalep.SipHrkDetay.Silinmis == false)
                {
                    item.DefaultValidationOperationResult.OperationResultStatus = false;
                    item.DefaultValidationOperationResult.OperationResultMessages.Add("Stok Fişine Dönüştürülmüş Ambar Taleplerden Yeni Fiş Oluşturulamaz");
                }
            }

            return new ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>>(true, false, warehouseRequestToRequestReceiptInnerView, null, null);
        }

        /// <summary>
        /// Disposes the detail service and the context only when called with disposedStatus true,
        /// and only once.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!IsDisposed)
            {
                IsDisposed = true;

                if (disposedStatus)
                {
                    if (SipHrkDetayService != null)
                        SipHrkDetayService.Dispose();

                    if (_renvivelDBContext != null)
                        ((IDisposable)_renvivelDBContext).Dispose();
                }
            }

            // The base Dispose runs on every call, including repeated ones that skip the block
            // above.
            base.Dispose(disposedStatus);
        }
    }



}
