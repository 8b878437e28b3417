/*
 * Handles SipHrkDetay rows and their SipHrkTeklif offers and SipHrkOnay approvals: it creates and
 * validates rows, attaches them to process rows, adds and prices offers, and moves rows through
 * approval and order stages. Most saving methods take a context from datastatic._dbContextyeni,
 * reload the rows they change, call SaveChangesDetailReturn once and turn an Error
 * ContextCommitResult into a failed ServiceOperationResult that carries the save message. Several
 * validation methods write an OperationResult onto each view, and some commit methods read it;
 * SendToNextApproveStage, for one, selects rows by the status its validation sets, so the
 * validation must run first on the same view objects. CreateModel and CreateModelIqueryable are
 * the shared query path: they add a fixed include set and the Silinmis filter. Helper services are
 * built lazily over GetContext; they build views, group rows, check permissions and read
 * contracts.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace Velrevex.Data.Model.Services.SatinalmaServices
{
    /// <summary>
    /// Service for SipHrkDetay rows, built on BaseRenvivelService, which supplies GetContext and
    /// the base Dispose. The context handed to the constructor is kept as CreateModel's fallback
    /// and is disposed together with the service, so the caller hands ownership of that context to
    /// this object.
    /// </summary>
    public class SipHrkDetayService : Velrevex.Data.Model.Services.StokServices.BaseRenvivelService
    {
        /// <summary>
        /// Repository over the constructor's context cast to DbContext; the constructor reads its
        /// _dbContext to get dbSet.
        /// </summary>
        public IBaseRepository baseRepository;
        /// <summary>
        /// Set of SipHrkDetay taken from the repository's _dbContext, so it belongs to the same
        /// context as baseRepository.
        /// </summary>
        private DbSet<Velrevex.Data.Model.Stok.SipHrkDetay> dbSet;
        /// <summary>
        /// Context given to the constructor. CreateModel uses it when it is called without a
        /// context, and Dispose disposes it.
        /// </summary>
        IRenvivelDBContext _renvivelDBContext;



        #region Services
        /// <summary>
        /// Backing field for the lazily built SipHrkAnaService. It stays null until first use, and
        /// Dispose releases it only if it was created.
        /// </summary>
        SipHrkAnaService _SipHrkAnaService;
        /// <summary>
        /// Created on first access over GetContext and reused afterwards, so every call in this
        /// service shares one instance. It turns entity lists into SipHrkDetayView lists and groups
        /// rows by their GroupSipHrkDetay keys.
        /// </summary>
        private SipHrkAnaService SipHrkAnaService
        {
            get
            {
                if (_SipHrkAnaService == null)
                {
                    _SipHrkAnaService = new SipHrkAnaService(GetContext as IRenvivelDBContext);
                }

                return _SipHrkAnaService;
            }
        }



        /// <summary>
        /// Backing field for the department permission helper, filled on first access.
        /// </summary>
        StokDepartmanYetkiService _StokDepartmanYetkiService;
        /// <summary>
        /// Created lazily over GetContext. CreateNewSipHrkDetayValidation asks it whether the
        /// current user may work with a given DepartmanAnaId.
        /// </summary>
        private StokDepartmanYetkiService StokDepartmanYetkiService
        {
            get
            {
                if (_StokDepartmanYetkiService == null)
                {
                    _StokDepartmanYetkiService = new StokDepartmanYetkiService(GetContext as IRenvivelDBContext);
                }

                return _StokDepartmanYetkiService;
            }
        }


        /// <summary>
        /// Backing field for the stage permission helper; Dispose releases it if it was created.
        /// </summary>
        private SatinalmaAsamaYetkiService _SatinalmaAsamaYetkiService;
        /// <summary>
        /// Created lazily over GetContext. CreateNewSipHrkDetayValidation calls CheckUserStage on
        /// it for rows that already have an Id.
        /// </summary>
        private SatinalmaAsamaYetkiService SatinalmaAsamaYetkiService
        {
            get
            {
                if (_SatinalmaAsamaYetkiService == null)
                {
                    _SatinalmaAsamaYetkiService = new SatinalmaAsamaYetkiService(GetContext as IRenvivelDBContext);
                }

                return _SatinalmaAsamaYetkiService;
            }
        }



        #region SatAnlasmaServices
        /// <summary>
        /// Backing field for the contract helper, filled on first access.
        /// </summary>
        private SatAnlasmaServices _SatAnlasmaServices;
        /// <summary>
        /// Created lazily over GetContext. SetPurchaseRequestContracts uses it to read the
        /// contracts returned for a given date.
        /// </summary>
        private SatAnlasmaServices SatAnlasmaServices
        {
            get
            {
                if (_SatAnlasmaServices == null)
                {
                    _SatAnlasmaServices = new SatAnlasmaServices(GetContext as IRenvivelDBContext);
                }

                return _SatAnlasmaServices;
            }
        }
        #endregion

        #endregion
        /// <summary>
        /// Set by the first Dispose call, so later calls skip releasing the context and helpers
        /// again but still reach the base Dispose.
        /// </summary>
        private bool IsDisposed = false;

        /// <summary>
        /// Keeps the context, wraps it in a Repository and takes the SipHrkDetay set from that
        /// repository's context. The base class receives the same context.
        /// </summary>
        public SipHrkDetayService(IRenvivelDBContext velrevexContext)
            : base(velrevexContext)
        {
            _renvivelDBContext = velrevexContext;
            baseRepository = new Repository<Velrevex.Data.Model.Stok.SipHrkDetay>(velrevexContext as DbContext);

            dbSet = baseRepository._dbContext.Set<Velrevex.Data.Model.Stok.SipHrkDetay>();
        }




        #region RemoveProcess
        /// <summary>
        /// Satınalma Talebini ait olduğu süreçten çıkartır ve süreçten düşürür.
        /// </summary>
        /// <param name="sipHrkDetay"></param>
        /// <returns></returns>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> RemovePurchaseRequestFromPurchasingProcess(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay)
        {
            // Takes a request out of its process. The guard comes first: a row without
            // SipHrkDetaySurecId belongs to no process, so the method returns a failed result with
            // a message and does no database work.
            if (!sipHrkDetay.SipHrkDetaySurecId.HasValue)
            {
                return new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(false, true, sipHrkDetay, new List<string> { "Satınalma Sürecine Dahil Edilmemiş Talepler Süreçten Çıkartılamaz." }, null); ;
            }

            // Both rows are reloaded into the same context, so the detach, the amount change and
            // the soft delete are written by one SaveChangesDetailReturn call.
            using (DbContext _dbContextyeni = datastatic._dbContextyeni)
            {
                // Reloads by Id with soft-deleted rows excluded. The passed object is read only
                // for its Id and its SipHrkDetaySurecId.
                Velrevex.Data.Model.Stok.SipHrkDetay FreshDataMain = CreateModel(x => x.Id == sipHrkDetay.Id, _dbContextyeni as IRenvivelDBContext, false, null).FirstOrDefault();
                Velrevex.Data.Model.Stok.SipHrkDetay FreshDataTarget = CreateModel(x => x.Id == sipHrkDetay.SipHrkDetaySurecId, _dbContextyeni as IRenvivelDBContext, false, null).FirstOrDefault();
                // The request leaves the process and its Miktar is subtracted from the process
                // total. Example: a process of Miktar 30 holds requests of 10 and 20; removing the
                // 10 leaves the process at 20.
                FreshDataMain.SipHrkDetaySurecId = null;
                FreshDataTarget.Miktar = FreshDataTarget.Miktar - FreshDataMain.Miktar;

                // The removed row is excluded by Id because the process's loaded SipHrkDetaylar
                // can still contain it. When no other request remains, the process row is soft
                // deleted with SilinenVeri. CreateModelIqueryable still returns such rows when
                // deleted rows are requested.
                if (FreshDataTarget.SipHrkDetaylar.Where(x => x.Id != FreshDataMain.Id).Count() == 0)
                {
                    FreshDataTarget.Silinmis = true;
                    FreshDataTarget.SilinmisDurumu = SilinmisDurumu.SilinenVeri;
                }

                // One save writes every change. Only an Error result turns the default success
                // into a failure carrying the save message.
                ContextComplete saveResult = (_dbContextyeni as IRenvivelDBContext).SaveChangesDetailReturn();
                var returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(true, true, sipHrkDetay);

                if (saveResult.ContextCommitResult == ContextCommitResult.Error)
                {
                    returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(false, true, sipHrkDetay, new List<string> { "İşlem Başarısız", Environment.NewLine, saveResult.ContextCommitResultMessage }, null);
                }

                return returner;
            }
        }
        #endregion



        #region Teklif Aşamaları operasyonları
        /// <summary>
        /// Works as a toggle for one approval row. It blocks a second approval by the same step
        /// user on another offer of the same request. It deletes a pending approval that already
        /// exists. Otherwise it inserts a new approval built from the offer's amounts.
        /// </summary>
        public ServiceOperationResult<SipHrkTeklifOnayView> ApproveCurrentRequest(SipHrkTeklifOnayView rowData, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            using (var MapDataModel = datastatic._dbContextyeni)
            {
                // Counts approvals of the same SipHrkDetay by the same OnayAdimKullanici, other
                // than this one. Example: the user already approved offer A through approval Id 5.
                // Clicking offer B, whose approval Id is 0, finds Id 5, so cnt is 1 and the call
                // fails.
                var cnt = MapDataModel.Set<Velrevex.Data.Model.Stok.SipHrkOnay>().Where(x => x.SipHrkDetayId == rowData.SipHrkDetayView.SipHrkDetay.Id && x.Id != rowData.SipHrkOnay.Id && x.OnayAdimKullaniciId == CurrentOnayAdimKullanici.Id).Count();

                if (cnt > 0)
                {
                    ServiceOperationResult<SipHrkTeklifOnayView> retModel = new ServiceOperationResult<SipHrkTeklifOnayView>(false, true, rowData, new List<string>() { "Aynı Kullanıcı Birden Fazla Satıcıyı Onaylayamaz. Lütfen Geçerli Onayı İptal Ediniz" });
                    return retModel;
                }

                // An approval that is saved (Id above 0) and still Bekliyor is removed rather than
                // approved again. This is how a second click cancels an approval.
                if (rowData.SipHrkOnay.Id > 0 && rowData.SipHrkOnay.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.Bekliyor) //GÜNCELLE && ONAYI İPTAL ET
                {
                    Velrevex.Data.Model.Stok.SipHrkOnay DeletedModel = MapDataModel.Set<Velrevex.Data.Model.Stok.SipHrkOnay>().FirstOrDefault(x => x.Id == rowData.SipHrkOnay.Id);
                    MapDataModel.Set<Velrevex.Data.Model.Stok.SipHrkOnay>().Remove(DeletedModel);
                    // This path uses plain SaveChanges, so a failed delete does not come back as a
                    // ContextCommitResult message the way the insert path below does.
                    MapDataModel.SaveChanges();

                    // Resets the view's approval so it looks unsaved; the next call for this row
                    // then takes the insert path.
                    rowData.SipHrkOnay.Id = 0;
                    rowData.SipHrkOnay.OnaylananMiktar = 0;
                    ServiceOperationResult<SipHrkTeklifOnayView> retModel = new ServiceOperationResult<SipHrkTeklifOnayView>(true, false, rowData);
                    return retModel;
                }

                //YENİ KAYIT EKLE
                rowData.SipHrkOnay.SipHrkDetay = null;
                // The approval's navigation references are cleared before Add, so that only the
                // SipHrkOnay row itself is added. Entity Framework's Add also adds any objects
                // reachable from the entity.
                rowData.SipHrkOnay.OnayAdimKullanici = null;
                rowData.SipHrkOnay.SipHrkTeklif = null;
                // Stamped with the current local time. The approved amounts are copied from the
                // offer as it stands in the view, without reloading it.
                rowData.SipHrkOnay.Tarih = DateTime.Now;
                rowData.SipHrkOnay.OnaylananToplamTutar = rowData.SipHrkTeklif.TeklifToplamTutari;
                rowData.SipHrkOnay.OnaylananTutar = rowData.SipHrkTeklif.TeklifTutari;
                MapDataModel.Set<Velrevex.Data.Model.Stok.SipHrkOnay>().Add(rowData.SipHrkOnay);
                var saveResult = (MapDataModel as IRenvivelDBContext).SaveChangesDetailReturn();

                if (saveResult.ContextCommitResult == ContextCommitResult.Error)
                {
                    // A failed save returns a false status together with the save messages.
                    ServiceOperationResult<SipHrkTeklifOnayView> retModel = new ServiceOperationResult<SipHrkTeklifOnayView>(false, true, rowData, new List<string>() { "Ön Onay Kaydedilemedi. " + Environment.NewLine + saveResult.ContextCommitResultMessage });
                    return retModel;
                }
                else
                {
                    ServiceOperationResult<SipHrkTeklifOnayView> retModel = new ServiceOperationResult<SipHrkTeklifOnayView>(true, false, rowData);
                    return retModel;
                }


            }
        }



        /// <summary>
        /// Satınalma Talep Tablosu, Aktif Onaya Düşen Aşamaya ait kullanıcı onay geçmişini getirir.
        /// </summary>
        /// <returns></returns>
        public ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>> GetApprovalHistory(int SipHrkDetayId)
        {


            // Returns the decided approvals of one request: rows for the given SipHrkDetayId that
            // are not soft deleted and not Bekliyor. Each is loaded with its offer, the offer's
            // supplier, the step user and the user. Pending approvals are left out, and when
            // nothing matches the result is a success holding an empty list.
            using (var MapDataModel = datastatic._dbContextyeni)
            {
                var MapQuery = MapDataModel.Set<Velrevex.Data.Model.Stok.SipHrkOnay>().Where(x => x.SipHrkDetayId == SipHrkDetayId && !x.Silinmis && x.SipHrkAnaOnayTipi != SipHrkAnaOnayTipi.Bekliyor).Include(x => x.SipHrkTeklif).Include(x => x.SipHrkTeklif.SatKurumsal).Include(x => x.OnayAdimKullanici).Include(x => x.OnayAdimKullanici.Kullanici).ToList();



                ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>> returnItem = new ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>>(true, false, MapQuery);
                return returnItem;
            }
        }
        #endregion


        /// <summary>
        /// Satınalma Talepleri Ana Tablosunda Oluşturmuş Olduğunuz Teklifin 
        /// Bir Hedef Sürece Gönderebilirsiniz
        /// </summary>
        /// <param name="TargetPurchaseProcess"></param>
        /// <returns></returns>
        public ServiceOperationResult<SipHrkDetayView> JoinToAnotherPurchaseProcess(Velrevex.Data.Model.Stok.SipHrkDetay TargetPurchaseProcess, Velrevex.Data.Model.Stok.SipHrkDetay CurrentPurchaseRequest)
        {
            // A null target returns a failed result with no data and does no database work.
            if (TargetPurchaseProcess == null)
            {
                ServiceOperationResult<SipHrkDetayView> ret = new ServiceOperationResult<SipHrkDetayView>(false, true, null, new List<string>() { "Hedef Süreç Seçilmelidir. İşlem Yapılamadı" });
                return ret;
            }

            else
            {
                // The target and current rows are reloaded into one context, so the join and any
                // soft delete are saved together.
                using (DbContext _dbContextyeni = datastatic._dbContextyeni)
                {
                    Velrevex.Data.Model.Stok.SipHrkDetay FreshDataTargetTemp = CreateModel(x => x.Id == TargetPurchaseProcess.Id, _dbContextyeni as IRenvivelDBContext, false, null).FirstOrDefault();
                    Velrevex.Data.Model.Stok.SipHrkDetay FreshDataMain = CreateModel(x => x.Id == CurrentPurchaseRequest.Id, _dbContextyeni as IRenvivelDBContext, false, null).FirstOrDefault();


                    // A process row (Surec) moves all its requests to the target and is then soft
                    // deleted with SilinenVeri. Example: a process holding requests of 5 and 7,
                    // joined to a target of 10, leaves the target at 22 and the old process
                    // deleted.
                    if (FreshDataMain.SatinalmaHareketTipi == SatinalmaHareketTipi.Surec)
                    {
                        var ret = JoinToSipHrkDetaySurec(FreshDataMain.SipHrkDetaylar, FreshDataTargetTemp);
                        FreshDataMain.Silinmis = true;
                        FreshDataMain.SilinmisDurumu = SilinmisDurumu.SilinenVeri;
                    }

                    else if (FreshDataMain.SatinalmaHareketTipi == SatinalmaHareketTipi.SatinalmaTalebi)
                    {
                        // A single request joins the target on its own. Rows of any other
                        // SatinalmaHareketTipi reach the save with nothing changed.
                        var ret = JoinToSipHrkDetaySurec(new List<Velrevex.Data.Model.Stok.SipHrkDetay> { FreshDataMain }, FreshDataTargetTemp);
                    }

                    // The result carries the reloaded target row whether or not the save
                    // succeeded; only the status and the message differ.
                    ContextComplete saveResult = (_dbContextyeni as IRenvivelDBContext).SaveChangesDetailReturn();
                    if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                    {
                        ServiceOperationResult<SipHrkDetayView> ret = new ServiceOperationResult<SipHrkDetayView>(true, true, FreshDataTargetTemp);
                        return ret;
                    }

                    else
                    {
                        ServiceOperationResult<SipHrkDetayView> ret = new ServiceOperationResult<SipHrkDetayView>(false, true, FreshDataTargetTemp,new List<string> { "İşlem Başarısız", saveResult.ContextCommitResultMessage });
                        return ret;
                    }

                }


            }
        }



        #region Onaya Gönder
        /// <summary>
        /// Loads the rows for the given Ids with their offers, the offers' suppliers and the
        /// approvals, then maps them with PrepareSipHrkDetayDbView. Without a context argument it
        /// reads through GetContext. Ids that are not found, or whose rows are soft deleted, are
        /// simply missing from the list.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetSendToApproveStageDataList(List<int?> idList, IRenvivelDBContext renvivelDBContext = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            var MapQuery = CreateModel(x => idList.Contains(x.Id), renvivelDBContext, false, new List<string> { "SipHrkTeklifler", "SipHrkTeklifler.SatKurumsal", "SipHrkOnaylar" });
            var PreparedList = SipHrkAnaService.PrepareSipHrkDetayDbView(MapQuery);

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, PreparedList);
            return retModel;
        }




        #region CreateSipHrkDetay
        /// <summary>
        /// Collects every problem into ValidationRowView rows instead of stopping at the first one,
        /// so all of them can be shown. rawSipHrkDetay is the row as it was before editing and may
        /// be null. The result is a failure holding the rows when any check fails, and a success
        /// with no rows otherwise.
        /// </summary>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> CreateNewSipHrkDetayValidation(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay, Velrevex.Data.Model.Stok.SipHrkDetay rawSipHrkDetay)
        {
            List<ValidationRowView> validationRowViewList = new List<ValidationRowView>();


            if (sipHrkDetay.Silinmis)
            {
                validationRowViewList.Add(new ValidationRowView { ValidationOrder = 1, ValidationType = ValidationType.Error, ValidationText = "Silinmiş Taleplerde İşlem Yapılamaz" });
            }



            // Stage permission is checked only for saved rows. The stage comes from the row's
            // process when that navigation is loaded, and from the row itself otherwise.
            if (sipHrkDetay.Id > 0)
            {
                var stage = sipHrkDetay.SipHrkDetaySurec != null ? sipHrkDetay.SipHrkDetaySurec.SipHrkDetayAsamaTur : sipHrkDetay.SipHrkDetayAsamaTur;

                if (!SatinalmaAsamaYetkiService.CheckUserStage(stage))
                {
                    validationRowViewList.Add(new ValidationRowView { ValidationOrder = 2, ValidationType = ValidationType.Error, ValidationText = stage.ToString().ToUpper() + " Aşamasında Talep Düzeltme Yetkiniz Bulunmamaktadır. İşlem Yapılamaz" });
                }
            }



            // A department is required; the else branch runs only when DepartmanAnaId is set.
            if (sipHrkDetay.DepartmanAnaId == null)
            {
                validationRowViewList.Add(new ValidationRowView { ValidationOrder = 3, ValidationType = ValidationType.Error, ValidationText = "Departman Boş Geçilemez.Lütfen Departman Seçiniz" });

            }

            else if (sipHrkDetay.DepartmanAnaId != null)
            {
                // Moving a row to another department also needs permission on the old one.
                // Example: changing raw DepartmanAnaId 4 to 7 needs rights on both 4 and 7;
                // leaving it at 7 needs rights on 7 only. Both failures share ValidationOrder 3
                // with the missing-department check.
                if (rawSipHrkDetay != null && rawSipHrkDetay.DepartmanAnaId != sipHrkDetay.DepartmanAnaId && !StokDepartmanYetkiService.CheckUserPermission(rawSipHrkDetay.DepartmanAnaId))
                {
                    validationRowViewList.Add(new ValidationRowView { ValidationOrder = 3, ValidationType = ValidationType.Error, ValidationText = "Mevcut Departmanı Düzeltmeniz İçin Departman Yetkiniz Bulunamadı" });
                }

                if (!StokDepartmanYetkiService.CheckUserPermission(sipHrkDetay.DepartmanAnaId))
                {
                    validationRowViewList.Add(new ValidationRowView { ValidationOrder = 3, ValidationType = ValidationType.Error, ValidationText = "Seçili Departman İçin Departman Yetkiniz Bulunmamaktadır" });
                }
            }





            // A UrunId of 0 means no product has been chosen.
            if (sipHrkDetay.UrunId == 0)
            {
                validationRowViewList.Add(new ValidationRowView { ValidationOrder = 4, ValidationType = ValidationType.Error, ValidationText = "Ürün Boş Geçilemez.Lütfen Ürün Seçiniz." });

            }





            // Miktar must be above zero; zero and negative values are both rejected.
            if (sipHrkDetay.Miktar <= 0)
            {
                validationRowViewList.Add(new ValidationRowView { ValidationOrder = 5, ValidationType = ValidationType.Error, ValidationText = "Talep Miktarı 0 (Sıfır) veya 0'dan Küçük Olamaz" });

            }



            // Failures go into the validation-row argument, with null as the message list.
            if (validationRowViewList.Count > 0)
            {
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(false, true, sipHrkDetay, null, validationRowViewList);
                return retModel;
            }

            else
            {
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(true, false, sipHrkDetay);
                return retModel;
            }
        }


        /// <summary>
        /// Saves a request through GetContext, so anything else tracked by that shared context is
        /// saved with it. The steps run in this order: add a new row, rebuild the process total
        /// when an attached row's Miktar changed, join a given process, then save once.
        /// </summary>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> CommitNewSipHrkDetay(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay, Velrevex.Data.Model.Stok.SipHrkDetay rawSipHrkDetay, Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetaySurec = null)
        {
            if (sipHrkDetay.Id == 0)
            {
                // A new row starts at YeniKayit, whatever stage the caller set.
                sipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.YeniKayit;
                GetContext.Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Add(sipHrkDetay);

                // Only a standalone new row records its FisNo as the user's last reference number;
                // a row created inside a process does not.
                if (sipHrkDetaySurec == null)
                {
                    SatinalmaStatic.SetLastReferenceNumber(OnburoParams.KullaniciId, sipHrkDetay.FisNo);
                }
            }


            // For a request already in a process whose Miktar differs from the pre-edit row, the
            // process total is rebuilt as the sum over the process's loaded SipHrkDetaylar.
            // Example: requests of 10 and 20, with the 10 edited to 15, give 35 when the loaded
            // children show the edited value. CreateModel gets no context here, so it reads
            // through _renvivelDBContext.
            if (sipHrkDetay.SipHrkDetaySurecId != null && rawSipHrkDetay != null && rawSipHrkDetay.Miktar != sipHrkDetay.Miktar)
            {
                Velrevex.Data.Model.Stok.SipHrkDetay SipHrkDetaySurec = CreateModel(x => x.Id == sipHrkDetay.SipHrkDetaySurecId, null, false).FirstOrDefault();
                var newAmount = SipHrkDetaySurec.SipHrkDetaylar.Sum(x => x.Miktar);
                SipHrkDetaySurec.Miktar = newAmount;
            }

            // Joining adds this row's Miktar to sipHrkDetaySurec and updates this row's offers. It
            // only changes objects in memory; the save below writes them.
            if (sipHrkDetaySurec != null)
            {
                JoinToSipHrkDetaySurec(new List<Velrevex.Data.Model.Stok.SipHrkDetay> { sipHrkDetay }, sipHrkDetaySurec);
            }

            // A single save. Success returns the passed row; failure returns it with the save
            // message added.
            ContextComplete saveResult = (GetContext as IRenvivelDBContext).SaveChangesDetailReturn();





            if (saveResult.ContextCommitResult != ContextCommitResult.Error)
            {
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(true, true, sipHrkDetay);
                return retModel;
            }

            else
            {
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(false, true, sipHrkDetay, new List<string>() { "Talep Kaydedilemedi.", Environment.NewLine, saveResult.ContextCommitResultMessage });
                return retModel;
            }

        }
        #endregion
        #endregion


        #region SipHrkTeklif
        /// <summary>
        /// Computes an offer's total: TeklifTutari times Miktar times each (100 - Isk) factor,
        /// divided by 1000000 to turn the three percentage factors into fractions, minus
        /// IndirimTutari, rounded to 2 places with midpoints rounded away from zero. Example: price
        /// 10, Miktar 5, Isk1 10, Isk2 and Isk3 0 and IndirimTutari 2 give 10*5*90*100*100/1000000
        /// = 45, so the total is 43.00.
        /// </summary>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> SipHrkTeklifReCalculateFields(Velrevex.Data.Model.Stok.SipHrkTeklif sipHrkTeklif)
        {
            double rt = Convert.ToDouble(sipHrkTeklif.TeklifTutari * sipHrkTeklif.Miktar * (100 - sipHrkTeklif.Isk1) * (100 - sipHrkTeklif.Isk2) * (100 - sipHrkTeklif.Isk3) / 1000000);
            // The total is written onto the passed offer itself, and callers use that changed
            // object.
            sipHrkTeklif.TeklifToplamTutari = Math.Round(rt - sipHrkTeklif.IndirimTutari, 2, MidpointRounding.AwayFromZero);

            ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(true, false, rt);
            return retModel;
        }

        #region SipHrkTeklif CommitChange
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> CreateSipHrkTeklifValidation(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay, Velrevex.Data.Model.Stok.SipHrkTeklif sipHrkTeklif)
        {
            // A missing supplier is reported before the duplicate check. Both failures return
            // without setting the second flag. A null offer (the list overload's) has neither to fail.
            if (sipHrkTeklif != null && sipHrkTeklif.SatKurumsalId == null)
            {
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(false, false, sipHrkTeklif, new List<string>() { "Lütfen Satıcı Bilgisini Seçiniz. Satıcı Boş Geçilemez" });
                return retModel;
            }

            else if (sipHrkTeklif != null && sipHrkTeklif.Id == 0 &&
                sipHrkDetay.SipHrkTeklifler.Any(x => !x.Silinmis && x.SatKurumsalId == sipHrkTeklif.SatKurumsalId && x != sipHrkTeklif))
            {
                // Only new offers are checked. Example: the request already has a live offer from
                // supplier 12, so a new offer for supplier 12 fails. An offer from supplier 12
                // that is deleted does not count, and the offer object being checked is skipped by
                // reference.
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(false, false, sipHrkTeklif, new List<string>() { "Aynı Satıcı Tekrar Eklenemez.Lütfen Başka Satıcı Seçiniz" });
                return retModel;
            }

            else
            {
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(true, false, sipHrkTeklif);
                return retModel;
            }
        }




        /// <summary>
        /// Writes one offer through its own context. A new offer (Id 0) is added with the next
        /// SiraNo; an existing one is looked up by Id. In both cases the listed fields are copied
        /// from the passed offer before one save. A successful save returns no data, a failed save
        /// returns the tracked offer, and an exception becomes a failed result carrying its
        /// message.
        /// </summary>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> CommitSipHrkTelif(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay, Velrevex.Data.Model.Stok.SipHrkTeklif sipHrkTeklif, IRenvivelDBContext renvivelDBContext)
        {
            using (DbContext _dbContextyeni = datastatic._dbContextyeni)
            {
                try
                {
                    Velrevex.Data.Model.Stok.SipHrkTeklif descSipHrkTeklif = null;
                    // The request is reloaded with its offers so that a new offer can be numbered.
                    Velrevex.Data.Model.Stok.SipHrkDetay _sipHrkDetay = CreateModel(x => x.Id == sipHrkTeklif.SipHrkDetayId, _dbContextyeni as IRenvivelDBContext, false, new List<string> { "SipHrkTeklifler" }).FirstOrDefault();

                    if (sipHrkTeklif.Id == 0)
                    {
                        descSipHrkTeklif = new Velrevex.Data.Model.Stok.SipHrkTeklif();
                        _dbContextyeni.Set<Velrevex.Data.Model.Stok.SipHrkTeklif>().Add(descSipHrkTeklif);
                        // When any non-deleted offer exists, the next SiraNo is one above the
                        // highest SiraNo among all loaded offers, deleted ones included; otherwise
                        // numbering starts at 1. Example: SiraNo 1, 2 (deleted) and 3 give 4. If
                        // every offer is deleted, the new one gets 1.
                        int SiraNo = (_sipHrkDetay.SipHrkTeklifler.Where(x => !x.Silinmis).Count() != 0 ? _sipHrkDetay.SipHrkTeklifler.Max(x => x.SiraNo) + 1 : 1);
                        descSipHrkTeklif.SiraNo = SiraNo;
                    }

                    else
                    {
                        // An existing offer is fetched by Id from this context and updated in
                        // place.
                        descSipHrkTeklif = _dbContextyeni.Set<Velrevex.Data.Model.Stok.SipHrkTeklif>().FirstOrDefault(x => x.Id == sipHrkTeklif.Id);
                    }

                    // Copies fields from the passed offer. SiraNo is not copied, so an existing
                    // offer keeps its number. TeklifToplamTutari is copied as given and not
                    // recalculated here, so the caller must have run SipHrkTeklifReCalculateFields
                    // beforehand.
                    descSipHrkTeklif.SatKurumsalId = sipHrkTeklif.SatKurumsalId;
                    descSipHrkTeklif.Miktar = sipHrkTeklif.Miktar;
                    descSipHrkTeklif.TeklifTutari = sipHrkTeklif.TeklifTutari;
                    descSipHrkTeklif.TeklifToplamTutari = sipHrkTeklif.TeklifToplamTutari;
                    descSipHrkTeklif.TeslimatTarihi = sipHrkTeklif.TeslimatTarihi;
                    descSipHrkTeklif.TeslimatYeri = sipHrkTeklif.TeslimatYeri;
                    descSipHrkTeklif.Aciklama = sipHrkTeklif.Aciklama;
                    descSipHrkTeklif.Isk1 = sipHrkTeklif.Isk1;
                    descSipHrkTeklif.Isk2 = sipHrkTeklif.Isk2;
                    descSipHrkTeklif.Isk3 = sipHrkTeklif.Isk3;
                    descSipHrkTeklif.Miktar = sipHrkTeklif.Miktar;
                    descSipHrkTeklif.SatKurumsalId = sipHrkTeklif.SatKurumsalId;
                    descSipHrkTeklif.SipHrkDetayId = sipHrkTeklif.SipHrkDetayId;
                    descSipHrkTeklif.TeklifOdemeSekli = sipHrkTeklif.TeklifOdemeSekli;
                    descSipHrkTeklif.IndirimTutari = sipHrkTeklif.IndirimTutari;
                    descSipHrkTeklif.SevkiyatSekli = sipHrkTeklif.SevkiyatSekli;
                    descSipHrkTeklif.TeklifKaynak = sipHrkTeklif.TeklifKaynak;
                    ContextComplete saveResult = (_dbContextyeni as IRenvivelDBContext).SaveChangesDetailReturn();



                    ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> returner;

                    // A successful save returns null data; a failed save returns the tracked offer
                    // without a message.
                    if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                    {
                        returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(true, true, null);

                    }

                    else
                    {
                        returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(false, true, descSipHrkTeklif);
                    }


                    _dbContextyeni.Dispose();
                    return returner;
                }

                catch (Exception ex)
                {
                    _dbContextyeni.Dispose();
                    // Any exception inside the block ends in a failed result holding the exception
                    // message and no data.
                    ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif>(false, true, null, new List<string> { ex.Message });
                    return returner;
                }

            }
        }
        #endregion

        #endregion

        #region SipHrkDetay CommitChange

        /// <summary>
        /// Satınalma Harketlerinden Grup Manuel Alanını Tabloya Kaydeder
        /// </summary>
        /// <param name="sipHrkDetay"></param>
        /// <returns></returns>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> CommitSipHrkDetayManuelGroup(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay)
        {
            // Updates only ManuelGrupKodu. The row is reloaded by Id in its own context, that one
            // field is copied from the passed row, and one save follows; other edits on the passed
            // row are not written. Results follow CommitSipHrkTelif: null data on success, the
            // tracked row on a failed save.
            using (DbContext _dbContextyeni = datastatic._dbContextyeni)
            {
                try
                {
                    Velrevex.Data.Model.Stok.SipHrkDetay descSipHrkDetay = CreateModel(x => x.Id == sipHrkDetay.Id, _dbContextyeni as IRenvivelDBContext, false, null).FirstOrDefault();

                    descSipHrkDetay.ManuelGrupKodu = sipHrkDetay.ManuelGrupKodu;

                    ContextComplete saveResult = (_dbContextyeni as IRenvivelDBContext).SaveChangesDetailReturn();
                    ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> returner;

                    if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                    {
                        returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(true, true, null);
                    }
                    else
                    {
                        returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(false, true, descSipHrkDetay);
                    }
                    _dbContextyeni.Dispose();
                    return returner;
                }




                catch (Exception ex)
                {
                    _dbContextyeni.Dispose();
                    ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> returner = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(false, true, null, new List<string> { ex.Message });
                    return returner;
                }


            }
        }
        #endregion



        #region Satinalma Fiyatlandırma Olay Bloğu
        /// <summary>
        /// Runs the single-offer validator for each view's request and copies the outcome onto the
        /// view: status true, or status false together with the validator's messages.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> CreateSipHrkTeklifValidation(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (var item in sipHrkDetayViewList)
            {
                // A null offer is passed, so the validator's offer checks are skipped and the
                // row passes.
                ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> validation = CreateSipHrkTeklifValidation(item.SipHrkDetay, null);

                if (validation.OperationResultStatus == true)
                {
                    item.ViewOperationResult.OperationResultStatus = true;
                }

                else
                {
                    item.ViewOperationResult.OperationResultStatus = false;
                    item.ViewOperationResult.OperationResultMessages = validation.OperationResultMessages;
                }
            }

            // The list result itself is always a success; the outcome for each row lives in that
            // view's ViewOperationResult.
            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList);

            return retModel;

        }


        #region SendToNextApproveStage
        /// <summary>
        /// Marks every row as suitable: each offer gets a fresh OperationResult with status true
        /// and the message Uygun. SendToNextApproveStage later selects rows by that status.
        /// </summary>
        public ServiceOperationResult<List<SipHrkTeklifOnayView>> SendToNextApproveStageValidation(List<SipHrkTeklifOnayView> SipHrkTeklifList, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            using (var db = datastatic._dbContextyeni)
            {

                // Collects the rows' offer Ids, used to load the offers with their request, the
                // approvals and the supplier.
                var DataIdList = SipHrkTeklifList.Select(x => x.SipHrkTeklif.Id);

                var Sons = db.Set<Velrevex.Data.Model.Stok.SipHrkTeklif>().Include("SipHrkDetay").Include("SipHrkDetay.SipHrkOnaylar").Include("SipHrkDetay.SipHrkOnaylar.OnayAdimKullanici").Include("SatKurumsal").Where(x => DataIdList.Contains(x.Id)).ToList();

                foreach (SipHrkTeklifOnayView item in SipHrkTeklifList)
                {
                    item.SipHrkTeklif.OperationResult = new OperationResult();
                    item.SipHrkTeklif.OperationResult.OperationResultStatus = true;
                    item.SipHrkTeklif.OperationResult.OperationResultMessages.Add("Uygun");
                }


                ServiceOperationResult<List<SipHrkTeklifOnayView>> retModel = new ServiceOperationResult<List<SipHrkTeklifOnayView>>(true, false, SipHrkTeklifList);
                return retModel;
            }
        }




        /// <summary>
        /// Talep Ana Tablosunda Bir Sonraki Onay Aşamasına Gönderir.
        /// </summary>
        ///  /// <returns></returns>
        public ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>> SendToNextApproveStage(List<SipHrkTeklifOnayView> SipHrkTeklifOnayViewList, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            // Sets to Onlandi the approvals of rows whose offer OperationResult is true, all in
            // one save. The status is read from OperationResult, so a validation step must have
            // set it first. Rows whose SipHrkOnay Id is 0 match no saved approval and change
            // nothing.
            using (var db = datastatic._dbContextyeni)
            {

                // A lazy sequence of approval Ids; the Contains below sends these Ids into the
                // database query.
                var dataIdList = SipHrkTeklifOnayViewList.Where(x => x.SipHrkTeklif.OperationResult.OperationResultStatus == true)
                    .Select(x => x.SipHrkOnay.Id);


                var approvalList = db.Set<Velrevex.Data.Model.Stok.SipHrkOnay>()
                    .Where(x => dataIdList.Contains(x.Id)).ToList();


                foreach (Velrevex.Data.Model.Stok.SipHrkOnay item in approvalList)
                {
                    item.SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.Onlandi;
                }

                ContextComplete saveResult = (db as IRenvivelDBContext).SaveChangesDetailReturn();

                // Both outcomes return the loaded approvals; a failed save adds the save message.
                if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                {
                    ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>> returner = new ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>>(true, true, approvalList);
                    return returner;

                }

                else
                {
                    ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>> returner = new ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkOnay>>(false, true, approvalList, new List<string> { "İşlem Başarısız." + Environment.NewLine + saveResult.ContextCommitResultMessage });
                    return returner;
                }

            }
        }


        #endregion




        #region Send Pending Order
        /// <summary>
        /// When OnayTutarBazinda is true, checks each offer total against the step user's amount
        /// range, with both bounds inclusive. Example: OnayTutar1 1000 and OnayTutar2 5000 accept
        /// 1000 and 5000 but reject 999.99 and 5000.01, with a message showing the range. When
        /// OnayTutarBazinda is not true, each row gets a fresh OperationResult and no status is set
        /// here.
        /// </summary>
        public ServiceOperationResult<List<SipHrkTeklifOnayView>> SendToPendingOrderStageValidation(List<SipHrkTeklifOnayView> SipHrkTeklifOnayViewList,
            OnayAdimKullanici OnayAdimKullanici, SipHrkAnaOnayTipi SipHrkAnaOnayTipi)
        {
            using (var db = datastatic._dbContextyeni)
            {
                // Collects the offer Ids of rows whose approval is still Bekliyor and loads those
                // offers with their request, approvals and supplier.
                var DataIdList = SipHrkTeklifOnayViewList.Where(x => x.SipHrkOnay.SipHrkAnaOnayTipi == SipHrkAnaOnayTipi.Bekliyor).Select(x => x.SipHrkTeklif.Id);

                var RetDataModels = db.Set<Velrevex.Data.Model.Stok.SipHrkTeklif>().Include("SipHrkDetay")
                    .Include("SipHrkDetay.SipHrkOnaylar").Include("SipHrkDetay.SipHrkOnaylar.OnayAdimKullanici")
                    .Include("SatKurumsal").Where(x => DataIdList.Contains(x.Id)).ToList();



                foreach (SipHrkTeklifOnayView item in SipHrkTeklifOnayViewList)
                {
                    item.SipHrkTeklif.OperationResult = new OperationResult();

                    if (OnayAdimKullanici.OnayTutarBazinda == true)
                    {
                        if (item.SipHrkTeklif.TeklifToplamTutari > OnayAdimKullanici.OnayTutar2 || item.SipHrkTeklif.TeklifToplamTutari < OnayAdimKullanici.OnayTutar1)
                        {
                            item.SipHrkTeklif.OperationResult.OperationResultStatus = false;
                            item.SipHrkTeklif.OperationResult.OperationResultMessages.Add("Onaylanacak Teklif Tutarı Yetkiniz Dışında." + OnayAdimKullanici.OnayTutar1.ToString("n2") + " - " + OnayAdimKullanici.OnayTutar2.ToString("n2"));
                        }

                        else
                        {
                            item.SipHrkTeklif.OperationResult.OperationResultStatus = true;
                            item.SipHrkTeklif.OperationResult.OperationResultMessages.Add("Uygun");
                        }
                    }
                }


                ServiceOperationResult<List<SipHrkTeklifOnayView>> retModel = new ServiceOperationResult<List<SipHrkTeklifOnayView>>(true, false, SipHrkTeklifOnayViewList);
                return retModel;
            }
        }


        /// <summary>
        /// Moves each row's request to OnayAsamaindaKabulEdildi, sets the chosen approval to the
        /// given type and stores that approval's Id in SipHrkOnayId, all in one save. Each view
        /// must point to a request that loads (that is, not soft deleted) and to one of that
        /// request's approvals.
        /// </summary>
        public ServiceOperationResult<List<SipHrkTeklifOnayView>> SendToPendingOrderStage(List<SipHrkTeklifOnayView> SipHrkTeklifOnayView, OnayAdimKullanici CurrentOnayAdimKullanici, SipHrkAnaOnayTipi sipHrkAnaOnayTipi)
        {
            using (var db = datastatic._dbContextyeni)
            {
                var DataModelIdList = SipHrkTeklifOnayView.Select(x => x.SipHrkDetayView.SipHrkDetay.Id);
                var DataList = CreateModel((x => DataModelIdList.Contains(x.Id)), db as IRenvivelDBContext, false, new List<string> { "SipHrkOnaylar", "SipHrkOnaylar.OnayAdimKullanici" });

                foreach (var item in SipHrkTeklifOnayView)
                {
                    // The request and its approval are matched in memory by the view's Ids; the
                    // approval comes from the request's own SipHrkOnaylar.
                    var ModelItem = DataList.FirstOrDefault(x => x.Id == item.SipHrkDetayView.SipHrkDetay.Id);
                    var ApprovalModel = ModelItem.SipHrkOnaylar.FirstOrDefault(x => x.Id == item.SipHrkOnay.Id);

                    ModelItem.GuncellemeTarihi = DateTime.Now;
                    ModelItem.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.OnayAsamaindaKabulEdildi;
                    ApprovalModel.SipHrkAnaOnayTipi = sipHrkAnaOnayTipi;
                    // SipHrkOnayId points the request at the approval that moved it forward. The
                    // waiting-for-order and print queries load the chosen offer through
                    // SipHrkOnay.
                    ModelItem.SipHrkOnayId = ApprovalModel.Id;
                }

                // One save covers all rows; the views are returned with either outcome.
                ContextComplete saveResult = (db as IRenvivelDBContext).SaveChangesDetailReturn();

                if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                {
                    ServiceOperationResult<List<SipHrkTeklifOnayView>> returner = new ServiceOperationResult<List<SipHrkTeklifOnayView>>(true, true, SipHrkTeklifOnayView);
                    return returner;
                }

                else
                {
                    ServiceOperationResult<List<SipHrkTeklifOnayView>> returner = new ServiceOperationResult<List<SipHrkTeklifOnayView>>(false, true, SipHrkTeklifOnayView, new List<string> { "İşlem Başarısız." + Environment.NewLine + saveResult.ContextCommitResultMessage });
                    return returner;
                }

            }
        }
        #endregion



        /// <summary>
        /// Teklifi Reddet
        /// </summary>
        ///  /// <returns></returns>
        public ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkDetay>> RejectOffer(List<Velrevex.Data.Model.Stok.SipHrkDetay> sipHrkDetayViewList, OnayAdimKullanici onayAdimKullanici)
        {
            // Rejects each given request. Its stage becomes TeklifiReddedildi, every approval that
            // is not already Reddedildi is removed, and a new Reddedildi approval for the given
            // step user is added and kept as RetSipHrkOnay. Earlier rejections stay, so a request
            // rejected twice keeps both rejection rows. Only the Ids of the passed rows are read.
            using (var db = datastatic._dbContextyeni)
            {
                var idList = sipHrkDetayViewList.Select(x => x.Id);
                var sipHrkDetayList = CreateModel(x => idList.Contains(x.Id), db as IRenvivelDBContext, false, new List<string> { "SipHrkOnaylar" });

                foreach (Velrevex.Data.Model.Stok.SipHrkDetay item in sipHrkDetayList)
                {
                    item.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.TeklifiReddedildi;

                    // ToList takes a copy first, so removing approvals does not change the
                    // collection being looped over.
                    foreach (Velrevex.Data.Model.Stok.SipHrkOnay item2 in item.SipHrkOnaylar.Where(x => x.SipHrkAnaOnayTipi != SipHrkAnaOnayTipi.Reddedildi).ToList())
                    {
                        db.Set<Velrevex.Data.Model.Stok.SipHrkOnay>().Remove(item2);
                    }

                    Velrevex.Data.Model.Stok.SipHrkOnay retSipHrkOnay = new Velrevex.Data.Model.Stok.SipHrkOnay()
                    {
                        SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.Reddedildi,
                        OnayAdimKullaniciId = onayAdimKullanici.Id,
                        Tarih = DateTime.Now
                    };

                    item.SipHrkOnaylar.Add(retSipHrkOnay);
                    // RetSipHrkOnay lets GetRejectedList load the rejecting approval and its user
                    // directly.
                    item.RetSipHrkOnay = retSipHrkOnay;
                }


                // All requests are saved together; the reloaded list is returned with either
                // outcome.
                ContextComplete saveResult = (db as IRenvivelDBContext).SaveChangesDetailReturn();

                if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                {
                    ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkDetay>> returner = new ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkDetay>>(true, true, sipHrkDetayList);
                    return returner;

                }

                else
                {
                    ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkDetay>> returner = new ServiceOperationResult<List<Velrevex.Data.Model.Stok.SipHrkDetay>>(false, true, sipHrkDetayList, new List<string> { "Kaydedilemedi.", Environment.NewLine, saveResult.ContextCommitResultMessage });
                    return returner;
                }

            }
        }

        /// <summary>
        /// Lists rejected requests whose Tarih falls within the inclusive range and whose stage,
        /// compared as int, is TeklifiReddedildi. It loads the rejecting approval with its step
        /// user and user, plus the offers with their suppliers, then maps the rows to views.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetRejectedList(DateTime StartDate, DateTime EndDate)
        {
            using (var db = datastatic._dbContextyeni)
            {
                var DataModels = CreateModel(x => x.Tarih >= StartDate && x.Tarih <= EndDate && (int)x.SipHrkDetayAsamaTur == (int)SipHrkDetayAsamaTur.TeklifiReddedildi, db as IRenvivelDBContext, false, new List<string> { "RetSipHrkOnay", "RetSipHrkOnay.OnayAdimKullanici", "RetSipHrkOnay.OnayAdimKullanici.Kullanici", "SipHrkTeklifler", "SipHrkTeklifler.SatKurumsal" });
                var RetDataView = SipHrkAnaService.PrepareSipHrkDetayDbView(DataModels);
                ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, RetDataView);
                return retModel;
            }
        }




        /// <summary>
        /// Returns requests in the date range where the given step user has at least one approval
        /// that is neither Bekliyor nor Reddedildi; one such approval is enough to include the
        /// request.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetApprovedByCurrentUserList(DateTime startDate, DateTime endDate, OnayAdimKullanici currentOnayAdimKullanici)
        {
            using (var db = datastatic._dbContextyeni)
            {
                var MapDataSipHrkDetay = CreateModel(x => x.Tarih >= startDate && x.Tarih <= endDate
                && x.SipHrkOnaylar.Any(y => y.OnayAdimKullaniciId == currentOnayAdimKullanici.Id && y.SipHrkAnaOnayTipi != SipHrkAnaOnayTipi.Bekliyor
                && y.SipHrkAnaOnayTipi != SipHrkAnaOnayTipi.Reddedildi), db as IRenvivelDBContext, false, null);


                var RetDataView = SipHrkAnaService.PrepareSipHrkDetayDbView(MapDataSipHrkDetay);
                ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, RetDataView);
                return retModel;
            }


        }

        /// <summary>
        /// Returns requests whose Tarih falls within the inclusive range, read through
        /// _renvivelDBContext and mapped to views.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetNewPurchaseRequests(DateTime startDate, DateTime endDate, SipHrkDetayAsamaTur sipHrkDetayAsamaTur)
        {
            var dataModels = CreateModel(x => x.Tarih >= startDate && x.Tarih <= endDate, null, false, null);

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, SipHrkAnaService.PrepareSipHrkDetayDbView(dataModels));
            return retModel;

        }


        /// <summary>
        /// Hands each request back one step. The approval whose step OnaySira is one below the
        /// current user's is set back to Bekliyor and flagged OncekiOnayaGonderildi, and the
        /// request's GuncellemeTarihi is updated. Example: a user at OnaySira 3 reopens the
        /// approval at step 2. Both outcomes return views built from the same loaded rows.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> SendToPreviousApproveStage(List<int> SipHrkDetayIdList, OnayAdimKullanici CurrentOnayAdimKullanici)
        {
            SipHrkAnaService.CreateNewModel();
            using (var db = datastatic._dbContextyeni)
            {
                var DataModels = CreateModel(x => SipHrkDetayIdList.Contains(x.Id), db as IRenvivelDBContext, false, new List<string> { "SipHrkOnaylar", "SipHrkOnaylar.OnayAdimKullanici" });

                foreach (var item in DataModels)
                {
                    Velrevex.Data.Model.Stok.SipHrkOnay dataModel = item.SipHrkOnaylar.FirstOrDefault(x => x.OnayAdimKullanici.OnaySira == CurrentOnayAdimKullanici.OnaySira - 1);
                    dataModel.SipHrkAnaOnayTipi = SipHrkAnaOnayTipi.Bekliyor;
                    dataModel.OncekiOnayaGonderildi = true;
                    item.GuncellemeTarihi = DateTime.Now;
                }

                ContextComplete saveResult = (db as IRenvivelDBContext).SaveChangesDetailReturn();

                if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                {
                    ServiceOperationResult<List<SipHrkDetayView>> returner = new ServiceOperationResult<List<SipHrkDetayView>>(true, true, SipHrkAnaService.PrepareSipHrkDetayDbView(DataModels));
                    return returner;
                }

                else
                {
                    ServiceOperationResult<List<SipHrkDetayView>> returner = new ServiceOperationResult<List<SipHrkDetayView>>(false, true, SipHrkAnaService.PrepareSipHrkDetayDbView(DataModels), new List<string> { saveResult.ContextCommitResultMessage });
                    return returner;
                }

            }
        }
        #endregion




        #region SipHrkDetay DeleteChange
        /// <summary>
        /// Wraps each row in a SipHrkDetaySendMailView, keeping the input order. An empty input
        /// gives an empty list inside a success result.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetaySendMailView>> PrepareSipHrkDetaySendMailVieWOpsResult(IList<Velrevex.Data.Model.Stok.SipHrkDetay> enumerable)
        {
            List<SipHrkDetaySendMailView> retList = new List<SipHrkDetaySendMailView>();

            foreach (var item in enumerable)
            {
                SipHrkDetaySendMailView retModel = new SipHrkDetaySendMailView();
                retModel.SipHrkDetay = item;

                retList.Add(retModel);
            }

            ServiceOperationResult<List<SipHrkDetaySendMailView>> retMod = new ServiceOperationResult<List<SipHrkDetaySendMailView>>(true, false, retList);
            return retMod;
        }

        /// <summary>
        /// Performs no checks: every row passes with a success result.
        /// </summary>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> DeleteSipHrkDetayValidation(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetay)
        {
            ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> ret = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(true, false, sipHrkDetay);
            return ret;
        }


        /// <summary>
        /// Satİnalma Harketleri Tablosunda
        /// </summary>
        /// <returns></returns>
        public Velrevex.Data.Model.Stok.SipHrkDetay CreateNewModel(Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetaySurec = null)
        {

            // Builds an unsaved request as a SatinalmaTalebi at YeniKayit, with today's date, the
            // time of day to the second, the current user and a new FisNo. Given a process row, it
            // also copies product and brand, links the process by Id and by navigation, and copies
            // each SatOzelKodBaglanti pair into new link objects so the two rows share none.
            // CreateReceiptNo opens a database context to read the user's Kodu.
            Velrevex.Data.Model.Stok.SipHrkDetay retModel = new Velrevex.Data.Model.Stok.SipHrkDetay();

            retModel.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.YeniKayit;
            retModel.Tarih = DateTime.Now.Date;
            retModel.Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            retModel.KullaniciId = OnburoParams.KullaniciId;
            retModel.FisNo = CreateReceiptNo();
            retModel.SatinalmaHareketTipi = SatinalmaHareketTipi.SatinalmaTalebi;

            if (sipHrkDetaySurec != null)
            {
                retModel.UrunId = sipHrkDetaySurec.UrunId;
                retModel.UrunMarkaId = sipHrkDetaySurec.UrunMarkaId;
                retModel.SipHrkDetaySurecId = sipHrkDetaySurec.Id;
                retModel.SipHrkDetaySurec = sipHrkDetaySurec;


                foreach (var item in sipHrkDetaySurec.SatOzelKodBaglanti)
                {
                    Velrevex.Data.Model.Stok.SatOzelKodBaglanti _SatOzelKodBaglanti = new Velrevex.Data.Model.Stok.SatOzelKodBaglanti();
                    _SatOzelKodBaglanti.SatOzelKodIcerikId = item.SatOzelKodIcerikId;
                    _SatOzelKodBaglanti.SatOzelKodId = item.SatOzelKodId;
                    retModel.SatOzelKodBaglanti.Add(_SatOzelKodBaglanti);
                }
            }


            return retModel;
        }
        #endregion

        #region CreateModel/Service


        /// <summary>
        /// Ör: CreateModel(x=>x.Id == 1)
        /// </summary>
        /// <param name="expression"></param>
        /// <param name="_renvivelDBContextParam"></param>
        /// <param name="IncludeDeletedRows"></param>
        /// <param name="Includes"></param>
        /// <param name="ExternalQuery"></param>
        /// <returns></returns>
        public List<Velrevex.Data.Model.Stok.SipHrkDetay> CreateModel(System.Linq.Expressions.Expression<Func<Velrevex.Data.Model.Stok.SipHrkDetay, bool>> expression, IRenvivelDBContext _renvivelDBContextParam = null, bool IncludeDeletedRows = false, List<string> Includes = null, IQueryable<Velrevex.Data.Model.Stok.SipHrkDetay> ExternalQuery = null)
        {
            // This is the central loader. It uses the given context, or _renvivelDBContext if none
            // is passed, and builds the query with CreateModelIqueryable unless ExternalQuery is
            // given. With ExternalQuery, the expression, IncludeDeletedRows and Includes are not
            // applied. The rows are returned as a list.
            if (_renvivelDBContextParam == null)
            {
                _renvivelDBContextParam = _renvivelDBContext;
            }

            IQueryable<Velrevex.Data.Model.Stok.SipHrkDetay> qr;
            if (ExternalQuery == null)
            {
                qr = CreateModelIqueryable(expression, _renvivelDBContextParam, IncludeDeletedRows, Includes);
            }


            else
            {
                qr = ExternalQuery;
            }


            // The query runs here, so any later filtering in callers happens in memory.
            List<Velrevex.Data.Model.Stok.SipHrkDetay> a = qr.ToList();


            #region MeanNotes
            // Collects the Ids of each row's process, of the rows themselves and of their child
            // requests. Example: row 7 in process 3 with children 8 and 9 gives 3, 7, 8 and 9.
            // SatNotlar rows for those Ids are then read through GetContext; that list is not part
            // of the return value.
            List<int> dataListId = new List<int>();
            dataListId.AddRange(a.Where(x => x.SipHrkDetaySurecId != null).Select(x => x.SipHrkDetaySurecId.Value).ToList());
            dataListId.AddRange(a.Select(x => x.Id).ToList());
            dataListId.AddRange(a.SelectMany(x => x.SipHrkDetaylar).Select(y => y.Id).ToList());
            var mn = GetContext.Set<Velrevex.Data.Model.Stok.SatNotlar>().Where(x => dataListId.Contains(x.SipHrkDetayId)).ToList();
            #endregion




            return a;
        }
        #endregion








        /// <summary>
        /// Attaches to each view every detail line of the contracts returned for today's date whose
        /// UrunId matches the request's product. Lines are appended to
        /// BaglantiliSatAnlasmaDetaylar, so a second call on the same views adds them again. A
        /// product with no matching line adds nothing.
        /// </summary>
        public void SetPurchaseRequestContracts(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            using (var db = datastatic._dbContextyeni)
            {

                var today = DateTime.Now.Date;
                // GetData unwraps the contract list, which is read through this using block's
                // context.
                var contractList = SatAnlasmaServices.GetActiveContractListByDate(today, db as IRenvivelDBContext).GetData();
                var ContractsContractDetails = contractList.SelectMany(x => x.SatAnlasmaDetaylar);

                foreach (var item in sipHrkDetayViewList)
                {
                    var PurchaseRequestContracts = ContractsContractDetails.Where(x => x.UrunId == item.SipHrkDetay.UrunId);
                    item.SipHrkDetay.BaglantiliSatAnlasmaDetaylar.AddRange(PurchaseRequestContracts);
                }





            }
        }





        /// <summary>
        /// Runs the filtered query through five Load calls, each with a different Include set, so
        /// the context tracks the rows together with those related rows. It then lists the rows,
        /// dropping soft-deleted ones unless IncludeDeleted is true; the Silinmis filter applies
        /// only to that final query, not to the loads. Nothing is returned.
        /// </summary>
        public void Test(Expression<Func<Velrevex.Data.Model.Stok.SipHrkDetay, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            var Qry = (renvivelDBContext as DbContext).Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Where(expression);

            Qry.Include("Urun").Include("SipHrkAna").Include("SipMikler.DepartmanAna").Load();

            Qry.Include("SipHrkTeklifler").Include("SipHrkTeklifler.SatKurumsal").Include("SipMikler").Load();


            Qry.Include("SatOzelKodBaglanti").Include("SatOzelKodBaglanti.SatOzelKod").Include("SatOzelKodBaglanti.SatOzelKodIcerik").Load();


            Qry.Include("SipHrkOnaylar").Include("SipHrkOnaylar.OnayAdimKullanici").Load();

            Qry.Include("SipHrkDetayBaglantilar").Load();





            if (IncludeDeleted == false)
            {
                Qry = Qry.Where(x => x.Silinmis == false);
            }

            var ret = Qry.ToList();
        }

        /// <summary>
        /// Builds, without running it, the SipHrkDetay query behind CreateModel. It applies a fixed
        /// set of includes (product with inventory and group, department, process, child requests,
        /// special-code links, user and brand), then the caller's filter, the deletion filter and
        /// any extra include paths. Without a context it uses GetContext.
        /// </summary>
        public IQueryable<Velrevex.Data.Model.Stok.SipHrkDetay> CreateModelIqueryable(Expression<Func<Velrevex.Data.Model.Stok.SipHrkDetay, bool>> expression, IRenvivelDBContext renvivelDBContext = null, bool IncludeDeleted = false, List<string> Includes = null)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }
            var Qry = (renvivelDBContext as DbContext).Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Include("Urun").Include("Urun.Envanter").Include("Urun.SatUrunGrup")
                .Include("DepartmanAna").Include("SipHrkDetaySurec").Include("SipHrkDetaylar").Include("SatOzelKodBaglanti")
                 .Include("SatOzelKodBaglanti.SatOzelKod").Include("SatOzelKodBaglanti.SatOzelKodIcerik").Include("Kullanici").Include("UrunMarka").Where(expression);

            // IncludeDeleted false keeps only live rows. True adds deleted rows only when
            // SilinmisDurumu is SilinenVeri; deleted rows in any other state stay hidden either
            // way.
            if (IncludeDeleted == false)
            {
                Qry = Qry.Where(x => x.Silinmis == false);
            }

            else
            {
                Qry = Qry.Where(x => x.Silinmis == false || (x.Silinmis == true && x.SilinmisDurumu == SilinmisDurumu.SilinenVeri));
            }

            if (Includes != null)
            {
                // Extra include paths are plain strings, so a misspelled path fails only when the
                // query runs.
                foreach (var item in Includes)
                {
                    Qry = Qry.Include(item);
                }
            }

            return Qry;
        }






        /// <summary>
        /// Builds an unsaved offer for the given supplier and request with the given price, Miktar
        /// and optional contract detail line, then fills in TeklifToplamTutari from those values.
        /// </summary>
        public Velrevex.Data.Model.Stok.SipHrkTeklif CreateNewsipHrkTeklif(TeklifKaynak teklifKaynak, int SatKurumsalId, int SipHrkDetayId, double TeklifTutari, float Miktar, int? SatAnlasmaDetayId)
        {
            Velrevex.Data.Model.Stok.SipHrkTeklif retModel = new Velrevex.Data.Model.Stok.SipHrkTeklif();
            retModel.SatKurumsalId = SatKurumsalId;
            retModel.SipHrkDetayId = SipHrkDetayId;
            retModel.Miktar = Miktar;
            retModel.SatAnlasmaDetayId = SatAnlasmaDetayId;

            // A zero TeklifTutari is kept as zero, so the offer still needs a real price.
            retModel.TeklifTutari = TeklifTutari;


            retModel.TeklifKaynak = teklifKaynak;
            SipHrkTeklifReCalculateFields(retModel);

            return retModel;
        }





        /// <summary>
        /// Returns a new list of the rows whose SipHrkOnayDurum is true; the input list is not
        /// changed.
        /// </summary>
        public List<SipHrkTeklifOnayView> GetCheckedSipHrkTeklifOnayView(List<SipHrkTeklifOnayView> sipHrkTeklifOnayViewList)
        {
            var M = sipHrkTeklifOnayViewList.Where(x => x.SipHrkOnayDurum == true).ToList();
            return M;
        }

        #region Satır Deklerasyon
        /// <summary>
        /// Tüm Satırlara, Satınalma Harket Detaya Görevini Yapıyor.
        /// </summary>
        /// <param name="Kurumsals"></param>
        /// <returns></returns>
        public List<Velrevex.Data.Model.Stok.SipHrkDetay> AddSellersToRows(List<Velrevex.Data.Model.Stok.SatKurumsal> satKurumsals, List<Velrevex.Data.Model.Stok.SipHrkDetay> sipHrkDetayList)
        {
            // Gives every request an offer from every supplier. For each pair, a zero-price Grup
            // offer is built, checked against the request's existing offers, and saved by
            // CommitSipHrkTelif in its own context. Example: 2 suppliers and 3 requests make 6
            // attempts, skipping pairs where the request already has a live offer from that
            // supplier. The new offers are not added to the in-memory requests; the same list is
            // returned.
            foreach (Velrevex.Data.Model.Stok.SatKurumsal itemListKuru in satKurumsals)
            {
                foreach (Velrevex.Data.Model.Stok.SipHrkDetay itemListDetay in sipHrkDetayList)
                {
                    Velrevex.Data.Model.Stok.SipHrkTeklif retModel = CreateNewsipHrkTeklif(TeklifKaynak.Grup, itemListKuru.Id, itemListDetay.Id, 0, itemListDetay.Miktar, null);
                    ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkTeklif> validation = CreateSipHrkTeklifValidation(itemListDetay, retModel);

                    if (validation.OperationResultStatus)
                    {
                        CommitSipHrkTelif(itemListDetay, retModel, null);
                    }
                }
            }

            return sipHrkDetayList;
        }
        #endregion




        public ServiceOperationResult<List<SipHrkDetayView>> GetAddSellerAndPricingSipHrkDetayList(List<int> SipHrkAnaId)
        {
            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, new object());
            return retModel;
        }







        #region SplashScreen
        /// <summary>
        /// Applies unit prices from an Excel import to saved offers. Rows that failed the import,
        /// rows whose offer Id is not found, and offers whose request has reached
        /// OnayAsamasinaGonderildi or a later stage all get a failed OperationResultSave. The
        /// remaining offers get the new TeklifTutari and a recalculated total, and one save writes
        /// every accepted row.
        /// </summary>
        public ServiceOperationResult<OfferExcelImportView> UpdateOffersFromExcelImportView(List<OfferExcelImportView> offerExcelImportViewList)
        {
            using (var db = datastatic._dbContextyeni)
            {
                var sipHrkTeklifIdList = offerExcelImportViewList.Select(x => x.SipHrkTeklifId).ToList();

                // Offers are loaded together with their request so the stage check below can read
                // it.
                var sipHrkTeklifList = db.Set<Velrevex.Data.Model.Stok.SipHrkTeklif>().Include(x => x.SipHrkDetay).Where(x => sipHrkTeklifIdList.Contains(x.Id)).ToList();

                var sipHrkDetayIdList = sipHrkTeklifList.Select(x => x.SipHrkDetayId).ToList();

                var sipHrkDetayModelList = CreateModel(x => sipHrkDetayIdList.Contains(x.Id), db as IRenvivelDBContext);

                foreach (OfferExcelImportView item in offerExcelImportViewList)
                {
                    // Each row gets a new OperationResultSave; the import's OperationResultExport
                    // is read but not changed.
                    item.OperationResultSave = new OperationResult();

                    if (item.OperationResultExport.OperationResultStatus == false)
                    {
                        item.OperationResultSave.OperationResultStatus = false;
                        item.OperationResultSave.OperationResultMessages.Add("Import İşlemi Esnasındaki Hatalardan Dolayı İşlem İptal Edildi");
                        item.OperationResultSave.OperationResultMessages.AddRange(item.OperationResultExport.OperationResultMessages);
                    }

                    else
                    {
                        var SipHrkTeklif = sipHrkTeklifList.FirstOrDefault(x => x.Id == item.SipHrkTeklifId);

                        if (SipHrkTeklif == null)
                        {
                            item.OperationResultSave.OperationResultStatus = false;
                            item.OperationResultSave.OperationResultMessages.Add("Döküman İçerisindeki Referans Numarası İle Uyumlu Veri Bulunamadı.[SipHrkTeklif Belirtilen Koşullarda Okunamadı]");
                        }

                        else if (SipHrkTeklif.SipHrkDetay.SipHrkDetayAsamaTur >= SipHrkDetayAsamaTur.OnayAsamasinaGonderildi)
                        {
                            // This branch runs when the stage is at or above
                            // OnayAsamasinaGonderildi in the enum's numeric order, so every later
                            // SipHrkDetayAsamaTur value also locks the price.
                            item.OperationResultSave.OperationResultStatus = false;
                            item.OperationResultSave.OperationResultMessages.Add("Onay Aşamasında veya Sonraki Aşamalardaki Taleplerin Teklif Fiyatları Değiştirilemez");
                        }


                        else
                        {
                            // TeklifTutari must be set before the recalculation because
                            // SipHrkTeklifReCalculateFields reads it. The offer is also placed on
                            // the row for display.
                            SipHrkTeklif.TeklifTutari = item.UnitPrice;
                            SipHrkTeklifReCalculateFields(SipHrkTeklif);
                            item.SipHrkTeklif = SipHrkTeklif;
                        }
                    }
                }

                ContextComplete saveResult = (db as IRenvivelDBContext).SaveChangesDetailReturn();




                ServiceOperationResult<OfferExcelImportView> retModel;

                // There are three outcomes. Suceed is a success; NoDataChanged is a failure with
                // its own message; anything else is a failed save. In every case, the results for
                // each row stay on the rows.
                if (saveResult.ContextCommitResult == ContextCommitResult.Suceed)
                {
                    retModel = new ServiceOperationResult<OfferExcelImportView>(true, false, offerExcelImportViewList);
                }

                else if (saveResult.ContextCommitResult == ContextCommitResult.NoDataChanged)
                {
                    retModel = new ServiceOperationResult<OfferExcelImportView>(false, false, offerExcelImportViewList, new List<string> { "Değiştirilecek Kayıt Bulunamadı", saveResult.ContextCommitResultMessage });
                }

                else
                {
                    retModel = new ServiceOperationResult<OfferExcelImportView>(false, false, offerExcelImportViewList, new List<string> { "Kaydetme İşlemi Başarısız", saveResult.ContextCommitResultMessage });
                }

                return retModel;
            }


        }

        #endregion



        #region Talep Editor İçinde Onaya Gönder Bölgesi
        /// <summary>
        /// Two checks run in turn, and the second one decides each row's status and messages. A row
        /// gets false when the request has no live offer or when any live offer has a TeklifTutari
        /// of 0 or less, and true otherwise. Example: live offers priced 120 and 0 give false; 120
        /// and 80 give true.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> SendToApproveStageValidation(List<SipHrkDetayView> sipHrkDetayViewList)
        {

            foreach (SipHrkDetayView item in sipHrkDetayViewList)
            {
                if (item.SipHrkDetay.SipHrkTeklifler.Where(x => !x.Silinmis).Count() == 0)
                {
                    item.ViewOperationResult.OperationResultStatus = false;
                    item.ViewOperationResult.OperationResultMessages.Add("Teklif Girilmemiş Siparişler Onaya Gönderilemez");
                }

                else
                {
                    item.ViewOperationResult.OperationResultMessages = new List<string> { "Uygun" };
                    item.ViewOperationResult.OperationResultStatus = true;
                }

                if (item.SipHrkDetay.SipHrkTeklifler.Where(x => !x.Silinmis).Any(x => x.TeklifTutari <= 0) || item.SipHrkDetay.SipHrkTeklifler.Where(x => !x.Silinmis).Count() == 0)
                {
                    item.ViewOperationResult.OperationResultStatus = false;
                    item.ViewOperationResult.OperationResultMessages = new List<string> { "Teklif Girilmemiş veya 0(Sıfır) Tutarlı Teklifi Olan Talepler Onaya Gönderilemez" };
                }

                else
                {
                    item.ViewOperationResult.OperationResultMessages = new List<string> { "Uygun" };
                    item.ViewOperationResult.OperationResultStatus = true;
                }
            }

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList);
            return retModel;
        }



        /// <summary>
        /// Moves each request to OnayAsamasinaGonderildi and removes each approval held in the
        /// view's SipHrkOnaylar from GetContext. Nothing is saved here, so the changes reach the
        /// database only when the caller saves GetContext.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> SendToApproveStage(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (SipHrkDetayView item in sipHrkDetayViewList)
            {
                item.SipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.OnayAsamasinaGonderildi;

                // ToList copies the approvals before they are removed from the set.
                foreach (SipHrkOnay deletedItem in item.SipHrkOnaylar.ToList())
                {
                    GetContext.Set<SipHrkOnay>().Remove(deletedItem);
                }
            }

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList);
            return retModel;
        }
        #endregion




        #region Talep Editor İçinde Alım Kontrolüne Gönder Bölgesi

        /// <summary>
        /// Performs no checks: each row is marked Uygun with status true.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> SendToPurchaseControlStageValidation(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (SipHrkDetayView item in sipHrkDetayViewList)
            {
                item.ViewOperationResult.OperationResultMessages = new List<string> { "Uygun" };
                item.ViewOperationResult.OperationResultStatus = true;
            }

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList);
            return retModel;
        }



        /// <summary>
        /// Sets the stage to AlimKontroluneGonderildi and updates GuncellemeTarihi on each request
        /// object. Like SendToApproveStage, it does not save.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> SendToPurchaseControlStage(List<SipHrkDetayView> sipHrkDetayViewList)
        {
            foreach (SipHrkDetayView item in sipHrkDetayViewList)
            {
                item.SipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.AlimKontroluneGonderildi;
                item.SipHrkDetay.GuncellemeTarihi = DateTime.Now;
            }

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, sipHrkDetayViewList);
            return retModel;
        }
        #endregion




        #region GetDataModelMethods

        /// <summary>
        /// Returns new standalone requests: live rows whose Tarih falls within the inclusive range,
        /// at stage YeniKayit, with no process. A null Includes becomes an empty list, which adds
        /// no paths.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetNewPurchaseRequests(DateTime StartDate, DateTime EndDate,
            List<SipHrkDetayAsamaTur?> sipHrkDetayAsamaTurList, List<string> Includes = null)
        {
            if(Includes == null)
            {
                Includes = new List<string>();
            }

            var MapQuery = CreateModel(x => x.Silinmis == false && x.Tarih >= StartDate && x.Tarih <= EndDate
            && x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.YeniKayit && x.SipHrkDetaySurecId == null, null, false, Includes);
            var temp = SipHrkAnaService.PrepareSipHrkDetayDbView(MapQuery);
            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, temp);

            return retModel;



        }



        /// <summary>
        /// Returns requests in the offer and pricing stages, plus rejected ones, whose Tarih falls
        /// in the range, with their offers and suppliers. SetPurchaseRequestContracts then attaches
        /// the contract lines matching today's date to the views.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetAddSellerAndPricingStagePurchaseRequest(DateTime StartDate, DateTime EndDate)
        {
            var MapQuery = CreateModel(
                x => x.Silinmis == false &&
            x.Tarih >= StartDate && x.Tarih <= EndDate &&
                 (x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.SatinalmaFiyatTeklifiAsamasi || x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.FiyatlandirmaAsamasi || x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.TeklifiReddedildi), null, false, new List<string>() { "SipHrkTeklifler", "SipHrkTeklifler.SatKurumsal" }
            );

            var MapView = SipHrkAnaService.PrepareSipHrkDetayDbView(MapQuery);

            SetPurchaseRequestContracts(MapView);

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, MapView);
            return retModel;
        }





        #region CreateReceiptNo
        /// <summary>
        /// Builds a FisNo from the current user's Kodu, a dash, the year, month and day written
        /// without zero padding, another dash, and the Unix time in seconds as an int. Example:
        /// month 3 and day 7 add the digits 37 after the year. Two numbers made for the same user
        /// in the same second are identical.
        /// </summary>
        public string CreateReceiptNo()
        {
            using (DbContext db = datastatic._dbContextyeni)
            {
                var userId = Velrevex.Interface.OnburoParams.KullaniciId;

                var a = db.Set<Velrevex.Data.Model.Ortak.Kullanici>().FirstOrDefault(x => x.Id == userId);

                string value;

                value = DateTime.Now.Date.Year.ToString() + DateTime.Now.Date.Month.ToString() + DateTime.Now.Date.Day.ToString();


                int unixTimestamp = (int)(DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1))).TotalSeconds;

                var retData = a.Kodu + "-" + value + "-" + unixTimestamp;

                return retData;
            }


        }
        #endregion


        /// <summary>
        /// Onaya Gonderildi Talep Editor
        /// </summary>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<SipHrkDetayView>> GetPurchaseRequestWaitingForOrder(DateTime StartDate, DateTime EndDate)
        {
            // Returns requests at OnayAsamaindaKabulEdildi whose Tarih falls in the range. Each is
            // loaded with the approval in SipHrkOnay, its offer and supplier, and the approving
            // step user and user.
            using (var db = datastatic._dbContextyeni)
            {
                var MapSipHrkDetayModelList = CreateModel(x => (SipHrkDetayAsamaTur)x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.OnayAsamaindaKabulEdildi &&
                x.Tarih >= StartDate && x.Tarih <= EndDate, db as IRenvivelDBContext, false,
                new List<string>() { "SipHrkOnay", "SipHrkOnay.SipHrkTeklif", "SipHrkOnay.SipHrkTeklif.SatKurumsal", "SipHrkOnay.OnayAdimKullanici", "SipHrkOnay.OnayAdimKullanici.Kullanici" });
                var MapDataView = SipHrkAnaService.PrepareSipHrkDetayDbView(MapSipHrkDetayModelList);
                ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, MapDataView);
                return retModel;
            }
        }




        /// <summary>
        /// SipHrkDetayAsamaTur == SatinalmaSiparisiVerildi
        /// </summary>
        /// <param name="StartDate"></param>
        /// <param name="EndDate"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<SipHrkDetayView>> GetPurchaseRequestOrderSent(DateTime StartDate, DateTime EndDate)
        {
            // Returns requests at SatinalmaSiparisiVerildi whose Tarih falls in the range, with
            // the approval's offer and supplier loaded.
            using (var db = datastatic._dbContextyeni)
            {
                var MapSipHrkDetayModelList = CreateModel(x => (SipHrkDetayAsamaTur)x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.SatinalmaSiparisiVerildi &&
                x.Tarih >= StartDate && x.Tarih <= EndDate, db as IRenvivelDBContext, false,
                new List<string>() { "SipHrkOnay", "SipHrkOnay.SipHrkTeklif", "SipHrkOnay.SipHrkTeklif.SatKurumsal" });
                var MapDataView = SipHrkAnaService.PrepareSipHrkDetayDbView(MapSipHrkDetayModelList);
                ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, MapDataView);
                return retModel;
            }
        }


        #endregion






        /// <summary>
        /// Builds one order print view per supplier of the approved offer. Requests are grouped by
        /// the SatKurumsal object reached through SipHrkOnay. Rows loaded in one context share one
        /// object per supplier row, so each supplier forms one group. Each view then gets its
        /// supplier's order-type mail addresses, matched by SatKurumsalId.
        /// </summary>
        public ServiceOperationResult<List<PurchaseRequestOrderPrintView>> GetPurchaseRequestOrderPrintViewList(List<int?> SipHrkDetayIdList)
        {
            List<SipHrkDetayView> sipHrkDetayViewList = new List<SipHrkDetayView>();
            var MapQuery = CreateModel(x => SipHrkDetayIdList.Contains(x.Id), null, false,
                new List<string>() { "SipHrkTeklifler", "SipHrkTeklifler.SatKurumsal",
                "SipHrkOnay", "SipHrkOnay.SipHrkTeklif", "SipHrkOnay.SipHrkTeklif.SatKurumsal"
            });

            sipHrkDetayViewList = SipHrkAnaService.PrepareSipHrkDetayDbView(MapQuery);



            List<PurchaseRequestOrderPrintView> retList = new List<PurchaseRequestOrderPrintView>();

            foreach (var group in sipHrkDetayViewList.GroupBy(x => x.SipHrkDetay.SipHrkOnay.SipHrkTeklif.SatKurumsal))
            {
                PurchaseRequestOrderPrintView retModelItem = new PurchaseRequestOrderPrintView();
                retModelItem.SipHrkDetayViewList = new List<SipHrkDetayView>();
                retModelItem.SatKurumsal = group.Key;
                retModelItem.SipHrkDetayViewList.AddRange(group.ToList());
                retList.Add(retModelItem);
            }

            // Mail views for all suppliers are prepared in one call and then split per supplier.
            var MapSatKurumsalSendMailViewList = PrepareSatKurumsalSendMail(retList.Select(x => x.SatKurumsal).ToList(), SatKurumsalMailTip.Siparis).GetData();

            foreach (var item in retList)
            {
                var SatKurumsalSendMailViewListInner = MapSatKurumsalSendMailViewList.Where(x => x.SatKurumsalMail.SatKurumsalId == item.SatKurumsal.Id);
                item.SatKurumsalSendMailViewList.AddRange(SatKurumsalSendMailViewListInner);
            }

            ServiceOperationResult<List<PurchaseRequestOrderPrintView>> retModel = new ServiceOperationResult<List<PurchaseRequestOrderPrintView>>(true, false, retList);
            return retModel;

        }


        /// <summary>
        /// Builds one offer print view per supplier from the live offers of the given requests.
        /// Example: request R1 with offers from S1 and S2 and request R2 with an offer from S1 give
        /// two views, S1 with two inner rows and S2 with one. The first offer in each group is the
        /// view's header offer, and each inner row pairs an offer with a view of its request. Mail
        /// views use the FiyatTeklifi type.
        /// </summary>
        public ServiceOperationResult<List<PurchaseRequestOfferPrintView>> GetPurchaseRequestOfferPrintViewList(List<int?> SipHrkDetayIdList)
        {
            List<SipHrkDetayView> sipHrkDetayViewList = new List<SipHrkDetayView>();
            var MapQuery = CreateModel(x => SipHrkDetayIdList.Contains(x.Id), null, false,
                new List<string>() { "SipHrkTeklifler", "SipHrkTeklifler.SatKurumsal",
                "SipHrkOnay", "SipHrkOnay.SipHrkTeklif", "SipHrkOnay.SipHrkTeklif.SatKurumsal"
            });

            sipHrkDetayViewList = SipHrkAnaService.PrepareSipHrkDetayDbView(MapQuery);

            List<PurchaseRequestOfferPrintView> retList = new List<PurchaseRequestOfferPrintView>();


            foreach (var group in sipHrkDetayViewList.SelectMany(x => x.SipHrkDetay.SipHrkTeklifler)
                .Where(c => c.Silinmis == false).GroupBy(k => k.SatKurumsal))
            {
                PurchaseRequestOfferPrintView purchaseRequestOfferView = new PurchaseRequestOfferPrintView();
                purchaseRequestOfferView.SatKurumsalSendMailViewList = new List<SatKurumsalSendMailView>();

                purchaseRequestOfferView.SatKurumsal = group.Key;
                purchaseRequestOfferView.SipHrkTeklif = group.ToList().FirstOrDefault();


                foreach (var item in group.ToList())
                {
                    PurchaseRequestOfferPrintViewInner purchaseRequestOfferDetailView = new PurchaseRequestOfferPrintViewInner();
                    purchaseRequestOfferDetailView.SipHrkDetayView = SipHrkAnaService.PrepareSipHrkDetayDbView(new List<Velrevex.Data.Model.Stok.SipHrkDetay>() { item.SipHrkDetay }).FirstOrDefault();
                    purchaseRequestOfferDetailView.SipHrkTeklif = item;
                    purchaseRequestOfferView.PurchaseRequestOfferPrintViewInnerList.Add(purchaseRequestOfferDetailView);
                }

                retList.Add(purchaseRequestOfferView);
            }



            var MapSatKurumsalSendMailViewList = PrepareSatKurumsalSendMail(retList.Select(x => x.SatKurumsal).ToList(), SatKurumsalMailTip.FiyatTeklifi).GetData();

            foreach (var item in retList)
            {
                var SatKurumsalSendMailViewListInner = MapSatKurumsalSendMailViewList.Where(x => x.SatKurumsal.Id == item.SatKurumsal.Id).ToList();
                item.SatKurumsalSendMailViewList.AddRange(SatKurumsalSendMailViewListInner);
            }

            ServiceOperationResult<List<PurchaseRequestOfferPrintView>> retModel = new ServiceOperationResult<List<PurchaseRequestOfferPrintView>>(true, false, retList);
            return retModel;

        }






        #region
        /// <summary>
        /// İş Akışı Kurgusunun ana methodu. Seçili Satırların gidebilecegi hedef süreçleri bulur
        /// </summary>
        /// <param name="sipHrkDetayViewList"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public ServiceOperationResult<List<StageFinderView>> GetRelatedStages(List<SipHrkDetayView> sipHrkDetayViewList, IRenvivelDBContext context)
        {
            // For each selected request, finds existing process rows it could join. Candidates are
            // live rows outside the selection, split into two buckets: the offer and pricing
            // stages, and the approval stages, each grouped with GroupSipHrkDetay. A request
            // matches a bucket when its own group key appears there, and every row under that key
            // becomes a candidate view. IsAnyExistingStage is set when either bucket matches.
            if (context == null)
            {
                context = datastatic._dbContextyeni as IRenvivelDBContext;
            }

            else
            {
                context = GetContext as IRenvivelDBContext;
            }

            var extIdList = sipHrkDetayViewList.Select(x => x.SipHrkDetay.Id);
            var sipHrkDetayMinDate = sipHrkDetayViewList.Min(x => x.SipHrkDetay.Tarih);


            List<StageFinderView> stageFinderViewResultList = new List<StageFinderView>();

            // Both candidate loads call CreateModel without a context, so they read through
            // _renvivelDBContext and leave deleted rows out.
            var SipHrkDetayDefaultGroupedDataForStage1 = CreateModel(x => (x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.SatinalmaFiyatTeklifiAsamasi || x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.FiyatlandirmaAsamasi) && x.Silinmis == false && !extIdList.Contains(x.Id));

            var SipHrkDetayDefaultGroupedDataForStage2 = CreateModel(x => (x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.OnayAsamasinaGonderildi || x.SipHrkDetayAsamaTur == SipHrkDetayAsamaTur.OnayAsamaindaKabulEdildi) && x.Silinmis == false && !extIdList.Contains(x.Id));



            var SipHrkDetayDefaultGroupedForStage1 = SipHrkAnaService.GroupSipHrkDetay(SipHrkDetayDefaultGroupedDataForStage1);
            var SipHrkDetayDefaultGroupedForStage2 = SipHrkAnaService.GroupSipHrkDetay(SipHrkDetayDefaultGroupedDataForStage2);


            foreach (var item in sipHrkDetayViewList)
            {
                StageFinderView retModelSingle = new StageFinderView();
                retModelSingle.SipHrkDetayView = item;
                retModelSingle.FindedStageSipHrkDetayViewList = new List<SipHrkDetayView>();

                // Grouping the request alone gives a dictionary whose first key is the one
                // compared against the bucket keys.
                Dictionary<string, List<Velrevex.Data.Model.Stok.SipHrkDetay>> currentGroup = SipHrkAnaService.GroupSipHrkDetay(new List<Velrevex.Data.Model.Stok.SipHrkDetay>() { item.SipHrkDetay });

                //currentGroup -> Aramasını istediğim Group


                if (SipHrkDetayDefaultGroupedForStage1.Keys.Contains(currentGroup.Keys.FirstOrDefault()))
                {
                    item.IsAnyExistingStage = true;

                    retModelSingle.FindedStageSipHrkDetayViewList.AddRange(
                        SipHrkAnaService.PrepareSipHrkDetayDbView(
                            SipHrkDetayDefaultGroupedForStage1.Where(x => x.Key == currentGroup.Keys.FirstOrDefault())
                            .SelectMany(x => x.Value).ToList()
                            )
                        );
                }

                if (SipHrkDetayDefaultGroupedForStage2.Keys.Contains(currentGroup.Keys.FirstOrDefault()))
                {
                    item.IsAnyExistingStage = true;

                    retModelSingle.FindedStageSipHrkDetayViewList.AddRange(

                        SipHrkAnaService.PrepareSipHrkDetayDbView(
                            SipHrkDetayDefaultGroupedForStage2.Where(x => x.Key == currentGroup.Keys.FirstOrDefault())
                            .SelectMany(x => x.Value).ToList()
                            )
                        );
                }



                stageFinderViewResultList.Add(retModelSingle);
            }

            ServiceOperationResult<List<StageFinderView>> retMod = new ServiceOperationResult<List<StageFinderView>>(true, false, stageFinderViewResultList);
            return retMod;
        }

        /// <summary>
        /// Prepares requests for the pricing stage. Null Ids are dropped, the rows are loaded with
        /// their product group's suppliers and mapped to views, and candidate processes come from
        /// GetRelatedStages. One candidate per request is preselected by setting _secili: a lone
        /// candidate is selected; with several, the first in the configured stage is chosen, or
        /// else the first one. Each view is marked Uygun.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> GetSendToAddSellerAndPricingStageData(List<int?> SipHrkDetayIdList)
        {
            SipHrkDetayIdList = SipHrkDetayIdList.Where(x => x.HasValue).ToList();
            var MapQuery = CreateModel(x => SipHrkDetayIdList.Contains(x.Id), null, false, new List<string>() { "Urun.SatUrunGrup", "Urun.SatUrunGrup.SatUrunGrupKurumsallar" });
            var View = SipHrkAnaService.PrepareSipHrkDetayDbView(MapQuery);
            var relatedData = GetRelatedStages(View, null).GetData();
            // The StokParam value for DolayliParametreler is parsed as a SipHrkDetayAsamaTur
            // member name; without it, the preferred stage is OnayAsamasinaGonderildi. Enum.Parse
            // throws when the name is not a member.
            var configValue = Velrevex.Data.Model.Ortak.StokParam.GetParam(StokParamTip.DolayliParametreler);

            // Iptal is only a starting value; both branches below replace it.
            var sipHrkDetayAsamaTur = SipHrkDetayAsamaTur.Iptal;


            if (configValue == null)
            {
                sipHrkDetayAsamaTur = SipHrkDetayAsamaTur.OnayAsamasinaGonderildi;
            }

            else
            {
                sipHrkDetayAsamaTur = (SipHrkDetayAsamaTur)Enum.Parse(typeof(SipHrkDetayAsamaTur), configValue);
            }

            foreach (var item in View)
            {
                item.ViewOperationResult = new OperationResult();
                item.ViewOperationResult.OperationResultStatus = true;
                item.ViewOperationResult.OperationResultMessages.Add("Uygun");
                var fL = relatedData.FirstOrDefault(x => x.SipHrkDetayView.SipHrkDetay.Id == item.SipHrkDetay.Id);
                item.FindedStageSipHrkDetayViewList = fL.FindedStageSipHrkDetayViewList;

                if (fL != null)
                {
                    if (fL.FindedStageSipHrkDetayViewList.Count == 1)
                    {
                        var StageData = fL.FindedStageSipHrkDetayViewList.FirstOrDefault();
                        StageData.SipHrkDetay._secili = true;
                    }

                    else if (fL.FindedStageSipHrkDetayViewList.Count > 1)
                    {
                        // Example: with candidates at FiyatlandirmaAsamasi and
                        // OnayAsamasinaGonderildi and no parameter set, the
                        // OnayAsamasinaGonderildi candidate is chosen.
                        var StageData = fL.FindedStageSipHrkDetayViewList.Where(x => x.SipHrkDetay.SipHrkDetayAsamaTur == sipHrkDetayAsamaTur).FirstOrDefault();

                        if (StageData == null)
                        {
                            var dftVal = fL.FindedStageSipHrkDetayViewList.FirstOrDefault();
                            dftVal.SipHrkDetay._secili = true;
                        }
                        else
                        {
                            StageData.SipHrkDetay._secili = true;
                        }
                    }
                }
            }

            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, View);
            return retModel;
        }




        /// <summary>
        /// Attaches requests to a process in memory. Each request gets the process Id and its
        /// Miktar is added to the process; each of its offers then takes the process's Miktar at
        /// that point and is recalculated. Example: a process of 10 plus a request of 5 gives 15,
        /// and that request's offers get Miktar 15. Nothing is saved here; callers save their own
        /// context.
        /// </summary>
        public ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> JoinToSipHrkDetaySurec(List<Velrevex.Data.Model.Stok.SipHrkDetay> SipHrkDetayList, Velrevex.Data.Model.Stok.SipHrkDetay sipHrkDetaySurec)
        {
            foreach (var item in SipHrkDetayList)
            {
                // Only the foreign key is set here, not the SipHrkDetaySurec navigation.
                item.SipHrkDetaySurecId = sipHrkDetaySurec.Id;
                sipHrkDetaySurec.Miktar = sipHrkDetaySurec.Miktar + item.Miktar;


                foreach (var item2 in item.SipHrkTeklifler)
                {
                    item2.Miktar = sipHrkDetaySurec.Miktar;
                    this.SipHrkTeklifReCalculateFields(item2);
                }
            }

            ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay> retModel = new ServiceOperationResult<Velrevex.Data.Model.Stok.SipHrkDetay>(true, false, sipHrkDetaySurec);
            return retModel;
        }



        /// <summary>
        /// Sends views to the pricing stage in memory. Views with a selected candidate join that
        /// process. The rest are grouped with GroupSipHrkDetay, and each group gets a new Surec row
        /// at SatinalmaFiyatTeklifiAsamasi carrying the group's product, brand, main unit, special
        /// codes and summed Miktar. Product-group suppliers get zero-price offers; contract lines
        /// for today's date then add or reprice offers by supplier. Nothing is saved.
        /// </summary>
        public ServiceOperationResult<List<SipHrkDetayView>> CommitSendToAddSellerAndPricingStageData(List<SipHrkDetayView> dataList)
        {
            foreach (var item in dataList)
            {
                var sipHrkDetaySurec = item.FindedStageSipHrkDetayViewList.FirstOrDefault(x => x.SipHrkDetay._secili);
                if (sipHrkDetaySurec != null)
                {
                    JoinToSipHrkDetaySurec(new List<Velrevex.Data.Model.Stok.SipHrkDetay>() { item.SipHrkDetay }, sipHrkDetaySurec.SipHrkDetay);
                }
            }

            // The rows that need a new process are those without candidates or without a selected
            // candidate.
            var Grouped = SipHrkAnaService.GroupSipHrkDetay(
                dataList.Where(x => x.FindedStageSipHrkDetayViewList.Count() == 0 ||
                x.FindedStageSipHrkDetayViewList.Count(y => y.SipHrkDetay._secili) == 0).Select(x => x.SipHrkDetay).ToList());

            List<SipHrkDetayView> retViewList = new List<SipHrkDetayView>();



            foreach (var item in Grouped)
            {
                var itmed = item.Value.FirstOrDefault();
                // CreateNewModel supplies a new FisNo and the defaults; the stage and type are
                // then changed to make it a process in the pricing stage.
                Velrevex.Data.Model.Stok.SipHrkDetay cSipHrkDetay = CreateNewModel();
                cSipHrkDetay.UrunId = itmed.UrunId;
                cSipHrkDetay.UrunMarkaId = itmed.UrunMarkaId;
                cSipHrkDetay.SipHrkDetayAsamaTur = SipHrkDetayAsamaTur.SatinalmaFiyatTeklifiAsamasi;
                cSipHrkDetay.SatinalmaHareketTipi = SatinalmaHareketTipi.Surec;

                // The unit is the product's unit whose UrunDetayBirimTuru is AnaBirim.
                cSipHrkDetay.UrunBirimId = UrunBirimService.UrunBirimReview(itmed.UrunId).FirstOrDefault(x => x.UrunBirim.UrunDetayBirimTuru == BirimTuru.AnaBirim).UrunBirimId;

                // Special-code links come from the first row of the group and are copied into new
                // link objects.
                foreach (var item2 in itmed.SatOzelKodBaglanti)
                {
                    Velrevex.Data.Model.Stok.SatOzelKodBaglanti SatOzelKodBaglanti = new Velrevex.Data.Model.Stok.SatOzelKodBaglanti();
                    SatOzelKodBaglanti.SatOzelKodIcerikId = item2.SatOzelKodIcerikId;
                    SatOzelKodBaglanti.SatOzelKodId = item2.SatOzelKodId;
                    cSipHrkDetay.SatOzelKodBaglanti.Add(SatOzelKodBaglanti);
                }

                // Each grouped request points at the new process through the navigation, and its
                // view records that process as SelectedStage.
                foreach (var item2 in item.Value.ToList())
                {
                    var dataItem = dataList.FirstOrDefault(x => x.SipHrkDetay.Id == item2.Id);
                    dataItem.SelectedStage = SipHrkAnaService.PrepareSipHrkDetayDbView(new List<Velrevex.Data.Model.Stok.SipHrkDetay>() { cSipHrkDetay }).FirstOrDefault();
                    item2.SipHrkDetaySurec = cSipHrkDetay;
                }

                // Example: grouped requests of 4 and 6 give a process Miktar of 10, which the
                // supplier offers below use.
                cSipHrkDetay.Miktar = item.Value.Sum(x => x.Miktar);

                // Every supplier assigned to the product group gets an offer. With price 0, each
                // starts with a zero price from CreateNewsipHrkTeklif.
                if (itmed.Urun.SatUrunGrup != null)
                {
                    foreach (var item2 in itmed.Urun.SatUrunGrup.SatUrunGrupKurumsallar)
                    {
                        Velrevex.Data.Model.Stok.SipHrkTeklif sipHrkTeklif = CreateNewsipHrkTeklif(TeklifKaynak.UrunGrubuVeyaAlimKalemi, item2.SatKurumsalId, cSipHrkDetay.Id, 0, cSipHrkDetay.Miktar, null);
                        cSipHrkDetay.SipHrkTeklifler.Add(sipHrkTeklif);
                    }
                }
                var cSipHrkDetayView = SipHrkAnaService.PrepareSipHrkDetayDbView(new List<Velrevex.Data.Model.Stok.SipHrkDetay>() { cSipHrkDetay }).FirstOrDefault();
                retViewList.Add(cSipHrkDetayView);
            }


            // Contract lines are attached after the group suppliers' offers exist, so the loop
            // below can match them by supplier.
            SetPurchaseRequestContracts(retViewList);

            foreach (var item in retViewList)
            {
                if (item.SipHrkDetay.BaglantiliSatAnlasmaDurum == true)
                {
                    foreach (var item2 in item.SipHrkDetay.BaglantiliSatAnlasmaDetaylar)
                    {
                        // Example: group supplier 12 already has a zero-price offer and a contract
                        // line for supplier 12 costs 8.5, so that offer is repriced to 8.5 and its
                        // source is set to the contract. A contract supplier without an offer gets
                        // a new offer linked to the contract line's Id.
                        var relatedSipHrkTeklif = item.SipHrkDetay.SipHrkTeklifler.FirstOrDefault(x => x.SatKurumsalId == item2.SatAnlasmaAna.SatKurumsalId);


                        if (relatedSipHrkTeklif == null)
                        {
                            Velrevex.Data.Model.Stok.SipHrkTeklif sipHrkTeklif = CreateNewsipHrkTeklif(TeklifKaynak.GonderilenTalebeAitSatinalmaSozlesmeleri, item2.SatAnlasmaAna.SatKurumsalId,
                                item.SipHrkDetay.Id, item2.BirimFiyat, item.SipHrkDetay.Miktar, item2.Id);

                            item.SipHrkDetay.SipHrkTeklifler.Add(sipHrkTeklif);
                        }

                        else
                        {
                            relatedSipHrkTeklif.TeklifKaynak = TeklifKaynak.GonderilenTalebeAitSatinalmaSozlesmeleri;
                            relatedSipHrkTeklif.TeklifTutari = item2.BirimFiyat;
                            SipHrkTeklifReCalculateFields(relatedSipHrkTeklif);
                        }

                    }
                }
            }




            ServiceOperationResult<List<SipHrkDetayView>> retModel = new ServiceOperationResult<List<SipHrkDetayView>>(true, false, new object());
            return retModel;
        }





        /// <summary>
        /// Loads one request with its offers, their suppliers, the approvals and their step users,
        /// and maps it to a view.
        /// </summary>
        public ServiceOperationResult<SipHrkDetayView> GetManagePurchaseProcessData(int SipHrkDetayId)
        {
            var retDatamodel = CreateModel(x => x.Id == SipHrkDetayId, null, false, new List<string>() { "SipHrkTeklifler", "SipHrkTeklifler.SatKurumsal", "SipHrkOnaylar", "SipHrkOnaylar.OnayAdimKullanici" }).FirstOrDefault();
            var retDataView = SipHrkAnaService.PrepareSipHrkDetayDbView(new List<Velrevex.Data.Model.Stok.SipHrkDetay> { retDatamodel }).FirstOrDefault();

            ServiceOperationResult<SipHrkDetayView> retModel = new ServiceOperationResult<SipHrkDetayView>(true, false, retDataView);
            return retModel;
        }

        #endregion


        #region SatKurumsalMail
        /// <summary>
        /// Chooses mail addresses for each supplier in fallback order: the default live addresses
        /// of the requested type, then any live address of that type, then any live address of type
        /// Teklif. One view is made per chosen address, so a supplier with no address gets no view
        /// and one with three gets three.
        /// </summary>
        public ServiceOperationResult<List<SatKurumsalSendMailView>> PrepareSatKurumsalSendMail(List<SatKurumsal> satKurumsalList, SatKurumsalMailTip satKurumsalMailTip)
        {
            List<SatKurumsalSendMailView> retList = new List<SatKurumsalSendMailView>();

            var DataModelIdList = satKurumsalList.Select(x => x.Id);

            // Suppliers are loaded into GetContext with their SatKurumsalMailler; the loop reads
            // SatKurumsalMailler from the objects in satKurumsalList.
            var kurumsalList = GetContext.Set<SatKurumsal>().Where(x => DataModelIdList.Contains(x.Id)).Include(x => x.SatKurumsalMailler).ToList();

            foreach (var item in satKurumsalList)
            {
                var mailModelList = item.SatKurumsalMailler.Where(x => x.SatKurumsalMailTip == satKurumsalMailTip && x.Varsayilan == true && x.Silinmis == false).ToList();

                if (mailModelList.Count == 0)
                {
                    mailModelList = item.SatKurumsalMailler.Where(x => x.SatKurumsalMailTip == satKurumsalMailTip && x.Silinmis == false).ToList();

                    if (mailModelList.Count == 0)
                    {
                        mailModelList = item.SatKurumsalMailler.Where(x => x.SatKurumsalMailTip == SatKurumsalMailTip.Teklif && x.Silinmis == false).ToList();
                    }
                }

                if (mailModelList.Count > 0)
                {
                    foreach (var item2 in mailModelList)
                    {
                        SatKurumsalSendMailView retModel = new SatKurumsalSendMailView();
                        retModel.OperationResult = new OperationResult();
                        retModel.SatKurumsal = item;
                        retModel.SatKurumsalMail = item2;
                        retList.Add(retModel);
                    }
                }
            }

            ServiceOperationResult<List<SatKurumsalSendMailView>> RetSRSV = new ServiceOperationResult<List<SatKurumsalSendMailView>>(true, false, retList);
            return RetSRSV;
        }

        #endregion


        /// <summary>
        /// Links warehouse requests to their request rows. Only rows whose
        /// DefaultValidationOperationResult is true are kept, and when none remain the method
        /// returns a failure without touching the database. Each kept view's AmbarTalep is given
        /// the view's SipHrkDetay, and GetContext is saved.
        /// </summary>
        public ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>> CommitWarehouseRequestToRequestReceipt(List<WarehouseRequestToRequestReceiptInnerView> warehouseRequestToRequestReceiptInnerViewList)
        {
            warehouseRequestToRequestReceiptInnerViewList = warehouseRequestToRequestReceiptInnerViewList.Where(x => x.DefaultValidationOperationResult.OperationResultStatus == true).ToList();

            if (warehouseRequestToRequestReceiptInnerViewList.Count == 0)
            {
                ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>> retModel2 = new ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>>(false, false, warehouseRequestToRequestReceiptInnerViewList, new List<string>() { "Kaydedilecek Fiş Detayı Bulunamadı" });
                return retModel2;
            }


            using (var _dbContextyeni = datastatic._dbContextyeni)
            {
                AmbarTalepServices ambarTalepServices = new AmbarTalepServices(_dbContextyeni as IRenvivelDBContext);
                IEnumerable<int> idList = warehouseRequestToRequestReceiptInnerViewList.Select(x => x.AmbarTalep.Id);

                // Live warehouse requests for the kept Ids are loaded through an
                // AmbarTalepServices built on the using block's context.
                var repairServiceModelList = ambarTalepServices.CreateModel(x => idList.Contains(x.Id) && x.Silinmis == false, null).GetData();

                foreach (WarehouseRequestToRequestReceiptInnerView item in warehouseRequestToRequestReceiptInnerViewList)
                {
                    var ambarTalep = repairServiceModelList.FirstOrDefault(x => x.Id == item.AmbarTalep.Id);
                    item.AmbarTalep.SipHrkDetay = item.SipHrkDetay;
                }

                ContextComplete saveResult = (GetContext as IRenvivelDBContext).SaveChangesDetailReturn();
                ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>> retModel;

                if (saveResult.ContextCommitResult != ContextCommitResult.Error)
                {
                    retModel = new ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>>(true, true, warehouseRequestToRequestReceiptInnerViewList);
                }

                else
                {
                    retModel = new ServiceOperationResult<List<WarehouseRequestToRequestReceiptInnerView>>(false, true, warehouseRequestToRequestReceiptInnerViewList, new List<string> { "İşlem Başarısız", Environment.NewLine, saveResult.ContextCommitResultMessage });
                }

                return retModel;
            }
        }












        /// <summary>
        /// Returns the live offers for one product whose Tarih falls within the inclusive range,
        /// with the request's product and the supplier with its Kurumsal loaded. The list is
        /// neither sorted nor limited.
        /// </summary>
        public ServiceOperationResult<List<SipHrkTeklif>> GetLastPriceOffersByProductId(int UrunId, DateTime StartDate, DateTime EndDate, IRenvivelDBContext renvivelDBContext)
        {
            if (renvivelDBContext == null)
            {
                renvivelDBContext = GetContext as IRenvivelDBContext;
            }

            var qry = (renvivelDBContext as DbContext).Set<SipHrkTeklif>().Where(x => x.SipHrkDetay.UrunId == UrunId && x.Tarih >= StartDate && x.Tarih <= EndDate && x.Silinmis == false).Include(x => x.SipHrkDetay.Urun).Include(x => x.SatKurumsal).Include(x => x.SatKurumsal.Kurumsal).ToList();
            ServiceOperationResult<List<SipHrkTeklif>> retModel = new ServiceOperationResult<List<SipHrkTeklif>>(true, false, qry);
            return retModel;
        }




        #region IDisposable
        /// <summary>
        /// The release step runs once. The first call disposes the constructor's context and
        /// whichever of the SipHrkAnaService and SatinalmaAsamaYetkiService helpers were created;
        /// the base Dispose runs on every call.
        /// </summary>
        protected override void Dispose(bool disposedStatus)
        {
            if (!this.IsDisposed)
            {
                this.IsDisposed = true;

                if (disposedStatus)
                {
                    if (_renvivelDBContext != null) _renvivelDBContext.Dispose();
                    if (_SipHrkAnaService != null) _SipHrkAnaService.Dispose();
                    if (_SatinalmaAsamaYetkiService != null) _SatinalmaAsamaYetkiService.Dispose();

                }
            }

            base.Dispose(disposedStatus);
        }
        #endregion
    }
}
