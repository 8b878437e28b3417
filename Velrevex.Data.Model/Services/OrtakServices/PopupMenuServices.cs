/*
 * Handles popup-menu actions for several stock and purchasing record types. Each record type and
 * action interface gets a pair of methods, both tagged with PopupMenuProperties. A "Runable"
 * method reports from the record's stored state whether the action may proceed, and a "Run" method
 * carries it out for the record whose Id is DataModelId. Each Run method reads its own attribute
 * back through reflection and announces the start. It then either soft-deletes a row through a
 * SatinalmaUOW or opens a form with a LinkIViewModel, and most then announce the end with the
 * opened form attached. RunParams[0] is expected to act as BasitParams and IRenvivelParam at once.
 */
namespace Velrevex.Data.Model.Services.OrtakServices
{
    using Velrevex.Data.Model.Services.SatinalmaServices;
    using Velrevex.Interface;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    public partial class PopupMenuServices
    {
        /// <summary>
        /// Handlers can subscribe to these event fields, but the Run methods below notify through
        /// RunPopupMenuButtonClickStart and RunPopupMenuButtonClickEnd and never invoke these
        /// fields directly.
        /// </summary>
        public event PopupMenuButtonClickOperationBeginning PopupMenuButtonClickOperationBeginning;
        public event PopupMenuButtonClickRunableOperationBeginning PopupMenuButtonClickRunableOperationBeginning;
        public event PopupMenuButtonClickOperationFinished PopupMenuButtonClickOperationFinished;

        /// <summary>
        /// Reads only the Silinmis flag of the row with this Id. A row already flagged gives a
        /// result with a false first flag, the flag as data and a refusal message. Any other case
        /// gives true, including no matching row, where FirstOrDefault yields the default, which is
        /// not true. Example: Id 42 with Silinmis true is refused; Id 43 with false is allowed.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISil), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            // The using block disposes this context at its end, so the query is materialized
            // inside it by FirstOrDefault.
            using (var dataModelDB = datastatic._dbContextyeni)
            {
                var IzinSilinmismi = dataModelDB.Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => x.Silinmis).FirstOrDefault();
                if (IzinSilinmismi == true)
                {
                    return new ServiceOperationResult<object>(false, false, IzinSilinmismi, new List<string>() { "Silinmiş Hareket Tekrar Silinemez" }, null);
                }
                else
                {
                    return new ServiceOperationResult<object>(true, false, IzinSilinmismi, null, null);
                }
            }
        }

        /// <summary>
        /// Order of steps: start notification, user confirmation, context resolution, load,
        /// business validation, soft delete, commit, then a success or failure message. This method
        /// raises no end notification on any path.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISil), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISil_Run(int DataModelId, object[] RunParams)
        {
            // The model and interface types in the event args come from this method's own
            // PopupMenuProperties, so they stay in step with whatever the attribute declares.
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));

            // RunParams[0] is read as both BasitParams and IRenvivelParam; if it is not an IRenvivelParam,
            // SqlParam is null and GetParam below throws.
            var SqlParam = RunParams[0] as IRenvivelParam;
            // Confirmation comes before any database work. A No answer returns a cancel message
            // with null data, and nothing is changed, although the start notification has already
            // gone out.
            var SoruMSGResult = GenelStaticler.UserMessages.SoruSor("Talep Silinecektir. İşleme Devam Edilsin mi");
            if (SoruMSGResult == false)
            {
                return new ServiceOperationResult<object>(false, false, null, new List<string>() { "İşlem İptal Edildi" }, null);
            }

            // The unit of work uses the object stored under "context" in the parameters when it is
            // an IRenvivelDBContext; otherwise it falls back to the static context.
            var dataModelDbParam = SqlParam.GetParam("context") as IRenvivelDBContext;
            if (dataModelDbParam == null)
                dataModelDbParam = datastatic._dbContextyeni as IRenvivelDBContext;
            // The as-cast to DbContext yields null if the resolved context is not a DbContext.
            var satinalmaUOW = new SatinalmaUOW(dataModelDbParam as System.Data.Entity.DbContext);
            // CreateModel is filtered by Id, and FirstOrDefault takes the single expected match.
            var Silinecek = satinalmaUOW.SipHrkDetayService.CreateModel(x => x.Id == DataModelId).FirstOrDefault();
            // Business validation runs before the flag changes. On failure, the error rows are
            // shown and the validation's own messages are returned with the unchanged record as
            // data.
            var SiparisKontrolSonuc = satinalmaUOW.SipHrkDetayService.DeleteSipHrkDetayValidation(Silinecek);
            if (SiparisKontrolSonuc.OperationResultStatus == false)
            {
                GenelStaticler.UserMessages.
                MesajVer(SiparisKontrolSonuc.GetErrorMessagesRowsProp, RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return new ServiceOperationResult<object>(false, false, Silinecek, SiparisKontrolSonuc.OperationResultMessages, null); ;
            }

            // The deletion is soft: the row stays and only Silinmis is set. The Runable check
            // reads the same flag, so a deleted line is refused the next time.
            Silinecek.Silinmis = true;
            // Only UOWCommitResult.False counts as failure here; any other commit result continues
            // to the success message.
            var result = satinalmaUOW.Complete();
            var hesapResult = result.UOWCommitResult;

            if (hesapResult == UOWCommitResult.False)
            {
                // Reverting undoes the in-memory Silinmis change on the tracked entity before the
                // commit's message is returned.
                satinalmaUOW.SipHrkDetayService.RevertChanges(Silinecek);
                GenelStaticler.UserMessages.MesajVer("Sipariş Silinemedi", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return new ServiceOperationResult<object>(false, false, Silinecek, new List<string>() { result.UOWCommitResultMessage }, null); ;
            }

            GenelStaticler.UserMessages.MesajVer("Sipariş Silme İşlemi Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            return new ServiceOperationResult<object>(true, false, Silinecek, null, null);
        }

        /// <summary>
        /// Same rule as the SipHrkDetay check, applied to StokDepartmanYetki rows. A row already
        /// flagged Silinmis is refused with a message, and an unflagged or missing row is allowed.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.StokDepartmanYetki), typeof(Velrevex.Interface.ISil), "Runable")]
        public ServiceOperationResult<object> StokDepartmanYetki_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            using (var dataModelDB = datastatic._dbContextyeni)
            {
                var IzinSilinmismi = dataModelDB.Set<Velrevex.Data.Model.Stok.StokDepartmanYetki>().Where(x => x.Id == DataModelId).Select(x => x.Silinmis).FirstOrDefault();
                if (IzinSilinmismi == true)
                {
                    return new ServiceOperationResult<object>(false, false, IzinSilinmismi, new List<string>() { "Silinmiş Hareket Tekrar Silinemez" }, null);
                }
                else
                {
                    return new ServiceOperationResult<object>(true, false, IzinSilinmismi, null, null);
                }
            }
        }

        /// <summary>
        /// Follows the SipHrkDetay delete flow but has no validation step. It also raises the end
        /// notification, though only after a successful commit, because the cancel and failure
        /// paths return earlier.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.StokDepartmanYetki), typeof(Velrevex.Interface.ISil), "Run")]
        public ServiceOperationResult<object> StokDepartmanYetki_ISil_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));

            var SqlParam = RunParams[0] as IRenvivelParam;
            var SoruMSGResult = GenelStaticler.UserMessages.SoruSor("Departman Yetkisi Silinecektir. İşleme Devam Edilsin mi");
            if (SoruMSGResult == false)
            {
                return new ServiceOperationResult<object>(false, false, null, new List<string>() { "İşlem İptal Edildi" }, null);
            }

            var dataModelDbParam = SqlParam.GetParam("context") as IRenvivelDBContext;
            if (dataModelDbParam == null)
                dataModelDbParam = datastatic._dbContextyeni as IRenvivelDBContext;
            var satinalmaUOW = new SatinalmaUOW(dataModelDbParam as System.Data.Entity.DbContext);
            var Silinecek = satinalmaUOW.StokDepartmanYetkiService.CreateModel(x => x.Id == DataModelId).FirstOrDefault();
            // This is a soft delete: the row is kept and flagged, matching what
            // StokDepartmanYetki_ISil_Runable reads.
            Silinecek.Silinmis = true;
            var result = satinalmaUOW.Complete();
            var hesapResult = result.UOWCommitResult;

            if (hesapResult == UOWCommitResult.False)
            {
                satinalmaUOW.SipHrkDetayService.RevertChanges(Silinecek);
                GenelStaticler.UserMessages.MesajVer("Departman Yetkisi Silinemedi", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                return new ServiceOperationResult<object>(false, false, Silinecek, new List<string>() { result.UOWCommitResultMessage }, null); ;
            }

            GenelStaticler.UserMessages.MesajVer("Departman Yetkisi Silme İşlemi Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);

            // The end notification is reached only on the success path, after the success message
            // has been shown.
            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType));
            return new ServiceOperationResult<object>(true, false, Silinecek, null, null);
        }

        /// <summary>
        /// Shows a fixed message and reports true with the Id as data, whatever the record's state.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipMik), typeof(Velrevex.Interface.IEdit), "Runable")]
        public ServiceOperationResult<object> SipMik_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            GenelStaticler.UserMessages.MesajVer("SipMik IEdit Runable");
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Opens an edit form for one SipHrkDetay row. The start notification goes out first, then
        /// the form opens, then the end notification carries the form that IcFormAc returned.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.IEdit), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_IEdit_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            // param is kept in its own variable because IcFormAc takes it by ref and may replace
            // it, while LinkIViewModel is handed the reference as it was before the call.
            var param = RunParams[0] as IRenvivelParam;
            // The dictionary maps the attribute's model type to the record Id. It holds a single
            // entry, so Add cannot meet a duplicate key.
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), 
                ViewModelDictionary, 
                RunParams[0] as IRenvivelParam);
            // RunParams[1] names the form to open, so RunParams needs at least two elements, and a
            // null second element throws at ToString.
            var href = EnBaseModel.IcFormAc(RunParams[1].ToString(), linkIViewModel, ref param);

            // The end event args are built anew with the same values as the start, plus IBaseForm
            // set to the form returned by IcFormAc.
            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Always allowed: it returns true with the Id as data without reading the database.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SatAnlasmaAna), typeof(Velrevex.Interface.IEdit), "Runable")]
        public ServiceOperationResult<object> SatAnlasmaAna_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Same flow as SipHrkDetay_IEdit_Run, keyed to SatAnlasmaAna, with the form name again
        /// taken from RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SatAnlasmaAna), typeof(Velrevex.Interface.IEdit), "Run")]
        public ServiceOperationResult<object> SatAnlasmaAna_IEdit_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            var param = RunParams[0] as IRenvivelParam;
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SatAnlasmaAna),
                ViewModelDictionary,
                RunParams[0] as IRenvivelParam);
            // For example, a RunParams of { params, "SomeForm" } opens the form named by the
            // string in RunParams[1], with the record Id carried in linkIViewModel.
            var href = EnBaseModel.IcFormAc(RunParams[1].ToString(), linkIViewModel, ref param);

            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Always allowed: it returns true with the Id as data.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.AmbarTalep), typeof(Velrevex.Interface.IEdit), "Runable")]
        public ServiceOperationResult<object> AmbarTalep_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Same edit flow as the other IEdit Run methods, keyed to AmbarTalep. The form name comes
        /// from RunParams[1], and the end event carries the opened form.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.AmbarTalep), typeof(Velrevex.Interface.IEdit), "Run")]
        public ServiceOperationResult<object> AmbarTalep_IEdit_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            var param = RunParams[0] as IRenvivelParam;
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.AmbarTalep),
                ViewModelDictionary,
                RunParams[0] as IRenvivelParam);
            var href = EnBaseModel.IcFormAc(RunParams[1].ToString(), linkIViewModel, ref param);

            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Always allowed: it returns true with the Id as data.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.IEdit), "Runable")]
        public ServiceOperationResult<object> SipHrkAna_IEdit_Runable(int DataModelId, object[] RunParams)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Same edit flow, keyed to SipHrkAna, with the form name from RunParams[1].
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.IEdit), "Run")]
        public ServiceOperationResult<object> SipHrkAna_IEdit_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            var param = RunParams[0] as IRenvivelParam;
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkAna),
                ViewModelDictionary,
                RunParams[0] as IRenvivelParam);
            var href = EnBaseModel.IcFormAc(RunParams[1].ToString(), linkIViewModel, ref param);

            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Reads only SipHrkAnaFisDurum for the row. Kapalı gives a false first flag, the status as
        /// data and a refusal message; any other status gives true. With no matching row,
        /// FirstOrDefault yields the enum's default, so the outcome then depends on whether that
        /// default is Kapalı.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.ITalebiKapat), "Runable")]
        public ServiceOperationResult<object> SipHrkAna_ITalebiKapat_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            using (var dataModelDB = datastatic._dbContextyeni)
            {
                var Kapaliminjkontrol = dataModelDB.Set<Velrevex.Data.Model.Stok.SipHrkAna>().Where(x => x.Id == DataModelId).Select(x => x.SipHrkAnaFisDurum).FirstOrDefault();
                if (Kapaliminjkontrol == SipHrkAnaFisDurum.Kapalı)
                {
                    return new ServiceOperationResult<object>(false, false, Kapaliminjkontrol, new List<string>() { "Kapalı Talep Tekrar Kapatılamaz" }, null);
                }
                else
                {
                    return new ServiceOperationResult<object>(true, false, Kapaliminjkontrol, null, null);
                }
            }
        }

        /// <summary>
        /// Opens the shared request open/close form in closing mode for one SipHrkAna row.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.ITalebiKapat), "Run")]
        public ServiceOperationResult<object> SipHrkAna_ITalebiKapat_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            var param = RunParams[0] as IRenvivelParam;
            // TalepKapat is overwritten to true before the form opens. ITalebiAc opens the same
            // FrmTalepAcKapat form with false, so this flag is what tells the form which way to
            // act.
            param.PutParamOverWrite("TalepKapat", true);
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkAna),
                ViewModelDictionary,
                RunParams[0] as IRenvivelParam);
            // The form name is fixed here and RunParams[1] is not read, so a one-element RunParams
            // is enough.
            var href = EnBaseModel.IcFormAc("FrmTalepAcKapat", linkIViewModel, ref param);

            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Always allowed: it returns true with the Id as data.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISaticiEkle), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISaticiEkle_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Opens FrmSaticiEkle for one SipHrkDetay row, with that row's Id carried in
        /// LinkIViewModel, and passes the opened form out through the end notification.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISaticiEkle), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISaticiEkle_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            var param = RunParams[0] as IRenvivelParam;
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkDetay),
                ViewModelDictionary,
                RunParams[0] as IRenvivelParam);
            // The form name is fixed, so only RunParams[0] is needed.
            var href = EnBaseModel.IcFormAc("FrmSaticiEkle", linkIViewModel, ref param);

            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }

        /// <summary>
        /// Returns a false first flag with null data and no messages for every Id, without reading
        /// the database.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.ITalebiAc), "Runable")]
        public ServiceOperationResult<object> SipHrkAna_ITalebiAc_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(false, false, null, null, null);
        }

        /// <summary>
        /// Opens FrmTalepAcKapat in opening mode. It differs from the close action only in the
        /// flags it sets on the parameters before the form opens.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.ITalebiAc), "Run")]
        public ServiceOperationResult<object> SipHrkAna_ITalebiAc_Run(int DataModelId, object[] RunParams)
        {
            var _PopupMenuProperties = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(
                null,
                new PopupMenuButtonClickEventArgs(
                    RunParams[0] as BasitParams,
                    DataModelId,
                    _PopupMenuProperties._ModelType,
                    _PopupMenuProperties._InterfaceType));
            var param = RunParams[0] as IRenvivelParam;
            // Overwriting replaces a true left on the same parameter object, for example by an
            // earlier close action, so the form opens in opening mode.
            param.PutParamOverWrite("TalepKapat", false);
            // PutParam is used here, not PutParamOverWrite, so what happens when "ShowDialogmu" is
            // already present depends on IRenvivelParam.
            param.PutParam("ShowDialogmu", 1);
            var ViewModelDictionary = new Dictionary<Type, int>();
            ViewModelDictionary.Add(_PopupMenuProperties._ModelType, DataModelId);

            var linkIViewModel = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkAna),
                ViewModelDictionary,
                RunParams[0] as IRenvivelParam);
            // This is the same form the close action opens; the TalepKapat and ShowDialogmu values
            // set above are passed in through param.
            var href = EnBaseModel.IcFormAc("FrmTalepAcKapat", linkIViewModel, ref param);

            RunPopupMenuButtonClickEnd(
               null,
               new PopupMenuButtonClickEventArgs(
                   RunParams[0] as BasitParams,
                   DataModelId,
                   _PopupMenuProperties._ModelType,
                   _PopupMenuProperties._InterfaceType)
               {
                   IBaseForm = href
               });
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }
    }
}
