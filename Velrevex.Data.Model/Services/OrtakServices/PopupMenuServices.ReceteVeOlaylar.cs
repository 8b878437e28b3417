/*
 * Popup-menu actions for recipes, recipe movements, product units and several edit screens, each
 * tagged with PopupMenuProperties that names a model type, an interface type and either "Run" or
 * "Runable". Runable methods return whether the action is offered. Run methods do the work. Most
 * Run methods follow one sequence: read their own attribute through GetAttribute, raise the start
 * event, open a form or change data, then raise the finish event. The start and finish events go
 * through the raisers near the end of the class. A handler sees DataModelId, the model type and
 * the interface type, plus the opened form for edit actions.
 */
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public partial class PopupMenuServices
    {
        #region Interface IEdit Services



        /// <summary>
        /// The attribute's model and interface types feed both event payloads and the dictionary
        /// key, so changing the typeof arguments changes what handlers receive.
        /// </summary>
        [PopupMenuProperties(typeof(ReceteHrkAna), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> ReceteHrkAna_IEdit_Run(int DataModelId, object[] RunParams)
        {
            // GetCurrentMethod returns this method's own MethodBase, so each Run method reads the
            // attribute placed directly above it. Moving this code into a shared helper would make
            // it read the helper's attributes instead.
            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            // RunParams[0] is cast with "as". If it is not a BasitParams, the event still fires
            // with a null parameter object rather than throwing.
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            // The form receives the record id keyed by model type, for example {ReceteHrkAna: 42}
            // for record 42, as its only entry.
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            // The same RunParams[0] is passed again, this time as IRenvivelParam, so the form and
            // the events see one parameter object.
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(ReceteHrkAna), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            // renvivelParam is passed by ref, so the form may replace it. Only the local copy sees
            // that; RunParams[0] still holds the original, which is what the finish event carries.
            var IBaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), LinkIViewModelx, ref renvivelParam);
            // The finish event is the only one carrying the opened form, so handlers that need the
            // form must subscribe to the finish event.
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            // Success is returned once the form call comes back, carrying DataModelId as the
            // result data; nothing here checks what the form did.
            return (new ServiceOperationResult<object>(true, false, DataModelId));
        }


        /// <summary>
        /// A DataModelId of 0 hides the edit action. Any other id, including a negative one, makes
        /// it available. The check never looks at renvivelParam.
        /// </summary>
        [PopupMenuProperties(typeof(Recete), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> Recete_IEdit_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            //eğer  new tıklanmışsa Editleye tıklanmasın
            if (DataModelId == 0)
            {
                // The failure carries no DataModelId, unlike the success results of most other
                // methods here.
                return new ServiceOperationResult<object>(false);
            }

            return new ServiceOperationResult<object>(true);
        }

        /// <summary>
        /// Same flow as the ReceteHrkAna edit above, keyed by Recete. RunParams must hold at least
        /// two elements, or the indexer throws.
        /// </summary>
        [PopupMenuProperties(typeof(Recete), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> Recete_IEdit_Run(int DataModelId, object[] RunParams)
        {
            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(Recete), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            // RunParams[1] supplies the form name through ToString. A null entry there throws
            // before the finish event is raised, leaving handlers with a start and no finish.
            var IBaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), LinkIViewModelx, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            return (new ServiceOperationResult<object>(true, false, DataModelId));
        }




        #endregion

        #region Irunable

        /// <summary>
        /// The attribute ties this to ReceteIcerik rather than Recete, so the popup for recipe
        /// lines dispatches here. The delete action is always offered.
        /// </summary>
        [PopupMenuProperties(typeof(ReceteIcerik), typeof(ISil), "Runable")]
        public ServiceOperationResult<object> Recete_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            return new ServiceOperationResult<object>(true);
        }

        /// <summary>
        /// Deletes one recipe line after confirmation. A start event is raised before the question,
        /// but the finish event fires only on a successful save. A refusal, or a failed delete
        /// operation, falls through to the final failure return.
        /// </summary>
        [PopupMenuProperties(typeof(ReceteIcerik), typeof(ISil), "Run")]
        public ServiceOperationResult<object> Recete_ISil_Run(int DataModelId, object[] RunParams)
        {

            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
          
            // The start event fires before the confirmation question, so handlers see a start even
            // when the user then declines.
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            // SoruSor's boolean answer gates all database work. A false answer skips straight to
            // the failure return at the end.
            var drMesaj = GenelStaticler.UserMessages.SoruSor("Reçete İçeriği Silinecetir. Satış Fişine Dönüştürülmemiş POS ve Reçete Satışları Silme İşleminden Sonra Farklılık Gösterecektir. Yine de Devam Edilsin mi?");
           
            if (drMesaj)
            {
                // The using block disposes the context obtained from datastatic._dbContextyeni
                // when the block ends, including on the early returns inside it.
                using (var _dbContext = datastatic._dbContextyeni)
                {
                    ReceteService receteService = new ReceteService(_dbContext as IRenvivelDBContext);
                    // FirstOrDefault yields null when no ReceteIcerik has this id. That null is
                    // handed to DeleteRecipeRowOperation unchanged.
                    var receteIcerik = _dbContext.Set<Data.Model.Stok.ReceteIcerik>().FirstOrDefault(x => x.Id == DataModelId);
                    // The service only prepares the removal in this context. Nothing reaches the
                    // database until SaveChangesDetailReturn below.
                    var serviceOperationResult = receteService.DeleteRecipeRowOperation(receteIcerik);
                    if (serviceOperationResult.OperationResultStatus)
                    {
                        var contextCompleteReceteMaster = (_dbContext as IRenvivelDBContext).SaveChangesDetailReturn();
                        // Any commit result other than Error counts as success, so statuses
                        // besides Error also lead to the success message and the finish event.
                        if (contextCompleteReceteMaster.ContextCommitResult != Interface.ContextCommitResult.Error)
                        {
                            GenelStaticler.UserMessages.MesajVer("Reçete İçeriği Silme İşlemi Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
                            // This success result has no DataModelId, while the fall-through
                            // failure below does.
                            return new ServiceOperationResult<object>(true);
                        }
                        else
                        {
                            GenelStaticler.UserMessages.MesajVer("Reçete İçeriği Silinemedi.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                            return new ServiceOperationResult<object>(false);
                        }
                    }
                }
            }
            // This is reached when the user declines or when DeleteRecipeRowOperation reports
            // failure, and it returns a failure status either way.
            return new ServiceOperationResult<object>(false, false, DataModelId);
        }



        /// <summary>
        /// The movement delete action is always offered, returning DataModelId as data.
        /// </summary>
        [PopupMenuProperties(typeof(ReceteHrkAna), typeof(ISil), "Runable")]
        public ServiceOperationResult<object> ReceteHrkAna_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        /// <summary>
        /// Unlike the other Run methods, this one raises no start event. It also asks the question
        /// first, so a refusal returns without raising any event.
        /// </summary>
        [PopupMenuProperties(typeof(ReceteHrkAna), typeof(ISil), "Run")]
        public ServiceOperationResult<object> ReceteHrkAna_ISil_Run(int DataModelId, object[] RunParams)
        {

            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            var drMesaj = GenelStaticler.UserMessages.SoruSor("Reçete Satış / Transfer Fişi Silinecektir. İşleme Devam Edilsin Mi?");
          
           
            if (!drMesaj)
            {
                return new ServiceOperationResult<object>(false, false, DataModelId);
            }
  
            // renvivelParam is assigned but not read later in this method. Only RunParams[0] is
            // used, again, for the finish event.
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            // This context is not wrapped in using and is never disposed here, unlike the one in
            // Recete_ISil_Run.
            var dbContext = datastatic._dbContextyeni;
            ReceteHrkAnaServices receteHrkAnaServices = new ReceteHrkAnaServices(dbContext as IRenvivelDBContext);

            // The model is built from DataModelId; the false argument is passed through to
            // CreateModel unchanged.
            var model = receteHrkAnaServices.CreateModel(DataModelId, false);

            // The delete runs only when this validation passes. On failure, its error rows are
            // shown and nothing is changed.
            ServiceOperationResult<RecipeSaleView> validationResult = receteHrkAnaServices.RecipeSaleViewDeleteValidation(model);

            if (validationResult.OperationResultStatus)
            {
                receteHrkAnaServices.RecipeSaleViewDeleteOperation(model);

                // SaveChanges returns the count of written entries. A count of 0 is treated as a
                // failed delete, while an exception from the save propagates out of this method
                // uncaught.
                var result = dbContext.SaveChanges();

                if (result > 0)
                {
                    GenelStaticler.UserMessages.MesajVer("Silme İşlemi Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                    RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));

                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("Silme İşlemi Yapılamadı. Tekrar Deneyiniz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                    return new ServiceOperationResult<object>(false, false, DataModelId);
                }
            }
            else
            {
                // All validation messages are joined by GetErrorMessagesRows into one dialog.
                GenelStaticler.UserMessages.MesajVer(validationResult.GetErrorMessagesRows(), RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return new ServiceOperationResult<object>(false, false, DataModelId);
            }
        }



         #region IReceteStok Fişi Oluştur



        /// <summary>
        /// Creating a stock slip from a recipe movement is always offered.
        /// </summary>
        [PopupMenuProperties(typeof(ReceteHrkAna), typeof(IReceteStokFisiOlustur), "Runable")]
        public ServiceOperationResult<object> ReceteHrkAna_IReceteStokFisiOlustur_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        [PopupMenuProperties(typeof(ReceteHrkAna), typeof(IReceteStokFisiOlustur), "Run")]
        public ServiceOperationResult<object> ReceteHrkAna_IReceteStokFisiOlustur_Run(int DataModelId, object[] RunParams)
        {
            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(ReceteHrkAna), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            // The form name is fixed to "FrmReceteSatis" here, so only RunParams[0] is read and
            // RunParams may hold a single element.
            var IBaseForm = EnBaseModel.IcFormAc("FrmReceteSatis", LinkIViewModelx, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            return (new ServiceOperationResult<object>(true, false, DataModelId));
        }

        #endregion






        /// <summary>
        /// Deleting a product unit is always offered.
        /// </summary>
        [PopupMenuProperties(typeof(UrunBirim), typeof(ISil), "Runable")]
        public ServiceOperationResult<object> UrunBirim_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        /// <summary>
        /// Works on an entity supplied through the parameter object instead of loading by id.
        /// Neither the database nor the context is saved here. The caller that owns the context
        /// decides whether the change is persisted.
        /// </summary>
        [PopupMenuProperties(typeof(UrunBirim), typeof(ISil), "Run")]
        public ServiceOperationResult<object> UrunBirim_ISil_Run(int DataModelId, object[] RunParams)
        {

            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            // renvivelParam must be a BasitParams; otherwise the "as" cast yields null and
            // CheckParamsIfExist throws. Both the "context" and "UrunBirim" keys must exist, or a
            // message is shown and failure returned.
            if (!(renvivelParam as BasitParams).CheckParamsIfExist("context"))
            {
                GenelStaticler.UserMessages.MesajVer("Ürün Birim Silinemedi. Context Bulunamadı.");
                return new ServiceOperationResult<object>(false, false, DataModelId);
            }

            if (!(renvivelParam as BasitParams).CheckParamsIfExist("UrunBirim"))
            {
                GenelStaticler.UserMessages.MesajVer("Ürün Birim Silinemedi. Silinecek Veri Null Olamaz.");
                return new ServiceOperationResult<object>(false, false, DataModelId);
            }


            // The stored context must also derive from DbContext, because the detach branch below
            // casts it to one.
            var _dbContext = renvivelParam.GetParam("context") as IRenvivelDBContext;


            UrunBirim UrunBirim = renvivelParam.GetParam("UrunBirim") as UrunBirim;
            // An Id of 0 is a unit never saved, so detaching it stops the context from tracking
            // it. A later SaveChanges then inserts nothing.
            if (UrunBirim.Id == 0)
            {
                (_dbContext as DbContext).Entry(UrunBirim).State = System.Data.Entity.EntityState.Detached;
            }
            else
            {
                // A saved unit is not removed. Silinmis is set to true on the tracked entity, and
                // the change is written only when the owner saves the context.
                UrunBirim.Silinmis = true;
            }




            // The finish event fires even though nothing has been saved yet, so handlers see the
            // change only in the context.
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }


        #endregion


        /// <summary>
        /// This Runable and the three following it take object[] RunParams instead of
        /// IRenvivelParam, and they always return success with DataModelId.
        /// </summary>
        [PopupMenuProperties(typeof(OnayAdimKullanici), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> OnayAdimKullanici_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId); ;
        }


        /// <summary>
        /// Same edit flow as above, keyed by OnayAdimKullanici, with the form name taken from
        /// RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(OnayAdimKullanici), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> OnayAdimKullanici_IEdit_Run(int DataModelId, object[] RunParams)
        {


            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(OnayAdimKullanici), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            var IBaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), LinkIViewModelx, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            return (new ServiceOperationResult<object>(true, false, DataModelId));



        }

        /// <summary>
        /// Always offers the edit action for SatKurumsal.
        /// </summary>
        [PopupMenuProperties(typeof(SatKurumsal), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> SatKurumsal_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId); ;
        }


        /// <summary>
        /// Edit flow keyed by SatKurumsal, with the form name taken from RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(SatKurumsal), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> SatKurumsal_IEdit_Run(int DataModelId, object[] RunParams)
        {


            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(SatKurumsal), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            var IBaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), LinkIViewModelx, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            return (new ServiceOperationResult<object>(true, false, DataModelId));



        }


        /// <summary>
        /// Always offers the edit action for MarketHrkAna.
        /// </summary>
        [PopupMenuProperties(typeof(MarketHrkAna), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> MarketHrkAna_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId); ;
        }


        /// <summary>
        /// Edit flow keyed by MarketHrkAna, with the form name taken from RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(MarketHrkAna), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> MarketHrkAna_IEdit_Run(int DataModelId, object[] RunParams)
        {


            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(MarketHrkAna), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            var IBaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), LinkIViewModelx, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            return (new ServiceOperationResult<object>(true, false, DataModelId));



        }

        /// <summary>
        /// Always offers the edit action for MarketKasaCikisHrk.
        /// </summary>
        [PopupMenuProperties(typeof(MarketKasaCikisHrk), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> MarketKasaCikisHrk_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId); ;
        }


        /// <summary>
        /// Edit flow keyed by MarketKasaCikisHrk, with the form name taken from RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(MarketKasaCikisHrk), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> MarketKasaCikisHrk_IEdit_Run(int DataModelId, object[] RunParams)
        {


            var Attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            Dictionary<Type, int> DataModelIdAndType = new Dictionary<Type, int>();
            DataModelIdAndType.Add(Attribute._ModelType, DataModelId);
            LinkIViewModel LinkIViewModelx = new LinkIViewModel(typeof(MarketKasaCikisHrk), DataModelIdAndType, RunParams[0] as IRenvivelParam);
            var IBaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), LinkIViewModelx, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs((RunParams[0] as BasitParams), DataModelId, Attribute._ModelType, Attribute._InterfaceType) { IBaseForm = IBaseForm });
            return (new ServiceOperationResult<object>(true, false, DataModelId));



        }


        #region Event Olayları
        /// <summary>
        /// Raises the Runable-stage beginning event. None of the methods above call it. Like the
        /// other raisers, it checks the event for subscribers first, so a raise with no subscribers
        /// does nothing instead of throwing.
        /// </summary>
        public void RunablePopupMenuButtonClickStart(object Sender, PopupMenuButtonClickEventArgs popupMenuButtonClickEventArgs)
        {
            if (PopupMenuButtonClickRunableOperationBeginning != null)
                this.PopupMenuButtonClickRunableOperationBeginning(Sender, popupMenuButtonClickEventArgs);
        }

        /// <summary>
        /// The Run methods call this before their work. The same args object goes to every handler,
        /// so a change made by one handler is seen by the handlers after it.
        /// </summary>
        public void RunPopupMenuButtonClickStart(object Sender, PopupMenuButtonClickEventArgs popupMenuButtonClickEventArgs)
        {
            if (PopupMenuButtonClickOperationBeginning != null)
                this.PopupMenuButtonClickOperationBeginning(Sender, popupMenuButtonClickEventArgs);
        }
        /// <summary>
        /// Called only on the success paths, so failures and refusals never raise the finished
        /// event.
        /// </summary>
        public void RunPopupMenuButtonClickEnd(object Sender, PopupMenuButtonClickEventArgs popupMenuButtonClickEventArgs)
        {
            if (PopupMenuButtonClickOperationFinished != null)
                this.PopupMenuButtonClickOperationFinished(Sender, popupMenuButtonClickEventArgs);
        }

        #endregion


        #region Metodlar
        /// <summary>
        /// Takes the first PopupMenuProperties found on the method, inherited ones included. A
        /// method without the attribute makes the [0] indexer throw IndexOutOfRangeException.
        /// </summary>
        private PopupMenuProperties GetAttribute(MethodBase methodBase)
        {
            var attribute = (PopupMenuProperties)methodBase.GetCustomAttributes(typeof(PopupMenuProperties), true)[0];
            return attribute;
        }
        #endregion
    }
}
