/*
 * Main POS window: the constructor sets it up for the Rzvrsyn module, and the Load handler waits
 * for background data tasks, reads the front-office and POS working dates from cached parameters,
 * and builds the static SQL, chart and widget sets before setting up the home-page widget on the
 * UI thread. After that, under a shared lock, it enables updates and, in waiter mode, compares the
 * two working dates to decide whether to run day-end and close or to show a warning. Static
 * helpers show messages or yes/no questions in a flyout over the open form named "BaseAnaForm".
 */
using Velrevex.Base.Components;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Pos.OperationForms;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Context;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Data;

namespace Velrevex.Pos
{
    public class AnaForm : BaseAnaForm
    {
        private SplashScreenManager splashScreenManager;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The module is passed to the base constructor and again to OnInit, which runs only after
        /// InitializeComponent; a zamanla instance brackets the whole setup and is finished with
        /// bitir.
        /// </summary>
        public AnaForm()
            : base(MenuModul.Rzvrsyn)
        {
            var zamanlaConst = new zamanla("AnaForm.Cons");
            InitializeComponent();
            var a = staticContext.Modeller;
            Load += AnaForm_Load;

            OnInit(MenuModul.Rzvrsyn);


            zamanlaConst.bitir();
        }

        /// <summary>
        /// The handler is async void, so errors inside the try are shown as a message box, and the
        /// locked date check below still runs after a failure.
        /// </summary>
        private async void AnaForm_Load(object sender, EventArgs e)
        {
            try
            {
                var anaZaman = new zamanla("AnaForm");
                CacheTableStatus.Visibility = DockVisibility.Visible;
                Application.DoEvents();
                // The parameter cache table is requested and every registered data task is awaited
                // before ReadRam is queried, so the date lookups see loaded rows.
                VelrevexDbManager.Instance.GetCacheTable<OnbParam>();
                await Task.WhenAll(GenelStaticler.DataTasklari.Values.ToArray());
                // FirstOrDefault followed by .Deger throws when no row matches, and that exception
                // goes to the catch below.
                OnburoParams.OnburoTarihi = Convert.ToDateTime(Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault().Deger);
                OnburoParams.PosTarihi = Convert.ToDateTime(Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault().Deger);

                var ap=new zamanla("APO");
                var Cachle = CacheleAsync(MenuModul.Rzvrsyn);


                await Cachle;
                ap.bitir();
                anaZaman.bitir();
                // These static sets are rebuilt only after caching has finished.
                RenvivelSqller.ModelOlasiGrafikler = RenvivelSqller.CreateModelOlasiGrafiklerPos();
                RenvivelSqller.staticsqller = RenvivelSqller.CreateSqllerPos();
                RenvivelSqller.staticpreler = RenvivelSqller.CreateprelerPos();
                RenvivelSqller.Widgetlar = RenvivelSqller.CreateWidgetlarPos();
                // Invoke runs the popup menu binding and widget setup on the form's thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    frmWidget.barManager1.SetPopupContextMenu(rsbAnaSayfa, frmWidget.popupMenu1);
                    InitWidget(frmWidget, Modul);
                    Application.DoEvents();
                }));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);

            }


            lock (GenelStaticler.Lockobject)
            {
                // The flag is set inside the lock on the shared GenelStaticler object.
                GenelStaticler.UpdateKabulet = true;
                if (OnburoParams.GarsonMu)
                {
                    DateTime posTarihi, onburoTarihi;
                    // The dates are read again with ?. and TryParse, so a missing or unparsable
                    // value makes tarihlerOk false and neither branch runs.
                    var tarihlerOk = DateTime.TryParse(Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger, out posTarihi);
                    tarihlerOk &= DateTime.TryParse(Interface.Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.CALISMA_TARIHI).FirstOrDefault()?.Deger, out onburoTarihi);
                    if (tarihlerOk && posTarihi > onburoTarihi)
                    {
                        // A POS date later than the front-office date opens FrmGunSonu modally;
                        // FastTerminate is set before the window is closed.
                        var frmGun = new FrmGunSonu(true);
                        frmGun.ShowDialog();
                        frmGun.Close();
                        GenelStaticler.FastTerminate = true;
                        Close();
                    }
                    else if (tarihlerOk && onburoTarihi > posTarihi)
                    {
                        // This runs when the front-office date is the later one.
                        ShowMessageBox("ONBURO ÇALIŞMA TARİHİ İLE POS ÇALIŞMA TARİHİ BİRBİRİYLE UYUMSUZDUR. LÜTFEN KONTROL EDİNİZ. SADECE FİŞ İPTAL YAPABİLİRSİNİZ");
                    }
                    else
                    {

                    }
                }
                // A non-empty posPrinterIP parameter creates FrmPosPrintSignals.
                var res = OnbParam.GetParam(OnbParamTip.posPrinterIP);
                if (!string.IsNullOrEmpty(res))
                {
                    FrmPosPrintSignals F1 = new FrmPosPrintSignals();
                }
            }
        }

        private void FrmPosSatis_FormClosing(object sender, FormClosingEventArgs e)
        {
            GenelStaticler.FastTerminate = false;
            Close();
        }
        /// <summary>
        /// The host form is found by its Name, and an exception is thrown when no open form has
        /// that name.
        /// </summary>
        public static void ShowMessageBox(string Text)
        {
            var fr = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Name == "BaseAnaForm");
            if (fr != null)
            {
                var pus = new PosDisplayMessageUC(new List<string>() { Text }, false);
                var drb = CustomFlyoutDialog.ShowForm(fr, new FlyoutAction(), pus);
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Returns true only when the flyout returns DialogResult.OK; any other result gives false.
        /// </summary>
        public static bool ShowQuestionMessageBox(string Text)
        {
            var fr = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Name == "BaseAnaForm");
            if (fr != null)
            {
                var pus = new PosDisplayMessageUC(new List<string>() { Text }, true);
                var drb = CustomFlyoutDialog.ShowForm(fr, new FlyoutAction(), pus);
                if (drb == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            else
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// The designer container is disposed only on explicit disposal, before the base class
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Text = "AnaForm";
        }
    }
}
