/*
 * Backs the popup-menu actions for SipHrkDetay records, with each action as a pair of methods
 * tagged by PopupMenuProperties with its interface, method type ("Runable" or "Run") and model
 * type. A Runable method reads the record's state from a context taken from
 * datastatic._dbContextyeni and reports whether the action applies; the first argument of the
 * returned result is that answer and the data is an id or null. A Run method reads its own
 * attribute and raises the click start event. It then rejects records through SipHrkDetayService
 * or opens an inner form through EnBaseModel.IcFormAc, and finally raises the end event.
 * RunParams[0] is a shared BasitParams bag that carries keys such as CollectiveData,
 * OnayAdimKullanici and SatNotTipi between the menu, these methods and the forms they open.
 */
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public partial class PopupMenuServices
    {
        #region SipHrkDetay

        #region ISipHrkDetayRet

        /// <summary>
        /// Rejects one record, or every id in CollectiveData, after a yes/no question. On success
        /// it writes SatNotTipi.Red into the bag and calls SipHrkDetay_ISipHrkDetayNotEkle_Run with
        /// the same arguments.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISipHrkDetayRet), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayRet_Run(int DataModelId, object[] RunParams)
        {
            // GetAttribute reads the PopupMenuProperties on this very method, so the model and
            // interface types passed to the events come from the attribute rather than being
            // repeated here.
            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());
            // The start event fires before the question is asked, and the cancel, missing-step and
            // failed-service returns further down leave before the end event is raised.
            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));

            // A false answer stops here with a failed result and the cancel message, before any
            // context is opened.
            bool res1 = GenelStaticler.UserMessages.SoruSor("Sipariş Reddedilecektir. İşleme Devam Edilsin mi?");
            if (!res1)
            {
                return new ServiceOperationResult<object>(false, true, null, new List<string>() { "İşlem Kullanıcı Tarafından İptal Edildi" });
            }
            else
            {
                // The service and the id query below share this one context, which the using block
                // disposes when the method returns.
                using (var db = datastatic._dbContextyeni as DbContext)
                {

                    var srv = new SipHrkDetayService(db as IRenvivelDBContext);

                    List<int> dataIdList = new List<int>();

                    // The approval-step value must be in the bag; it is cast to OnayAdimKullanici
                    // and handed to RejectOffer. A missing key shows a stop message and returns a
                    // failed result.
                    var hwe = (RunParams[0] as BasitParams).GetParam("OnayAdimKullanici");


                    if (hwe == null)
                    {
                        GenelStaticler.UserMessages.MesajVer("Onay Adımı Boş Olamaz. Parametre Yetersiz", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Stop);
                        return new ServiceOperationResult<object>(false, true, null, new List<string>() { "Onay Adim Boş Olamaz" });
                    }

                    // CollectiveData holds the ids of a multi-row selection and replaces
                    // DataModelId rather than adding to it. With a list {4, 7} and DataModelId 9,
                    // only 4 and 7 are rejected; without the key, only 9 is.
                    bool checkSa = (RunParams[0] as BasitParams).CheckParamsIfExist("CollectiveData");
                    if (checkSa)
                    {
                        dataIdList.AddRange((RunParams[0] as BasitParams).GetParam("CollectiveData") as List<int>);
                    }
                    else
                    {
                        dataIdList.Add(DataModelId);
                    }


                    // CreateModel is given a predicate that matches each record whose Id is in the
                    // collected list.
                    var verigetir = srv.CreateModel(x => dataIdList.Contains(x.Id));

                    // RejectOffer's OperationResultStatus decides the outcome; on failure its data
                    // and messages are returned unchanged and no note step runs.
                    var res2 = srv.RejectOffer(verigetir, (hwe as OnayAdimKullanici));

                    if (!res2.OperationResultStatus)
                    {
                        return new ServiceOperationResult<object>(false, true, res2.GetData(), res2.OperationResultMessages);
                    }
                    else
                    {
                        GenelStaticler.UserMessages.MesajVer("İşlem Başarılı", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                    }

                    (RunParams[0] as BasitParams).PutParamOverWrite("SatNotTipi", SatNotTipi.Red);
                    // The bag still holds CollectiveData if it was set, so the note step sees the
                    // same selection together with the Red note type written just above.
                    this.SipHrkDetay_ISipHrkDetayNotEkle_Run(DataModelId, RunParams);

                    this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));


                    // The success result carries the data returned by RejectOffer.
                    return new ServiceOperationResult<object>(true, true, res2.GetData(), null);
                }
            }
        }

        #endregion

        #region ISipHrkDetaySiparisGonder

        /// <summary>
        /// Offered only for a single selection: when CollectiveData is present it returns true with
        /// null data without reading the record. Otherwise it returns true with the id only when
        /// the stage is AktarildiMaasa or AktarildiMaser.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISipHrkDetaySiparisGonder), _MethodType: "Runable", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetaySiparisGonder_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            using (var db = datastatic._dbContextyeni as DbContext)
            {
                var checkSa = ((renvivelParam as BasitParams).CheckParamsIfExist("CollectiveData"));

                if (checkSa) { return new ServiceOperationResult<object>(true, false, null); }

                // Only the stage column is projected; a missing row yields the enum's default
                // value through FirstOrDefault.
                var durumcek = db.Set<SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => x.SipHrkDetayAsamaTur).FirstOrDefault();


                if (durumcek == SipHrkDetayAsamaTur.AktarildiMaasa || durumcek == SipHrkDetayAsamaTur.AktarildiMaser)
                {
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }

                return new ServiceOperationResult<object>(false, false, null);
            }

        }

        /// <summary>
        /// Opens FrmSiparisMailiGonder for the clicked record and reports success with its id,
        /// whatever the form does.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISipHrkDetaySiparisGonder), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetaySiparisGonder_Run(int DataModelId, object[] RunParams)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());
            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));


            // sendParams starts as the same bag object as RunParams[0]; IcFormAc takes it by ref,
            // so after the call the variable may point to whatever the form assigned.
            IRenvivelParam sendParams = RunParams[0] as IRenvivelParam;


            // The link model's dictionary maps the attribute's model type to the record id so the
            // form knows which SipHrkDetay to load.
            Dictionary<Type, int> dic = new Dictionary<Type, int>();
            dic.Add(ppA._ModelType, DataModelId);
            var linkModel = new LinkIViewModel(typeof(SipHrkDetay), dic, RunParams[0] as IRenvivelParam);


            var frm = EnBaseModel.IcFormAc("FrmSiparisMailiGonder", linkModel, ref sendParams);



            this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }
        #endregion

        #region ISipHrkDetayBirlestirilenTalebiGoster

        /// <summary>
        /// Enabled for a single record that is marked Silinmis and whose SilinmisDurumu is
        /// AktarildiMaasa or AktarildiMaser. A multi-row selection gets true with null data.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISipHrkDetayBirlestirilenTalebiGoster), _MethodType: "Runable", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayBirlestirilenTalebiGoster_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            using (var db = datastatic._dbContextyeni as DbContext)
            {
                var checkSa = ((renvivelParam as BasitParams).CheckParamsIfExist("CollectiveData"));

                if (checkSa) { return new ServiceOperationResult<object>(true, false, null); }


                // The whole entity is loaded because two columns are tested; the null check below
                // turns a missing row into a disabled result.
                var durumcek = db.Set<SipHrkDetay>().Where(x => x.Id == DataModelId).FirstOrDefault();


                if (durumcek != null && durumcek.Silinmis == true && (durumcek.SilinmisDurumu == SilinmisDurumu.AktarildiMaasa || durumcek.SilinmisDurumu == SilinmisDurumu.AktarildiMaser))
                {
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }




                return new ServiceOperationResult<object>(false, false, null);
            }

        }
        /// <summary>
        /// Follows the SipHrkDetayBaglanti row whose source id is this record and opens the linked
        /// SipHrkDetayId through SipHrkDetay_IEdit_Run. When no link row exists nothing opens, but
        /// success is still returned.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISipHrkDetayBirlestirilenTalebiGoster), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetayBirlestirilenTalebiGoster_Run(int DataModelId, object[] RunParams)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());
            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));

            using (var db = datastatic._dbContextyeni as DbContext)
            {

                // If several link rows share this source id, FirstOrDefault picks just one of
                // them.
                var sipHrkDetayBaglanti = db.Set<SipHrkDetayBaglanti>().Where(x => x.SipHrkDetayKaynakId == DataModelId).FirstOrDefault();

                if (sipHrkDetayBaglanti != null)
                {

                    // A fresh bag is built, so none of the caller's keys reach the edit action;
                    // the second array element passes FrmTalepEkle as the form name.
                    var sendParams = new BasitParams();
                    Object[] sendData = new Object[] { sendParams, "FrmTalepEkle" };

                    this.SipHrkDetay_IEdit_Run(Convert.ToInt32(sipHrkDetayBaglanti.SipHrkDetayId), sendData);
                }


            }


            this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region ISatinalmaSureciYonet

        /// <summary>
        /// Three outcomes: a row with SatinalmaDesteginde returns its own id, for example 12. A
        /// SatinalmaDisi row with SipHrkDetaySurecId 5 returns 5. A missing row, or SatinalmaDisi
        /// with no process id, is disabled.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSureciYonet), _MethodType: "Runable", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSureciYonet_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            using (var db = datastatic._dbContextyeni as DbContext)
            {
                var srcfirst = db.Set<SipHrkDetay>().FirstOrDefault(x => x.Id == DataModelId);





                if (srcfirst == null)
                {
                    return new ServiceOperationResult<object>(false, false, null);
                }
                else if (srcfirst.SatinalmaHareketTipi == SatinalmaHareketTipi.SatinalmaDesteginde)
                {
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }
                else if (srcfirst.SatinalmaHareketTipi == SatinalmaHareketTipi.SatinalmaDisi && srcfirst.SipHrkDetaySurecId != null)
                {
                    return new ServiceOperationResult<object>(true, false, srcfirst.SipHrkDetaySurecId);
                }
            }

            // Reached when the row exists but neither branch matched; the result is false and
            // carries DataModelId.
            return new ServiceOperationResult<object>(false, false, DataModelId);
        }

        /// <summary>
        /// Repeats the Runable branching to decide which id the process form receives, then opens
        /// FrmSatinalmaSurecYonet.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSureciYonet), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSureciYonet_Run(int DataModelId, object[] RunParams)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());
            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));


            IRenvivelParam sendParams = RunParams[0] as IRenvivelParam;

            Dictionary<Type, int> dic = new Dictionary<Type, int>();

            using (var db = datastatic._dbContextyeni as DbContext)
            {

                // The record is read again here instead of reusing the id returned by Runable.
                var sipHrkDetayg = db.Set<SipHrkDetay>().FirstOrDefault(x => x.Id == DataModelId);

                if (sipHrkDetayg.SatinalmaHareketTipi == SatinalmaHareketTipi.SatinalmaDesteginde)
                {
                    // A record with SatinalmaDesteginde is itself the process, so its own id is
                    // used.
                    dic.Add(ppA._ModelType, sipHrkDetayg.Id);
                }
                else if (sipHrkDetayg.SatinalmaHareketTipi == SatinalmaHareketTipi.SatinalmaDisi && sipHrkDetayg.SipHrkDetaySurecId != null)
                {
                    // A SatinalmaDisi record points to its process, so the process id is sent;
                    // Convert.ToInt32 turns the nullable id into an int after the null check. If
                    // neither branch matches, the dictionary stays empty.
                    dic.Add(ppA._ModelType, Convert.ToInt32(sipHrkDetayg.SipHrkDetaySurecId));
                }
            }

            var linkModel = new LinkIViewModel(typeof(SipHrkDetay), dic, RunParams[0] as IRenvivelParam);

            var frm = EnBaseModel.IcFormAc("FrmSatinalmaSurecYonet", linkModel, ref sendParams);


            this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region ISatinalmaSurecineTalepEkle

        /// <summary>
        /// Adding a request is offered only for records with SatinalmaDesteginde, the process
        /// records; any other type, or a missing row, gives false with null data.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSurecineTalepEkle), _MethodType: "Runable", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSurecineTalepEkle_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            using (var db = datastatic._dbContextyeni as DbContext)
            {
                var durumcek = db.Set<SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => x.SatinalmaHareketTipi).FirstOrDefault();

                if (durumcek == SatinalmaHareketTipi.SatinalmaDesteginde)
                {
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }

                return new ServiceOperationResult<object>(false, false, null);
            }

        }
        /// <summary>
        /// Opens FrmTalepEkle for a new request tied to the clicked process record.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSurecineTalepEkle), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSurecineTalepEkle_Run(int DataModelId, object[] RunParams)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));

            IRenvivelParam sendParams = RunParams[0] as IRenvivelParam;

            Dictionary<Type, int> dic = new Dictionary<Type, int>();
            // The dictionary maps the model type to 0, so the form works on a new record rather
            // than loading one.
            dic.Add(ppA._ModelType, 0);

            // The process id travels in the bag under SipHrkDetaySurec, overwriting any earlier
            // value, because the dictionary slot already carries 0.
            sendParams.PutParamOverWrite("SipHrkDetaySurec", DataModelId);

            var linkModel = new LinkIViewModel(typeof(SipHrkDetay), dic, RunParams[0] as IRenvivelParam);
            var frm = EnBaseModel.IcFormAc("FrmTalepEkle", linkModel, ref sendParams);

            // The end event is raised with id 0, the id the form was given, while the result still
            // returns DataModelId.
            this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, 0, ppA._ModelType, ppA._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region ISatinalmaSurecineTalepBagla

        /// <summary>
        /// Always enabled with null data and no database read, for single and multi-row selections
        /// alike.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSurecineTalepBagla), _MethodType: "Runable", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSurecineTalepBagla_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, null);
        }

        /// <summary>
        /// Opens FrmSatinalmaSurecineBagla with the clicked record's id in the link dictionary; the
        /// end event again carries 0.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSurecineTalepBagla), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSurecineTalepBagla_Run(int DataModelId, object[] RunParams)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));

            IRenvivelParam sendParams = RunParams[0] as IRenvivelParam;

            Dictionary<Type, int> dic = new Dictionary<Type, int>();
            dic.Add(ppA._ModelType, DataModelId);

            var linkModel = new LinkIViewModel(typeof(SipHrkDetay), dic, RunParams[0] as IRenvivelParam);
            var frm = EnBaseModel.IcFormAc("FrmSatinalmaSurecineBagla", linkModel, ref sendParams);

            this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, 0, ppA._ModelType, ppA._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region ISatinalmaSurecindenCikar

        /// <summary>
        /// The opposite check to adding a request: enabled only when the record's type is
        /// SatinalmaDisi, so Runable returns true for at most one of the two actions for the same
        /// record.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSurecindenCikar), _MethodType: "Runable", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSurecindenCikar_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            using (var db = datastatic._dbContextyeni as DbContext)
            {
                var durumcek = db.Set<SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => x.SatinalmaHareketTipi).FirstOrDefault();

                if (durumcek == SatinalmaHareketTipi.SatinalmaDisi)
                {
                    return new ServiceOperationResult<object>(true, false, DataModelId);
                }

                return new ServiceOperationResult<object>(false, false, null);
            }

        }
        /// <summary>
        /// Opens FrmSatinalmaSurecindenCikar with the record's id and returns success regardless of
        /// what the form does.
        /// </summary>
        [PopupMenuProperties(_InterfaceType: typeof(ISatinalmaSurecindenCikar), _MethodType: "Run", _ModelType: typeof(SipHrkDetay))]
        public ServiceOperationResult<object> SipHrkDetay_ISatinalmaSurecindenCikar_Run(int DataModelId, object[] RunParams)
        {

            var ppA = GetAttribute(MethodInfo.GetCurrentMethod());

            this.RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, ppA._ModelType, ppA._InterfaceType));


            IRenvivelParam sendParams = RunParams[0] as IRenvivelParam;

            Dictionary<Type, int> dic = new Dictionary<Type, int>();
            dic.Add(ppA._ModelType, DataModelId);

            var linkModel = new LinkIViewModel(typeof(SipHrkDetay), dic, RunParams[0] as IRenvivelParam);
            var frm = EnBaseModel.IcFormAc("FrmSatinalmaSurecindenCikar", linkModel, ref sendParams);

            this.RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, 0, ppA._ModelType, ppA._InterfaceType));
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #endregion
    }
}
