/*
 * Popup menu handlers for warehouse requests (AmbarTalep), order slips (SipHrkAna) and order lines
 * (SipHrkDetay), written as pairs of methods that the PopupMenuProperties attribute ties to a
 * model type, an interface type and the role "Runable" or "Run". A Runable method decides whether
 * the menu action is offered, and its first result flag carries that answer. A Run method performs
 * the action and reads its inputs from the BasitParams in RunParams[0]. Most Run methods read
 * their own attribute through GetAttribute(MethodBase.GetCurrentMethod()) to build the event args
 * for RunPopupMenuButtonClickStart or RunPopupMenuButtonClickEnd. Each action then either calls a
 * service built on datastatic._dbContextyeni or opens a form through EnBaseModel.IcFormAc with a
 * LinkIViewModel.
 */
using Velrevex.Data.Model.Services.SatinalmaServices;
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

		#region Ã–ncekiOnayaGÃ¶nder
		/// <summary>
		/// Enables sending a request back only when the approver step has an earlier step. A
		/// missing OnayAdimKullanici gives a false first flag with a message. OnaySira 1 gives a
		/// false first flag with "not found", and OnaySira 2 or higher gives a true first flag.
		/// </summary>
		[PopupMenuProperties(typeof(AmbarTalep), typeof(IAmbarTalepOncekiOnayaGonder), "Runable")]
		public ServiceOperationResult<object> AmbarTalep_IAmbarTalepOncekiOnayaGonder_Runable(int DataModelId, IRenvivelParam renvivelParam)
		{
			var attribute = GetAttribute(MethodBase.GetCurrentMethod());
			// The start event fires before any parameter check, so listeners see the click even
			// when the action is then refused.
			RunablePopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((object) renvivelParam as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

			if (((object) renvivelParam as BasitParams).GetParam("OnayAdimKullanici") == null)
			{
				return new ServiceOperationResult<object>(false, true, null, new List<string>() {"OnayAdimKullanic Null Olamaz"}, null);
			}

			OnayAdimKullanici onayAdimKullanici = ((object) renvivelParam as BasitParams).GetParam("OnayAdimKullanici") as OnayAdimKullanici;

			if (onayAdimKullanici.OnaySira > 1)
			{
				return new ServiceOperationResult<object>(true, false, null,null, null);
			}

			return new ServiceOperationResult<object>(false, false, null,new List<string>() {"Onay Adım Aşaması Bulunamadı"}, null);
		}

		[PopupMenuProperties(typeof(AmbarTalep), typeof(IAmbarTalepOncekiOnayaGonder), "Run")]
		public ServiceOperationResult<object> AmbarTalep_IAmbarTalepOncekiOnayaGonder_Run(int DataModelId, Object[] RunParams)
		{
			var attribute = GetAttribute(MethodBase.GetCurrentMethod());
			// The start event is raised before validation, so it fires even when the approver
			// parameter is missing below.
			RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));



			// The context is disposed when the using block exits, on every return path below,
			// including the early validation return.
			using (DbContext dbContext = datastatic._dbContextyeni)
			{
				AmbarTalepServices ambarTalepServices = new AmbarTalepServices(dbContext as IRenvivelDBContext);

				var dataIdList = new List<int>();

				var onayAdimKullanici = (RunParams[0] as BasitParams).GetParam("OnayAdimKullanici");

				if (onayAdimKullanici == null)
				{
					GenelStaticler.UserMessages.MesajVer("Onay Adımı Boş Olamaz. Parametre Yetersiz");
					return new ServiceOperationResult<object>(false, true, null, new List<string>() {"Onay Adim Boş Olamaz"}, null);
				}

				// When CollectiveData is present, its id list replaces DataModelId entirely. For
				// example, CollectiveData [5, 7] with DataModelId 9 processes ids 5 and 7 only.
				var CollectiveData = (RunParams[0] as BasitParams).CheckParamsIfExist("CollectiveData");
				if (CollectiveData)
				{
					dataIdList.AddRange(((RunParams[0] as BasitParams).GetParam("CollectiveData") as List<int>));
				}
				else
				{
					dataIdList.Add(DataModelId);
				}

				// Loads every AmbarTalep whose Id is in dataIdList, and passes that result both to
				// the service and back to the caller as the result data.
				var queryIqData = ambarTalepServices.CreateModel(x => dataIdList.Contains(x.Id), null).GetData();

				// On failure the service's error rows are shown to the user and its messages are
				// returned. On success an information box is shown and the loaded requests are
				// returned.
				var operationResult = ambarTalepServices.SendToPreviousApproveStage(queryIqData, (onayAdimKullanici as OnayAdimKullanici));
				if (!operationResult.OperationResultStatus)
				{
					GenelStaticler.UserMessages.MesajVer(operationResult.GetErrorMessagesRowsProp);
					return new ServiceOperationResult<object>(false, true, queryIqData, operationResult.OperationResultMessages, null);
				}
				else
				{
					GenelStaticler.UserMessages.MesajVer("İşlem Başarılı",RenvivelMessageBoxButtons.OK,RenvivelMessageBoxIcon.Information);
					return new ServiceOperationResult<object>(true, true, queryIqData, null, null);
				}




			}

		}
		#endregion

		#region Ret

		/// <summary>
		/// Enables rejection unless the request is already in CUMULATIVE_REJECTED or
		/// TOTAL_REJECTED. It reads the entity straight from the context set and checks no approver
		/// parameter.
		/// </summary>
		[PopupMenuProperties(typeof(AmbarTalep), typeof(IAmbarTalepRet), "Runable")]
		public ServiceOperationResult<object> AmbarTalep_IAmbarTalepRet_Runable(int DataModelId, IRenvivelParam renvivelParam)
		{
			using (DbContext dbContext = datastatic._dbContextyeni)
			{
				// The lookup uses DataModelId only. Requests in any other stage fall through to
				// the enabled result after the context is disposed.
				var onayaGonder = dbContext.Set<AmbarTalep>().FirstOrDefault(x => x.Id == DataModelId);
				if (onayaGonder.AmbarTalepAsamaTur == AmbarTalepAsamaTur.CUMULATIVE_REJECTED || onayaGonder.AmbarTalepAsamaTur == AmbarTalepAsamaTur.TOTAL_REJECTED)
				{
					return new ServiceOperationResult<object>(false, false, null, null, null);
				}
			}

			return new ServiceOperationResult<object>(true, false, null,null,null);
		}

		/// <summary>
		/// Rejects only the single request DataModelId, since CollectiveData is not read here. The
		/// approver parameter is required and is validated before the service is built.
		/// </summary>
		[PopupMenuProperties(typeof(AmbarTalep), typeof(IAmbarTalepRet), "Run")]
		public ServiceOperationResult<object> AmbarTalep_IAmbarTalepRet_Run(int DataModelId, Object[] RunParams)
		{
			var attribute = GetAttribute(MethodBase.GetCurrentMethod());
			RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));


			using (DbContext dbContext = datastatic._dbContextyeni)
			{
				var onayimKullanici = (RunParams[0] as BasitParams).GetParam("OnayAdimKullanici");

				if (onayimKullanici == null)
				{
					GenelStaticler.UserMessages.MesajVer("Onay Adımı Boş Olamaz. Parametre Yetersiz");
					return new ServiceOperationResult<object>(false, true, null, new List<string>() {"Onay Adim Boş Olamaz"}, null);
				}
				AmbarTalepServices ambarTalepServices = new AmbarTalepServices(dbContext as IRenvivelDBContext);
				// The entity is looked up through the service's CreateModel filter, and the first
				// match is taken.
				var ambarTalepEntity = (ambarTalepServices.CreateModel(x => x.Id == DataModelId, null).GetData()).FirstOrDefault();
				// The third argument to RejectCurrentRequest is passed as null. The entity handed
				// in here is also the one returned as result data on both paths.
				var operationResult = ambarTalepServices.RejectCurrentRequest(ambarTalepEntity, onayimKullanici as OnayAdimKullanici, null);

				if (!operationResult.OperationResultStatus)
				{
					GenelStaticler.UserMessages.MesajVer(operationResult.GetErrorMessagesRowsProp);
					return new ServiceOperationResult<object>(false, true, ambarTalepEntity, operationResult.OperationResultMessages, null);
				}
				else
				{
					GenelStaticler.UserMessages.MesajVer("İşlem Başarılı",RenvivelMessageBoxButtons.OK,RenvivelMessageBoxIcon.Information);
					return new ServiceOperationResult<object>(true, true, ambarTalepEntity, null, null);
				}

			}
		}

		#endregion

		#region SiparisFisBirlestir

		/// <summary>
		/// Slip merging is offered for every SipHrkAna record, because nothing is checked before
		/// returning a true first flag.
		/// </summary>
		[PopupMenuProperties(typeof(SipHrkAna), typeof(ISiparisFisBirlestir), "Runable")]
		public ServiceOperationResult<object> ISiparisFisBirlestir_Runable(int DataModelId, IRenvivelParam renvivelParam)
		{
			return new ServiceOperationResult<object>(true, false, null, null, null);
		}

		/// <summary>
		/// Opens the slip-merge form. No start event is raised here, only the end event after the
		/// form call returns.
		/// </summary>
		[PopupMenuProperties(typeof(SipHrkAna), typeof(ISiparisFisBirlestir), "Run")]
		public ServiceOperationResult<object> ISiparisFisBirlestir_Run(int DataModelId, Object[] RunParams)
		{
			var attribute = GetAttribute(MethodBase.GetCurrentMethod());

			IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

			// The dictionary holds one entry that maps the attribute's model type to the clicked
			// id. LinkIViewModel itself is built with typeof(AmbarTalep) as its type argument.
			var tempModelDictionary = new Dictionary<Type, int>();
			tempModelDictionary.Add(attribute._ModelType, DataModelId);
			LinkIViewModel linkView = new LinkIViewModel(typeof(AmbarTalep), tempModelDictionary, RunParams[0] as IRenvivelParam);




			// The form opens with renvivelParam passed by ref, so it may replace the parameter object
			// used afterwards.
			var frm = EnBaseModel.IcFormAc("FrmSatinAlmaFisBirlestir", linkView, ref renvivelParam);

			// The end event is built from RunParams[0], not from renvivelParam as the form may
			// have left it.
			RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
			return new ServiceOperationResult<object>(true, false, null, null, null);
		}

		#endregion

		#region SiparisFisCoz

		/// <summary>
		/// Slip splitting is offered unconditionally.
		/// </summary>
		[PopupMenuProperties(typeof(SipHrkAna), typeof(ISiparisFisCoz), "Runable")]
		public ServiceOperationResult<object> ISiparisFisCoz_Runable(int DataModelId, IRenvivelParam renvivelParam)
		{
			return new ServiceOperationResult<object>(true, false, null, null, null);
		}

		/// <summary>
		/// Splits bound slips. It uses two ids: the "DataModelId" entry in the parameters and the
		/// method's own DataModelId argument.
		/// </summary>
		[PopupMenuProperties(typeof(SipHrkAna), typeof(ISiparisFisCoz), "Run")]
		public ServiceOperationResult<object> ISiparisFisCoz_Run(int DataModelId, Object[] RunParams)
		{

			var attribute = GetAttribute(MethodBase.GetCurrentMethod());
			RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

			// This id comes from the parameter bag and can differ from the method argument of the
			// same name.
			var dataModelId = (RunParams[0] as BasitParams).GetParam("DataModelId");

			// The context is used without a using block, so this method does not dispose it.
			var dbcontext = datastatic._dbContextyeni;

			SipHrkAnaService _sipHrkAnaService = new SipHrkAnaService(dbcontext as IRenvivelDBContext);

			// Convert.ToInt32 turns a null parameter into 0 and parses a string value. The
			// parameter id goes first and the clicked id second. The success message that follows
			// is shown without inspecting any result from this call.
			_sipHrkAnaService.SplitBindedSipHrkAna(Convert.ToInt32(dataModelId), DataModelId);
			GenelStaticler.UserMessages.MesajVer("İşlem Başarılı",RenvivelMessageBoxButtons.OK,RenvivelMessageBoxIcon.Information);

			RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
			return new ServiceOperationResult<object>(true, false, null, null, null);
		}
		#endregion

		#region Siparis

		#region ÖncekiOnayaGonder
		/// <summary>
		/// Works like the AmbarTalep previous-approval check, but the attribute binds it to
		/// SipHrkDetay. It needs the approver parameter with OnaySira above 1, so OnaySira 3
		/// enables the action and 1 disables it.
		/// </summary>
		[PopupMenuProperties(typeof(SipHrkDetay), typeof(ISiparisOncekiOnayaGonder), "Runable")]
		public ServiceOperationResult<object> AmbarTalep_ISiparisOncekiOnayaGonder_Runable(int DataModelId, IRenvivelParam renvivelParam)
		{
			var attribute = GetAttribute(MethodBase.GetCurrentMethod());
			RunablePopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs((object) renvivelParam as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

			if (((object) renvivelParam as BasitParams).GetParam("OnayAdimKullanici") == null)
			{
				return new ServiceOperationResult<object>(false, true, null, new List<string>() {"OnayAdimKullanic Null Olamaz"}, null);
			}

			OnayAdimKullanici onayAdimKullanici = ((object) renvivelParam as BasitParams).GetParam("OnayAdimKullanici") as OnayAdimKullanici;

			if (onayAdimKullanici.OnaySira > 1)
			{
				return new ServiceOperationResult<object>(true, false, null, null, null);
			}

			return new ServiceOperationResult<object>(false, false, null, new List<string>() {"Onay Adım Aşaması Bulunamadı"}, null);
		}

		/// <summary>
		/// Sends order lines back a step. Unlike the AmbarTalep version, the id list goes straight
		/// to SipHrkDetayService with no prior entity query, and the result data comes from the
		/// service's own GetData().
		/// </summary>
		[PopupMenuProperties(typeof(SipHrkDetay), typeof(ISiparisOncekiOnayaGonder), "Run")]
		public ServiceOperationResult<object> AmbarTalep_ISiparisOncekiOnayaGonder_Run(int DataModelId, Object[] RunParams)
		{
			var attribute = GetAttribute(MethodBase.GetCurrentMethod());
			RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

			using (DbContext dbContext = datastatic._dbContextyeni)
			{
				SipHrkDetayService sipHrkDetayService = new SipHrkDetayService(dbContext as IRenvivelDBContext);

				var dataIdList = new List<int>();

				var onayAdimKullanici = (RunParams[0] as BasitParams).GetParam("OnayAdimKullanici");

				if (onayAdimKullanici == null)
				{
					GenelStaticler.UserMessages.MesajVer("Onay Adımı Boş Olamaz. Parametre Yetersiz");
					return new ServiceOperationResult<object>(false, true, null, new List<string>() {"Onay Adim Boş Olamaz"}, null);
				}

				// As elsewhere, CollectiveData replaces the clicked id, and it does not add to it.
				var CollectiveData = (RunParams[0] as BasitParams).CheckParamsIfExist("CollectiveData");
				if (CollectiveData)
				{
					dataIdList.AddRange(((RunParams[0] as BasitParams).GetParam("CollectiveData") as List<int>));
				}
				else
				{
					dataIdList.Add(DataModelId);
				}

				var operationResult = sipHrkDetayService.SendToPreviousApproveStage(dataIdList, (onayAdimKullanici as OnayAdimKullanici));
				// The failure path returns without raising the end event. Only the success path
				// below raises it.
				if (!operationResult.OperationResultStatus)
				{
					GenelStaticler.UserMessages.MesajVer(operationResult.GetErrorMessagesRowsProp);
					return new ServiceOperationResult<object>(false, true, operationResult.GetData(), operationResult.OperationResultMessages, null);
				}
				else
				{
					GenelStaticler.UserMessages.MesajVer("İşlem Başarılı",RenvivelMessageBoxButtons.OK,RenvivelMessageBoxIcon.Information);
					(RunParams[0] as BasitParams).PutParamOverWrite("SatNotTipi", SatNotTipi.ONCEKI_ONAYA_ALIM_FORMU_RET_NEDENI);
					// The line above overwrites SatNotTipi in the shared parameters, so the note
					// handler called here with the same DataModelId and RunParams receives the
					// previous-approval reason note type. Its returned result is not inspected.
					SipHrkDetay_ISipHrkDetayNotEkle_Run(DataModelId, RunParams);
                    RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
                    return new ServiceOperationResult<object>(true, true, operationResult.GetData(), null, null);
				}

			}

		}
		#endregion

        /// <summary>
        /// Opens the form that moves an order line to a new slip. The link view is keyed by the
        /// attribute's model type, and the clicked id is returned as result data.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(ISipHrkDetayYeniFiseAktar), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayYeniFiseAktar_Run(int DataModelId, Object[] RunParams)
        {
            var attribute = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            var tempModelDictionary = new Dictionary<Type, int>();
            tempModelDictionary.Add(attribute._ModelType, DataModelId);
            LinkIViewModel linkView = new LinkIViewModel(typeof(SipHrkDetay), tempModelDictionary, RunParams[0] as IRenvivelParam);

           
            // renvivelParam is passed by ref, so the form may replace it, but the end event below
            // still uses RunParams[0].
            var frm = EnBaseModel.IcFormAc("FrmISipHrkDetayYeniFiseAktar", linkView, ref renvivelParam);

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
        }
        /// <summary>
        /// Moving to a new slip is offered unconditionally.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(ISipHrkDetayYeniFiseAktar), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayYeniFiseAktar_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, null, null, null);
        }

        #endregion
        #region Kesin Onay

        /// <summary>
        /// Final approval is offered without any checks. The attribute is read, but it does not
        /// affect the result.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(ISipHrkDetayKesinOnay), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayKesinOnay_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            var attribute = GetAttribute(MethodBase.GetCurrentMethod());
            return new ServiceOperationResult<object>(true, false, null, null, null);
        }

        /// <summary>
        /// Opens the approval form for one order line after marking the parameters as awaiting
        /// approval. The context opened here is disposed when the method returns, after the form
        /// call.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(ISipHrkDetayKesinOnay), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayKesinOnay_Run(int DataModelId, Object[] RunParams)
        {
            var attribute = GetAttribute(MethodBase.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));

            using (DbContext dbContext = datastatic._dbContextyeni)
            {
                SipHrkDetayService sipHrkDetayService = new SipHrkDetayService(dbContext as IRenvivelDBContext);

                var dataIdList = new List<int>();


                IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

                // renvivelParam is the same object as RunParams[0], so this overwrite is visible
                // both through linkView and through the ref argument passed to the form.
                renvivelParam.PutParamOverWrite("SipHrkAnaOnayTipi", SipHrkAnaOnayTipi.ONAY_BEKLIYOR);

                var tempModelDictionary = new Dictionary<Type, int>();
                tempModelDictionary.Add(attribute._ModelType, DataModelId);
                LinkIViewModel linkView = new LinkIViewModel(typeof(SipHrkDetay), tempModelDictionary, RunParams[0] as IRenvivelParam);
                var frm = EnBaseModel.IcFormAc("FrmTalepOnayla", linkView, ref renvivelParam);
                RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, attribute._ModelType, attribute._InterfaceType));
                return new ServiceOperationResult<object>(true, false, DataModelId, null, null);
            }
        }
            #endregion

            #region Ret
        /// <summary>
        /// Rejection of an order line is offered unconditionally, whatever the line's current
        /// state.
        /// </summary>
        [PopupMenuProperties(typeof(SipHrkDetay), typeof(ISipHrkDetayRet), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayRet_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            var attribute = GetAttribute(MethodBase.GetCurrentMethod());
            return new ServiceOperationResult<object>(true, false, null, null, null);
        }
		#endregion
	}
}
