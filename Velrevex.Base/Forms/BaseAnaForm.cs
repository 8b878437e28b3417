/*
 * Main ribbon MDI window that brings the program up, logs the user in, builds the menu and keeps
 * the in-memory table cache. The constructor checks for a connection, runs the update check,
 * builds the ribbon and starts Run in the background. OnInit later waits for that task before the
 * login dialog and the menu built from AnaMenu rows. CacheleAsync and the CacheUpdate methods
 * queue one load task per cached table and show progress bars through ReportProgress and
 * DoUpdateUI. RamUpdateEt only records changed version, client-command and working-date rows, and
 * RamTopluUpdateEt acts on them. The nested RenvivelDocument class stores and restores the user's
 * dashboard widgets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data.Helpers;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Customization;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mouse;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraLayout;
using Microsoft.Build.Tasks.Deployment.ManifestUtilities;
using System.Windows.Forms;
using System.Deployment.Application;

using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Properties;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using Microsoft.Win32;
using Newtonsoft.Json;

using System.IO;
using Version = System.Version;
using System.Drawing.Imaging;

using DevExpress.XtraBars;

using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;

using DevExpress.XtraTreeList.Nodes;

using DevExpress.XtraScheduler.Drawing;

using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraMap.Native;


using System.Data.SqlClient;
using System.Data.Entity;


using Font = System.Drawing.Font;

using DevExpress.LookAndFeel;
using DevExpress.Skins;


using Velrevex.Data.PostgreSQLCopyHelper;
using Npgsql;

namespace Velrevex.Base.Forms
{
    /// <summary>
    /// Main form of a module. The constructor prepares the connection, data and layout, and OnInit,
    /// which is protected and takes the module, adds the ribbon extras, the login and the menu.
    /// ICacheIzleyebilir gets Control.Invoke through an explicit forwarder.
    /// </summary>
    public class BaseAnaForm : DevExpress.XtraBars.Ribbon.RibbonForm, ICacheIzleyebilir, IDataUpdateAlici 
    {
        /// <summary>
        /// Dashboard child window, created in the constructor only when Modul is not Genel, so it
        /// stays null for Genel. Its widget view exists only after InitWidget, which is why the
        /// save handler checks both.
        /// </summary>
        public BaseWidgetForm frmWidget;

        /// <summary>
        /// Holds one marquee bar per cached model type while tables load. The constructor docks it
        /// to fill CacheTableStatus, and DoUpdateUI adds and removes the bars.
        /// </summary>
        public FlowLayoutPanel DataFlow = new FlowLayoutPanel();

        /// <summary>
        /// Set by the constructor before ConsInit runs. It chooses the update package name, the
        /// model set, whether a widget form is made, the login dialog, and which AnaMenu rows and
        /// widgets are loaded.
        /// </summary>
        public MenuModul Modul { get; set; } = MenuModul.Genel;

        private Dictionary<string, System.Windows.Forms.Control> QueryControlDictionary = new Dictionary<string, System.Windows.Forms.Control>();

        /// <summary>
        /// RaporArama type from Velrevex.Report, looked up in OnInit; the search-menu report
        /// buttons open it. It is null until OnInit has run.
        /// </summary>
        private Type rpr;

        /// <summary>
        /// Concurrency limit passed to GenelStaticler.DataTaskaEkle for every cache load task. At
        /// 1, CacheleAsync also writes the RamDoluluk CSV.
        /// </summary>
        public int maxthread { get; set; }  = 8;

        /// <summary>
        /// Menu icons are looked up here by the AnaMenu Simge name. ResourceManager.GetObject gives
        /// null for a name it does not hold, which leaves the button without an image.
        /// </summary>
        private readonly ResourceManager rm = Properties.Resources.ResourceManager;

        /// <summary>
        /// Quick-toolbar F5 button created in OnInit; it is disabled while BtnRefresh_ItemClick
        /// runs its refresh.
        /// </summary>
        private BarLargeButtonItem btnRefresh;

        /// <summary>
        /// Created in OnInit, checked by default, and shown only while a debugger is attached. Its
        /// state is copied to RenvivelData.AutoUpdateAcik.
        /// </summary>
        private BarCheckItem btnAuotRefresh;


        /// <summary>
        /// Maps each AnaMenu Id to the ribbon page, page group or button built for it.
        /// Dictionary.Add throws on a repeated Id, so MenuYenidenAc clears it before the menu is
        /// built again. YetkiUpdateler walks it to apply rights.
        /// </summary>
        public Dictionary<int, object> AcilanMenuItems = new Dictionary<int, object>();

        /// <summary>
        /// Taken by YetkiUpdateler so that two rights updates do not walk AcilanMenuItems at the
        /// same time.
        /// </summary>
        private object LockobjectButtons = new object();

        /// <summary>
        /// One progress bar per cached model type. An entry is added on the first report for a type
        /// and removed with its bar when the report says bitti. Every access takes a lock on the
        /// dictionary itself.
        /// </summary>
        private Dictionary<Type, MarqueeProgressBarControl> ProgressBarDict = new Dictionary<Type, MarqueeProgressBarControl>();

        /// <summary>
        /// Countdown task that RamTopluUpdateEt starts when RamUpdateEt has flagged a newer
        /// version.
        /// </summary>
        private Task VersiyonBekle;

        /// <summary>
        /// Set by RamUpdateEt and cleared by RamTopluUpdateEt when it starts the version countdown.
        /// </summary>
        private bool VersiyonUpdateEdilecek = false;
        /// <summary>
        /// Set by RamUpdateEt for a non-deleted ClientIslemler row. RamTopluUpdateEt clears it when
        /// it starts the command held in clientislemlerbilgi.
        /// </summary>
        private bool ClientIslemlerVar = false;

        /// <summary>
        /// Task of the client command that RamTopluUpdateEt last started.
        /// </summary>
        private Task ClientIslemlerBekle;
        private ClientIslemler clientislemlerbilgi;

        /// <summary>
        /// Last changed working-date parameter row. RamTopluUpdateEt applies it to the status bar
        /// and then resets this field to null.
        /// </summary>
        private OnbParam OnbParamUpdateEdilecek = null;

        protected delegate void OnSetDurumCubugu(string key, string value);

        /// <summary>
        /// Main ribbon. OnGenerateMenu fills its pages, and MenuYenidenAc clears and rebuilds them.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonControl rcAnaSayfa;
        private DevExpress.XtraBars.BarStaticItem bsiSunucu;
        private DevExpress.XtraBars.BarStaticItem bsiVeritabani;
        private DevExpress.XtraBars.BarStaticItem baglanti;
        private DevExpress.XtraBars.BarStaticItem bsiMesaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        public DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        public DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraBars.BarDockingMenuItem barDockingMenuItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Right-docked panel, hidden by the designer, that hosts DataFlow. CacheleAsync hides it
        /// again when loading ends.
        /// </summary>
        public DevExpress.XtraBars.Docking.DockPanel CacheTableStatus;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarStaticItem kullanici;
        /// <summary>
        /// Status bar whose item Names (kullanici, server, database, calismatarihi, versiyon and so
        /// on) are the keys SetDurumCubugu looks up.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar rsbAnaSayfa;
        private DevExpress.XtraBars.BarStaticItem server;
        private DevExpress.XtraBars.BarStaticItem database;
        private DevExpress.XtraBars.BarStaticItem calismatarihi;
        private DevExpress.XtraBars.BarStaticItem zaman;
        private DevExpress.XtraBars.BarStaticItem gercektarih;
        private DevExpress.XtraBars.BarStaticItem RamU;
        private DevExpress.XtraBars.BarStaticItem RenvivelU;
        private DevExpress.XtraBars.BarButtonItem btnwidgetkaydet;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repositoryItemGridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivel repositoryItemPopupContainerEditRenvivel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarEditItem barEditItem7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        /// <summary>
        /// Exchange-rate status button. KurKontrol sets its caption and colours, and a click opens
        /// FrmKurList.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarStaticItem versiyon;
        private DevExpress.XtraBars.BarStaticItem baglantidurum;

        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose; the dock manager is
        /// built inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alert popup built in ConsInit: it appears at the bottom right, fades in, and has a close
        /// button plus one extra push button. BasitAlert shows messages through it.
        /// </summary>
        public AlertControl BasitAlertControl1 { get; set; }
        /// <summary>
        /// Shows a simple alert from any thread and can be awaited without blocking the caller.
        /// </summary>
        public async Task BasitAlert(string baslik, string mesaj)
        {
            // Task.Delay(1) with ConfigureAwait(false) resumes on a pool thread, so the alert is
            // raised on the form's thread through Invoke.
            await Task.Delay(1).ConfigureAwait(false);

            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() =>
                {
                    AlertInfo info = new AlertInfo(baslik, mesaj);
                    BasitAlertControl1.Show(this, info);
                }));
            }
        }

        /// <summary>
        /// Writes a log row and waits for the save. The row comes from WriteToIslemLogOrtak and is
        /// stored by IKaydetRun with an empty BasitParams.
        /// </summary>
        public void WriteToIslemLogSync(string Baslik, string Veri, string SerVisAdi)
        {
            var islog  = WriteToIslemLogOrtak(Baslik, Veri, SerVisAdi);
            IRenvivelParam param = new BasitParams();
            islog.IKaydetRun(ref param);
        }

        /// <summary>
        /// Builds the IslemLog row that both log writers save, stamped with the local time; it does
        /// not save the row itself. A user id of 0 or below is set to 1 in OnburoParams, and that
        /// change stays after the call.
        /// </summary>
        private IslemLog WriteToIslemLogOrtak(string Baslik, string Veri, string SerVisAdi)
        {
            if (OnburoParams.KullaniciId <= 0) OnburoParams.KullaniciId = 1;

            var yeni = new IslemLog();
            yeni.Program = SerVisAdi;
            yeni.Baslik = Baslik;
            yeni.Mesaj = Veri;
            yeni.GuncellemeTarihi = DateTime.Now;

            return yeni;
        }

        /// <summary>
        /// Async form of WriteToIslemLogSync: it builds the same row and saves it with
        /// IKaydetRunAsync.
        /// </summary>
        public async Task WriteToIslemLog(string Baslik, string Veri, string SerVisAdi)
        {
            var islog = WriteToIslemLogOrtak(Baslik, Veri, SerVisAdi);

            await islog.IKaydetRunAsync();
        }



        /// <summary>
        /// Modul is stored before ConsInit because ConsInit reads it for the update package, the
        /// model list and the widget form.
        /// </summary>
        public BaseAnaForm(MenuModul modul)
        {

            Modul = modul;

            ConsInit();

        }

        /// <summary>
        /// Keeps Modul at Genel, so no widget form is created.
        /// </summary>
        public BaseAnaForm()
        {
            ConsInit();
        }


        /// <summary>
        /// Start-up steps that must finish before the form is shown, and their order matters. A
        /// connection must exist before the shared context is made. InitializeComponent must run
        /// before the dock panel and the widget save button are used. Run is started last, after
        /// the shared objects it reads have been set up here.
        /// </summary>
        private void ConsInit()
        {
            this.BasitAlertControl1 = new AlertControl(this.components);

            this.BasitAlertControl1.FormLocation = AlertFormLocation.BottomRight;
            this.BasitAlertControl1.ShowCloseButton = true;
            this.BasitAlertControl1.FormShowingEffect = AlertFormShowingEffect.FadeIn;

            AlertButton frmsilbutton = new AlertButton(Velrevex.Base.Properties.Resources.AboveAverage_16x16);
            frmsilbutton.Name = "KApat";
            frmsilbutton.Hint = "Kapat";
            frmsilbutton.Style = AlertButtonStyle.PushButton;

            this.BasitAlertControl1.Buttons.Add(frmsilbutton);



            // The message service is set first so that later steps, such as CachiDiskeYaz and the
            // cache loaders, can report through it.
            GenelStaticler.UserMessages = new DesktopUserMessages();

            // Each zamanla timer is named when created and closed with bitir; this one spans the
            // whole constructor.
            zamanla mainzaman = new zamanla("BaseAnaForm");
            try { GetAppVersion(); } catch (TypeLoadException) { } // Mono's System.Deployment has no ApplicationDeployment
            // Blocks, showing the connection form if needed, until a default connection string
            // exists; the shared context below needs it.
            CheckDefaultConnection();
            // The splash stays up until OnInit closes it, just before the login dialog.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(BaseSplashScreenForm), true, false);

            // The shared context is created only once, so a second main form in the same process
            // keeps the first one's context.
            if (datastatic._dbContext == null)
            {
                datastatic._dbContext = new VelrevexContext("ilk");
            }


            // Clipboard text turns on two start-up switches by substring, ignoring case. Text
            // holding "migration" sets MIGRATIONYAP, and text holding "validation" sets
            // VALIDATIONDEGISIMKONTROLUYOK. Neither switch is cleared here.
            if (Clipboard.ContainsText(System.Windows.Forms.TextDataFormat.Text))
            {
                string sabit = Clipboard.GetText(System.Windows.Forms.TextDataFormat.Text);
                if (sabit.ToUpper().Contains("MIGRATION")) GenelStaticler.MIGRATIONYAP = true;
                if (sabit.ToUpper().Contains("VALIDATION")) GenelStaticler.VALIDATIONDEGISIMKONTROLUYOK = true;
            }


            //UPDATE KONTROLU

            zamanla zaman1 = new zamanla("UpdateCheck");
            // The package name is the module name behind "Velrevex.", for example
            // Velrevex.FrontOffice for the FrontOffice module.
            UpdateCheck uc = new UpdateCheck();
            uc.CheckAndUpdate("Velrevex." + Modul.ToString());
            zaman1.bitir();

            zamanla zaman2 = new zamanla("AfterUpdateCheck");
            // The model list for the module is fetched twice, once for GenelStaticler and once for
            // staticContext.
            GenelStaticler.Modeller = staticContext.GetModeller(Modul, true);
            staticContext.Modeller = staticContext.GetModeller(Modul, true);
            GenelStaticler.RenvivelData = VelrevexDbManager.Instance;
            // One connection object is shared: datastatic.staticbag is set to the same instance as
            // baglanti.staticbag.
            Velrevex.Data.Context.baglanti.staticbag = new Velrevex.Data.Context.baglanti();
            datastatic.staticbag = Velrevex.Data.Context.baglanti.staticbag;


            zamanla zaman3 = new zamanla("InitializeComponent");
            // The designer controls exist only after this call, and CacheTableStatus and
            // btnwidgetkaydet are used below.
            InitializeComponent();
            zaman3.bitir();

            VelrevexDbManager.Instance.Register();





            // KeyDown sees keys before child controls do because the designer sets KeyPreview.
            KeyDown += OnFormKeyDown;
            FormClosing += OnFormClosing;


            // Global handle to this form. GetAppVersion writes the version through it, and
            // CacheleAsync raises its completion alert through it.
            GenelStaticler.RForm = this;


            // DataFlow fills the dock panel with no padding, so the progress bars use its full
            // width.
            DataFlow.Dock = DockStyle.Fill;
            DataFlow.Padding = new Padding { All = 0 };

            CacheTableStatus.Controls.Add(DataFlow);


            // These services are bound by name through reflection, so renaming RaporDizaynAc or
            // RenvivelSqlConnect breaks startup here instead of at compile time. A missing type gives
            // a null tip, and Activator.CreateInstance throws on null.
            OnburoParams.PanelGridTip = Type.GetType("Velrevex.Base.Components.VelrevexGridControl");

            Type tip = Assembly.Load("Velrevex.Report").GetTypes().FirstOrDefault(x => x.Name == "RaporDizaynAc");
            OnburoParams.RaporDizaynlar = Activator.CreateInstance(tip) as IRaporDizayn;

            tip = Assembly.Load("Velrevex.Data").GetTypes().FirstOrDefault(x => x.Name == "RenvivelSqlConnect");
            OnburoParams.HazirSqller = Activator.CreateInstance(tip) as IRenvivelSqlConnect;


            // The wait cursor stays on from here until the constructor ends.
            Cursor = Cursors.WaitCursor;

            Icon = Resources._24x24_24bit;




            // Only module forms get a dashboard: an MDI child owned by this form, kept out of the
            // taskbar and named by module, for example WidgetFormFrontOffice. Its widget view is
            // built later by InitWidget.
            if (Modul != MenuModul.Genel)
            {
                frmWidget = new BaseWidgetForm();
                frmWidget.ShowInTaskbar = false;
                frmWidget.uniqtext = "WidgetForm" + this.Modul;
                AddOwnedForm(frmWidget);
                frmWidget.MdiParent = this;
                frmWidget.Show();
            }



            // Closing the form writes every cache table to disk.
            FormClosed += BaseAnaForm_FormClosed;

            zamanla kur = new zamanla("KurKontrol");
            // The KurKontrol timer here covers only the wiring of the widget save button.
            btnwidgetkaydet.ItemClick += Btnwidgetkaydet_ItemClick;
            kur.bitir();


            // Called again now that RForm is this form and the status bar exists, so the version
            // text lands in the versiyon item. The first call runs before either of these is true.
            try { GetAppVersion(); } catch (TypeLoadException) { }
            Cursor = Cursors.Default;
            zaman2.bitir();
            mainzaman.bitir();

            // Run is started here but not awaited; OnInit waits on StartTask before showing the
            // login dialog.
            StartTask = Run();
        }

        public Task StartTask { get; set; }

        /// <summary>
        /// Validation and migration steps on the shared context, run on a pool thread under
        /// GenelStaticler.Lockobject. Unless MigrationDurum is MigrationYenile, step one runs
        /// before the model query. If the state is still MigrationDurumInit afterwards, the
        /// after-migration steps run; any other state is only logged.
        /// </summary>
        public async Task Run()
        {
            // Moves the rest of the method off the UI thread, so the constructor returns.
            await Task.Delay(1).ConfigureAwait(false);

            lock (GenelStaticler.Lockobject)
            {
                Console.WriteLine("Before Migration .....");
                // The Validateler object is created on first need and stored in GenelStaticler,
                // and the after-migration calls cast that same instance.
                if (GenelStaticler.MigrationDurum != GenelStaticler.EnumMigrationDurum.MigrationYenile)
                {
                    Console.WriteLine("Register_RenvivelFunctionTools(ValidateSeviye.BeforeMigration)");
                    ((Validateler)(GenelStaticler.ValidatelerObject = GenelStaticler.ValidatelerObject ?? new Validateler())).Register_RenvivelFunctionTools_Step1(ValidateSeviye.BeforeMigration);
                }

                // First query on the shared context; the before- and after-migration steps are
                // ordered around it.
                var dnm = datastatic._dbContext.Set<OnbParam>().Where(s => s.Id == 41).FirstOrDefault();
                Console.WriteLine("After Migration .....");

                if (GenelStaticler.MigrationDurum != GenelStaticler.EnumMigrationDurum.MigrationYenile)
                {
                    // The state is read again after the query. Only MigrationDurumInit leads to
                    // the after-migration calls, which then run in the order shown.
                    if (GenelStaticler.MigrationDurum == GenelStaticler.EnumMigrationDurum.MigrationDurumInit)
                    {
                        Console.WriteLine("Register_RenvivelFunctionTools(ValidateSeviye.AfterMigration)");
                        ((Validateler)GenelStaticler.ValidatelerObject).Register_RenvivelFunctionTools(
                            ValidateSeviye.AfterMigration);
                        ((Validateler)GenelStaticler.ValidatelerObject).RegisterValidasyon();
                        ((Validateler)GenelStaticler.ValidatelerObject).SetAllTablesGrant2Public();
                        ((Validateler)GenelStaticler.ValidatelerObject).ExecuteAfterUpdate();
                    }
                    else
                    {
                        Console.WriteLine("After Migration Hata oluştu ... > " + Enum.GetName(typeof(GenelStaticler.EnumMigrationDurum),
                            GenelStaticler.MigrationDurum));
                    }
                }
            }
        }



        void GunAyarla()
        {
            zamanla zaman1 = new zamanla("GunAyarla");

            OnburoParams.KacGunGeri = -20;

            var row = Velrevex.Interface.Data.ReadSrv<OnbParam>(s => s.Parametre == OnbParamTip.BELLEK_GUN_SAYISI).FirstOrDefault();
            if (row != null)
            {
                double dnm = Convert.ToDouble(row.Deger);
                if (dnm < 0) OnburoParams.KacGunGeri = dnm;
            }
            zaman1.bitir();
        }


        /// <summary>
        /// Puts the program version into GenelStaticler.ModulVersiyon and the status bar. A
        /// ClickOnce install reads the running deployment; otherwise the .application manifest
        /// beside the exe is read, so App.exe becomes App.application. The status text looks like "
        /// Ver.:.1.2.0.0.:".
        /// </summary>
        void GetAppVersion()
        {
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                ApplicationDeployment ad = ApplicationDeployment.CurrentDeployment;
                GenelStaticler.ModulVersiyon = ad.CurrentVersion;
            }
            else
            {
                DeployManifest manifest = ManifestReader.ReadManifest(Application.ExecutablePath.Replace(".exe", ".application"), true) as DeployManifest;
                GenelStaticler.ModulVersiyon = new Version(manifest.AssemblyIdentity.Version);
            }
            // When RForm is still null, the call only stores the version.
            GenelStaticler.RForm?.SetDurumCubugu("versiyon", " Ver.:." + GenelStaticler.ModulVersiyon?.ToString() + ".:");
        }


        /// <summary>
        /// Paints the exchange-rate button. It shows green "Kurlar Alındı" when any Kur row has the
        /// working date, red when none has, and red with an error text when the read throws.
        /// StartingMsDos calls it after the working date is set.
        /// </summary>
        void KurKontrol()
        {
            try
            {
                var buVar = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Kur>(x => x.Tarih == OnburoParams.OnburoTarihi).DataList.Count();
                if (buVar > 0)
                {
                    this.barButtonItem8.Caption = "Kurlar Alındı";
                    this.barButtonItem8.ItemAppearance.Normal.BackColor = Color.LightGreen;
                    this.barButtonItem8.ItemAppearance.Normal.ForeColor = Color.Black;
                }
                else
                {
                    this.barButtonItem8.Caption = "Kurlar Alınamadı";
                    this.barButtonItem8.ItemAppearance.Normal.BackColor = Color.Red;
                    this.barButtonItem8.ItemAppearance.Normal.ForeColor = Color.White;
                }
            }
            catch
            {
                this.barButtonItem8.Caption = "Kur Kontrol Edilirken Hata Oluştu";
                this.barButtonItem8.ItemAppearance.Normal.BackColor = Color.Red;
                this.barButtonItem8.ItemAppearance.Normal.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Saves the widgets currently on the dashboard for this user and module after
        /// confirmation. A main window without a dashboard (Genel, where frmWidget is not created,
        /// or a program that never builds it with InitWidget) has nothing to save.
        /// </summary>
        private void Btnwidgetkaydet_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmWidget?.widgetView1 == null)
                return;
            var ugt = GenelStaticler.UserMessages.SoruSor(frmWidget.widgetView1.Documents.Count.ToString() + " 'Adet Widget Kaydedilecektir." +
                                                          "EminMisiniz?", "Uyarı");
            if (ugt == false)
                return;

            // Rewrites the user's saved rows for this module from the toggles in the widget popup
            // menu.
            RenvivelDocument.Kaydet(frmWidget, Modul, OnburoParams.LoginUser.Id);
        }

        private void BaseAnaForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            CachiDiskeYaz();
        }


        /// <summary>
        /// Picks the saved connection id, trying these in order: first, the non-deleted registry
        /// entry whose Param9 equals OtelKodu; second, with no OtelKodu, the only non-deleted entry
        /// with an empty Param9; third, the ASYADATABASE environment variable. If the id is still
        /// empty and more than one entry is saved, the user chooses in DatabaseSecimForm. An
        /// OtelKodu with no match skips the second step.
        /// </summary>
        private string CheckCommandLineParameters()
        {
            string Postgres_HangiBaglantiId = string.Empty;

            if (!string.IsNullOrEmpty(GenelStaticler.OtelKodu) && GenelStaticler.OtelKodu.Length > 0)
            {
                // Entries are read from the current user's registry under "Önbüro".
                var sadec = Class2Registry.LoadFromRegistryGeneric<BaglantiAyarlar>(Registry.CurrentUser,true, "Önbüro")
                           .Where(s => s.Silinmis == false && s.Param9 == GenelStaticler.OtelKodu).FirstOrDefault();
                if (sadec != null)
                {
                    Postgres_HangiBaglantiId = sadec.Id;
                    return Postgres_HangiBaglantiId;
                }
            }

            if (string.IsNullOrEmpty(GenelStaticler.OtelKodu))
            {
                var lsq = Class2Registry.LoadFromRegistryGeneric<BaglantiAyarlar>(Registry.CurrentUser,true,"Önbüro")
                    .Where(s => s.Silinmis == false && string.IsNullOrEmpty(s.Param9)).ToList();
                // Exactly one such entry is needed; none or several fall through to the next step.
                if (lsq.Count == 1)
                {
                    Postgres_HangiBaglantiId = lsq.FirstOrDefault().Id;
                    return Postgres_HangiBaglantiId;
                }
            }

            Postgres_HangiBaglantiId = Environment.GetEnvironmentVariable("ASYADATABASE") ?? string.Empty;

            int sadet = 0;
            if (Postgres_HangiBaglantiId == string.Empty)
            {
                sadet = Class2Registry.LoadFromRegistryGeneric<BaglantiAyarlar>(Registry.CurrentUser,true,"Önbüro")
                                      .Where(s => s.Silinmis == false).Count();
                // With zero or one saved entry no dialog is shown and the id stays empty; a
                // cancelled dialog also leaves it empty.
                if (sadet > 1)
                {
                    DatabaseSecimForm dnf = new DatabaseSecimForm();
                    DialogResult sel = dnf.ShowDialog();
                    if (sel == DialogResult.OK)
                    {
                        Postgres_HangiBaglantiId = dnf.Uid;
                    }
                    dnf.Dispose();
                }
            }

            return Postgres_HangiBaglantiId;
        }


        /// <summary>
        /// Blocks until some default connection string exists. The connection form from
        /// Velrevex.Admin is shown again and again until one is saved, so startup cannot continue
        /// without a connection.
        /// </summary>
        private bool CheckDefaultConnection()
        {
            // The chosen id is stored globally before the default connection string is checked.
            GenelStaticler.Postgres_HangiBaglantiId = CheckCommandLineParameters();

            if (staticContext.GetDefaultConnectionString(true, string.Empty).Length > 0)
                return true;


            // The connection form is found by name in the Admin assembly and built with one false
            // argument. Each instance is disposed before the check repeats.
            Type t = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Admin")).GetTypes().FirstOrDefault(c => c.Name == "FrmBaglantiTanim");
            do
            {
                using (BaseForm frm1 = (BaseForm)Activator.CreateInstance(t, false))
                {
                    frm1.ShowDialog();
                }
            }
            while (staticContext.GetDefaultConnectionString(true, string.Empty).Length == 0);


            return true;
        }


        /// <summary>
        /// Builds the dashboard on the widget form: a DocumentManager with a WidgetView in table
        /// layout, a grid sized from parameters, the user's saved widgets, and one toggle button
        /// per available widget in the form's popup menu. BeginInit and EndInit bracket the whole
        /// set-up.
        /// </summary>
        public void InitWidget(BaseWidgetForm frm, MenuModul appModul)
        {
            frm.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(frm.componentsRenvivel);

            frm.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(frm.componentsRenvivel);
            ((System.ComponentModel.ISupportInitialize)(frm.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(frm.widgetView1)).BeginInit();
            frm.widgetView1.AllowStartupAnimation = DevExpress.Utils.DefaultBoolean.True;

            frm.documentManager1.ContainerControl = frm;
            frm.documentManager1.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            frm.documentManager1.View = frm.widgetView1;
            frm.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { frm.widgetView1 });

            // A missing parameter row yields Convert.ToInt32(null), which is 0; the next lines
            // turn 0 into the default of 6.
            RenvivelDocument.satsay = Convert.ToInt32(Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == (int)OnbParamTip.WidgetSatirSay).FirstOrDefault()?.Deger);
            RenvivelDocument.colsay = Convert.ToInt32(Velrevex.Interface.Data.ReadRam<OnbParam>(s => (int)s.Parametre == (int)OnbParamTip.WidgetColumnSay).FirstOrDefault()?.Deger);

            if (RenvivelDocument.satsay == 0 || RenvivelDocument.satsay == null) { RenvivelDocument.satsay = 6; }
            if (RenvivelDocument.colsay == 0 || RenvivelDocument.colsay == null) { RenvivelDocument.colsay = 6; }

            // Columns are counted from satsay and rows from colsay; with both at 6, the grid is 6
            // by 6.
            for (int i = 0; i < RenvivelDocument.satsay; i++)
                frm.widgetView1.Columns.Add(new ColumnDefinition());

            for (int i = 0; i < RenvivelDocument.colsay; i++)
                frm.widgetView1.Rows.Add(new RowDefinition());

            frm.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            // QueryControl supplies each document's content when the view asks for it.
            frm.widgetView1.QueryControl += widgetView1_QueryControl;
            frm.widgetView1.DocumentSpacing = 5;
            frm.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            frm.widgetView1.DocumentProperties.AllowClose = false;
            
            // The widget form's own handler also sees each document that is added.
            frm.widgetView1.DocumentAdded += frm.widgetView1_DocumentAdded;

            



            var wads = RenvivelSqller.ModelOlasiGrafikler.Where(x => x.Key == typeof(object));

            // Loads the user's saved rows into RenvivelDocument.Widgetlar before the toggles below
            // look them up.
            RenvivelDocument.Oku(frmWidget, Modul, OnburoParams.LoginUser.Id);
            // In FrontOffice, widget 1 is seeded when the user has no live row for it: row 0,
            // column 0, 2 rows by 7 columns, stored with ModulId 11. The rows are then read again
            // so that the new one is found below.
            if (Modul == MenuModul.FrontOffice)
            {
                if (RenvivelDocument.Widgetlar.DataList.FirstOrDefault(w =>
                        w.WidgetId == 1 &&
                        (w.ModulId == 0 || w.ModulId == (int)appModul) &&
                        w.Kulid == OnburoParams.LoginUser.Id &&
                        w.Silinmis == false
                    ) == null)
                {
                    var wid = new Velrevex.Data.Model.Ortak.Widget();
                    wid.Kulid = OnburoParams.LoginUser.Id;
                    wid.WidgetId = 1;
                    wid.ModulId = 11;
                    wid.RowIndex = 0;
                    wid.ColumnIndex = 0;
                    wid.RowSpan = 2;
                    wid.ColumnSpan = 7;
                    wid.SirketId = OnburoParams.Sid;
                    IRenvivelParam parm = new BasitParams();
                    var sonuc = wid.IKaydetRun(ref parm);
                    RenvivelDocument.Oku(frmWidget, Modul, OnburoParams.LoginUser.Id);
                }
            }

            // Makes one toggle per widget defined for every module (Modul 0) or for this one. A
            // live saved row presses the toggle and creates the document at the saved cell;
            // otherwise the toggle starts released with no document.
            foreach (var Widget in RenvivelSqller.Widgetlar.Where(s=>
                         (int)s.Modul == 0 || s.Modul == appModul))
            {
                RenvivelBarButtonItem bbtn = new RenvivelBarButtonItem();
                bbtn.Caption = Widget.Baslik;
                bbtn.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;


                bbtn.GraphLink = Widget.LinkIGraph;

                RenvivelDocument bldoc = null;

                var wid = RenvivelDocument.Widgetlar.DataList.FirstOrDefault(w => 
                    w.WidgetId == Widget.WidgetId &&
                    (w.ModulId == 0 || w.ModulId == (int)appModul) &&
                    w.Kulid == OnburoParams.LoginUser.Id &&
                    w.Silinmis == false
                    );
                if (wid != null)
                {
                    bbtn.Down = true;
                    bldoc = new RenvivelDocument(frm, Widget, frm.widgetView1, wid);
                }
                else
                    bbtn.Down = false;


                bbtn.AllowAllUp = true;
                // The widget definition travels on Tag; the click handler and
                // RenvivelDocument.Kaydet read it back.
                bbtn.Tag = Widget;

                frm.popupMenu1.ItemLinks.Add(bbtn);

                // The document is found in WidgetDocler by its graph link, so a widget turned off
                // and on again reuses its document. Pressing adds the document to the view, making
                // one if none exists; releasing only removes it from the view.
                bbtn.ItemClick += (sender, e) =>
                {
                    var Davar = RenvivelDocument.WidgetDocler.FirstOrDefault(w => w.LinkIGraph == ((LinkWidget)bbtn.Tag)?.LinkIGraph);

                    if (bbtn.Down)
                    {
                        if (Davar == null)
                        {
                            Davar = new RenvivelDocument(frm, Widget, frm.widgetView1);
                        }

                        frm.widgetView1.Documents.Add(Davar);
                    }
                    else
                    {
                        if (Davar != null)
                        {
                            frm.widgetView1.Documents.Remove(Davar);
                        }
                    }
                };
            }


            ((System.ComponentModel.ISupportInitialize)(frm.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(frm.widgetView1)).EndInit();
        }

        /// <summary>
        /// Gives the view the control to show for a document. The graph's data link is refreshed
        /// first: Predi is called with null when it is set, and otherwise LinkIlist is used. The
        /// control is then wrapped by CreateWidgetLayout. A document without a control leaves
        /// e.Control unset.
        /// </summary>
        private void widgetView1_QueryControl(object sender, DevExpress.XtraBars.Docking2010.Views.QueryControlEventArgs e)
        {
            if (((RenvivelDocument) e.Document).RenvivelControl != null)
            {
                IRenvivelGrafikControl asyagrafik = ((RenvivelDocument) e.Document).RenvivelControl as IRenvivelGrafikControl;

                if (asyagrafik.LinkIGraph.Predi != null)
                    asyagrafik.Glink = asyagrafik.LinkIGraph.Predi.Invoke(null);
                else
                    asyagrafik.Glink = asyagrafik.LinkIGraph.LinkIlist;

                e.Control = CreateWidgetLayout(((RenvivelDocument) e.Document).RenvivelControl);
            }
        }

        /// <summary>
        /// Controls that do not implement IRenvivelList are returned as they are. List controls are
        /// wrapped in a borderless LayoutControl with a single item. The layout is stored back on
        /// the control as AnaGridLayoutControl and allowed to size between 10x10 and 2500x2500.
        /// </summary>
        public static System.Windows.Forms.Control CreateWidgetLayout(System.Windows.Forms.Control _Grid)
        {
            if (!(_Grid is IRenvivelList))
                return _Grid;

            var layout = new LayoutControl();
            IRenvivelList ilist = (IRenvivelList) _Grid;

            // Stored back so the list control can reach the layout that holds it.
            ilist.AnaGridLayoutControl = layout;

            LayoutControlGroup root = new LayoutControlGroup();
            root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            root.GroupBordersVisible = false;
            root.Name = "Root";
            root.Size = new Size(735, 63);
            root.TextVisible = false;

            layout.Location = new Point(0, 0);
            layout.Name = "layoutControl1";
            layout.Root = root;
            layout.Size = new Size(735, 63);
            layout.TabIndex = 2;
            layout.Text = "layoutControl1";
            layout.Dock = DockStyle.Fill;


            // BestFit runs on the empty root; the grid item is added afterwards with a start size
            // of 150x100.
            layout.BestFit();

            var items = layout.Root.AddItem();

            items.Control = _Grid;
            items.TextVisible = false;
            items.SizeConstraintsType = SizeConstraintsType.Custom;
            items.MinSize = new Size(10, 10);
            items.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            items.Width = 150;
            items.Height = 100;

            _Grid.Padding = new Padding(0, 0, 0, 0);

            items.MaxSize = new Size(2500, 2500);

            return layout;
        }

        /// <summary>
        /// Writes every cache table to disk. The Cache folder under the current directory is
        /// created when missing, and each table serialises itself. The first exception stops the
        /// loop and is shown as a message.
        /// </summary>
        public void CachiDiskeYaz()
        {
            try
            {
                if (!Directory.Exists(Environment.CurrentDirectory + "/Cache"))
                {
                    Directory.CreateDirectory(Environment.CurrentDirectory + "/Cache");
                }

                foreach (KeyValuePair<string, IVelrevexCacheTable> kvp in VelrevexDbManager.CacheTables._dict)
                {
                    var ck = kvp.Value;
                    ck.Serilestir();
                }
            }
            catch (Exception ex)
            {
                GenelStaticler.UserMessages.MesajVer(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes every cache table that reports needing it, using Init(true), the full path.
        /// The connection task is awaited first; if it fails, the error is only shown and the loads
        /// are still queued. After all data tasks finish, with 200 ms pauses around the wait,
        /// IlkYukleme and UpdateKabulet are set under GenelStaticler.Lockobject, which lets
        /// ReportProgress show bars from then on.
        /// </summary>
        public async Task CacheUpdateFullAsync()
        {
            var updateedilecekler = VelrevexDbManager.CacheTables.UpdateEdilecekler();

            try
            {
                await NotificationHelper.ConnectionDon;
            }
            catch (Exception e)
            {
                GenelStaticler.UserMessages.MesajVer(e.Message);
            }

            foreach (var updtek in updateedilecekler)
            {
                // Loads are handed to DataTaskaEkle one by one under the maxthread limit, and
                // TumDataTasklariBekle below waits for all of them.
                await GenelStaticler.DataTaskaEkle(() => { updtek.Init(true); }, maxthread);
            } 


            await Bekle(); await GenelStaticler.TumDataTasklariBekle(); await Bekle();
            lock (ProgressBarDict)
            {
                if (ProgressBarDict.Count(s => s.Value.Visible) > 0)
                {
                    Type tip = ProgressBarDict.FirstOrDefault(s => s.Value.Visible).Key;
                    var tc = TaskControl.TaskController.FirstOrDefault(d => d.Tip == tip);
                }
            }


            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.IlkYukleme = true;
                GenelStaticler.UpdateKabulet = true;
            }
            
        }

        
        /// <summary>
        /// Same as CacheUpdateFullAsync, except that it calls Init(false) on each table that needs
        /// an update.
        /// </summary>
        public async Task CacheUpdateAsync()
        {
            var updateedilecekler = VelrevexDbManager.CacheTables.UpdateEdilecekler();

            try
            {
                await NotificationHelper.ConnectionDon;
            }
            catch (Exception e)
            {
                GenelStaticler.UserMessages.MesajVer(e.Message);
            }

            foreach (var updtek in updateedilecekler)
            {
                await GenelStaticler.DataTaskaEkle(() => { updtek.Init(false); }, this.maxthread);
            }
                
            await Bekle(); await GenelStaticler.TumDataTasklariBekle(); await Bekle();

            lock (ProgressBarDict)
            {
                if (ProgressBarDict.Count(s => s.Value.Visible) > 0)
                {
                    Type tip = ProgressBarDict.FirstOrDefault(s => s.Value.Visible).Key;
                    var tc = TaskControl.TaskController.FirstOrDefault(d => d.Tip == tip);
                }
            }


            lock (GenelStaticler.Lockobject)
            {
                GenelStaticler.IlkYukleme = true;
                GenelStaticler.UpdateKabulet = true;
            }
            
        }


        /// <summary>
        /// Fills the memory cache for a module at start. It shows BekleForm, waits for the
        /// connection, creates the Cache folder, picks entity types from VelrevexContext's DbSet
        /// properties by namespace, adjusts the list per module, and queues one GetCacheTable2 load
        /// per type. Afterwards it alerts the user and hands the form to SetAction for
        /// ClientIslemler. On the UI thread it then hides the status panel, closes the splash and,
        /// after a software update, asks whether the update succeeded.
        /// </summary>
        public async Task CacheleAsync(MenuModul appModul)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(BekleForm),
                true, true, DevExpress.XtraSplashScreen.SplashFormStartPosition.Default, new Point(0, 0));

            
            
                try
                {

                    zamanla Cachtt1 = new zamanla("CacheTopla");
                    // Everything after this runs on a pool thread, which is why the closing UI
                    // work goes through Invoke.
                    await Task.Delay(1).ConfigureAwait(false);

                    try
                    {
                        await NotificationHelper.ConnectionDon;
                    }
                    catch (Exception e)
                    {
                        GenelStaticler.UserMessages.MesajVer(e.Message);
                    }


                    if (!Directory.Exists(Environment.CurrentDirectory + "/Cache"))
                    {
                        Directory.CreateDirectory(Environment.CurrentDirectory + "/Cache");
                    }

                    // ModelAdi is built from the enum name, so the branches below match only when
                    // the MenuModul member is named Crm, Stok, Onburo or Pos (the POS's Rzvrsyn reads as Pos).
                    string ModelAdi = "Velrevex.Data.Model." + (appModul == MenuModul.Rzvrsyn ? "Pos" : appModul.ToString());
                    // FrontOffice also takes the Onburo namespace in the query below.
                    string ModelAdiFrontOffice = "Velrevex.Data.Model.Onburo";

                    // Keeps generic DbSet<> properties whose entity is in the module's namespace,
                    // in Ortak or in Crm, plus Onburo for FrontOffice. Distinct drops an entity
                    // type that is reached through two properties.
                    var Modeller = typeof(VelrevexContext)
                                   .GetProperties()
                                   .Where(prop => prop.PropertyType.IsGenericType)
                                   .Where(prop =>
                                          prop.PropertyType.GenericTypeArguments[0].Namespace == ModelAdi

                                          || (appModul == MenuModul.FrontOffice && prop.PropertyType.GenericTypeArguments[0].Namespace == ModelAdiFrontOffice)

                                          || prop.PropertyType.GenericTypeArguments[0].Namespace == "Velrevex.Data.Model.Ortak"
                                          || prop.PropertyType.GenericTypeArguments[0].Namespace == "Velrevex.Data.Model.Crm"
                                   )
                                   .Where(prop => prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                                   .Select(prop => prop.PropertyType.GenericTypeArguments.First()
                                   ).Distinct();


                   
                    
                    // Materialised so that the module branches below can add and remove types.
                    List<Type> Modellist = Modeller.ToList();

                    // Crm also caches the listed Onburo tables, matched by entity name.
                    if (ModelAdi == "Velrevex.Data.Model.Crm")
                    {
                        List<string> crmCachelenecekTablolar = new List<string>();
                        crmCachelenecekTablolar.Add("RezDetayEk");
                        crmCachelenecekTablolar.Add("Geceleme");
                        crmCachelenecekTablolar.Add("GecelemeDetayEk");
                        crmCachelenecekTablolar.Add("Folio");
                        crmCachelenecekTablolar.Add("GecelemeMusteri");
                        crmCachelenecekTablolar.Add("Oda");
                        crmCachelenecekTablolar.Add("Rez");
                        crmCachelenecekTablolar.Add("Recete");
                        crmCachelenecekTablolar.Add("Personel");
                        crmCachelenecekTablolar.Add("OdaKonum");
                        crmCachelenecekTablolar.Add("OnbReferans");
                        crmCachelenecekTablolar.Add("Depkod");

                        var eklenecekModeller =
                            typeof(VelrevexContext).GetProperties()
                                                   .Where(prop => prop.PropertyType.IsGenericType)
                                                   .Where(prop =>
                                                       (prop.PropertyType.GenericTypeArguments[0].Namespace == "Velrevex.Data.Model.Onburo" &&
                                                        crmCachelenecekTablolar.Contains(prop.PropertyType.GenericTypeArguments[0].Name) &&
                                                        Modellist.Any(xc => xc.Name != prop.PropertyType.GenericTypeArguments[0].Name))
                                                   )
                                                   .Where(prop => prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                                                   .Select(prop => prop.PropertyType.GenericTypeArguments.First()
                                                   ).Distinct();
                        Modellist.AddRange(eklenecekModeller);
                    }
                    else
                    if (ModelAdi == "Velrevex.Data.Model.Stok")
                    {
                        // Stok drops the Onburo and Crm types, then adds the four listed tables by
                        // entity name from any namespace.
                        Modellist = Modellist.Where(x => x.Namespace != "Velrevex.Data.Model.Onburo" && x.Namespace != "Velrevex.Data.Model.Crm").ToList();

                        List<string> crmCachelenecekTablolar = new List<string>();
                        crmCachelenecekTablolar.Add("PosDep");
                        crmCachelenecekTablolar.Add("PosSatKod");
                        crmCachelenecekTablolar.Add("PosOdenmezIkram");
                        crmCachelenecekTablolar.Add("PosSatKodRecete");
                        var eklenecekModeller =
                            typeof(VelrevexContext).GetProperties()
                                                   .Where(prop => prop.PropertyType.IsGenericType)
                                                   .Where(prop =>
                                                       (
                                                        crmCachelenecekTablolar.Contains(prop.PropertyType.GenericTypeArguments[0].Name) &&
                                                        Modellist.Any(xc => xc.Name != prop.PropertyType.GenericTypeArguments[0].Name))
                                                   )
                                                   .Where(prop => prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                                                   .Select(prop => prop.PropertyType.GenericTypeArguments.First()
                                                   ).Distinct();
                        Modellist.AddRange(eklenecekModeller);
                    }
                    else
                    if (ModelAdi == "Velrevex.Data.Model.Onburo")
                    {
                        // Onburo adds the five listed tables by entity name from any namespace.
                        List<string> crmCachelenecekTablolar = new List<string>();
                        crmCachelenecekTablolar.Add("AnketTema");
                        crmCachelenecekTablolar.Add("Sikayet");
                        crmCachelenecekTablolar.Add("Talep");
                        crmCachelenecekTablolar.Add("CrmSemptom");
                        crmCachelenecekTablolar.Add("CrmTeshis");
                        var eklenecekModeller =
                            typeof(VelrevexContext).GetProperties()
                                                   .Where(prop => prop.PropertyType.IsGenericType)
                                                   .Where(prop =>
                                                       (
                                                        crmCachelenecekTablolar.Contains(prop.PropertyType.GenericTypeArguments[0].Name) &&
                                                        Modellist.Any(xc => xc.Name != prop.PropertyType.GenericTypeArguments[0].Name))
                                                   )
                                                   .Where(prop => prop.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                                                   .Select(prop => prop.PropertyType.GenericTypeArguments.First()
                                                   ).Distinct();
                        Modellist.AddRange(eklenecekModeller);
                    }
                    else
                    if (ModelAdi == "Velrevex.Data.Model.Pos")
                    {
                        // Pos drops Crm types and types with no namespace, adds two Stok types,
                        // and removes a fixed list. List.Remove does nothing for a type that is
                        // not in the list.
                        Modellist = Modellist.Where(x => x.Namespace != null && x.Namespace != "Velrevex.Data.Model.Crm").ToList();

                        Modellist.Add(typeof(Velrevex.Data.Model.Stok.Recete));
                        Modellist.Add(typeof(Velrevex.Data.Model.Stok.DepartmanAna));

                        Modellist.Remove(typeof(Adres));
                        Modellist.Remove(typeof(AdresUlke));
                        Modellist.Remove(typeof(AdresIl));
                        Modellist.Remove(typeof(AdresIlce));
                        Modellist.Remove(typeof(Tel));
                        Modellist.Remove(typeof(Musteri));
                        Modellist.Remove(typeof(MusteriKurumsal));
                        Modellist.Remove(typeof(ProHrk));
                        Modellist.Remove(typeof(KurumsalHesap));
                        Modellist.Remove(typeof(Kurumsal));
                        Modellist.Remove(typeof(GunTanim));
                        Modellist.Remove(typeof(Ozellik));
                        Modellist.Remove(typeof(OzellikGrup));
                        Modellist.Remove(typeof(Fatura));
                        Modellist.Remove(typeof(FaturaIptal));
                        Modellist.Remove(typeof(FaturaSira));
                        Modellist.Remove(typeof(Mahsup));
                        Modellist.Remove(typeof(MahsupSira));
                        Modellist.Remove(typeof(MahsupKaynak));
                        Modellist.Remove(typeof(Data.Model.Onburo.TevkifatOran));
                        Modellist.Remove(typeof(Data.Model.Onburo.Tevkifat));
                        Modellist.Remove(typeof(FaturaSeri));
                        Modellist.Remove(typeof(Email));
                        Modellist.Remove(typeof(RaporLogAna));
                        Modellist.Remove(typeof(MusteriAdres));
                        Modellist.Remove(typeof(MusteriEmail));
                        Modellist.Remove(typeof(MusteriTel));
                        Modellist.Remove(typeof(MusteriKonaklamaEk));
                        Modellist.Remove(typeof(RenvivelModel));
                        Modellist.Remove(typeof(OzellikGrupModel));
                        Modellist.Remove(typeof(Versiyonlama));
                        Modellist.Remove(typeof(MusteriOzellik));
                        Modellist.Remove(typeof(MusteriPlaka));
                        Modellist.Remove(typeof(Plaka));
                        Modellist.Remove(typeof(CrmParam));
                        Modellist.Remove(typeof(Notlar));
                        Modellist.Remove(typeof(NotHedef));
                        Modellist.Remove(typeof(NotHedefLog));
                        Modellist.Remove(typeof(Dil));


                        Modellist.Remove(typeof(Velrevex.Data.Model.Onburo.TumBilbord));
                        Modellist.Remove(typeof(Velrevex.Data.Model.Onburo.RezOzellik));
                        Modellist.Remove(typeof(Velrevex.Data.Model.Onburo.OutOfOrder));
                        Modellist.Remove(typeof(Velrevex.Data.Model.Onburo.OutOfOrderSira));
                    }


                    // One load task per type. The lambda captures the loop variable, which foreach
                    // in C# 5 and later scopes per iteration.
                    foreach (var model in Modellist)
                    {
                        await GenelStaticler.DataTaskaEkle(() =>
                        {
                            VelrevexDbManager.Instance.GetCacheTable2(model);
                        }, this.maxthread);
                    }


                    await Bekle(); await GenelStaticler.TumDataTasklariBekle(); await Bekle();

                    lock (ProgressBarDict)
                    {
                        if (ProgressBarDict.Count(s => s.Value.Visible) > 0)
                        {
                            Type tip = ProgressBarDict.FirstOrDefault(s => s.Value.Visible).Key;
                            var tc = TaskControl.TaskController.FirstOrDefault(d => d.Tip == tip);
                        }
                    }

                    Cachtt1.bitir();
                    // With a single worker, the fill data is also written out as CSV.
                    if (maxthread == 1)
                        GenelStaticler.RamDoluluk.Csvyap();

                    await GenelStaticler.RForm.BasitAlert("Cache İşlemi Tamamlanmıştır.", "İşlemlerinize Devam Edebilirsiniz...");
                    // Hands this form to RenvivelData for ClientIslemler once loading has ended.
                    GenelStaticler.RenvivelData.SetAction<ClientIslemler>(this);
                }
                catch (Exception)
                {
                }
            

            // Runs even when the load threw, since the catch above swallows the exception, so the
            // panel and splash are cleared after a failed load too.
            this.Invoke(new MethodInvoker(() =>
            {
                CacheTableStatus.Hide();
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

                // After a software update, a Yes marks the ClientIslemler row with this fixed id
                // as finished; a failed save is reported to the user.
                if (GenelStaticler.UpdateIslemiYapiliyor)
                {
                    var result = GenelStaticler.UserMessages?.MesajVer("Yazılım Güncelleme İşlemi Hatasız Tamamlandı mı ?",
                        RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Question);
                    if (result == DialogResultRenvivel.Yes)
                    {
                        try
                        {
                            var cix = Velrevex.Interface.Data.ReadWrite<ClientIslemler>(1111111111).Data;
                            cix.UpdateIslemiBitti();
                            IRenvivelParam param = new BasitParams();
                            cix.IKaydetRun(ref param);
                        }
                        catch (Exception e)
                        {
                            GenelStaticler.UserMessages.MesajVer("Güncelleme işlemi bitti mesajı kaydedilemedi !!!\n Hata :" + e.Message);
                        }
                    }
                }
            
            }));
        }


        /// <summary>
        /// A 200 ms pause that the cache methods place before and after waiting for all data tasks.
        /// </summary>
        private async Task Bekle()
        {
            await Task.Delay(200);
        }

        /// <summary>
        /// Forwards ICacheIzleyebilir.Invoke to Control.Invoke, so cache code can run work on the
        /// form's thread.
        /// </summary>
        object ICacheIzleyebilir.Invoke(Delegate method) { return Invoke(method); }

        /// <summary>
        /// Finishes start-up for a module on the UI thread. It sets the skin, the tabbed MDI, the
        /// ribbon and quick toolbar, and the report search. Once Run is done it runs the login,
        /// then builds the menu, the skin page and the window title. The login can end the process,
        /// so the menu is built only for a logged-in user.
        /// </summary>
        protected void OnInit(MenuModul appModul)
        {
            // Temporary skin; OnGenerateSkinMenu later applies the user's skin or Office 2016
            // Colorful.
            UserLookAndFeel.Default.SetSkinStyle("Office 2019 Colorful");

            // MDI children are shown as tabs, with the close button on the active tab's header.
            DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtra = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager();
            xtra.MdiParent = this;
            xtra.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeader;

            Ribbon.ShowSearchItem = true;
            Ribbon.Minimized = true;
            Ribbon.SearchItemShortcut = new BarShortcut(Shortcut.CtrlQ);
            Ribbon.ShowToolbarCustomizeItem = true;
            Ribbon.ToolbarLocation = RibbonQuickAccessToolbarLocation.Default;

            // F1 quick button; it opens the occupancy chart only in the Genel module.
            var bbtn = new BarLargeButtonItem();
            bbtn.Name = "btnGrafik";
            bbtn.Caption = "Grafik Görünüm";
            bbtn.ItemShortcut = new BarShortcut(Keys.F1);
            bbtn.ItemClick += Bbtn_ItemClick;
            bbtn.ImageOptions.LargeImage = Properties.Resources._3DColumn_32x32;


            Ribbon.QuickToolbarItemLinks.AddRange(new BarItem[] { bbtn });

            // Ctrl+Shift+P opens the user password dialog.
            var bbtnkilit = new BarLargeButtonItem();
            bbtnkilit.Name = "UserLock";
            bbtnkilit.Caption = "UserLock";
            bbtnkilit.ItemShortcut = new BarShortcut(Keys.Shift | Keys.Control | Keys.P);
            bbtnkilit.ItemClick += Bbtnkilit_ItemClick;
            bbtnkilit.ImageOptions.LargeImage = Properties.Resources.Action_Security_ChangePassword;

            Ribbon.QuickToolbarItemLinks.AddRange(new BarItem[] { bbtnkilit });

            btnRefresh = new BarLargeButtonItem();
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Caption = "Refresh All";
            btnRefresh.ItemShortcut = new BarShortcut(Keys.F5);
            btnRefresh.ItemClick += BtnRefresh_ItemClick;
            btnRefresh.ImageOptions.LargeImage = Properties.Resources.Refresh2_32x32;
            Ribbon.QuickToolbarItemLinks.AddRange(new BarItem[] { btnRefresh });

            btnAuotRefresh = new BarCheckItem();
            btnAuotRefresh.Checked = true;
            btnAuotRefresh.Name = "btnAuotRefresh";
            btnAuotRefresh.Caption = "OTO Refresh";
            btnAuotRefresh.ItemClick += BtnRefreshAuto_ItemClick;
            btnAuotRefresh.ImageOptions.LargeImage = Properties.Resources.Refresh2_32x32;
            Ribbon.QuickToolbarItemLinks.AddRange(new BarItem[] { btnAuotRefresh });


            this.btnAuotRefresh.Visibility = BarItemVisibility.Never;
            // AreYouInVisualStudio is true whenever any debugger is attached.
            if (AreYouInVisualStudio)
            {
                this.btnAuotRefresh.Visibility = BarItemVisibility.Always;
            }




            Ribbon.CustomizeSearchMenu += Ribbon_CustomizeSearchMenu;

            // Looked up once here; ShareButton_ItemClick opens it for a picked report.
            rpr = Assembly.Load("Velrevex.Report").GetTypes().FirstOrDefault(x => x.Name == "RaporArama");

            // The splash from the constructor is closed before the login dialog appears.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            // The start's check (Run) builds the database model on the shared context:
            // the login reads through that context once it is done (the window's messages go on).
            while (!StartTask.Wait(50)) Application.DoEvents();
            Girisislemleri();

            // Menu rows are read for the logged-in user, so this call follows Girisislemleri.
            OnGenerateMenu(appModul);

            OnGenerateSkinMenu();

            // The title is the company name for OnburoParams.Sid, or "Menu" when no company is
            // found.
            Sirket snm = Velrevex.Interface.Data.ReadSrv<Sirket>(OnburoParams.Sid);
            Text = snm == null ? "Menu" : snm.Adi;
        }


        /// <summary>
        /// Shows the user password dialog modally for the quick-toolbar lock button.
        /// </summary>
        private void Bbtnkilit_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool sonuc = false;
            var res = new UserSifre(null, true).ShowDialog();
            if (res == DialogResult.OK)
                sonuc = true;
            else
                sonuc = false;

        }

        /// <summary>
        /// True whenever any debugger is attached, not only Visual Studio.
        /// </summary>
        private bool AreYouInVisualStudio
        {
            get { return Debugger.IsAttached; }
        }

        /// <summary>
        /// Fills the connection, server, database and date fields in the status bar. It then stores
        /// LoginUser, reads the program passwords and applies the user's saved skin when one is set.
        /// </summary>
        public void SetAllDurumCubugu(Velrevex.Data.Model.Ortak.Kullanici LoginUser)
        {
            SetDurumCubugu("baglanti", GenelStaticler.Postgres_BaglantiAdi);
            SetDurumCubugu("server", GenelStaticler.Postgres_Server);
            SetDurumCubugu("database", GenelStaticler.Postgres_Database);
            // The working date must be set before this; Girisislemleri does that through
            // StartingMsDos.
            SetDurumCubugu("calismatarihi", OnburoParams.OnburoTarihi.ToShortDateString());
            SetDurumCubugu("gercektarih", DateTime.Now.ToLongDateString());

            KullaniciDurumCubugu(LoginUser);


            OnburoParams.LoginUser = LoginUser;
            // The program passwords (the rights group FrmMenuIslemSifreleri edits), which the menu and
            // operation checks read.
            OnburoParams.ProSifreleri = Velrevex.Interface.Data.ReadSrv<YetkiGrup>(s => s.Id == GenelStaticler.Siftrelermenuyetkiid,
                new[] { "MenuYetkiYetkiGruplar.MenuYetki", "IslemYetkiYetkiGruplar.IslemYetki" }, null).FirstOrDefault();

            if (LoginUser.Skin != null && LoginUser.Skin.Length > 0)
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = LoginUser.Skin.ToString();
        }

        /// <summary>
        /// Shows the user's customer name in the status bar and sets KullaniciId. The argument must
        /// be a Kullanici, because the cast throws InvalidCastException for other IKullanici types.
        /// With no Musteri, the caption is set to null.
        /// </summary>
        public void KullaniciDurumCubugu(IKullanici ILoginUser)
        {
            OnburoParams.KullaniciId = ILoginUser.Id;

            var LoginUser = (Velrevex.Data.Model.Ortak.Kullanici)ILoginUser;

            if (LoginUser.Musteri != null)
                OnburoParams.KullaniciId = LoginUser.Id;

            SetDurumCubugu("kullanici", LoginUser.Musteri?.Adsoyad);

            if (LoginUser.Skin != null && LoginUser.Skin.Length > 0)
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName =
                    LoginUser.Skin.ToString();
        }


        /// <summary>
        /// Reads the working date from the OnburoTarihi parameter, which must exist, then sets the
        /// cache day range and paints the exchange-rate button. KurKontrol compares against the
        /// date, so it comes last.
        /// </summary>
        private void StartingMsDos()
        {
            OnburoParams.OnburoTarihi = Convert.ToDateTime(
                Velrevex.Interface.Data.ReadSrv<OnbParam>(s => (int)s.Parametre == (int)OnbParamTip.OnburoTarihi,null).FirstOrDefault().Deger);
            GunAyarla();
            KurKontrol();
        }





        /// <summary>
        /// Runs the login. FrontOffice uses the waiter login, where Cancel kills the process and
        /// any other result continues. Other modules use BaseGirisForm, where anything but OK kills
        /// the process. The working date is read before SetAllDurumCubugu so that the status bar
        /// shows it.
        /// </summary>
        public void Girisislemleri()
        {
            BaseGirisForm glf;

            if (Modul == MenuModul.FrontOffice)
            {
                var glff = new BaseGarsonGirisForm();
                var gclsonuc = glff.ShowDialog();
                if (gclsonuc == DialogResult.Cancel)
                {
                    Process.GetCurrentProcess().Kill();
                }
                else
                {
                    StartingMsDos();
                    SetAllDurumCubugu(glff.Kullanici);
                    OnburoParams.GarsonMu = true;
                    // GarsonId is the id of the user's non-deleted PosGarson row, or 0 when the
                    // user is not a waiter.
                    OnburoParams.GarsonId = Velrevex.Interface.Data.ReadSrv<Velrevex.Data.Model.Pos.PosGarson>(g => g.KullaniciId == glff.Kullanici.Id && !g.Silinmis, null).FirstOrDefault()?.Id ?? 0;
                    glff.Close();
                    GC.Collect();
                }
            }
            else
            {
                glf = new BaseGirisForm();

                if (glf.ShowDialog() == DialogResult.OK)
                {
                    StartingMsDos();
                    SetAllDurumCubugu(glf.LoginUser);
                    glf.Close();
                    GC.Collect();
                }
                else
                {
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        


        /// <summary>
        /// Copies the check state to the global auto-update switch.
        /// </summary>
        private async void BtnRefreshAuto_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenelStaticler.RenvivelData.AutoUpdateAcik = btnAuotRefresh.Checked;
        }

        /// <summary>
        /// F5 refresh: recomputes the day range, runs the full cache update with the button
        /// disabled, then empties CacheForm.Formlar.
        /// </summary>
        private async void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            GunAyarla();
            btnRefresh.Enabled = false;
            await Task.Delay(1).ConfigureAwait(false);
            await CacheUpdateFullAsync();
            CacheForm.Formlar.Clear();


            btnRefresh.Enabled = true;
        }

        /// <summary>
        /// Only Genel opens FrmDolulukGrafikSql from the Onburo assembly; in other modules, F1 does
        /// nothing.
        /// </summary>
        private void Bbtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Modul == MenuModul.Genel)
            {
                Type uctip = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Onburo")).GetTypes()
                   .FirstOrDefault(x => x.Name == "FrmDolulukGrafikSql");

                OnFormAc(uctip, false, null);
            }
        }

        /// <summary>
        /// Adds one button per non-deleted report whose name contains the search text, ignoring
        /// case, so "sat" matches "Satış Raporu". An empty search text matches every report, since
        /// IndexOf of an empty string is 0. Matches go into an array sized for all reports and are
        /// then copied into one of the exact size.
        /// </summary>
        private void Ribbon_CustomizeSearchMenu(object sender, RibbonSearchMenuEventArgs e)
        {
            var icount = 0;

            var klst = Velrevex.Interface.Data.ReadRam<Rapor>(c => c.Silinmis == false);
            BarButtonItem[] btns = new BarButtonItem[klst.Count];
            foreach (var k in klst)
            {
                if (k.RaporAdi.ToUpper().IndexOf(e.SearchString.ToUpper()) < 0)
                    continue;

                BarButtonItem btn = new BarButtonItem();
                btn.Caption = k.RaporAdi;
                btn.Tag = k;
                btn.ImageOptions.Image = Properties.Resources.Subreport_16x16;
                btn.ItemClick += ShareButton_ItemClick;
                btn.Manager = Ribbon.Manager;
                btns[icount] = btn;
                icount++;
            }

            BarButtonItem[] btnsgonder = new BarButtonItem[icount];
            for (int i = 0; i < icount; i++)
            {
                btnsgonder[i] = btns[i];
            }

            if (icount > 0)
                e.Menu.AddItems(btnsgonder);
        }

        /// <summary>
        /// Opens the report search form with the picked Rapor as its only constructor argument. An
        /// open form with the same key is reused and given the report.
        /// </summary>
        void ShareButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rapor r = (Rapor) e.Item.Tag;

            object[] prm2 = {r};
            OnFormAc(rpr, false, null, prm2);
        }


        /// <summary>
        /// Adds an "Arayüz" ribbon page with a skin gallery whose Bonus and Office groups are
        /// hidden, then applies the user's saved skin or Office 2016 Colorful. Only after that does
        /// it subscribe to StyleChanged, so the start-up skin does not raise the save question.
        /// </summary>
        private void OnGenerateSkinMenu()
        {
            RibbonPage rpage = new RibbonPage("Arayüz");
            rcAnaSayfa.Pages.Add(rpage);


            RibbonPageGroup rpg2 = new RibbonPageGroup("Görünüm Ayarları");
            rpage.Groups.Add(rpg2);

            RibbonGalleryBarItem galBarItem = new RibbonGalleryBarItem();
            galBarItem.Gallery.AllowHoverImages = true;
            galBarItem.Gallery.FixedHoverImageSize = false;
            galBarItem.Gallery.ImageSize = new Size(58, 43);
            galBarItem.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            galBarItem.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {            
         new DevExpress.XtraBars.Ribbon.GalleryItemGroup() { Caption = "Standard",},
         new DevExpress.XtraBars.Ribbon.GalleryItemGroup() { Caption = "Bonus", Visible = false, },
         new DevExpress.XtraBars.Ribbon.GalleryItemGroup() { Caption = "Office", Visible = false, }
     });

            galBarItem.Id = 1;
            galBarItem.Name = "skinGalleryBarItem";
            rpg2.ItemLinks.Add(galBarItem);

            SkinHelper.InitSkinGallery(galBarItem, true);

            if (OnburoParams.LoginUser.Skin != null &&
                OnburoParams.LoginUser.Skin.Length > 0)
                UserLookAndFeel.Default.SetSkinStyle(OnburoParams.LoginUser.Skin);
            else
                UserLookAndFeel.Default.SetSkinStyle("Office 2016 Colorful");

            UserLookAndFeel.Default.StyleChanged +=
                new EventHandler(Default_StyleChanged);
        }

        /// <summary>
        /// After start-up, each skin change asks whether to keep it; Yes saves the active skin name
        /// on the user's Kullanici row.
        /// </summary>
        void Default_StyleChanged(object sender, EventArgs e)
        {
            DialogResult dR = MessageBox.Show(String.Format(
            "Varsayılan arayüzünüz {0} olarak değiştirilsin mi?",
                UserLookAndFeel.Default.ActiveSkinName), "App", MessageBoxButtons.YesNo);
            if (dR == DialogResult.Yes)
            {
                var kll = Velrevex.Interface.Data.ReadWrite<Kullanici>(OnburoParams.LoginUser.Id).Data;
                kll.Skin = UserLookAndFeel.Default.ActiveSkinName;
                IRenvivelParam param = new BasitParams();
                kll.IKaydetRun(ref param);
            }
        }

        /// <summary>
        /// Collects the opened menu objects for every id, or for one id. An id that was never
        /// opened gives an empty list.
        /// </summary>
        public void MenuitemsUpdatele(int? menuid = null)
        {
            List<object> olistesi;
            if (menuid == null)
            {
                olistesi = AcilanMenuItems.Values.ToList();
            }
            else
            {
                object cik;
                if (AcilanMenuItems.TryGetValue(menuid.Value, out cik))
                {
                    olistesi = new List<object> {cik};
                }
                else
                {
                    olistesi = new List<object> { };
                }
            }

            foreach (var s in olistesi)
            {
            }
        }


        /// <summary>
        /// Applies a right to one menu object, chosen by its exact runtime type name, so a subclass
        /// of BarButtonItem matches no case. Only buttons get Enabled set. For user Id 1, a group
        /// or button whose text starts with "Kulla" counts as allowed.
        /// </summary>
        public void TekMenuUpdatele(object obj, bool yet)
        {
            switch (obj.GetType().Name)
            {
                case "RibbonPage":
                    RibbonPage rp = (RibbonPage)obj;
                    break;
                case "RibbonPageGroup":
                    RibbonPageGroup rpg = (RibbonPageGroup)obj;
                    bool gizli = (OnburoParams.LoginUser.Id == 1 ? rpg.Text.StartsWith("Kulla") : false);

                    if (gizli) yet = true;

                    break;

                case "BarButtonItem":
                    BarButtonItem bbtn = (BarButtonItem)obj;
                    bool gizli1 = (OnburoParams.LoginUser.Id == 1 ? bbtn.Caption.StartsWith("Kulla") : false);

                    if (gizli1) yet = true;
                    bbtn.Enabled = yet;

                    break;
            }
        }

        /// <summary>
        /// On the UI thread and under LockobjectButtons, checks the login user's right for every
        /// opened menu id and applies it. Any exception is dropped.
        /// </summary>
        public void YetkiUpdateler()
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    lock (LockobjectButtons)
                    {

                        foreach (var item in AcilanMenuItems)
                        {
                            var dr = OnburoParams.LoginUser.MenuYetkiKontrol(item.Key);

                            TekMenuUpdatele(item.Value, dr);
                        }
                    }
                }));
            }
            catch (Exception e)
            {
            }
        }

        public void MenuYenidenAc()
        {
            // The pages not built from menu rows (the skin page of OnGenerateSkinMenu) are kept.
            var menusuzSayfalar = rcAnaSayfa.Pages.Where(p => !AcilanMenuItems.ContainsValue(p)).ToList();
            // Cleared so that OnGenerateMenu can add the same ids again without a duplicate-key
            // exception.
            this.AcilanMenuItems.Clear();

            rcAnaSayfa.Pages.Clear();
            OnGenerateMenu(this.Modul);
            // The kept pages go back after the rebuilt menu, at the end of the ribbon.
            foreach (var sayfa in menusuzSayfalar) rcAnaSayfa.Pages.Add(sayfa);

            this.YetkiUpdateler();
        }

        /// <summary>
        /// Builds the ribbon from the module's AnaMenu rows that are not hidden or deleted, ordered
        /// by SiraNo, with UstMenuId as the parent link. Sayfa rows become pages, and Kategori rows
        /// under a page become groups. Under a group, AltMenu rows become drop-down buttons and
        /// Menu rows become plain buttons.
        /// </summary>
        private void OnGenerateMenu(MenuModul appModul)
        {
            IRepository<AnaMenu> dao = VelrevexDbManager.Instance.GetRepository<AnaMenu>();

            List<AnaMenu> tumM = dao.GetAll(c => c.Modul == appModul & c.Gizli != true & c.Silinmis == false).OrderBy(c => c.SiraNo).ToList();
            List<AnaMenu> liste = tumM.Where(c => c.Tip == MenuTip.Sayfa).OrderBy(c => c.SiraNo).ToList();

            foreach (var item in liste)
            {
                RibbonPage rp = new RibbonPage(item.Adi);
                AcilanMenuItems.Add(item.Id, rp);

                rcAnaSayfa.Pages.Add(rp);
                OnGenerateKategoriMenu(tumM, rp, item.Id);
            }
        }

        private void OnGenerateKategoriMenu(List<AnaMenu> liste, RibbonPage rp, int id)
        {
            var ksreleri = (liste.Where(c => c.Tip == MenuTip.Kategori && c.UstMenuId == id && c.Silinmis == false)
                .OrderBy(c => c.SiraNo)).ToList();

            foreach (var item in ksreleri)
            {
                RibbonPageGroup rpg = new RibbonPageGroup(item.Adi);
                rp.Groups.Add(rpg);
                AcilanMenuItems.Add(item.Id, rpg);
                OnGenerateButtonMenu(liste, rpg, item.Id);
            }
        }


        /// <summary>
        /// Rows of other types under the group are skipped.
        /// </summary>
        private void OnGenerateButtonMenu(List<AnaMenu> liste, RibbonPageGroup rpg, int id)
        {
            var ksreleri = (liste.Where(c => c.UstMenuId == id && c.Silinmis == false)
                .OrderBy(c => c.SiraNo)).ToList();

            foreach (var item in ksreleri)
            {
                switch (item.Tip)
                {
                    case MenuTip.AltMenu:
                        OnCreateSubMenuButton(liste, item, rpg);
                        break;
                    case MenuTip.Menu:
                        OnCreateMenuButton(item, rpg);
                        break;
                }
            }
        }

        /// <summary>
        /// Drop-down button whose popup lists the child rows of the AltMenu row; grandchildren are
        /// not built. The drop-down button is recorded in AcilanMenuItems, but its child buttons
        /// are not.
        /// </summary>
        private void OnCreateSubMenuButton(List<AnaMenu> liste, AnaMenu item, RibbonPageGroup rpg)
        {
            PopupMenu popupMenu = new PopupMenu();

            BarButtonItem bbsub = new BarButtonItem();
            AcilanMenuItems.Add(item.Id, bbsub);

            bbsub.Caption = item.Adi;
            bbsub.ActAsDropDown = true;
            bbsub.ButtonStyle = BarButtonStyle.DropDown;
            bbsub.Glyph = (Image) rm.GetObject(item.Simge);
            bbsub.DropDownControl = popupMenu;

            var ksreleri = (liste.Where(c => c.UstMenuId == item.Id && c.Silinmis == false).OrderBy(c => c.SiraNo)).ToList();
            foreach (var katitem in ksreleri)
            {
                popupMenu.ItemLinks.Add(OnCreateBarButton(katitem));
                rcAnaSayfa.Items.Add(bbsub);
            }

            rpg.ItemLinks.Add(bbsub);
        }


        /// <summary>
        /// Plain button for a Menu row, registered for rights updates.
        /// </summary>
        private void OnCreateMenuButton(AnaMenu item, RibbonPageGroup rpg)
        {
            BarButtonItem bbpg1 = OnCreateBarButton(item);
            AcilanMenuItems.Add(item.Id, bbpg1);

            rcAnaSayfa.Items.Add(bbpg1);
            rpg.ItemLinks.Add(bbpg1);
        }

        /// <summary>
        /// Gate checked before a menu opens its form. If the rights group has a password for the
        /// menu, ProgramSifre must return OK. If the rights group marks the menu with Yetki,
        /// UserSifre must return OK. Any other result refuses. With no rights group, or no entry
        /// for the menu, the form opens.
        /// </summary>
        private bool ProgramSifre(int Menuid)
        {
            bool sonuc = true;

            if ((OnburoParams.ProSifreleri?.MenuYeki(Menuid)?.Sifre ?? "").Length > 0)
            {
                var res = new ProgramSifre(OnburoParams.ProSifreleri?.MenuYeki(Menuid)).ShowDialog();
                if (res == DialogResult.OK)
                    sonuc = true;
                else
                    return false;

            }

            if (OnburoParams.ProSifreleri?.MenuYeki(Menuid)?.Yetki == true)
            {
                var resy = new UserSifre(OnburoParams.ProSifreleri?.MenuYeki(Menuid), false).ShowDialog();
                if (resy == DialogResult.OK)
                    sonuc = true;
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Makes a button for a menu row, named "bbtn" plus its Id. When Form is set, the type is
        /// searched by name in the executing, entry, Admin, Report, Muhasebe and Crm assemblies,
        /// and the first match wins. A name found nowhere leaves the type null; the click then
        /// fails inside Activator and the error is shown in a message box. A row with no Form gets
        /// a button with no click action.
        /// </summary>
        private BarButtonItem OnCreateBarButton(AnaMenu item)
        {
            BarButtonItem bbpg = new BarButtonItem();
            bbpg.Caption = item.Adi;
            bbpg.Name = "bbtn" + item.Id.ToString();
            object[] _openParameter = null;

            bbpg.ImageOptions.Image = (Image) rm.GetObject(item.Simge);

            if (item.SimgeBoyut == MenuSimge.Buyuk)
                bbpg.ImageOptions.LargeImage = (Image) rm.GetObject(item.Simge);

            if (item.Form != null)
            {
                string formType = item.Form;
                // A Parametre longer than two characters is split at commas into string arguments:
                // "a,b" gives two arguments, and "ab" is ignored.
                if (item.Parametre != null && item.Parametre.Length > 2)
                {
                    var ess = item.Parametre.Split(',');
                    _openParameter = new object[ess.Length];
                    for (var i = 0; i < _openParameter.Length; i++)
                    {
                        _openParameter[i] = ess[i];
                    }
                }

                Type eclip;
                eclip = Assembly.GetExecutingAssembly().GetTypes().
                    FirstOrDefault(x => x.Name == formType);

                if(eclip==null)
                eclip = Assembly.GetEntryAssembly().GetTypes().
                                FirstOrDefault(x => x.Name == formType);

                if (eclip == null)
                    eclip = Assembly.Load(GenelStaticler.AssemblyIsmiDon("Velrevex.Admin")).GetTypes().FirstOrDefault(x => x.Name == formType);

                if (eclip == null)
                    eclip = Assembly.Load("Velrevex.Report").GetTypes().FirstOrDefault(x => x.Name == formType);

                if (eclip == null)
                    eclip = Assembly.Load("Velrevex.Muhasebe").GetTypes().FirstOrDefault(x => x.Name == formType);

                if (eclip == null)
                    eclip = Assembly.Load("Velrevex.Crm").GetTypes().FirstOrDefault(x => x.Name == formType);



                var constructedType = eclip;

                // On click, the program passwords are checked first, then the form is opened with
                // the string arguments.
                bbpg.ItemClick += (s, e) =>
                {
                    try
                    {
                        if (ProgramSifre(item.Id) == false) return;

                        OnFormAc(constructedType, false, item, _openParameter);
                    }
                    catch (Exception ew)
                    {
                        MessageBox.Show(ew.Message);
                    }

                };
            }
            return bbpg;
        }

        /// <summary>
        /// Creates the form with the constructor that fits the arguments. Menu arguments are
        /// strings, so the form needs a matching string constructor. The method is virtual, so a
        /// derived main form can build forms another way.
        /// </summary>
        protected virtual Form OnFormResolve(Type type, params object[] parameters)
        {
            Form frm = (Form) Activator.CreateInstance(type, parameters);
            return frm;
        }

        /// <summary>
        /// Key that tells open forms apart: the type name followed by each argument's text. For
        /// example, FrmRezList with "1" and "2" gives FrmRezList12.
        /// </summary>
        protected string formuniqtextal(Type tip, object[] parameters)
        {
            string uniqtext = tip.Name;

            if (parameters != null)
            {
                foreach (var kv in parameters)
                {
                    uniqtext += kv.ToString();
                }
            }

            return uniqtext;
        }


        /// <summary>
        /// Opens a form inside this window. Settings forms, and forms opened with Kullanici or
        /// YetkiGrup, ask for an administrator login unless the menu has its own program password.
        /// A visible MDI child with the same key is activated instead and, when the first argument
        /// is a Rapor, given that report. Otherwise the form is built and keyed, then shown as a
        /// dialog if asked or made an owned MDI child.
        /// </summary>
        protected void OnFormAc(Type type, bool Dialog, AnaMenu menu, params object[] parameters)
        {
            var subsubsube = menu?.Form;
            string xyzSifre;
            switch (subsubsube)
            {
                case "FrmParametre":
                case "FrmCrmParametre":
                case "MenuTanimla":
                case "FrmMenuIslemSifreleri":
                case "FrmMuhasebeParametre":
                case "Raporlar":
                    // menu is non-null in this branch, because subsubsube matched a case.
                    xyzSifre = OnburoParams.ProSifreleri?.MenuYeki(menu.Id)?.Sifre ?? "";
                    if (xyzSifre.Length == 0)
                    {
                        YoneticiGirisKontrol ykon = new YoneticiGirisKontrol();
                        if (ykon.YoneticiGirisSor() == false) return;
                    }

                    
                    break;
            }

            var subsub = menu?.Parametre;

            switch (subsub)
            {
                case "Kullanici":
                case "YetkiGrup":
                    xyzSifre = OnburoParams.ProSifreleri?.MenuYeki(menu.Id)?.Sifre ?? "";
                    if (xyzSifre.Length == 0)
                    {
                        YoneticiGirisKontrol ykon = new YoneticiGirisKontrol();
                        if (ykon.YoneticiGirisSor() == false) return;
                    }
                    break;
            }

            zamanla onzam = new zamanla("OnFormAc ");
            this.Cursor = Cursors.WaitCursor;

            foreach (BaseForm form in MdiChildren)
            {
                // a form closed into CacheForm is only hidden: the menu opens a new one
                if (form.uniqtext == formuniqtextal(type, parameters) && form.Visible)
                {
                    // Breaking out here sends FrmRezList with no arguments down the create path,
                    // so each click opens another one.
                    if (form.uniqtext == "FrmRezList")
                        break;

                    form.Activate();
                    this.Cursor = Cursors.Default;


                    if (parameters != null && parameters.Length > 0)
                    {
                        if (parameters[0].GetType().Name == "Rapor")
                        {
                            Rapor fw = (Rapor)parameters[0];
                            form.BaseRaporAc(fw);

                        }
                    }

                    return;
                }
            }

            



            var frm = OnFormResolve(type, parameters);
            frm.ShowInTaskbar = false;
            // Only IBaseForm forms get a key and can open as a dialog; an IBaseForm must also be a
            // BaseForm for these casts.
            if (frm is IBaseForm)
            {
                ((BaseForm) frm).uniqtext = formuniqtextal(type, parameters);
                if (Dialog)
                {
                    ((BaseForm) frm).ShowDialogRenvivel();
                    this.Cursor = Cursors.Default;
                    return;
                }
            }

            AddOwnedForm(frm);

            // These two forms stay owned windows outside the MDI area.
            if (menu?.Form == "FrmTalepEkle" || menu?.Form == "FrmAmbarTalepEkle")
            {
            }
            else
            {
                frm.MdiParent = this;
            }

            this.Cursor = Cursors.Default; 
            frm.Show();
        }

        /// <summary>
        /// In Crm, a close caused by Application.Exit is cancelled, and a user close goes through
        /// without asking. Other modules ask for confirmation unless FastTerminate is set, and
        /// anything but Yes cancels the close.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modul == MenuModul.Crm && e.CloseReason == CloseReason.ApplicationExitCall)
            {
                e.Cancel = true;
            }else 
                if (Modul == MenuModul.Crm && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = false;
            }
            else
            if (!GenelStaticler.FastTerminate)
            {
                if (XtraMessageBox.Show("Programdan Çıkmak İstiyor musunuz?", "Velrevex",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Esc closes the main window only when no MDI child is open; OnFormClosing still asks for
        /// confirmation.
        /// </summary>
        private void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape && MdiChildren.Length < 1)
            {
                Close();
            }
        }

        /// <summary>
        /// Sets the caption of the status-bar item whose Name equals the key. An unknown key shows
        /// an alert carrying the value instead, and any exception is dropped.
        /// </summary>
        public void SetDurumCubugu(string key, string value)
        {
            try
            {
                var durumElemani = rsbAnaSayfa.ItemLinks.FirstOrDefault(c => c.Item.Name == key);
                if (durumElemani == null)
                    BasitAlert("Set Edilemeyen durum cubugu elemanı :", value);
                else
                    durumElemani.Caption = value;

            }
            catch
            {
            }
        }


        /// <summary>
        /// Progress sink for cache loads; nothing is shown until IlkYukleme is set. Calls from
        /// other threads are marshalled with Invoke.
        /// </summary>
        public async void ReportProgress(CacheProgressReport progress)
        {
            if (!GenelStaticler.IlkYukleme) return;


            try
            {
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(async () =>
                    {
                        await DoUpdateUI(progress);
                    }));
                }
                else
                {
                    await DoUpdateUI(progress);
                }
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Keeps one bar per model type. The first report creates the bar and adds it to DataFlow,
        /// a report with bitti removes and disposes it, and a report with cekilen 0 makes it
        /// visible. The text is the type name and the count, for example "Oda--250".
        /// </summary>
        public async Task DoUpdateUI(CacheProgressReport progress)
        {
            lock (ProgressBarDict)
            {
                try
                {
                    MarqueeProgressBarControl pbar;
                    if (!ProgressBarDict.TryGetValue(progress.Tip, out pbar))
                    {
                        pbar = new MarqueeProgressBarControl();

                        pbar.Properties.ShowTitle = true;
                        pbar.Properties.Stopped = false;

                        DataFlow.Controls.Add(pbar);
                        ProgressBarDict.Add(progress.Tip, pbar);
                    }

                    if (progress.bitti == true)
                    {
                        pbar.Visible = false;
                        DataFlow.Controls.Remove(pbar);
                        ProgressBarDict.Remove(progress.Tip);
                        pbar.Dispose();
                        pbar = null;
                    }
                    else
                    {
                        if (progress.cekilen == 0)
                        {
                            pbar.Visible = true;
                        }

                        pbar.Text = progress.Tip.Name + "--" + progress.cekilen.ToString();
                    }
                }
                catch (Exception e)
                {
                }
            }
        }


        /// <summary>
        /// Counts down before the program closes for an update. The wait is the configured time
        /// minus 10, so 40 gives 30 alerts one second apart, reading 30 down to 1. A setting of 10
        /// or less skips the countdown. Then the process is killed.
        /// </summary>
        public async Task VersiyonBildiri()
        {
            int Beklesure = GenelStaticler.VersiyonGuncellemeBeklemeSuresi - 10;

            await Task.Delay(1).ConfigureAwait(false);


            for (int i = 0; i < Beklesure; i++)
            {
                await Task.Delay(1000);
                string uText = "Yazılım güncellemesi için Son #30# saniye".Replace("#30#", (Beklesure - i).ToString());

                await BasitAlert("Versiyon Güncellemesi", uText);
            }


            await ClientIslemlerOldurKendini();
        }


        /// <summary>
        /// Runs a client command: yenidenbaslat cleans the cache and restarts, gorev runs a task,
        /// and saglikkontrol kills the process. Other values do nothing.
        /// </summary>
        public async Task ClientIslemler(ClientIslemler gelen)
        {
            switch (gelen.yapilacakislem)
            {
                case Velrevex.Data.Model.Ortak.ClientIslemler.yapilacakislem_tipi.yenidenbaslat:
                    await ClientIslemlerCacheSilveRestart();
                    break;
                case Velrevex.Data.Model.Ortak.ClientIslemler.yapilacakislem_tipi.gorev:
                    await ClientIslemlerGorev(gelen);
                    break;
                case Velrevex.Data.Model.Ortak.ClientIslemler.yapilacakislem_tipi.saglikkontrol:
                    await ClientIslemlerOldurKendini();
                    break;
            }
        }

        /// <summary>
        /// KIMLERONLINE writes an answer row to public.cercop: gorev 0, emirid set to the command's
        /// Id, alan1 taken from GorevkimlerOnline, and both timestamps set by Now(). EF's
        /// ExecuteSqlCommandAsync turns {0} to {2} into parameters. Other texts do nothing.
        /// </summary>
        public async Task ClientIslemlerGorev(ClientIslemler gelen)
        {
            await Task.Delay(10).ConfigureAwait(false);

            var uText = gelen.alan1;
            switch (uText)
            {
                case "KIMLERONLINE":
                    var sql = "INSERT INTO public.cercop(gorev, emirid, alan1, guncellemetarihi,silinmis,baslangic,bitis,alanint1,alanint2,alanint3,alanint4,alanint5,alanint6,alanint7)  VALUES({0},{1},{2},Now(),false,Now(),Now(),0,0,0,0,0,0,0)";
                    await datastatic._dbContext.Database.ExecuteSqlCommandAsync(sql, 0, gelen.Id, gelen.GorevkimlerOnline());
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows a closing alert and kills the process at once. Process.Kill raises no FormClosed,
        /// so CachiDiskeYaz does not run.
        /// </summary>
        public async Task ClientIslemlerOldurKendini()
        {
            await Task.Delay(100).ConfigureAwait(false);

            var uText = @"Program kapatılacaktır, cache temizleme için Son 1 saniye";
            await BasitAlert("Kapatma", uText);

            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Same countdown as VersiyonBildiri, then CleanCache.Doit when the Cache folder exists,
        /// then the process is killed.
        /// </summary>
        public async Task ClientIslemlerCacheSilveRestart()
        {
            int Beklesure = GenelStaticler.VersiyonGuncellemeBeklemeSuresi - 10;
            await Task.Delay(1).ConfigureAwait(false);


            for (int i = 0; i < Beklesure; i++)
            {
                await Task.Delay(1000);
                string uText = "Program kapatılacaktır, cache temizleme için Son #30# saniye".Replace("#30#", (Beklesure - i).ToString());

                await BasitAlert("Cache Temizliği", uText);

            }

            string xcache = Environment.CurrentDirectory + "/Cache";
            if (Directory.Exists(xcache))
            {
                CleanCache.Doit();
            }

            await ClientIslemlerOldurKendini();
        }


        /// <summary>
        /// Acts on what RamUpdateEt recorded. It starts the version countdown or the client
        /// command, each once, clearing its flag, and applies a changed working date together with
        /// KurKontrol on the UI thread. The pending row is cleared at the end.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (VersiyonUpdateEdilecek == true)
            {
                VersiyonBekle = VersiyonBildiri();
                VersiyonUpdateEdilecek = false;
            }

            if (ClientIslemlerVar == true)
            {
                ClientIslemlerBekle = ClientIslemler(clientislemlerbilgi);
                ClientIslemlerVar = false;
            }

            if (OnbParamUpdateEdilecek != null)
            {
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() =>
                    {
                        CalismaTarihiDegisi();
                        KurKontrol();
                    }));
                }
                else
                {
                    CalismaTarihiDegisi();
                    KurKontrol();
                }

            }

            OnbParamUpdateEdilecek = null;
        }
        /// <summary>
        /// Records a changed row without acting on it, chosen by type name. A Versiyonlama row
        /// flags an update when VersiyonDegismismi finds a newer DLL, a non-deleted ClientIslemler
        /// row is kept as the next command, and an OnbParam row is kept only for OnburoTarihi. A
        /// later row replaces an earlier one not yet handled.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            switch (typeof(T).Name)
            {
                case "Versiyonlama":
                    if (VersiyonDegismismi(tek.Yeniobj as Velrevex.Data.Model.Ortak.Versiyonlama)) VersiyonUpdateEdilecek = true;
                    return;

                case "ClientIslemler":
                    if (((tek.Yeniobj as ClientIslemler).Silinmis) == false)
                    {
                        ClientIslemlerVar = true;
                        clientislemlerbilgi = (tek.Yeniobj as ClientIslemler);
                    }

                    return;

                case "OnbParam":
                    var gelen = (tek.Yeniobj as OnbParam);
                    if (gelen.Parametre == OnbParamTip.OnburoTarihi) OnbParamUpdateEdilecek = gelen;
                    return;
                    
            }
        }

        /// <summary>
        /// Needs OnbParamUpdateEdilecek to be set; RamTopluUpdateEt calls it only then.
        /// </summary>
        private void CalismaTarihiDegisi()
        {
            OnburoParams.OnburoTarihi = Convert.ToDateTime(OnbParamUpdateEdilecek.Deger);
            SetDurumCubugu("calismatarihi", OnburoParams.OnburoTarihi.ToShortDateString());
        }

        /// <summary>
        /// Opens FrmKurList from the entry assembly with no arguments.
        /// </summary>
        private void barButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            Type t = Assembly.GetEntryAssembly().GetTypes().FirstOrDefault(x => x.Name == "FrmKurList");

            OnFormAc(t, false, null, null);
        }

        /// <summary>
        /// Pumps the pending window messages.
        /// </summary>
        public void DoEvents()
        {
            System.Windows.Forms.Application.DoEvents();
        }

        public bool VersiyonDegismismi(Versiyonlama _gelen)
        {
            if (_gelen.VersiyonIslemTipi != VersiyonlamaTipi.DllVersiyon) return false;

            string velrevexdatamodel_name = System.Reflection.Assembly.GetAssembly(typeof(BaseModel)).GetName().Name;
            string velrevexdata_name = System.Reflection.Assembly.GetAssembly(typeof(VelrevexContext)).GetName().Name;


            var liste = JsonConvert.DeserializeObject<List<Versiyon>>(_gelen.Bilgi);

            var gelenDataModelVersiyon = new Version(liste.Where(s => s.Dll == velrevexdatamodel_name).FirstOrDefault().VerString);
            var gelenDataVersiyon = new Version(liste.Where(s => s.Dll == velrevexdata_name).FirstOrDefault().VerString);

            if (GenelStaticler.VelrevexDataModelVersiyon < gelenDataModelVersiyon || GenelStaticler.VelrevexDataVersiyon < gelenDataVersiyon)
                return true;

            return false;
        }

        /// <summary>
        /// Disposes the designer container, then the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the ribbon with its items and repository editors, the status bar whose
        /// item Names are the SetDurumCubugu keys, and the hidden CacheTableStatus dock panel on
        /// the right. The form is an MDI container with KeyPreview, centred and maximized.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseAnaForm));
            this.rcAnaSayfa = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bsiSunucu = new DevExpress.XtraBars.BarStaticItem();
            this.bsiVeritabani = new DevExpress.XtraBars.BarStaticItem();
            this.baglanti = new DevExpress.XtraBars.BarStaticItem();
            this.bsiMesaj = new DevExpress.XtraBars.BarStaticItem();
            this.barDockingMenuItem1 = new DevExpress.XtraBars.BarDockingMenuItem();
            this.kullanici = new DevExpress.XtraBars.BarStaticItem();
            this.server = new DevExpress.XtraBars.BarStaticItem();
            this.database = new DevExpress.XtraBars.BarStaticItem();
            this.calismatarihi = new DevExpress.XtraBars.BarStaticItem();
            this.zaman = new DevExpress.XtraBars.BarStaticItem();
            this.gercektarih = new DevExpress.XtraBars.BarStaticItem();
            this.RamU = new DevExpress.XtraBars.BarStaticItem();
            this.RenvivelU = new DevExpress.XtraBars.BarStaticItem();
            this.btnwidgetkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemGridLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivel();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem7 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.rsbAnaSayfa = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.CacheTableStatus = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.versiyon = new DevExpress.XtraBars.BarStaticItem();
            this.baglantidurum = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.rcAnaSayfa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.CacheTableStatus.SuspendLayout();
            this.SuspendLayout();

            this.rcAnaSayfa.ExpandCollapseItem.Id = 0;
            this.rcAnaSayfa.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rcAnaSayfa.ExpandCollapseItem,
            this.rcAnaSayfa.SearchEditItem,
            this.bsiSunucu,
            this.bsiVeritabani,
            this.baglanti,
            this.bsiMesaj,
            this.barDockingMenuItem1,
            this.kullanici,
            this.server,
            this.database,
            this.calismatarihi,
            this.zaman,
            this.gercektarih,
            this.RamU,
            this.RenvivelU,
            this.btnwidgetkaydet,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barEditItem1,
            this.barEditItem2,
            this.barSubItem1,
            this.barEditItem3,
            this.barSubItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barEditItem4,
            this.barEditItem5,
            this.barButtonItem5,
            this.barLinkContainerItem1,
            this.barEditItem6,
            this.barStaticItem1,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barEditItem7,
            this.barButtonItem8,
            this.versiyon,
            this.baglantidurum});
            this.rcAnaSayfa.Location = new System.Drawing.Point(0, 0);
            this.rcAnaSayfa.MaxItemId = 40;
            this.rcAnaSayfa.Name = "rcAnaSayfa";
            this.rcAnaSayfa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemProgressBar2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemPopupContainerEdit1,
            this.repositoryItemGridLookUpEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemPopupContainerEditRenvivel1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemLookUpEdit2});
            this.rcAnaSayfa.Size = new System.Drawing.Size(1198, 58);
            this.rcAnaSayfa.StatusBar = this.rsbAnaSayfa;

            this.bsiSunucu.Id = 1;
            this.bsiSunucu.Name = "bsiSunucu";

            this.bsiVeritabani.Id = 2;
            this.bsiVeritabani.Name = "bsiVeritabani";

            this.baglanti.Caption = "Bağlantı";
            this.baglanti.Id = 3;
            this.baglanti.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("baglanti.ImageOptions.Image")));
            this.baglanti.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("baglanti.ImageOptions.LargeImage")));
            this.baglanti.Name = "baglanti";
            this.baglanti.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.bsiMesaj.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.bsiMesaj.Id = 4;
            this.bsiMesaj.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.bsiMesaj.ItemAppearance.Normal.Options.UseForeColor = true;
            this.bsiMesaj.Name = "bsiMesaj";

            this.barDockingMenuItem1.Caption = "barDockingMenuItem1";
            this.barDockingMenuItem1.Id = 9;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";

            this.kullanici.Caption = "Kullanıcı";
            this.kullanici.Id = 10;
            this.kullanici.ImageOptions.Image = Velrevex.Base.Properties.Resources.BOPerson_16x16;
            this.kullanici.Name = "kullanici";
            this.kullanici.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.server.Caption = "Sunucu";
            this.server.Id = 11;
            this.server.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("server.ImageOptions.Image")));
            this.server.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("server.ImageOptions.LargeImage")));
            this.server.Name = "server";
            this.server.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.database.Caption = "Database";
            this.database.Id = 12;
            this.database.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("database.ImageOptions.Image")));
            this.database.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("database.ImageOptions.LargeImage")));
            this.database.Name = "database";
            this.database.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.calismatarihi.Caption = "Çalışma Tarihi";
            this.calismatarihi.Id = 13;
            this.calismatarihi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("calismatarihi.ImageOptions.Image")));
            this.calismatarihi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("calismatarihi.ImageOptions.LargeImage")));
            this.calismatarihi.Name = "calismatarihi";
            this.calismatarihi.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.zaman.Caption = "Zaman";
            this.zaman.Id = 14;
            this.zaman.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("zaman.ImageOptions.Image")));
            this.zaman.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("zaman.ImageOptions.LargeImage")));
            this.zaman.Name = "zaman";
            this.zaman.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.zaman.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            this.gercektarih.Caption = "Gerçek Tarih";
            this.gercektarih.Id = 15;
            this.gercektarih.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("gercektarih.ImageOptions.Image")));
            this.gercektarih.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("gercektarih.ImageOptions.LargeImage")));
            this.gercektarih.Name = "gercektarih";
            this.gercektarih.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.RamU.Caption = "RamU";
            this.RamU.Id = 16;
            this.RamU.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RamU.ImageOptions.Image")));
            this.RamU.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("RamU.ImageOptions.LargeImage")));
            this.RamU.Name = "RamU";
            this.RamU.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.RenvivelU.Caption = "RenvivelU";
            this.RenvivelU.Id = 17;
            this.RenvivelU.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("RenvivelU.ImageOptions.Image")));
            this.RenvivelU.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("RenvivelU.ImageOptions.LargeImage")));
            this.RenvivelU.Name = "RenvivelU";
            this.RenvivelU.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.btnwidgetkaydet.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnwidgetkaydet.Caption = "Widget Kaydet";
            this.btnwidgetkaydet.Id = 18;
            this.btnwidgetkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnwidgetkaydet.ImageOptions.Image")));
            this.btnwidgetkaydet.Name = "btnwidgetkaydet";

            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 19;
            this.barButtonItem1.Name = "barButtonItem1";

            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 20;
            this.barButtonItem2.Name = "barButtonItem2";

            this.barEditItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barEditItem1.Caption = "Kur Durumu";
            this.barEditItem1.Edit = this.repositoryItemLookUpEdit1;
            this.barEditItem1.EditWidth = 25;
            this.barEditItem1.Id = 21;
            this.barEditItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barEditItem1.ImageOptions.Image")));
            this.barEditItem1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barEditItem1.ImageOptions.LargeImage")));
            this.barEditItem1.Name = "barEditItem1";

            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItem2.Id = 22;
            this.barEditItem2.Name = "barEditItem2";

            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";

            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 23;
            this.barSubItem1.Name = "barSubItem1";

            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemGridLookUpEdit1;
            this.barEditItem3.Id = 24;
            this.barEditItem3.Name = "barEditItem3";

            this.repositoryItemGridLookUpEdit1.AutoHeight = false;
            this.repositoryItemGridLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemGridLookUpEdit1.Name = "repositoryItemGridLookUpEdit1";
            this.repositoryItemGridLookUpEdit1.PopupView = this.repositoryItemGridLookUpEdit1View;

            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;

            this.barSubItem2.Caption = "barSubItem2";
            this.barSubItem2.Id = 25;
            this.barSubItem2.Name = "barSubItem2";

            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 26;
            this.barButtonItem3.Name = "barButtonItem3";

            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 27;
            this.barButtonItem4.Name = "barButtonItem4";

            this.barEditItem4.Caption = "barEditItem4";
            this.barEditItem4.Edit = this.repositoryItemComboBox1;
            this.barEditItem4.EditWidth = 30;
            this.barEditItem4.Id = 28;
            this.barEditItem4.Name = "barEditItem4";

            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barEditItem5.Caption = "barEditItem5";
            this.barEditItem5.Edit = this.repositoryItemPopupContainerEditRenvivel1;
            this.barEditItem5.Id = 29;
            this.barEditItem5.Name = "barEditItem5";

            this.repositoryItemPopupContainerEditRenvivel1.AutoHeight = false;
            this.repositoryItemPopupContainerEditRenvivel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditRenvivel1.Name = "repositoryItemPopupContainerEditRenvivel1";
            this.repositoryItemPopupContainerEditRenvivel1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 30;
            this.barButtonItem5.Name = "barButtonItem5";

            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 31;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";

            this.barEditItem6.Caption = "barEditItem6";
            this.barEditItem6.Edit = this.repositoryItemButtonEdit1;
            this.barEditItem6.Id = 32;
            this.barEditItem6.Name = "barEditItem6";

            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";

            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 33;
            this.barStaticItem1.Name = "barStaticItem1";

            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 34;
            this.barButtonItem6.Name = "barButtonItem6";

            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 35;
            this.barButtonItem7.Name = "barButtonItem7";

            this.barEditItem7.Caption = "barEditItem7";
            this.barEditItem7.Edit = this.repositoryItemLookUpEdit2;
            this.barEditItem7.Id = 36;
            this.barEditItem7.Name = "barEditItem7";

            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";

            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 37;
            this.barButtonItem8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.Image")));
            this.barButtonItem8.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem8.ImageOptions.LargeImage")));
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);

            this.repositoryItemProgressBar1.AutoHeight = true;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.Step = 50;

            this.repositoryItemProgressBar2.AutoHeight = true;
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            this.repositoryItemProgressBar2.ShowTitle = true;
            this.repositoryItemProgressBar2.Step = 50;

            this.repositoryItemPictureEdit1.InitialImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("repositoryItemPictureEdit1.InitialImageOptions.Image")));
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";

            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";

            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";

            this.rsbAnaSayfa.ItemLinks.Add(this.bsiSunucu);
            this.rsbAnaSayfa.ItemLinks.Add(this.bsiVeritabani);
            this.rsbAnaSayfa.ItemLinks.Add(this.baglanti);
            this.rsbAnaSayfa.ItemLinks.Add(this.bsiMesaj);
            this.rsbAnaSayfa.ItemLinks.Add(this.kullanici);
            this.rsbAnaSayfa.ItemLinks.Add(this.server);
            this.rsbAnaSayfa.ItemLinks.Add(this.database);
            this.rsbAnaSayfa.ItemLinks.Add(this.calismatarihi);
            this.rsbAnaSayfa.ItemLinks.Add(this.gercektarih);
            this.rsbAnaSayfa.ItemLinks.Add(this.zaman);
            this.rsbAnaSayfa.ItemLinks.Add(this.RamU);
            this.rsbAnaSayfa.ItemLinks.Add(this.RenvivelU);
            this.rsbAnaSayfa.ItemLinks.Add(this.btnwidgetkaydet);
            this.rsbAnaSayfa.ItemLinks.Add(this.barButtonItem8);
            this.rsbAnaSayfa.ItemLinks.Add(this.versiyon);
            this.rsbAnaSayfa.ItemLinks.Add(this.baglantidurum);
            this.rsbAnaSayfa.Location = new System.Drawing.Point(0, 426);
            this.rsbAnaSayfa.Name = "rsbAnaSayfa";
            this.rsbAnaSayfa.Ribbon = this.rcAnaSayfa;
            this.rsbAnaSayfa.Size = new System.Drawing.Size(1198, 24);

            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.CacheTableStatus});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});

            this.CacheTableStatus.Controls.Add(this.dockPanel1_Container);
            this.CacheTableStatus.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.CacheTableStatus.ID = new System.Guid("08a33f3d-465e-43a0-8fa8-04dbc9a73e2f");
            this.CacheTableStatus.Location = new System.Drawing.Point(600, 49);
            this.CacheTableStatus.Name = "CacheTableStatus";
            this.CacheTableStatus.OriginalSize = new System.Drawing.Size(200, 97);
            this.CacheTableStatus.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.CacheTableStatus.SavedIndex = 0;
            this.CacheTableStatus.Size = new System.Drawing.Size(200, 370);
            this.CacheTableStatus.Text = "CacheTableStatus";
            this.CacheTableStatus.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(191, 343);
            this.dockPanel1_Container.TabIndex = 0;

            this.ribbonPage1.Name = "ribbonPage1";

            this.ribbonPageGroup1.Name = "ribbonPageGroup1";

            this.versiyon.Caption = "Versiyon";
            this.versiyon.Id = 38;
            this.versiyon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barStaticItem2.ImageOptions.Image")));
            this.versiyon.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barStaticItem2.ImageOptions.LargeImage")));
            this.versiyon.Name = "versiyon";
            this.versiyon.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

            this.baglantidurum.Caption = "Durum";
            this.baglantidurum.Id = 39;
            this.baglantidurum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("baglantidurum.ImageOptions.Image")));
            this.baglantidurum.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("baglantidurum.ImageOptions.LargeImage")));
            this.baglantidurum.Name = "baglantidurum";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 450);
            this.Controls.Add(this.rsbAnaSayfa);
            this.Controls.Add(this.rcAnaSayfa);
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Name = "BaseAnaForm";
            this.Ribbon = this.rcAnaSayfa;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.rsbAnaSayfa;
            this.Text = "BaseAnaForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.rcAnaSayfa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.CacheTableStatus.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Widget document of the dashboard. Its static fields hold the grid size, the user's saved
        /// rows and every document made, and all instances share them.
        /// </summary>
        public class RenvivelDocument : DevExpress.XtraBars.Docking2010.Views.Widget.Document
        {
            /// <summary>
            /// Grid size from parameters, set in InitWidget, where 0 or null becomes 6.
            /// </summary>
            public static int? satsay;
            public static int? colsay;
            /// <summary>
            /// The user's saved rows, loaded by Oku and written back by Kaydet.
            /// </summary>
            public static IDataRw<Velrevex.Data.Model.Ortak.Widget> Widgetlar;
            /// <summary>
            /// Graph link of the widget; documents are found by it in WidgetDocler.
            /// </summary>
            public LinkIGraph LinkIGraph;
            /// <summary>
            /// The small control shown in the widget; QueryControl wraps it for display.
            /// </summary>
            public System.Windows.Forms.Control RenvivelControl;

            /// <summary>
            /// Every document that Ortak builds is added here. Removing a widget from the view
            /// leaves it in this list, so it can be shown again.
            /// </summary>
            public static List<RenvivelDocument> WidgetDocler = new List<RenvivelDocument>();

            /// <summary>
            /// Document for a saved row. It is added to the view at once, then placed at the saved
            /// cell, and the saved spans replace the default spans that Ortak set.
            /// </summary>
            public RenvivelDocument(BaseForm BaseAna, LinkWidget Widget, WidgetView widgetView1, Velrevex.Data.Model.Ortak.Widget buwidget)
                : base(BaseAna.componentsRenvivel)
            {
                Ortak(BaseAna, Widget, widgetView1);
                widgetView1.Documents.Add(this);
                RowIndex = buwidget.RowIndex;
                RowSpan = buwidget.RowSpan;
                ColumnIndex = buwidget.ColumnIndex;
                ColumnSpan = buwidget.ColumnSpan;
            }

            /// <summary>
            /// Document with the widget's default spans; the caller adds it to the view.
            /// </summary>
            public RenvivelDocument(BaseForm BaseAna, LinkWidget Widget, WidgetView widgetView1)
                : base(BaseAna.componentsRenvivel)
            {
                Ortak(BaseAna, Widget, widgetView1);
            }

            /// <summary>
            /// Builds the widget's controls. The control type name is tried in five namespaces, and
            /// the first match wins; Type.GetType with a namespace-qualified name searches the
            /// calling assembly and mscorlib. A MaximizedControl name longer than two characters
            /// also builds a large control, linked for summaries when the small one is IOzetAlir
            /// and the large one IOzetVerir. Both controls are added to the form and must implement
            /// IRenvivelGrafikControl.
            /// </summary>
            public void Ortak(BaseForm BaseAna, LinkWidget Widget, WidgetView widgetView1)
            {
                Type tip = Type.GetType("Velrevex.Base.Components." + Widget.LinkIGraph.UserControlType)
                           ?? Type.GetType("Velrevex.Base.Forms." + Widget.LinkIGraph.UserControlType)
                           ?? Type.GetType("Velrevex.Base.Base.Components.UserContol." + Widget.LinkIGraph.UserControlType)
                           ?? Type.GetType("Velrevex.Base.DevTools." + Widget.LinkIGraph.UserControlType)
                           ?? Type.GetType("Velrevex.Base.DevTools.MapControlManagerFolder." + Widget.LinkIGraph.UserControlType);

                var kucuk = Activator.CreateInstance(tip) as System.Windows.Forms.Control;
                kucuk.Padding = new Padding(0, 0, 0, 0);
                kucuk.Name = "Kucuk" + new Guid().ToString();

                if (Widget.MaximizedControl?.Length > 2)
                {
                    tip = Type.GetType("Velrevex.Base.Components." + Widget.MaximizedControl)
                          ?? Type.GetType("Velrevex.Base.Forms." + Widget.MaximizedControl)
                          ?? Type.GetType("Velrevex.Base.Base.Components.UserContol." + Widget.MaximizedControl);

                    var buyuk = Activator.CreateInstance(tip) as System.Windows.Forms.Control;

                    if (kucuk is IOzetAlir && buyuk is IOzetVerir)
                    {
                        ((IOzetVerir)buyuk).Ozet = ((IOzetAlir)kucuk).UpDate;
                    }

                    buyuk.Padding = new Padding(0, 0, 0, 0);
                    buyuk.Name = "Maximized" + new Guid().ToString();
                    BaseAna.Controls.Add(buyuk);
                    ((IRenvivelGrafikControl)buyuk).VeriTipi = Widget.LinkIGraph.RenvivelModelTpe;
                    ((IRenvivelGrafikControl)buyuk).LinkIGraph = Widget.LinkIGraph;
                    MaximizedControl = CreateWidgetLayout(buyuk);
                    Maximized += RenvivelDocument_Maximized;
                }

                BaseAna.Controls.Add(kucuk);
                ((IRenvivelGrafikControl)kucuk).VeriTipi = Widget.LinkIGraph.RenvivelModelTpe;
                ((IRenvivelGrafikControl)kucuk).LinkIGraph = Widget.LinkIGraph;

                LinkIGraph = Widget.LinkIGraph;
                RenvivelControl = kucuk;

                Caption = Widget.Baslik;
                AppearanceCaption.FontSizeDelta = 9;
                AppearanceActiveCaption.FontSizeDelta = 9;
                AppearanceActiveCaption.BackColor = Color.LightGreen;
                // Default spans come from the widget definition.
                ColumnSpan = Widget.SutunSay;
                ControlName = kucuk.Name;
                ControlTypeName = "Velrevex.Base.Components." + Widget.LinkIGraph.UserControlType;
                RowSpan = Widget.SatirSay;

                WidgetDocler.Add(this);
            }

            private void RenvivelDocument_Maximized(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Copies the live document's cell and spans into a row. The document is found by its
            /// graph link and must exist.
            /// </summary>
            public static void WidgetDataAt(Velrevex.Data.Model.Ortak.Widget wid, LinkWidget BuLinkWidget)
            {
                var doc = WidgetDocler.FirstOrDefault(w => w.LinkIGraph == BuLinkWidget.LinkIGraph);
                wid.RowIndex = doc.RowIndex;
                wid.ColumnIndex = doc.ColumnIndex;
                wid.RowSpan = doc.RowSpan;
                wid.ColumnSpan = doc.ColumnSpan;
            }

            /// <summary>
            /// Saves the dashboard. It rereads the rows, marks them all deleted, then revives or
            /// adds one row per pressed toggle with its current cell and spans, and saves. A widget
            /// that is turned off keeps its row, marked deleted.
            /// </summary>
            public static void Kaydet(BaseWidgetForm frm, MenuModul modul, int kulid)
            {
                Oku(frm, modul, kulid);

                Widgetlar.DataList.ForEach(i => i.Silinmis = true);

                foreach (BarItemLink link in frm.popupMenu1.ItemLinks)
                {
                    var btn = (RenvivelBarButtonItem)link.Item;
                    if (btn != null && btn.Down)
                    {
                        var BuLinkWidget = (LinkWidget)btn.Tag;
                        if (BuLinkWidget != null)
                        {
                            // The match uses the widget definition's Modul, so a widget shared by
                            // all modules is stored with ModulId 0.
                            var kayit = Widgetlar?.DataList.FirstOrDefault(s =>
                                s.ModulId == (int)BuLinkWidget.Modul &&
                                s.Kulid == kulid &&
                                s.WidgetId == BuLinkWidget.WidgetId);

                            if (kayit != null)
                            {
                                kayit.Silinmis = false;
                                WidgetDataAt(kayit, BuLinkWidget);
                            }
                            else
                            {
                                var yeni = new Velrevex.Data.Model.Ortak.Widget();
                                yeni.Kulid = kulid;
                                yeni.WidgetId = BuLinkWidget.WidgetId;
                                yeni.ModulId = (int)BuLinkWidget.Modul;
                                yeni.SirketId = OnburoParams.Sid;
                                WidgetDataAt(yeni, BuLinkWidget);
                                Widgetlar.DataList.Add(yeni);
                                ((IBaseRepository)Widgetlar.Repository).Add(yeni);
                            }
                        }
                    }
                }

                Widgetlar.Save();
            }

            /// <summary>
            /// Reads the user's rows for the module and the user's rows with ModulId 0.
            /// </summary>
            public static void Oku(BaseWidgetForm frm, MenuModul modul, int kulid)
            {
                Widgetlar = Velrevex.Interface.Data.ReadWrite<Velrevex.Data.Model.Ortak.Widget>(s => s.Kulid == kulid && (s.ModulId == (int)modul || s.ModulId == 0));
            }
        }
    }
}
