/*
 * Hosts a reservation's folios in a maximized form. The constructor starts loading the reservation
 * (`Rez`) asynchronously with a long list of navigation includes, then builds the designer
 * controls and a hand-made docking and tabbed-document layout. `Load` awaits that read, hands the
 * model to the base view and registers the form for change notifications on `Folio`, `Geceleme`,
 * `Rez`, `Hrk` and `ExtraHrk`. Double-clicking a folio grid's `KaynakBilgi` cell opens the folio
 * screen of the reservation that the movement came from. Text boxes for voucher, agency and
 * check-in flash a highlight colour for 2.5 seconds when they change while highlighting is armed.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;


using DevExpress.XtraTabbedMdi;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraTab;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraLayout.Customization;

using Velrevex.Base.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Interface;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using System.Collections.Concurrent;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System.Reflection;
using DevExpress.Skins;
using Velrevex.DesktopUtil;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Blending;
using DevExpress.Tutorials;
using static Velrevex.Data.Model.Onburo.Folio;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, Interface.IControlRenvivel
    {
        #region IDataUpdateAlici interface
        /// <summary>
        /// Created and wired in `InitElle`, not by the designer, so none of these docking objects
        /// exist before that call runs.
        /// </summary>
        DockManager FolioDockManager;
        DockPanel FolioDockPanel;

        FolioCekgir userFolioCekgir;
        Panel CekgirPanel;
        Panel TransferPanel;
        Panel IcmalPanel;
        DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        VelrevexGridControl FolioGrid;
        VelrevexGridControl TransferFolioGrid;
        VelrevexGridControl FolioGridKdvIcmal;
        VelrevexGridControl FolioGridDepIcmal;
        VelrevexGridControl FolioGridBakiyeDoivz;
        Panel PanelAyrac;
        VelrevexSimpleButton BtnFolioKapat;
        VelrevexSimpleButton BtnFolioAcikHesap;
        VelrevexSimpleButton BtnFolioTransfer;
        VelrevexSimpleButton BtnFolioRouting;
        DropDownButton DrpFolioHareketIsle;
        DropDownButton DrpFolioHesapKapat;
        DropDownButton DrpFolioFaturaKes;
        VelrevexSimpleButton BtnOdaCheckout;
        VelrevexSimpleButton BtnDepozitIsle;
        VelrevexSimpleButton BtnRezForm;
        DropDownButton DrpBtnYeniFolio;
        DropDownButton DrpBtnRoomPosting;
        VelrevexSimpleButton BtnFolioDuzeltme;
        DropDownButton DrpBtnOzelIslemler;
        RezFolioViewer RezFolioViewer;
        Panel FpanelGenel;
        Panel FpanelUst;
        Panel FpanelUstFolio;
        Panel FpanelUstTransfer;
        Panel FpanelOrta;
        Panel FpanelAlt;
        VelrevexSimpleButton Fbutton;
        PopupContainerEditRenvivel TransferPopupControl;
        FolioArama TransferFolioArama;
        DXMenuItem MenuItem;
        FormatConditionRuleExpression FolioGridFormatConditionRuleExp;
        GridFormatRule FolioGridFormatRule;
        DXPopupMenu newFolioMenu;
        DXPopupMenu newFolioMenuCekgir;
        DXPopupMenu newFolioMenu2;
        VelrevexLabel Flabel;
        PopupContainerControl popupControl;
        DevExpress.Utils.Behaviors.BehaviorManager BehaviorManager;
        Panel PanelRezbilgi;
        XtraTabControl TabRez;
        XtraTabPage TpageBilgi;
        TextEditRenvivel txtOdeme;
        TextEditRenvivel txtPansiyon;
        TextEditRenvivel txtVoucher;
        TextEditRenvivel txtAcenta;
        TextEditRenvivel txtSoyad;
        TextEditRenvivel txtAd;
        TextEditRenvivel txtCout;
        TextEditRenvivel txtCin;
        TextEditRenvivel txtOda;
        TextEditRenvivel txtFolio;
        LabelControl lblFolio;
        LabelControl lblOda;
        LabelControl lblOdeme;
        LabelControl lblPansiyon;
        LabelControl lblVoucher;
        LabelControl lblAcenta;
        LabelControl lblCout;
        LabelControl lblCin;
        LabelControl lblSoyad;
        LabelControl lblAd;
        TextEditRenvivel txtKur;
        TextEditRenvivel txtDoviz;
        LabelControl labelControl2;
        LabelControl labelControl1;
        TextEditRenvivel txtDurumu;
        LabelControl labelControl3;
        TextEditRenvivel txtGece;
        LabelControl labelControl4;
        TextEditRenvivel txtGunTL;
        LabelControl labelControl5;
        TextEditRenvivel txtGunDoviz;
        LabelControl labelControl6;
        TextEditRenvivel txtTopTL;
        TextEditRenvivel txtTopDoviz;
        LabelControl labelControl7;
        LabelControl labelControl8;
        LabelControl labelControl9;
        TextEditRenvivel txtAciklama;
        TextEditRenvivel txtfiyatkonum;
        TextEditRenvivel txtodakonum;
        LabelControl labelControl11;
        LabelControl labelControl10;
        TextEditRenvivel txtKisi;
        LabelControl labelControl12;
        TextEditRenvivel txtKvDurum;
        LabelControl labelControl13;

        /// <summary>
        /// Registry of screen controls tied to folio ids; `EkranKontrolEkle` only appends, so a
        /// control added twice appears twice.
        /// </summary>
        private List<Kontroller> EkranKont = new List<Kontroller>();
        /// <summary>
        /// Defaults to true and keeps that value when no `FolioAltSatiriGizle` parameter exists;
        /// `ParametreOku` overwrites it otherwise.
        /// </summary>
        private bool FolioAltDetay = true;
        /// <summary>
        /// Include paths for loading a folio with its movements, source movements and invoice
        /// series; these match the `Foliolar.` entries built in `TaskYukle`, minus that prefix.
        /// </summary>
        public string[] InclerFolio = new string[] { "Hareketler", "KaynakHareketler", "Fatura", "Fatura.FaturaSeri" };

        /// <summary>
        /// Field initializers run before any constructor body, so these lookup tables load
        /// synchronously during construction, ahead of `SuspendLayout` and the async reservation
        /// read.
        /// </summary>
        List<Doviz> getDoviz = VelrevexDbManager.Instance.GetTableList<Doviz>();
        List<Banka> getBanka = VelrevexDbManager.Instance.GetTableList<Banka>();
        List<Oda> getOda = VelrevexDbManager.Instance.GetTableList<Oda>();
        List<Depkod> getDepkod = VelrevexDbManager.Instance.GetTableList<Depkod>();

        List<HrkTransfer> hrkTransfer = VelrevexDbManager.Instance.GetTableList<HrkTransfer>();
        private List<KolonOzellik> GridFolioKolonlar = new List<KolonOzellik>();

        int Xlocation = 0;
        string TransferAciklama = "";

        VelrevexSimpleButton RbtnFolioAc = new VelrevexSimpleButton();

        /// <summary>
        /// Intentionally empty member required by the implemented interface.
        /// </summary>
        public void GrafikUpdate()
        {

        }

        /// <summary>
        /// Records one control with its kind and owning folio id so it can later be located per
        /// folio.
        /// </summary>
        public void EkranKontrolEkle(KontrolTipi _KontrolTipi, object _Kontrol, int _FolioId)
        {
            Kontroller EK = new Kontroller();
            EK.KontrolTipi = _KontrolTipi;
            EK.Kontrol = _Kontrol;
            EK.FolioId = _FolioId;
            EkranKont.Add(EK);
        }

        #endregion

        /// <summary>
        /// Pending-update slots: the grid map pairs each grid with an optional id, and the
        /// remaining fields stay null until a change is queued.
        /// </summary>
        Dictionary<VelrevexGridControl, int?> UpdateEdilecekGrid = new Dictionary<VelrevexGridControl, int?>();
        Rez RezUpdateEdilecek = null;
        Geceleme GecelemeUpdateEdilecek = null;
        Folio FolioUpdateEdilecek = null;
        Folio FolioYeniEklenecek = null;
        ExtraHrk ExtraHrkUpdateEdilecek = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Parameterless path only builds the designer controls and shows a message; no reservation
        /// is loaded, no layout is built, and no `Load` handler is attached.
        /// </summary>
        public FrmFolio()
        {
            InitializeComponent();
            GenelStaticler.UserMessages.MesajVer("Hataaaaaaaa 256 999");
        }
        /// <summary>
        /// Order matters: `TaskYukle` starts the read first so it runs while controls are created,
        /// and `InitElle` must follow `InitializeComponent` because it edits designer controls such
        /// as `dockbtn`, `funcButon1` and the text boxes.
        /// </summary>
        public FrmFolio(LinkIViewModel entity)
        {
            this.SuspendLayout();
            TaskYukle(entity);
            InitializeComponent();
            InitElle();
            ParametreOku();
            this.Load += FrmFolio_Load;
            this.FormClosing += FrmFolio_FormClosing;
            this.ResumeLayout();
        }

        /// <summary>
        /// Takes the first matching cached parameter; with none found, the default in
        /// `FolioAltDetay` is kept.
        /// </summary>
        public void ParametreOku()
        {
            OnbParam param = Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.FolioAltSatiriGizle).FirstOrDefault();
            if (param != null)
                FolioAltDetay = Convert.ToBoolean(param.Deger);
        }

        /// <summary>
        /// Drops the form's reference to the loaded reservation when it closes.
        /// </summary>
        private void FrmFolio_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.baseentity = null;
        }

        /// <summary>
        /// `Incler` is assigned before `CreateModelAsyc` because it is passed in as the include
        /// list; the returned task is stored, not awaited, and is consumed later by
        /// `RezFolioViewAyarla`.
        /// </summary>
        public void TaskYukle(LinkIViewModel entity)
        {

            Incler = new string[] { 
                "Rateler", 
                "RezOzellik",
                "RezOzellik.Ozellik",
                "RezDetayEk",
                "Gecelemeler",
                "Gecelemeler.GecelemeMusteriler",
                "Gecelemeler.GecelemeMusteriler.Musteri",
                "Gecelemeler.Hesayrler",
                "Gecelemeler.Hesayrler.Rate",
                "Gecelemeler.GecelemeDetayEk",
                "Gecelemeler.GecelemeDetayEk.Odeme",
                "Gecelemeler.Acenta",
                "Gecelemeler.Oda",
                "Gecelemeler.Pansiyon",
                "Gecelemeler.FiyatKonum",
                "Gecelemeler.OdaKonum",
                "Gecelemeler.GecelemeFiyatpaketler",
                "Gecelemeler.GecelemeFiyatpaketler.Paket",
                "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart",
                "Foliolar", 
                "Foliolar.Hareketler",
                "Foliolar.KaynakHareketler",
                "Foliolar.Fatura",
                "Foliolar.Fatura.FaturaSeri" };

            // Excludes the folio-navigation interface for this form.
            NotInterface = typeof(Velrevex.Interface.IFolioGit);
            OkunanTask = GenelStaticler.RenvivelData.CreateModelAsyc(entity.ViewType, entity, Incler);

        }

        /// <summary>
        /// Started in the constructor and awaited exactly once in `RezFolioViewAyarla`; it must
        /// produce a `Rez` or the cast there throws.
        /// </summary>
        Task<IViewModel> OkunanTask;


        /// <summary>
        /// `async void` because it is an event handler; exceptions from the awaited load surface on
        /// the UI synchronization context rather than to a caller.
        /// </summary>
        async void FrmFolio_Load(object sender, EventArgs e)
        {
            await RezFolioViewAyarla();

            // Subscribing these lets the base re-attach or detach notifications later, while the
            // direct call below registers them immediately for the first load.
            UpdateEklemeler += new Action(UpdateBagla);
            UpdateCıkarmalar += new Action(UpdateCoz);

            UpdateBagla();


            // Runs the VAT check on every folio's movements once the model is in place.
            if (AnaModel is Rez rez)
            {
                foreach (Folio folyo in rez.Foliolar)
                {
                    folyo.Hareketler.hrkKDVKontrol();
                }
            }
        }

        /// <summary>
        /// Registers this form as receiver for five entity types; `UpdateCoz` removes exactly the
        /// same five, so the two must be kept in step when a type is added.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Folio>(this);
            GenelStaticler.RenvivelData.SetAction<Geceleme>(this);
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Hrk>(this);
            GenelStaticler.RenvivelData.SetAction<ExtraHrk>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Folio>(this);
            GenelStaticler.RenvivelData.UnSetAction<Geceleme>(this);
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Hrk>(this);
            GenelStaticler.RenvivelData.UnSetAction<ExtraHrk>(this);
        }

        /// <summary>
        /// Sets the loading flag, awaits the constructor's read and casts it to `Rez`; `Invoke`
        /// then assigns `AnaModel` and builds the view synchronously on the form's thread.
        /// </summary>
        public async Task RezFolioViewAyarla()
        {
            funcButon1.btnYukleme = true;

            baseentity = (Rez)await OkunanTask;
            this.Invoke(new MethodInvoker(() =>
            {
                this.AnaModel = baseentity;
                BasedenView();
            }));
        }

        /// <summary>
        /// The first half strips and hides base-form chrome: dock panels sitting directly on the
        /// form, the dock button, navigation and function buttons; the notes panel is set to
        /// auto-hide.
        /// </summary>
        public void InitElle()
        {
            DevExpress.XtraBars.Docking.DockPanel getDockPanel;
            foreach (Control DnesneControl in this.Controls)
            {
                // The exact type comparison means only plain `DockPanel` instances are removed,
                // not subclasses.
                if (DnesneControl.GetType() == typeof(DevExpress.XtraBars.Docking.DockPanel))
                {
                    getDockPanel = DnesneControl as DevExpress.XtraBars.Docking.DockPanel;
                    this.Controls.Remove(getDockPanel);
                }
            }
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            // Assumes the base returns a `RenvivelNotDock` for `Notlari`; any other type makes
            // this cast throw.
            RenvivelNotDock NotDock = (RenvivelNotDock)GetDockPanel("Notlari");
            NotDock.Dpanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
            funcButon1.Visible = false;
            funcButon1.btnYukleme = true;
            pcNavigation.Visible = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;


            // The Begin/EndInit pairs below batch property changes on the new dock and document
            // managers so they are applied together on `EndInit`.
            FolioDockManager = new DockManager();
            FolioDockPanel = new DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();

            ((System.ComponentModel.ISupportInitialize)(this.FolioDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();

            FolioDockManager.Form = this;
            FolioDockManager.DockingOptions.ShowCaptionImage = true;
            documentManager1.ContainerControl = this;
            documentManager1.View = this.tabbedView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            this.FolioDockPanel.Controls.Add(this.DockPanel_Container);
            // The folio dock panel holds `DockPanel_Container` and docks along the top edge.
            FolioDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;

            ((System.ComponentModel.ISupportInitialize)(this.FolioDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            // Highlighting starts disarmed; while `renkVer` is 0, the handler hooked below returns
            // without colouring.
            renkVer = 0;
            txtVoucher.TextChanged += TxtRenvivel_TextChanged;
            txtAcenta.TextChanged += TxtRenvivel_TextChanged;
            txtCin.TextChanged += TxtRenvivel_TextChanged;
        }

        private int renkVer;
        private System.Windows.Forms.Timer renkSondur;
        /// <summary>
        /// The view's `Tag` must hold the clicked `Folio`. `EkranKontGetir` runs for every
        /// double-click, before the hit test.
        /// </summary>
        private void GvListe_DoubleClick(object sender, EventArgs e)
        {
            GridView gv = (GridView)sender;
            Folio getFolio = (Folio)gv.Tag;
            EkranKontGetir(getFolio);

            // The hit test reads the double-click position from the view that raised the event;
            // the cast assumes the event args carry a mouse location.
            GridHitInfo info = gv.CalcHitInfo(((MouseEventArgs)e).Location);
            // Only a real data row in the `KaynakBilgi` column continues; group rows and other
            // columns stop here.
            if (!info.InGroupRow && info.Column?.FieldName == "KaynakBilgi")
            {
                object HrkId = gv.GetFocusedRowCellValue("HrkId");
                Folio getKaynakFolio = null;
                // Without a movement id on the focused row, the clicked folio itself is treated as
                // the source.
                if (HrkId == null)
                {
                    getKaynakFolio = getFolio;
                }
                else
                {

                    int hrkId = Convert.ToInt32(HrkId);
                    // Finds the movement in the in-memory viewer's copy of the folio, then reads
                    // its source folio from the server by `KaynakFolioId`.
                    Hrk getHrk = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getFolio.Id).FirstOrDefault().Hareketler.Where(s => s.Id == hrkId).FirstOrDefault();
                    getKaynakFolio = Interface.Data.ReadSrv<Folio>(s => s.Id == getHrk.KaynakFolioId).FirstOrDefault();
                }

                // A source folio with `RezId` 0 or less has no reservation to open, so nothing
                // happens.
                if (getKaynakFolio is not null && getKaynakFolio?.RezId > 0)
                {
                    Rez getRez = Interface.Data.ReadRam<Rez>(getKaynakFolio.RezId);
                    IRenvivelParam renvivelParam = new BasitParams();
                    // Opens the source reservation's folio screen with a fresh empty parameter
                    // object.
                    getRez.IFolioGitRun(ref renvivelParam);
                }
            }
        }

        /// <summary>
        /// Each armed change colours one box and sets `renkVer` back to 0, so only one change per
        /// arming is highlighted. For example, arming and then editing voucher and agency colours
        /// only the voucher box.
        /// </summary>
        private void TxtRenvivel_TextChanged(object sender, EventArgs e)
        {
            if (renkVer == 0)
                return;

            TextEditRenvivel getDataControl = sender as TextEditRenvivel;

            if (getDataControl is null)
            {
                return;
            }

            getDataControl.BackColor = System.Drawing.Color.Bisque;
            getDataControl.Refresh();
            // Every highlight gets its own 2500 ms timer. The Tag is set after `Start`, which is
            // harmless because a WinForms timer ticks through the message loop on this thread, so
            // it cannot tick before this handler returns.
            renkSondur = new System.Windows.Forms.Timer();
            renkSondur.Interval = 2500;
            renkSondur.Start();
            renkSondur.Tag = getDataControl;
            renkSondur.Tick += RenkSondur_Tick;
            renkVer = 0;
        }

        /// <summary>
        /// Restores white on the box stored in the timer's `Tag` and stops that timer, so each
        /// highlight clears once, about 2.5 seconds after it was set.
        /// </summary>
        private void RenkSondur_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.Timer Tmr = sender as System.Windows.Forms.Timer;
            TextEditRenvivel txtGetDataControl = Tmr.Tag as TextEditRenvivel;
            txtGetDataControl.BackColor = System.Drawing.Color.White;
            Tmr.Stop();
        }

        private void FolioDockManager_StartDocking(object sender, DockPanelCancelEventArgs e)
        {
        }

        /// <summary>
        /// Returns early when the reservation has no folios; otherwise headers load before details.
        /// </summary>
        public virtual void FolioDataGetir()
        {
            RezFolioViewer = ViewModel as RezFolioViewer;
            if (!(RezFolioViewer.Rez.Foliolar.Count > 0))
                return;

            FolioBaslikYukle();
            FolioDetayYukle();
        }
    }
}
