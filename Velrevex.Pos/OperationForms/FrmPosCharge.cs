/*
 * Shows a read-only summary of the table department's charge settings and applies a single charge
 * line to the current order. The constructor builds both services on the context passed in the
 * parameters, then binds the order and fills the editors. CalcChargeAmount derives the amount from
 * the department's charge type and amount type. DataSourceAt and OnKaydet both use it. OnKaydet
 * asks for confirmation, blocks a second charge line, creates the line from sale code "989898",
 * prices it and commits it to the order before the base save runs.
 */
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Velrevex.Data.Model.Services.POSServices;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Repository;
using Velrevex.Report;
using DevExpress.XtraReports.UI;
using Velrevex.Data.Context;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Data.Model.Services;
using Velrevex.Data.Model.Pos;
using Velrevex.Extensions;
using System.Data.Entity;
namespace Velrevex.Pos.OperationForms
{
    public partial class FrmPosCharge : Base.Forms.BaseTanimFormOzel
    {
        public IRenvivelParam parametreler;
        public PosCommonWorks _PosCommonWorks;
        public PosUIService _PosUIService;
        /// <summary>
        /// Uses an "as" cast, so this is null when AnaModel is not a PosSipAna. The members below
        /// dereference it without a check.
        /// </summary>
        public PosSipAna AnaModelAsFormType
        {
            get
            {
                return AnaModel as PosSipAna;
            }
        }

        public FrmPosCharge(LinkIViewModel entity) //açılış
        {

            // The form's services share the context supplied under "Context", so entities it loads
            // stay tracked in the caller's context.
            _PosCommonWorks = new PosCommonWorks(entity.parametreler.GetParam("Context") as DbContext);
            _PosUIService = new PosUIService(_PosCommonWorks.GetContext as IRenvivelDBContext);
            CikmayacakMetodlar.AddRange(_PosUIService.ExtMethods());
            InitializeComponent();
            this.Load += FrmPosCharge_Load;

            // Marks the form as one that does not save through the usual path. OnKaydet then does
            // its own commit before calling the base.
            kaydetsiz = true;
            parametreler = entity.parametreler;

            // AnaModel must be set before BasedenView and DataSourceAt, because both read it
            // through AnaModelAsFormType.
            baseentity = entity.parametreler.GetParam("PosSipAna") as PosSipAna;
            AnaModel = baseentity;

            BasedenView();
            DataSourceAt();
        }

        private void FrmPosCharge_Load(object sender, EventArgs e)
        {
            PosUIService.SetDockBtnSize(funcButon1);
        }

     

        public override void OnKaydet(object sender, EventArgs e)
        {
           


            // The charge is computed once for the question text, and again further down when the
            // line is priced.
            var goster = AnaForm.ShowQuestionMessageBox(CalcChargeAmount().ToString("n2") + " Tutarında Charge Ücreti Uygulanacaktır. İşleme Devam Edilsin mi?");
           
            if (!goster) return;
            // Detects an existing charge by the same sale code used below to create it, ignoring
            // waiter-message lines.
            var chargevarmi = AnaModelAsFormType.PosSipDetaylar.Any(x => x.PosSipDetayTip != PosSipDetayTip.GarsonMsg && x.PosSatKod.Kodu=="989898");
            if (chargevarmi)
            {
                AnaForm.ShowMessageBox("Fiş İçerisinde Birden Fazla Charge Ücreti Basılamaz. Mevcut Charge Ücretini İptal Edip Tekrar Deneyiniz");
                return;
            }

            var sk = _PosCommonWorks.GetContext.Set<PosSatKod>().Include(x => x.PosSatKodFiyatlar).
              FirstOrDefault(x => x.Kodu == "989898");

            ServiceOperationResult<PosSipDetay> pd = _PosCommonWorks.PosOperationServices.CreateNewSaleIntoRecipe(AnaModelAsFormType,
                sk, 1, OnburoParams.GarsonId);

            // Discount entries created with the new detail are detached, so the commit does not
            // persist them.
            pd.GetData().PosSipDetayIndirimler.ToList().ForEach(x => _PosCommonWorks.GetContext.Entry(x).State = EntityState.Detached);

            // When the sale code is missing, the detail is committed without the charge price and
            // kitchen status set here.
            if (sk != null)
            {

                // When the department has both the per-person type and the percentage type, the
                // new detail is detached. The form then returns without committing, so nothing is
                // added to the order.
                if (AnaModelAsFormType.PosMasa.PosDep.PosChargeTipi == PosChargeTipi.Kisi &&
                    AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarTipi == PosChargeTutarTipi.Yuzde)
                {
                    // iki aynı değer girilmiş
                    _PosCommonWorks.GetContext.Entry(pd.GetData()).State = EntityState.Detached;
                    AnaForm.ShowMessageBox("Departman Charge Tanımında Hatalı Tanımlama Bilgisi Mevcut. Lütfen Departman Tanımlarını Kontrol Ediniz. Kişi ve Yüzde Aynı Durumda Geçerli Olamaz");

                    return;

                }

                var ft = CalcChargeAmount();
                    pd.GetData().BirimFiyat = ft;
                    // The charge line is marked finished in the kitchen state right away.
                    pd.GetData().PosMutfakDurum = PosMutfakDurum.Bitti;

            }


            // Must run before base.OnKaydet so the priced line is part of the order when the form
            // completes.
            _PosCommonWorks.PosOperationServices.CreateNewSaleIntoReceiptCommit(AnaModelAsFormType, pd.GetData());


            base.OnKaydet(sender, e);

        }


        /// <summary>
        /// Picks one branch per type pair, and any pair not matched below returns 0. For example,
        /// per person with a fixed amount of 15 and 4 guests gives 60, per receipt with a fixed
        /// amount gives 15, and per receipt with a percentage of 10 on a net total of 250 gives 25.
        /// </summary>
        public double CalcChargeAmount()
        {

            if (AnaModelAsFormType.PosMasa.PosDep.PosChargeTipi == PosChargeTipi.Kisi &&
                AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarTipi == PosChargeTutarTipi.Yuzde)
            {

                AnaForm.ShowMessageBox("Departman Charge Tanımında Hatalı Tanımlama Bilgisi Mevcut. Lütfen Departman Tanımlarını Kontrol Ediniz. Kişi ve Yüzde Aynı Durumda Geçerli Olamaz");

                // For this invalid pair the message is shown and the order's net total itself is
                // returned as the charge.
                return AnaModelAsFormType.SipNetfiyat;

            }
            else
            {
                double charge = 0;
                if (AnaModelAsFormType.PosMasa.PosDep.PosChargeTipi == PosChargeTipi.Kisi
                    &&
                    AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarTipi == PosChargeTutarTipi.Tutar)
                {
                    charge = AnaModelAsFormType.KisiSayisi * (double)  AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarYuzde;
                }


                if (AnaModelAsFormType.PosMasa.PosDep.PosChargeTipi == PosChargeTipi.Fis
                  &&
                  AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarTipi == PosChargeTutarTipi.Tutar)
                {
                    charge = (double)(AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarYuzde);
                }


                if (AnaModelAsFormType.PosMasa.PosDep.PosChargeTipi == PosChargeTipi.Fis
                    &&
                    AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarTipi == PosChargeTutarTipi.Yuzde)
                {
                    charge = (double)((AnaModelAsFormType.SipNetfiyat / 100) * (double?)(AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarYuzde));
                }

                return charge;
            }
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            base.baseentityoku2<Velrevex.Data.Model.Pos.PosSipAna>(entity);
        }

        public override void BasedenView()
        {
            this.ViewModel = AnaModel;
        }

        public override void DataSourceAt()
        {

           
            
            textEditRenvivel1.EditValue = AnaModelAsFormType.PosMasa.PosDep.PosChargeTipi;
            textEditRenvivel2.EditValue = AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarTipi;
            textEditRenvivel3.EditValue = AnaModelAsFormType.PosMasa.PosDep.PosChargeTutarYuzde;
            // Shows the net total plus the charge, so CalcChargeAmount runs, and may show its
            // message, while the form is being built.
            textEditRenvivel4.EditValue = AnaModelAsFormType.SipNetfiyat + CalcChargeAmount();

        }
    }
}
