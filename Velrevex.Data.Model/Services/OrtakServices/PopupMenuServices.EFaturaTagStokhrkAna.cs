/*
 * Each popup-menu action for stock movements, e-invoice tags and corporate e-invoice accounts is a
 * pair of methods. The PopupMenuProperties attribute on each method ties it to a model type, an
 * interface type and a role, either "Runable" or "Run". A Runable method answers with a
 * ServiceOperationResult whose first flag is fixed or computed from DataModelId or a database
 * lookup. Each Run method reads its own attribute and raises the button-click start event. It then
 * builds a LinkIViewModel from a Type-to-id dictionary, opens a form by name through
 * EnBaseModel.IcFormAc, and raises the end event. On success it returns true with DataModelId as
 * the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Velrevex.Data.Model.Stok;
using Velrevex.Data.Model.Muhasebe;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Interface;
using Velrevex.Data.Model.Services.OrtakServices.EFaturaViews;
using EntityState = System.Data.Entity.EntityState;
using System.Linq.Expressions;
using System.Data.Common;
using System.Reflection;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    #region PopupMenus
    public partial class PopupMenuServices
    {
        #region "SipHrkDetay" "ISipHrkDetayNotEkle"

        /// <summary>
        /// Runable half of the note action on SipHrkDetay; it returns false as its first flag for
        /// every id and parameter.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(Velrevex.Interface.ISipHrkDetayNotEkle), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayNotEkle_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(false, false);
        }

        /// <summary>
        /// Opens the notes form for one SipHrkDetay row, linking a new SatNotlar (id 0) to the
        /// selected row.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(Velrevex.Interface.ISipHrkDetayNotEkle), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayNotEkle_Run(int DataModelId, object[] RunParams)
        {

            // Reads the PopupMenuProperties of the running method itself, so _ModelType and
            // _InterfaceType always match the attribute above, not values passed in by the caller.
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            // RunParams[0] is expected to hold the shared parameter object; with `as`, a value of
            // another type becomes null in the event args instead of throwing.
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            // The SatNotlar entry with 0 stands for a record not yet saved, while the SipHrkDetay
            // entry carries the parent row so the new note can be tied to it.
            var dictionary = new Dictionary<Type, int> { { typeof(SatNotlar), 0 }, { typeof(SipHrkDetay), DataModelId } };
            var lnkViewModel = new LinkIViewModel(typeof(SatNotlar), dictionary, RunParams[0] as IRenvivelParam);
            // renvivelParam goes by ref, so IcFormAc may replace the local; the later event args
            // read RunParams[0] again and so still see the original object.
            IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmSatNotlar", lnkViewModel, ref renvivelParam);

            // Unlike the start event, the end event here carries 0 as the model id instead of
            // DataModelId.
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, 0, attribute._ModelType, attribute._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region EFaturaTag ISaticiEkleFiyatlandirOnay

        /// <summary>
        /// The attribute registers this pair under IMuhasebeUrunTagEslestirmeStokTekli; the Runable
        /// half returns true for any id.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeStokTekli), "Runable")]
        public ServiceOperationResult<object> EFaturaTag_ISaticiEkleFiyatlandirOnay_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Opens single-product matching (FrmTekUrunEslestir) for one EFaturaTag, but only when the
        /// parameters hold a ViewETTNNoDonus with a corporate account set.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeStokTekli), "Run")]
        public ServiceOperationResult<object> EFaturaTag_ISaticiEkleFiyatlandirOnay_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            // The parameter must exist under "_eFatHesapKurumsal"; the check goes through a
            // BasitParams cast, so the parameter object is expected to be a BasitParams.
            if ((renvivelParam as BasitParams).CheckParamsIfExist("_eFatHesapKurumsal"))
            {
                ViewETTNNoDonus viewETTNNoDonus = (renvivelParam as BasitParams).GetParam("_eFatHesapKurumsal") as ViewETTNNoDonus;
                
                // A view present but without EFatHesapKurumsal falls through to the failure
                // result, the same as a missing key.
                if (viewETTNNoDonus.EFatHesapKurumsal != null)
                {                    
                    // The key comes from the attribute, so it is typeof(EFaturaTag) here.
                    var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
                    var lnkViewModel = new LinkIViewModel(typeof(EFaturaTag), dictionary, RunParams[0] as IRenvivelParam);
                    IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmTekUrunEslestir", lnkViewModel, ref renvivelParam);

                    RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }
            }

            // Failure path: returns false with value 0; the start event has already been raised
            // but the end event is not.
            return new ServiceOperationResult<object>(false, false, 0);
        }

        #endregion

        #region EFaturaTag IMuhasebeUrunTagEslestirmeStokCoklu

        /// <summary>
        /// Runable half of multi-product matching on the stock side; it returns true for any id.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeStokCoklu), "Runable")]
        public ServiceOperationResult<object> EFaturaTag_IMuhasebeUrunTagEslestirmeStokCoklu_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Opens FrmCokUrunEslestirme for an EFaturaTag with the "StokMu" flag set to true; the
        /// muhasebe counterpart opens the same form with the flag false.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeStokCoklu), "Run")]
        public ServiceOperationResult<object> EFaturaTag_IMuhasebeUrunTagEslestirmeStokCoklu_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            // GetParam is called straight on the interface without an existence check; the `as`
            // cast yields null for a missing or differently typed value, which the next test
            // covers.
            ViewETTNNoDonus viewETTNNoDonus = renvivelParam.GetParam("_eFatHesapKurumsal") as ViewETTNNoDonus;

            if (viewETTNNoDonus != null && viewETTNNoDonus.EFatHesapKurumsal != null)
            {
                // The flag is written into the shared parameter object before the form opens, so
                // the form receives it through renvivelParam.
                renvivelParam.PutParamOverWrite("StokMu", true);

                var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
                var lnkViewModel = new LinkIViewModel(typeof(EFaturaTag), dictionary, RunParams[0] as IRenvivelParam);
                IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmCokUrunEslestirme", lnkViewModel, ref renvivelParam);

                RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
                return new ServiceOperationResult<object>(true, false, DataModelId);
            }
            else
            {
                // Failure keeps DataModelId as the value, while the muhasebe counterpart returns
                // no value; neither raises the end event on this path.
                return new ServiceOperationResult<object>(false, false, DataModelId);
            }
        }

        #endregion

        #region EFaturaTag IMuhasebeUrunTagEslestirmeStokMuhasebeTekli

        /// <summary>
        /// Runable half of single-product matching on the accounting side; it returns true for any
        /// id.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeMuhasebeTekli), "Runable")]
        public ServiceOperationResult<object> EFaturaTag_IMuhasebeUrunTagEslestirmeMuhasebeTekli_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Same body as the stock-side single matching: it opens FrmTekUrunEslestir and sets no
        /// "StokMu" flag, so the form gets no stock-or-accounting flag from this call.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeMuhasebeTekli), "Run")]
        public ServiceOperationResult<object> EFaturaTag_IMuhasebeUrunTagEslestirmeMuhasebeTekli_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            // Same two-step guard as the stock-side single method: the key must exist and its view
            // must hold EFatHesapKurumsal.
            if ((renvivelParam as BasitParams).CheckParamsIfExist("_eFatHesapKurumsal"))
            {
                ViewETTNNoDonus viewETTNNoDonus = (renvivelParam as BasitParams).GetParam("_eFatHesapKurumsal") as ViewETTNNoDonus;

                if (viewETTNNoDonus.EFatHesapKurumsal != null)
                {
                    var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
                    var lnkViewModel = new LinkIViewModel(typeof(EFaturaTag), dictionary, RunParams[0] as IRenvivelParam);
                    IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmTekUrunEslestir", lnkViewModel, ref renvivelParam);

                    RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }
            }

            // Failure path returns false with value 0 and no end event.
            return new ServiceOperationResult<object>(false, false, 0);
        }

        #endregion

        #region EFaturaTag IMuhasebeUrunTagEslestirmeMuhasebeCoklu

        /// <summary>
        /// Runable half of multi-product matching on the accounting side; it returns true for any
        /// id.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeMuhasebeCoklu), "Runable")]
        public ServiceOperationResult<object> EFaturaTag_IMuhasebeUrunTagEslestirmeMuhasebeCoklu_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Opens FrmCokUrunEslestirme for an EFaturaTag with "StokMu" set to false, under the same
        /// null guard as the stock-side variant.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaTag), typeof(Velrevex.Interface.IMuhasebeUrunTagEslestirmeMuhasebeCoklu), "Run")]
        public ServiceOperationResult<object> EFaturaTag_IMuhasebeUrunTagEslestirmeMuhasebeCoklu_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            ViewETTNNoDonus viewETTNNoDonus = renvivelParam.GetParam("_eFatHesapKurumsal") as ViewETTNNoDonus;

            if (viewETTNNoDonus != null && viewETTNNoDonus.EFatHesapKurumsal != null)
            {
                // False selects the accounting variant of the shared multi-matching form; the
                // stock-side method writes true.
                renvivelParam.PutParamOverWrite("StokMu", false);
                var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
                var lnkViewModel = new LinkIViewModel(typeof(EFaturaTag), dictionary, RunParams[0] as IRenvivelParam);
                IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmCokUrunEslestirme", lnkViewModel, ref renvivelParam);

                RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
                return new ServiceOperationResult<object>(true, false, DataModelId);
            }
            else
            {
                // Failure returns no value, unlike the stock-side variant, which returns
                // DataModelId.
                return new ServiceOperationResult<object>(false, false);
            }
        }

        #endregion

        #region EFatHesapKurumsal IMuhasebeCariHesapEslestirme

        /// <summary>
        /// Runable half of current-account matching for a corporate e-invoice account; it returns
        /// true for any id.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaHesapKurumsal), typeof(Velrevex.Interface.IMuhasebeCariHesapEslestirme), "Runable")]
        public ServiceOperationResult<object> EFatHesapKurumsal_IMuhasebeCariHesapEslestirme_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Opens FrmCariHesapEslestirme for one EFaturaHesapKurumsal without any parameter checks;
        /// it always raises both events and returns true.
        /// </summary>
        [PopupMenuProperties(typeof(EFaturaHesapKurumsal), typeof(Velrevex.Interface.IMuhasebeCariHesapEslestirme), "Run")]
        public ServiceOperationResult<object> EFatHesapKurumsal_IMuhasebeCariHesapEslestirme_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
            var lnkViewModel = new LinkIViewModel(typeof(EFaturaHesapKurumsal), dictionary, RunParams[0] as IRenvivelParam);
            IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmCariHesapEslestirme", lnkViewModel, ref renvivelParam);

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region

        /// <summary>
        /// Edit is offered only for a saved StokhrkAna: id 0 gives false, any other id gives true
        /// without a database lookup.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.IEdit), "Runable")]
        public ServiceOperationResult<object> StokhrkAna_IEdit_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            if (DataModelId == 0)
            {
                return new ServiceOperationResult<object>(false, false);
            }

            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Opens an edit form whose name is taken from RunParams[1], so callers must pass the form
        /// name as the second run parameter.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.IEdit), "Run")]
        public ServiceOperationResult<object> StokhrkAna_IEdit_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
            // The dictionary is keyed by StokhrkAna from the attribute, while the view model is
            // built for the SipHrkDetay type.
            var lnkViewModel = new LinkIViewModel(typeof(SipHrkDetay), dictionary, RunParams[0] as IRenvivelParam);
            // RunParams[1].ToString() throws if the array has fewer than two items or the second
            // is null.
            IBaseForm o1abaseForm = EnBaseModel.IcFormAc(RunParams[1].ToString(), lnkViewModel, ref renvivelParam);

            // The opened form is set on the end-event args, so end-event handlers can reach it.
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType)
            { IBaseForm = o1abaseForm });
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region StokhrkAna IFaturaOlustur

        /// <summary>
        /// Offers invoice creation only for a saved StokhrkAna whose FisTip code is "FT" and whose
        /// BelgeTipi is İrsaliye.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.IFaturaOlustur), "Runable")]
        public ServiceOperationResult<object> StokhrkAna_IFaturaOlustur_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            // Id 0 returns false before any database work is done.
            if (DataModelId == 0)
            {
                return new ServiceOperationResult<object>(false, false);
            }

            // The context obtained from datastatic._dbContextyeni is disposed when the block ends,
            // on both return paths.
            using (var dbContext = datastatic._dbContextyeni)
            {
                // Include loads FisTip in the same query, so reading FisTip.Kodu below needs no
                // second round trip.
                StokhrkAna stokhrkAna = dbContext.Set<StokhrkAna>().Include(x => x.FisTip).Where(x => x.Id == DataModelId).FirstOrDefault();
                // Both conditions must hold: for example, an İrsaliye with another fiş type code,
                // or an "FT" record of another BelgeTipi, gives false.
                if (stokhrkAna.FisTip.Kodu == "FT" && stokhrkAna.BelgeTipi == SBelgeTip.İrsaliye)
                {
                    return new ServiceOperationResult<object>(true, false);
                }

                return new ServiceOperationResult<object>(false, false);
            }
        }

        /// <summary>
        /// Opens FrmIrsaliyeFatura for the selected StokhrkAna and passes the opened form to
        /// end-event handlers.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.IFaturaOlustur), "Run")]
        public ServiceOperationResult<object> StokhrkAna_IFaturaOlustur_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;
            var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
            var lnkViewModel = new LinkIViewModel(typeof(StokhrkAna), dictionary, RunParams[0] as IRenvivelParam);
            IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmIrsaliyeFatura", lnkViewModel, ref renvivelParam);

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType)
            { IBaseForm = o1abaseForm });
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region ISil

        /// <summary>
        /// Runable half of delete; it returns true for any id, including 0.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.ISil), "Runable")]
        public ServiceOperationResult<object> StokhrkAna_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Deletion here only opens the FrmFisIslemOnay confirmation form; no record is removed
        /// inside this method.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.ISil), "Run")]
        public ServiceOperationResult<object> StokhrkAna_ISil_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            var dictionary = new Dictionary<Type, int> { { attribute._ModelType, DataModelId } };
            // As in the edit action, the dictionary key is StokhrkAna while the view model type is
            // SipHrkDetay.
            var lnkViewModel = new LinkIViewModel(typeof(SipHrkDetay), dictionary, RunParams[0] as IRenvivelParam);
            IBaseForm o1abaseForm = EnBaseModel.IcFormAc("FrmFisIslemOnay", lnkViewModel, ref renvivelParam);

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType)
            { IBaseForm = o1abaseForm });
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region

        /// <summary>
        /// Runable half of document operations; it returns true for any id, and the id-0 case is
        /// handled inside Run instead.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.IDysOperasyon), "Runable")]
        public ServiceOperationResult<object> StokhrkAna_IDysOperasyon_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false);
        }

        /// <summary>
        /// Opens DysDokumanForm with a StokhrkAna model built by StokhrkAnaService and placed in
        /// the shared parameters.
        /// </summary>
        [PopupMenuProperties(typeof(StokhrkAna), typeof(Velrevex.Interface.IDysOperasyon), "Run")]
        public ServiceOperationResult<object> StokhrkAna_IDysOperasyon_Run(int DataModelId, object[] RunParams)
        {
            PopupMenuProperties attribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            // For id 0 the user is shown a message and false is returned; the start event has been
            // raised, but the end event is not.
            if (DataModelId == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Kaydedilmemiş İşlemlere Döküman Eklenemez... Lütfen Öncelikle İşleminizi Kaydediniz. Tekrar Deneyiniz...");
                return new ServiceOperationResult<object>(false, false);
            }

            // The form is opened inside this block, so the model is built and the form opened
            // before the context is disposed.
            using (var dbContext = datastatic._dbContextyeni)
            {
                // The context is cast through object with `as`, so a context that does not
                // implement IRenvivelDBContext reaches the service as null.
                StokhrkAnaService stokhrkAnaService = new StokhrkAnaService((object)dbContext as IRenvivelDBContext);
                var stokHrkAna = stokhrkAnaService.CreateModel(DataModelId, true);
                // The built model is written under "BaseDataObject" in the shared parameters,
                // which is how this form receives it.
                renvivelParam.PutParamOverWrite("BaseDataObject", stokHrkAna);
                // Unlike the other Run methods, this call passes the parameter object itself in
                // place of a LinkIViewModel.
                IBaseForm o1abaseForm = EnBaseModel.IcFormAc("DysDokumanForm", renvivelParam, ref renvivelParam);

                RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType)
                { IBaseForm = o1abaseForm });

                return new ServiceOperationResult<object>(true, false, DataModelId);
            }
        }

        #endregion
    }
    #endregion
}
