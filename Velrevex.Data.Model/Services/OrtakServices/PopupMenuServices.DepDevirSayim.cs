/*
 * Supplies the popup-menu actions for DepDevir, StokhrkDetay, Urun, SayimHrkAna and ReceteHrkAna
 * records. Each action is a pair of methods tagged with PopupMenuProperties, which names the model
 * type, the interface type and the role "Runable" or "Run". A Runable method decides from the
 * record id, and for SayimHrkAna from the count's department, whether the item may be used; it
 * reports this in the first ServiceOperationResult argument. A Run method reads its own attribute,
 * raises RunPopupMenuButtonClickStart and does its work. For most actions that work is opening a
 * named inner form through EnBaseModel.IcFormAc, with a LinkIViewModel that ties a type to an id.
 * It then raises RunPopupMenuButtonClickEnd and returns success with the id. Only the DepDevir
 * delete, the StokhrkDetay delete and the two SayimHrkAna creation checks query the database
 * themselves, each through a context from datastatic._dbContextyeni that it disposes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Reflection;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public partial class PopupMenuServices
    {
        /// <summary>
        /// Enables the DepDevir delete item only for positive ids: an id of 7 gives true, while 0
        /// or -5 gives false. The data slot is null in both cases.
        /// </summary>
        [PopupMenuProperties(typeof(DepDevir), typeof(ISil), "Runable")]
        public ServiceOperationResult<object> DepDevir_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            if (DataModelId>0)
            {
                return new ServiceOperationResult<object>(true, false, null, null, null);
            }

            return new ServiceOperationResult<object>(false, false, null, null, null);
        }

        /// <summary>
        /// Does not remove the DepDevir row itself. It looks up the linked StokhrkAna record and
        /// opens FrmFisIslemOnay for it, or reports that there is no linked record.
        /// </summary>
        [PopupMenuProperties(typeof(DepDevir), typeof(ISil), "Run")]
        public ServiceOperationResult<object> DepDevir_ISil_Run(int DataModelId, object[] RunParams)
        {
            // The using block disposes the context on both return paths below, because each return
            // happens inside it.
            using (DbContext dbContext = datastatic._dbContextyeni)
            {
                // GetCurrentMethod returns this very method, so the attribute read here is this
                // method's own PopupMenuProperties. If these lines were moved into a shared
                // helper, the helper's attributes would be read instead and the event args would
                // lose their model and interface types.
                MethodBase methodInfo = MethodBase.GetCurrentMethod();
                var att = GetAttribute(methodInfo);
                RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));

                // Loads the full DepDevir row by id, only to read its StokhrkAnaId.
                var model = dbContext.Set<Stok.DepDevir>().FirstOrDefault(x => x.Id == DataModelId);
                if (model.StokhrkAnaId.HasValue)
                {
                    IRenvivelParam renvivelParam;
                    renvivelParam = RunParams[0] as IRenvivelParam;

                    // The view model targets StokhrkAna, but the id is keyed under att._ModelType
                    // (DepDevir) and is the linked StokhrkAnaId, not DataModelId. For example,
                    // DepDevir 12 linked to slip 40 gives the entry {DepDevir: 40}.
                    var iViewModel = new LinkIViewModel(typeof(Stok.StokhrkAna),
                        new Dictionary<Type, int>
                        {
                            { att._ModelType, model.StokhrkAnaId.Value }
                        }, RunParams[0] as IRenvivelParam);


                    // renvivelParam is passed by ref, so the form call may replace the local with
                    // another parameter object.
                    var newForm = EnBaseModel.IcFormAc("FrmFisIslemOnay", iViewModel,
                        ref renvivelParam);
                    // The end event carries the opened form in IBaseForm, so handlers of the end
                    // event can reach it.
                    RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(
                        RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType)
                    { IBaseForm = newForm });
                    return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
                }
                else
                {
                    // When there is no linked StokhrkAnaId, the user gets an error box. The end
                    // event is raised without a form, and the method still returns a success
                    // result with the id.
                    GenelStaticler.UserMessages.MesajVer("Silinecek Devir İçin " +
                                                         "Bağlı Devir Fişi Bulunamadı",
                        RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                    RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(
                        RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));
                    return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
                }
            }
        }

        /// <summary>
        /// The StokhrkDetay delete item is always enabled, with no data attached.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkDetay), typeof(ISil), "Runable")]
        public ServiceOperationResult<object> StokhrkDetay_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, null, null, null);
        }

        /// <summary>
        /// Validates the row, asks for confirmation, runs the delete operation and saves. The start
        /// event fires before the context is opened, and the end event fires after the context and
        /// the unit of work are disposed.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkDetay), typeof(ISil), "Run")]
        public ServiceOperationResult<object> StokhrkDetay_ISil_Run(int DataModelId, object[] RunParams)
        {
            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));

            // The unit of work is built on this same context, and the save further down goes
            // through this context. The two using statements dispose the unit of work first and
            // the context second.
            using (DbContext dbContext = datastatic._dbContextyeni)
            using (StokServices.StokUOW uow = new StokServices.StokUOW(dbContext))
            {
                // Builds the model through the service's CreateModel filtered by id and takes the
                // first match.
                var selectedModel = uow.StokhrkDetayService.CreateModel(x => x.Id == DataModelId).FirstOrDefault();
                // Validation receives a one-element list, the current time and false. Only the
                // first validation result is read, which matches the single row passed in.
                var deleteValidationResult = uow.StokhrkDetayService.DeleteRowValidation(
                    new List<StokhrkDetay>() { selectedModel }, DateTime.Now, false).FirstOrDefault();

                // When validation passes, the user is asked to confirm before anything is deleted.
                if (deleteValidationResult.Result)
                {
                    IRenvivelParam renvivelMesaj;
                    renvivelMesaj = new BasitParams();
                    // DisplayMessageForm is fed through the keys "Model", "Errors" and
                    // "RemoveControl". The validation-failure branch below uses the same three
                    // keys, so both dialogs are filled the same way.
                    renvivelMesaj.PutParamOverWrite("Model", selectedModel);
                    renvivelMesaj.PutParamOverWrite("Errors",
                        "Kayıt Silinecektir. İşleme Devam Edilsin mi?");
                    renvivelMesaj.PutParamOverWrite("RemoveControl", true);
                    var mesajFormAskMaksSor = EnBaseModel.IcFormAc("DisplayMessageForm", renvivelMesaj, ref renvivelMesaj);

                    // Only a Tamam answer continues. Any other dialog result leaves the row in
                    // place and shows no further message.
                    if (mesajFormAskMaksSor.DialogResultRenvivelImp == DialogResultRenvivel.Tamam)
                    {
                        var operationResult = uow.StokhrkDetayService.DeleteRowOperation(
                            new List<StokhrkDetay>() { selectedModel });
                        // The context is saved only after the delete operation reports success. If
                        // the operation fails, the method ends without a message.
                        if (operationResult.OperationResultStatus)
                        {
                            // The cast to IRenvivelDBContext gives access to
                            // SaveChangesDetailReturn, which reports how the commit went as a
                            // ContextCommitResult.
                            var result = (dbContext as IRenvivelDBContext).SaveChangesDetailReturn();

                            // A commit result of NoChangesInValueSkippedSave counts as not
                            // deleted. Every other commit result is reported to the user as a
                            // successful delete.
                            if (result.ContextCommitResult !=
                                ContextCommitResult.NoChangesInValueSkippedSave)
                            {
                                GenelStaticler.UserMessages.MesajVer("Kayıt Silindi",
                                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                            }
                            else
                            {
                                GenelStaticler.UserMessages.MesajVer("Kayıt Silinemedi",
                                    RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                            }
                        }
                    }
                }
                else
                {
                    // When validation fails, the same DisplayMessageForm shows the validation's
                    // ResultMessage in place of the confirmation text, and nothing is deleted.
                    IRenvivelParam renvivelParam;
                    renvivelParam = new BasitParams();
                    renvivelParam.PutParamOverWrite("Model", selectedModel);
                    renvivelParam.PutParamOverWrite("Errors",
                        deleteValidationResult.ResultMessage);
                    renvivelParam.PutParamOverWrite("RemoveControl", true);
                    var mesajForm = EnBaseModel.IcFormAc("DisplayMessageForm", renvivelParam, ref renvivelParam);
                }
            }

            // Whatever happened above, whether the row was deleted, the user cancelled or
            // validation failed, the method returns the same success result with the id. Callers
            // therefore cannot tell the outcome from the return value.
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }



        /// <summary>
        /// The Urun summary item is always enabled, with no data attached.
        /// </summary>
        [PopupMenuProperties(typeof(Urun), typeof(IUrunOzet), "Runable")]
        public ServiceOperationResult<object> Urun_IUrunOzet_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, null, null, null);
        }

        /// <summary>
        /// Opens FrmMalzemeOzetListesi with a view model typed EFaturaHesapKurumsal and the Urun id
        /// keyed under the attribute's model type. Unlike most Run methods here, the end event is
        /// raised without attaching the opened form.
        /// </summary>
        [PopupMenuProperties(typeof(Urun), typeof(IUrunOzet), "Run")]
        public ServiceOperationResult<object> Urun_IUrunOzet_Run(int DataModelId, object[] RunParams)
        {
            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(EFaturaHesapKurumsal),
                new Dictionary<Type, int>
                {
                    { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            var newForm = EnBaseModel.IcFormAc("FrmMalzemeOzetListesi", iViewModel,
                ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }




        /// <summary>
        /// The StokhrkDetay summary item is always enabled, with no data attached.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkDetay), typeof(IUrunOzet), "Runable")]
        public ServiceOperationResult<object> StokhrkDetay_IUrunOzet_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, null, null, null);
        }

        /// <summary>
        /// Works like the Urun summary action and opens the same form. The only difference is that
        /// att._ModelType is StokhrkDetay here, so the id is keyed under that type.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkDetay), typeof(IUrunOzet), "Run")]
        public ServiceOperationResult<object> StokhrkDetay_IUrunOzet_Run(int DataModelId, object[] RunParams)
        {
            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(EFaturaHesapKurumsal),
                new Dictionary<Type, int>
                {
                    { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            var newForm = EnBaseModel.IcFormAc("FrmMalzemeOzetListesi", iViewModel,
                ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }




        /// <summary>
        /// This overload takes object[] instead of IRenvivelParam. It shows a message on every check
        /// and always enables the item.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.DepDevir), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> DepDevir_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            GenelStaticler.UserMessages.MesajVer("DepDevir IEdit Runable");
            // Passes DataModelId back as data, whereas the simpler always-on checks such as the
            // StokhrkDetay ones pass null.
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// The form to open is not fixed here but comes from RunParams[1].ToString(), so the caller
        /// must supply a second element that names the form.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.DepDevir), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> DepDevir_IEdit_Run(int DataModelId, object[] RunParams)
        {

            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(Stok.DepDevir),
                new Dictionary<Type, int>
                {
                { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            // For example, RunParams of {params, "FrmX"} opens FrmX with the DepDevir id in the
            // view model.
            var newForm = EnBaseModel.IcFormAc(RunParams[1].ToString() , iViewModel, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType)
            { IBaseForm = newForm });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }







        /// <summary>
        /// Behaves the same as the DepDevir edit check: it shows a message on every check, returns
        /// true and passes the id as data.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> SayimHrkAna_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            GenelStaticler.UserMessages.MesajVer("SayimHrkAna IEdit Runable");
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Does the same as the DepDevir edit action for SayimHrkAna, again taking the form name
        /// from RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(IEdit), "Run")]
        public ServiceOperationResult<object> SayimHrkAna_IEdit_Run(int DataModelId, object[] RunParams)
        {

            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(Stok.SayimHrkAna),
                new Dictionary<Type, int>
                {
                { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            var newForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), iViewModel, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType)
            { IBaseForm = newForm });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }



        /// <summary>
        /// Allows creating consumption from a count only when the count's department is of kind
        /// Departman.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(IStokSayimdanTuketimOlustur), "Runable")]
        public ServiceOperationResult<object> SayimHrkAna_IStokSayimdanTuketimOlustur_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            
                using (DbContext dbContext = datastatic._dbContextyeni)
                {
                    // The Select projects each matching count to its DepartmanAna, so only the
                    // department comes back. That entity is returned as Data after the context has
                    // been disposed.
                    var selectedSayım = dbContext.Set<SayimHrkAna>().Where(x => x.Id == DataModelId)
                       .Select(x => x.DepartmanAna).FirstOrDefault();

                    // Counts whose department has DepartmanMiAmbarMi other than Departman are
                    // refused. The refusal carries the department as Data and the message in the
                    // error list, so the menu can explain why it is disabled.
                    if (selectedSayım.DepartmanMiAmbarMi!=AmbDep.Departman)
                    {
                        return new ServiceOperationResult<object>(false,
                            false, selectedSayım, new List<string>() { "Depo Sayımdan Tüketim Oluşturulamaz" }, null);
                    }
                    else
                    {
                        return new ServiceOperationResult<object>(true, false, selectedSayım,
                            null, null);
                    }
                }
            
        }

        /// <summary>
        /// Opens FrmTuketimOlustur for the count. The department rule is checked only in the
        /// Runable method and is not checked again here.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(IStokSayimdanTuketimOlustur), "Run")]
        public ServiceOperationResult<object> SayimHrkAna_IStokSayimdanTuketimOlustur_Run(int DataModelId, object[] RunParams)
        {

            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(Stok.SayimHrkAna),
                new Dictionary<Type, int>
                {
                { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            var newForm = EnBaseModel.IcFormAc("FrmTuketimOlustur", iViewModel, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType)
            { IBaseForm = newForm });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }












        /// <summary>
        /// Uses the same department check as the consumption item to decide whether a transfer may
        /// be created from the count.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(IStokSayimdanDevirOlustur), "Runable")]
        public ServiceOperationResult<object> SayimHrkAna_IStokSayimdanDevirOlustur_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            using (DbContext dbContext = datastatic._dbContextyeni)
            {
                var selectedSayım = dbContext.Set<SayimHrkAna>().Where(x => x.Id == DataModelId)
                   .Select(x => x.DepartmanAna).FirstOrDefault();

                // This uses the same rule as the consumption action above: only Departman counts
                // may go on to the transfer form, and any other kind is refused.
                if (selectedSayım.DepartmanMiAmbarMi != AmbDep.Departman)
                {
                    return new ServiceOperationResult<object>(false,
                        false, selectedSayım, new List<string>() { "Depo Sayımdan Devir Oluşturulamaz" }, null);
                }
                else
                {
                    return new ServiceOperationResult<object>(true, false, selectedSayım,
                        null, null);
                }
            }

        }

        /// <summary>
        /// Opens FrmDepartmanSayimDevir for the count, with the count id keyed under SayimHrkAna.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(IStokSayimdanDevirOlustur), "Run")]
        public ServiceOperationResult<object> SayimHrkAna_IStokSayimdanDevirOlustur_Run(int DataModelId, object[] RunParams)
        {

            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(Stok.SayimHrkAna),
                new Dictionary<Type, int>
                {
                { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            var newForm = EnBaseModel.IcFormAc("FrmDepartmanSayimDevir", iViewModel, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType)
            { IBaseForm = newForm });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }


        /// <summary>
        /// The count delete item is always enabled and passes the id as data.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(ISil), "Runable")]
        public ServiceOperationResult<object> SayimHrkAna_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Does no database work itself. It opens FrmSayimSil with the count's id and attaches that
        /// form to the end event.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.SayimHrkAna), typeof(ISil), "Run")]
        public ServiceOperationResult<object> SayimHrkAna_ISil_Run(int DataModelId, object[] RunParams)
        {

            var att = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType));


            IRenvivelParam renvivelParam;
            renvivelParam = RunParams[0] as IRenvivelParam;

            var iViewModel = new LinkIViewModel(typeof(Stok.SayimHrkAna),
                new Dictionary<Type, int>
                {
                { att._ModelType, DataModelId }
                }, RunParams[0] as IRenvivelParam);

            var newForm = EnBaseModel.IcFormAc("FrmSayimSil", iViewModel, ref renvivelParam);
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, att._ModelType, att._InterfaceType)
            { IBaseForm = newForm });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }








        /// <summary>
        /// Disables the ReceteHrkAna edit item only for id 0, so any other id, including -3,
        /// enables it. The DepDevir delete check differs: it requires the id to be greater than
        /// zero.
        /// </summary>
        [PopupMenuProperties(typeof(Stok.ReceteHrkAna), typeof(IEdit), "Runable")]
        public ServiceOperationResult<object> ReceteHrkAna_IEdit_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            if (DataModelId==0)
            {
                return new ServiceOperationResult<object>(false, false, null, null, null);
            }
            else
            {
                return new ServiceOperationResult<object>(true, false, null, null, null);
            }
        }
    }
}
