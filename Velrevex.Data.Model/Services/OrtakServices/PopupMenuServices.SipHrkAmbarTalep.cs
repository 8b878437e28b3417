using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Velrevex.Interface;
using Velrevex.Data.Model;

using EnBaseModel = Velrevex.Interface.EnBaseModel;

#if NETFRAMEWORK
using System.Windows.Forms;
#endif
using Velrevex.Data.Model.Services.SatinalmaServices;

namespace Velrevex.Data.Model.Services.OrtakServices
{
    public partial class PopupMenuServices
    {
        #region SipHrkAna

        

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.IFisIceriginiBirlestir),"Runable")]
        public ServiceOperationResult<object> SipHrkAna_IFisIceriginiBirlestir_Runable(int DataModelId,IRenvivelParam renvivelParam)
        {         
            // Always reports false, so this merge action is never enabled from the menu.
            return new ServiceOperationResult<object>(false,false,DataModelId);
       
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkAna), typeof(Velrevex.Interface.IFisIceriginiBirlestir), "Run")]
        public ServiceOperationResult<object> SipHrkAna_IFisIceriginiBirlestir_Run(int DataModelId, object[] RunParams)
        {
       
            // The model and interface types come from this method's own PopupMenuProperties
            // attribute, so the attribute has to stay on the method for the start and end events
            // to carry the right types.
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            // RunParams[0] is cast with "as" to both BasitParams and IRenvivelParam, so the one object
            // passed in is expected to implement both.
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            var service0 = new SipHrkAnaService(datastatic._dbContextyeni as IRenvivelDBContext);

            // The merge result is thrown away, and the method returns success whatever
            // JoinPurchaseReceiptRows produced.
            var result0= service0.JoinPurchaseReceiptRows(DataModelId);

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            return new ServiceOperationResult<object>(true,false, DataModelId);

        }

        #endregion

        #region SipHrkDetay

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISaticiEkleFiyatlandirOnay), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISaticiEkleFiyatlandirOnay_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            // The using block disposes the shared static context when it finishes; any later code
            // that uses datastatic._dbContextyeni relies on it still being usable after this.
            using (var context = datastatic._dbContextyeni)
            {
                // A missing record gives false from FirstOrDefault, so an unknown Id is handled
                // the same as an already approved one and is refused.
                bool result0 = context.Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => x.SipHrkDetaySurecId == null).FirstOrDefault();

                if (Convert.ToBoolean(result0))
                    return new ServiceOperationResult<object>(true, false, result0);
                else
                    return new ServiceOperationResult<object>(false, false, result0, new List<string>() { "Onaylanan Kayıtlar Tekrar Onaylanamaz" });
            }
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISaticiEkleFiyatlandirOnay), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISaticiEkleFiyatlandirOnay_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            #region

            // The form receives the record key as a map from model type to Id, and this map holds
            // only the one clicked record.
            Dictionary<Type, int> keyValues = new Dictionary<Type, int>();
            keyValues.Add(MethodAttribute._ModelType, DataModelId);
            LinkIViewModel Link = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), keyValues, RunParams[0] as IRenvivelParam);
            // Sets the Progress flag on the shared parameter object before the form opens, so the
            // form can read it; FrmOnayaGonder and FrmTeklifGonder open without it being set here.
            renvivelParam.PutParam("Progress", true);
            // The form is looked up by its name string, so renaming the form class breaks this
            // menu action without any compile error.
            var FrmSatinalmaSiparisi = EnBaseModel.IcFormAc("FrmSaticiEkleFiyatlandirOnay", Link, ref renvivelParam);
            #endregion

            // The end event fires right after the form is opened, not when it closes, so listeners
            // cannot count on the form's work being done yet.
            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

#if NETFRAMEWORK
            (FrmSatinalmaSiparisi as Form).FormClosed += (sender, e) =>
            {
            };
#endif
            // Success only means the form was opened; nothing done inside the form is reflected in
            // this result.
            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISipHrkDetaySatinalmaKontrolAsamasi), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetaySatinalmaKontrolAsamasi_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            using (var context = datastatic._dbContextyeni)
            {
                // The enum values are compared as ints inside the query so that the expression can
                // be translated to SQL.
                bool result0 = context.Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => (int)x.SipHrkDetayAsamaTur == (int)SipHrkDetayAsamaTur.Siparisleniyor).FirstOrDefault();

                if (Convert.ToBoolean(result0))
                    return new ServiceOperationResult<object>(true, false, result0);
                else
                    return new ServiceOperationResult<object>(false, false, result0, new List<string>() { "Yeni Satınalma Haricindeki Siparişler Aşama Değiştiremez" });



            }
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ISipHrkDetaySatinalmaKontrolAsamasi), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ISipHrkDetaySatinalmaKontrolAsamasi_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            #region

            Dictionary<Type, int> keyValues = new Dictionary<Type, int>();
            keyValues.Add(MethodAttribute._ModelType, DataModelId);
            LinkIViewModel Link = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), keyValues, RunParams[0] as IRenvivelParam);
            renvivelParam.PutParam("Progress", true);
            // The "as Form" cast below gives null if IcFormAc returns anything that is not a Form,
            // and subscribing to FormClosed would then throw.
            var FrmSatinalmaSiparisi = EnBaseModel.IcFormAc("FrmSatinalmaKontrolAsamasinaGonder", Link, ref renvivelParam);

            #endregion

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));


#if NETFRAMEWORK
            (FrmSatinalmaSiparisi as Form).FormClosed += (sender, e) =>
            {
            };
#endif

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }


        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.IOnayaGonder), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_IOnayaGonder_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            using (var context = datastatic._dbContextyeni)
            {
                // Sending for approval is allowed only at the Basılacak, Onay_Bekleniyor and
                // Reddedildi stages; a missing record gives false.
                bool result0 = context.Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Where(x => x.Id == DataModelId).Select(x => (int)x.SipHrkDetayAsamaTur == (int)SipHrkDetayAsamaTur.Basılacak || (int)x.SipHrkDetayAsamaTur == (int)SipHrkDetayAsamaTur.Onay_Bekleniyor || (int)x.SipHrkDetayAsamaTur == (int)SipHrkDetayAsamaTur.Reddedildi).FirstOrDefault();

                if (Convert.ToBoolean(result0))
                    return new ServiceOperationResult<object>(true, false, result0);
                else
                    return new ServiceOperationResult<object>(false, false, result0, new List<string>() { "Onaylanan Kayıtlar Tekrar Onaylanamaz" });



            }
        }


        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.IOnayaGonder), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_IOnayaGonder_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            #region

            Dictionary<Type, int> keyValues = new Dictionary<Type, int>();
            keyValues.Add(MethodAttribute._ModelType, DataModelId);
            LinkIViewModel Link = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), keyValues, RunParams[0] as IRenvivelParam);
            var FrmSatinalmaSiparisi = EnBaseModel.IcFormAc("FrmOnayaGonder", Link, ref renvivelParam);
            #endregion

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));



            return new ServiceOperationResult<object>(true, false, DataModelId);
        }


    

    #endregion

        #region SipHrkTeklif

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkTeklif), typeof(Velrevex.Interface.ISil), "Runable")]
        public ServiceOperationResult<object> SipHrkTeklif_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            using (var context = datastatic._dbContextyeni)
            {
                // The stage comes from the detail row that owns the offer. If no detail owns it,
                // FirstOrDefault returns the enum default, which passes the check only when that
                // default is Draft or Reddedildi.
                var AsamaDurumu = context.Set<Velrevex.Data.Model.Stok.SipHrkDetay>().Where(x => x.SipHrkTeklifler.Any(y => y.Id == DataModelId)).Select(x => x.SipHrkDetayAsamaTur).FirstOrDefault();

                // Only offers whose detail is still Draft or was rejected may be deleted; once an
                // offer has been sent or approved, deletion is refused.
                if (AsamaDurumu == SipHrkDetayAsamaTur.Draft || AsamaDurumu == SipHrkDetayAsamaTur.Reddedildi)
                    return new ServiceOperationResult<object>(true, false, AsamaDurumu);
                else
                    return new ServiceOperationResult<object>(false, false, AsamaDurumu, new List<string>() { "Teklifi Gönderilen veya Onaylanan Teklifler Silinemez" });
            }
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkTeklif), typeof(Velrevex.Interface.ISil), "Run")]
        public ServiceOperationResult<object> SipHrkTeklif_ISil_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            var context = renvivelParam.GetParam("context") as DbContext;

            // The context read from renvivelParam is replaced at once by the shared static context, so
            // the soft delete always goes through datastatic._dbContextyeni whatever the caller
            // passed in.
            context = datastatic._dbContextyeni;
            var UOW = new SatinalmaUOW(context);

            // FirstOrDefault yields null when no offer has this Id, and the next two assignments
            // would then throw before any commit is attempted.
            var SipHrkTeklifTablo = UOW.GetContext.Set<Velrevex.Data.Model.Stok.SipHrkTeklif>().FirstOrDefault(x => x.Id == DataModelId);

            // SiraNo becomes the current Unix time in whole seconds (e.g. 1,700,000,000 for a
            // moment in late 2023), which fits in int only until early 2038; after that the cast
            // overflows.
            int SiraNo = (int)((DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds);

            SipHrkTeklifTablo.SiraNo = SiraNo;
            // The row is only flagged as deleted and stays in the table; code that lists offers
            // has to filter on Silinmis to hide it.
            SipHrkTeklifTablo.Silinmis = true;

            UOWComplete UowResult = UOW.Complete();
            // Any commit result other than False counts as success, so every other value of
            // UOWCommitResult takes this branch.
            if (UowResult.UOWCommitResult != UOWCommitResult.False)
            {
                // Detaching after a successful commit stops the shared long-lived context from
                // keeping this entity tracked for later operations.
                context.Entry(SipHrkTeklifTablo).State = EntityState.Detached;

                var result = new ServiceOperationResult<object>(true, false, SipHrkTeklifTablo);
                GenelStaticler.UserMessages.MesajVer("Kayıt Silindi");

                // Both branches pass the operation result in the end event, so listeners can tell
                // a failed delete from a successful one; the other Run methods here send no
                // result.
                RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType)
                {ServiceOperationResult=result });

                return result;
            }
            else
            {
                var result = new ServiceOperationResult<object>(false, false, SipHrkTeklifTablo, new List<string>() { "Teklif Silinemedi. Kaydetme İşlemine Hata Oluştur" });
                GenelStaticler.UserMessages.MesajVer("Teklif Silinemedi. Kaydetme İşlemine Hata Oluştur");

                RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType)
                { ServiceOperationResult = result });

                return result;
            }

        }
        #endregion

        #region SipMik

        /// <summary>
        /// Deleting a SipMik row is always allowed, whatever state the record is in.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipMik), typeof(Velrevex.Interface.ISil), "Runable")]
        public ServiceOperationResult<object> SipMik_ISil_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipMik), typeof(Velrevex.Interface.ISil), "Run")]
        public ServiceOperationResult<object> SipMik_ISil_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            // Asks the user to confirm, and a refusal returns false without raising the end event.
            bool SilmeIsleminiOnayla = GenelStaticler.UserMessages.SoruSor("Kayıt Silinecetir. İşleme Devam Edilsin mi?");


            if (!SilmeIsleminiOnayla)
                return new ServiceOperationResult<object>(false, false);


            // Nothing is deleted here; a true result only records that the user confirmed.
            return new ServiceOperationResult<object>(true, false);
        }


        #endregion

        #region Fiyat


        /// <summary>
        /// Sending offers is always allowed, at any stage.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ITeklifGonder), "Runable")]
        public ServiceOperationResult<object> SipHrkDetay_ITeklifGonder_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {


            return new ServiceOperationResult<object>(true, false);
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), typeof(Velrevex.Interface.ITeklifGonder), "Run")]
        public ServiceOperationResult<object> SipHrkDetay_ITeklifGonder_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;



            #region

            Dictionary<Type, int> keyValues = new Dictionary<Type, int>();
            keyValues.Add(MethodAttribute._ModelType, DataModelId);
            LinkIViewModel Link = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.SipHrkDetay), keyValues, RunParams[0] as IRenvivelParam);
            var FrmTeklifGonder = EnBaseModel.IcFormAc("FrmTeklifGonder", Link, ref renvivelParam);
         


            #endregion

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));



            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        #endregion

        #region AmbarTalep

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.AmbarTalep), typeof(Velrevex.Interface.IAmbarTalepTransferFisiOlustur), "Runable")]
        public ServiceOperationResult<object> AmbarTalep_IAmbarTalepTransferFisiOlustur_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            // Creating a transfer slip is always allowed; the result carries null as its data, not
            // the Id.
            return new ServiceOperationResult<object>(true, false, null);
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.AmbarTalep), typeof(Velrevex.Interface.IAmbarTalepTransferFisiOlustur), "Run")]
        public ServiceOperationResult<object> AmbarTalep_IAmbarTalepTransferFisiOlustur_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            #region

            Dictionary<Type, int> keyValues = new Dictionary<Type, int>();
            keyValues.Add(MethodAttribute._ModelType, DataModelId);
            LinkIViewModel Link = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.AmbarTalep), keyValues, RunParams[0] as IRenvivelParam);
            var FrmAmbarTalepTransferFisiOlustur = EnBaseModel.IcFormAc("FrmAmbarTalepTransferFisiOlustur", Link, ref renvivelParam);

            #endregion

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }

        /// <summary>
        /// This method is named SatinAlma while its attribute and the form it opens use Siparis;
        /// dispatch runs through the attribute, not the method name.
        /// </summary>
        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.AmbarTalep), typeof(Velrevex.Interface.IAmbarTalepSiparisFisiOlustur), "Runable")]
        public ServiceOperationResult<object> AmbarTalep_IAmbarTalepSatinAlmaFisiOlustur_Runable(int DataModelId, IRenvivelParam renvivelParam)
        {
            return new ServiceOperationResult<object>(true, false, null);
        }

        [PopupMenuProperties(typeof(Velrevex.Data.Model.Stok.AmbarTalep), typeof(Velrevex.Interface.IAmbarTalepSiparisFisiOlustur), "Run")]
        public ServiceOperationResult<object> AmbarTalep_IAmbarTalepSatinAlmaFisiOlustur_Run(int DataModelId, object[] RunParams)
        {
            var MethodAttribute = GetAttribute(MethodInfo.GetCurrentMethod());
            RunPopupMenuButtonClickStart(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            IRenvivelParam renvivelParam = RunParams[0] as IRenvivelParam;

            #region

            Dictionary<Type, int> keyValues = new Dictionary<Type, int>();
            keyValues.Add(MethodAttribute._ModelType, DataModelId);
            LinkIViewModel Link = new LinkIViewModel(typeof(Velrevex.Data.Model.Stok.AmbarTalep), keyValues, RunParams[0] as IRenvivelParam);
            // The variable is named for the transfer form, but it holds the order slip form opened
            // here.
            var FrmAmbarTalepTransferFisiOlustur = EnBaseModel.IcFormAc("FrmAmbarTalepSiparisFisiOlustur", Link, ref renvivelParam);


       

            #endregion

            RunPopupMenuButtonClickEnd(null, new PopupMenuButtonClickEventArgs(RunParams[0] as BasitParams, DataModelId, MethodAttribute._ModelType, MethodAttribute._InterfaceType));

            return new ServiceOperationResult<object>(true, false, DataModelId);
        }
        #endregion
    }
}
