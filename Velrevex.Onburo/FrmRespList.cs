/*
 * Shows six reservation lists for the front-office working date, each in its own tabbed dock
 * panel, with a shared reservation detail panel on the right. One SQL query per refresh returns
 * every reservation whose stay covers the working date; bindListCheckUpdate splits the rows by
 * status and date and merges them in place into six BindingList fields that the grids stay bound
 * to. Change signals for Rez, Oda and OnbParam arrive in RamUpdateEt, which only raises a flag
 * under a lock; a 2-second WinForms timer picks the flag up and reruns the query off the UI
 * thread, with the merge sent back through Invoke. Load must run InitDockManager before
 * ListeYukle, and only the Inhouse list is queried then; other tabs load on their first selection.
 */
using Velrevex.Base.Components;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Velrevex.Data.Context;
using System.Reflection;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using static Velrevex.Interface.GenelStaticler;
using System.Drawing;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Implements IRenvivelListForm through explicit members further down and IDataUpdateAlici
    /// through RamUpdateEt; the grids, their binding lists and the refresh flags below are the
    /// state shared by the loading, timer and event code.
    /// </summary>
    public class FrmRespList : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        /// <summary>
        /// Each grid gets its GridTipi as Tag in TabGridEkle, and GridDataYukle binds it to the
        /// matching BindingList field through getListe.
        /// </summary>
        VelrevexGridControl GdInhouse = new VelrevexGridControl();
        private DevExpress.XtraEditors.BaseFormIconOptions baseFormIconOptions1 = new DevExpress.XtraEditors.BaseFormIconOptions();
        VelrevexGridControl GdGelRez = new VelrevexGridControl();
        VelrevexGridControl GdGitRez = new VelrevexGridControl();
        VelrevexGridControl GdGerCin = new VelrevexGridControl();
        VelrevexGridControl GdGerCout = new VelrevexGridControl();
        VelrevexGridControl GdOdaList = new VelrevexGridControl();
        VelrevexGridControl GdPreCinList = new VelrevexGridControl();
        /// <summary>
        /// Created in InitDockManager; row clicks and arrow or page keys in any grid set its RezId,
        /// so it must exist before ListeYukle wires those events.
        /// </summary>
        Base.Components.UserContol.RezDetayUserControl userQuickRez;

        /// <summary>
        /// Built in InitDockManager; ListeDockPanel and DockPanel_Container are reassigned by every
        /// TabGridEkle call, so after loading they refer to objects from the last tab added.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager ListeDockManager;
        DevExpress.XtraBars.Docking.DockPanel FirstPanel;
        DevExpress.XtraBars.Docking.DockPanel ListeDockPanel;
        DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Reused by each two-argument gridOzellikler call, so these only hold the last rule built;
        /// each grid keeps its own rules in its FormatRules collection.
        /// </summary>
        GridFormatRule GridFormatRule;
        FormatConditionRuleExpression GridFormatConditionRuleExp;
        /// <summary>
        /// Replaced by a new Timer in TimerBaslat, which is the instance whose Tick is wired.
        /// </summary>
        System.Windows.Forms.Timer RamTimer = new Timer();
        /// <summary>
        /// Gates lazy loading in GetPanelBaslik_IsSelectedChanged; it turns true only after
        /// ListeYukle, so the Inhouse activation done during loading does not open the wait dialog.
        /// </summary>
        private bool formYuklendi = false;
        /// <summary>
        /// Starts as the enum's zero value; onbParamOku changes it only for the texts Oda and
        /// Konum, and sqlHazirla treats every value other than Oda alike.
        /// </summary>
        ReferansNereden onbRefNereden = default(ReferansNereden);
        List<OdaTemiz> getOdaTemiz = VelrevexDbManager.Instance.GetTableList<OdaTemiz>(false);

        /// <summary>
        /// Cached select-column list; null means sqlHazirla rebuilds it, and onbParamOku sets it
        /// back to null.
        /// </summary>
        string sqlKolonText = null;
        /// <summary>
        /// One list per GridTipi; the same instances stay the grids' data sources, so refreshes
        /// add, update and remove items in place instead of assigning new lists.
        /// </summary>
        BindingList<SqlRezList> bindInhRezList = new BindingList<SqlRezList>();
        BindingList<SqlRezList> bindGelRezList = new BindingList<SqlRezList>();
        BindingList<SqlRezList> bindGitRezList = new BindingList<SqlRezList>();
        BindingList<SqlRezList> bindCinRezList = new BindingList<SqlRezList>();
        BindingList<SqlRezList> bindCoutRezList = new BindingList<SqlRezList>();
        BindingList<SqlRezList> bindPreRezList = new BindingList<SqlRezList>();
        /// <summary>
        /// Set by RamUpdateEt when a relevant change arrives and taken by the timer tick, both
        /// under ListeRamUpdateLock; while it is set, further Rez and Oda signals are skipped
        /// because a refresh is already pending.
        /// </summary>
        bool ListeRamUpdate = false;
        object ListeRamUpdateLock = new object();
        /// <summary>
        /// Carries a taken flag from the locked section of RamTimer_TickIslemler into the refresh
        /// that follows it.
        /// </summary>
        bool updateEdilecek = false;
        /// <summary>
        /// The refresh running now, awaited before another one starts.
        /// </summary>
        Task DataUptadeTask = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Working date used in the query, the list filters and RamUpdateEt; falls back to a fixed
        /// early date when no AktifTarih parameter exists.
        /// </summary>
        DateTime OnbDate;

        /// <summary>
        /// Values serve as grid Tag, as CiktiTaslakKodu through ToString, and as the loop in
        /// bindListCheckUpdate, which handles every value once per refresh.
        /// </summary>
        public enum GridTipi
        {
            Inhouse = 1,
            GelRez = 2,
            GitRez = 3,
            GerCin = 4,
            GerCout = 5,
            PreCin = 6
        }
        /// <summary>
        /// Registers for updates straight away through UpdateBagla and also hooks UpdateBagla and
        /// UpdateCoz to the UpdateEklemeler and UpdateCıkarmalar events; the grids themselves are
        /// built later in Load.
        /// </summary>
        public FrmRespList() //formu açmak için kullandığımız class ismi yazılır.
        {
            InitializeComponent();
            EklenecekTip = typeof(Rez);
            Load += new EventHandler(FrmRespList_Load);
            FormClosing += new FormClosingEventHandler(FrmRespListSql_FormClosing);
            
            // Hides the inherited dockbtn panel that InitializeComponent sizes.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
        }
        /// <summary>
        /// Clearing the flag keeps tab selection changes during teardown from starting a lazy load.
        /// </summary>
        private void FrmRespListSql_FormClosing(object sender, FormClosingEventArgs e)
        {
            formYuklendi = false;
        }
        /// <summary>
        /// Each call makes a fresh Timer with its own Tick handler; RamTimer_TickIslemler stops it
        /// and RamTimer_Tick starts it again, so the 2000 ms interval restarts after every tick.
        /// </summary>
        public void TimerBaslat() // oluşturduğumuz timer ı launch etmek için bunu kullanacağız.
        {

            RamTimer = new System.Windows.Forms.Timer();
            RamTimer.Tick += new EventHandler(RamTimer_Tick);
            RamTimer.Interval = 2000; // 2 saniyede bir çalışsın.
            RamTimer.Enabled = true;
          
            RamTimer.Start();
        }

        /// <summary>
        /// Order matters: TabGridEkle needs the dock manager, document manager and detail control
        /// from InitDockManager, and the timer starts only once the lists and formYuklendi are in
        /// place.
        /// </summary>
        private void FrmRespList_Load(object sender, EventArgs e)
        {
            InitDockManager();
            ListeYukle();
            formYuklendi = true;
            TimerBaslat();
        }
        /// <summary>
        /// Reads the working date and the reference source from in-memory OnbParam rows via ReadRam
        /// and clears the column cache, so the next sqlHazirla rebuilds the columns with the new
        /// date and reference column.
        /// </summary>
        public void onbParamOku()
        {
            var onbParamList = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == OnbParamTip.AktifTarih).FirstOrDefault();
            if (onbParamList == null)
                OnbDate = new DateTime(1900, 01, 01);
            else
            {
                // Convert.ToDateTime parses the stored text with the current culture and throws
                // FormatException when it cannot.
                OnbDate = Convert.ToDateTime(onbParamList.Deger);
            }
            sqlKolonText = null;

            var onbRef = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.RefNereden).FirstOrDefault();
            if (onbRef != null)
            {
                // Only Oda and Konum change the field; any other text, or no RefNereden row at
                // all, keeps the value it already had.
                switch (onbRef.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Tabs appear in the order added, PreCin first; only the Inhouse call queries data, and
        /// that tab is then brought to the front.
        /// </summary>
        private void ListeYukle()
        {
            onbParamOku();

            //İlk paneli ayarlayalım
            FirstPanel = ListeDockPanel;

            //Grid Ekleme
            TabGridEkle(GdPreCinList, "Ön Check-In Listesi", GridTipi.PreCin, "LabelsCenter_16x16");
            // Passing GridTipi.Inhouse makes TabGridEkle run GridDataYukle here, which runs the
            // query and fills all six lists at once.
            TabGridEkle(GdInhouse, "Inhouse Listesi", GridTipi.Inhouse, "Example_16x16");
            TabGridEkle(GdGelRez, "Gelmesi Beklenenler Listesi", GridTipi.GelRez, "EditTask_16x16");
            TabGridEkle(GdGitRez, "Gitmesi Beklenenler Listesi", GridTipi.GitRez, "ErrorBars_16x16");
            TabGridEkle(GdGerCin, "Gerçekleşen C/in'ler Listesi", GridTipi.GerCin, "GroupByResource_16x16");
            TabGridEkle(GdGerCout, "Gerçekleşen C/out'lar Listesi", GridTipi.GerCout, "LabelsCenter_16x16");

            // Finds the Inhouse document by its ControlName, which matches the title given to
            // TabGridEkle; with no match the null-conditional passes null to ActivateDocument.
            tabbedView1.ActivateDocument(tabbedView1.Documents.Where(x => x.ControlName == "Inhouse Listesi").FirstOrDefault()?.Control);
        }
        /// <summary>
        /// Builds one tab: a dock panel docked into tabbedView1 as a document, two nested fill
        /// panels holding the grid, the export button control, and the event wiring that links tab
        /// selection, row clicks and keys to this form.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, GridTipi _GridTipi, string _Image)
        {
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);

            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;

            // From here ListeDockPanel is the panel the dock manager creates; every setting below
            // applies to it, and tabbedView1.Controller.Dock turns it into a tabbed document.
            ListeDockPanel = ListeDockManager.AddPanel(new System.Drawing.Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            tabbedView1.Controller.Dock(ListeDockPanel);

            // The image is looked up by resource name; ResourceManager.GetObject returns null for
            // an unknown name, so the tab then shows no image.
            ListeDockPanel.ImageOptions.Image = (System.Drawing.Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image);
            documentManager1.GetDocument(ListeDockPanel).Image = (System.Drawing.Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image);

            // Read back as (GridTipi)secGrid.Tag when the tab is first selected, to know which
            // list to load.
            _Grid.Tag = _GridTipi;
            Panel pnlParentListe = new Panel();
            pnlParentListe.Dock = DockStyle.Fill;
            Panel pnlListe = new Panel();
            pnlListe.Dock = DockStyle.Fill;
            pnlParentListe.Controls.Add(pnlListe);

            _Grid.Dock = DockStyle.Fill;
            pnlListe.Controls.Add(_Grid);

            ListeDockPanel.Controls.Add(pnlParentListe);

            // The document's Tag points to the grid, which is how the selection handler finds the
            // grid behind a tab.
            var getSelDoc = (Document)documentManager1.GetDocument(ListeDockPanel);
            getSelDoc.IsSelectedChanged += GetPanelBaslik_IsSelectedChanged;
            getSelDoc.Tag = _Grid;
            _Grid.gvListe.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(GvListe_RowClick);
            _Grid.ProcessGridKey += new KeyEventHandler(_Grid_ProcessGridKey);

            // The one-argument overload hides the group panel and best-fits columns; it runs
            // before any data is bound.
            gridOzellikler(_Grid);

            // Reassigned on every call, so after ListeYukle the property holds the service made
            // for the last tab; each call's ListeButtonAc uses the instance just created.
            this.RenvivelGridExportService = new RenvivelGridExportService(this);

            // Other grids stay unbound here and are filled on their first selection once
            // formYuklendi is true.
            if (_GridTipi == GridTipi.Inhouse)
            {
                GridDataYukle(_Grid, _GridTipi);
            }

            ListeDockPanel.Controls.Add((UserControl)this.RenvivelGridExportService.ListeButtonAc(_Grid, new Velrevex.Base.Components.UserContol.RapButon()));
        }
        /// <summary>
        /// Though declared async it contains no await, so it runs to completion before returning:
        /// getListe runs the query and merges all six lists, then the grid is bound to the
        /// requested list with its columns taken from SqlRezList's declared public instance
        /// properties (DeclaredOnly leaves out inherited ones), and the per-type column settings
        /// follow.
        /// </summary>
        public async Task GridDataYukle(VelrevexGridControl _Grid, GridTipi _GridTipi)
        {
            IEnumerable<SqlRezList> getGridListe = getListe(_GridTipi);
            ArrayList kolonlar = new ArrayList();
            PropertyInfo[] properties = typeof(SqlRezList).GetProperties(BindingFlags.Instance | BindingFlags.DeclaredOnly | BindingFlags.Public);
            foreach (var property in properties)
            {
                kolonlar.Add(property.Name);
            }
            // columns receives the property names gathered above, and CiktiTaslakKodu receives the
            // enum name, for example GelRez for GridTipi.GelRez.
            _Grid.Glink = new LinkIlist
            {
                DataSource = getGridListe,
                defaultislem = new DIsl(typeof(IEdit), typeof(Velrevex.Data.Model.Onburo.Rez), null),
                mergefield = null,
                coloumns = (string[])kolonlar.ToArray(typeof(string)),
                SagClickGizle = false,
                CiktiTaslakKodu = _GridTipi.ToString(),
                cikmayacakListe = new List<CikmayacakListe>()
                { 
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Velrevex.Data.Model.Onburo.Oda),
                        CikmayacakInterface = typeof(ISil) //Oda Sil
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Velrevex.Data.Model.Onburo.Oda),
                        CikmayacakInterface = typeof(IEdit) //Oda Gözat buttonu
                    }
                }
            };

            // Runs after Glink is assigned, since it looks up grid columns by the SqlRezList
            // property names.
            gridOzellikler(_Grid, _GridTipi);
           
        }
        /// <summary>
        /// First hides the internal columns on every grid, then hides the times that do not apply
        /// to each list; PreCin reaches the default branch and keeps only the shared settings.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid, GridTipi _GridTipi)
        { 
            _Grid.gvListe.Columns["RezId"].Visible = false;
            _Grid.gvListe.Columns["OdaId"].Visible = false;
            _Grid.gvListe.Columns["rez_guncellemetarihi"].Visible = false;
            _Grid.gvListe.Columns["oda_guncellemetarihi"].Visible = false;
            _Grid.gvListe.Columns["odatemiz_temiz"].Visible = false;
            _Grid.gvListe.Columns["odatemiz_arkaplanargb"].Visible = false;
            _Grid.gvListe.Columns["vip_kodu"].Visible = false;
            _Grid.gvListe.Columns["rezdetayek_odemedurumu"].Visible = false;
            _Grid.gvListe.Columns["rez_status"].Visible = false;
            _Grid.gvListe.Columns["onbreferans_id"].Visible = false;
            _Grid.gvListe.Columns["gecelememusteri_musterimusteriid"].Visible = false;
            _Grid.gvListe.Columns["VelrevexDbManager"].Visible = false;
            _Grid.gvListe.Columns["onburo_durumu"].Visible = false;
            _Grid.gvListe.Columns["rez_statusaciklama"].Visible = false;
            _Grid.gvListe.Columns["odatemiz_kodu"].Visible = false;

            switch (_GridTipi)
            {
                case GridTipi.Inhouse:
                    _Grid.gvListe.Columns["rezdetayek_latecoutzaman"].Visible = false;
                    _Grid.gvListe.Columns["rezdetayek_transfersaat"].Visible = false;
                    break;
                case GridTipi.GelRez:
                    _Grid.gvListe.Columns["rezdetayek_coutsaat"].Visible = false;
                    _Grid.gvListe.Columns["rezdetayek_latecoutzaman"].Visible = false;
                    _Grid.gvListe.Columns["rezdetayek_transfersaat"].Visible = false;
                    // Turned on again only for GelRez after the shared step above hid it, so the
                    // occupancy column shows only on the arrivals list.
                    _Grid.gvListe.Columns["onburo_durumu"].Visible = true;
                    break;
                case GridTipi.GitRez:
                    _Grid.gvListe.Columns["rezdetayek_cinsaat"].Visible = false;
                    break;
                case GridTipi.GerCin:
                    _Grid.gvListe.Columns["rezdetayek_coutsaat"].Visible = false;
                    _Grid.gvListe.Columns["rezdetayek_latecoutzaman"].Visible = false;
                    _Grid.gvListe.Columns["rezdetayek_transfersaat"].Visible = false;
                    break;
                case GridTipi.GerCout:
                    _Grid.gvListe.Columns["rezdetayek_cinsaat"].Visible = false;
                    _Grid.gvListe.Columns["rezdetayek_latecoutzaman"].Visible = false;
                    break;
                default:
                    break;
            }
            //Min Genişlikler
            _Grid.gvListe.Columns["musteri_ad"].MinWidth = 100;
            _Grid.gvListe.Columns["musteri_soyadi"].MinWidth = 100;
            _Grid.gvListe.Columns["acenta_adi"].MinWidth = 100;
            _Grid.gvListe.Columns["TumMisafiler"].MinWidth = 200;

            //Max Genişlikler
            _Grid.gvListe.Columns["geceleme_pax"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_chi"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_fre"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_beb"].MaxWidth = 40;
            _Grid.gvListe.Columns["Kalis"].MaxWidth = 40;
            _Grid.gvListe.Columns["gecgiris"].Visible = false;
            _Grid.gvListe.Columns["Gece"].MaxWidth = 38;
            _Grid.gvListe.Columns["rez_doviz"].MaxWidth = 60;
            // When MaxWidth is assigned twice, the later value is the one in effect.
            _Grid.gvListe.Columns["rez_doviz"].MaxWidth = 100;
            _Grid.gvListe.Columns["rez_tutardv"].MaxWidth = 80;
            _Grid.gvListe.Columns["rez_tutardv"].MaxWidth = 150;
            _Grid.gvListe.Columns["geceleme_odasayisi"].MinWidth = 30;
            _Grid.gvListe.Columns["geceleme_odasayisi"].MaxWidth = 40;

            //Baslik İsimleri
            _Grid.gvListe.Columns["rezdetayek_transfersaat"].Caption = "Transfer Saat";
            _Grid.gvListe.Columns["onburo_durumu"].Caption = "Önbüro Durumu";
            // The room-count column gets the short caption "#", and its footer sum below gives the
            // total rooms in the list.
            _Grid.gvListe.Columns["geceleme_odasayisi"].Caption = "#";
            _Grid.gvListe.Columns["grup_adi"].Caption = "Grup Adı";
            _Grid.gvListe.Columns["rez_doviz"].Caption = "Rez Döviz";
            _Grid.gvListe.Columns["rez_tutardv"].Caption = "Rez Tutar";
            _Grid.gvListe.Columns["tutargunluk"].Caption = "Günlük Tutar";

            //Summary
            _Grid.gvListe.Columns["rez_no"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            _Grid.gvListe.Columns["geceleme_odasayisi"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum; // totalin gozükmesi .. none yapınca gozukmuyor
            // With format {0} the footer shows the bare sum, for example 12 for rows with 5, 4 and
            // 3 rooms.
            _Grid.gvListe.Columns["geceleme_odasayisi"].SummaryItem.DisplayFormat = "{0}";

            //Diğerleri
            //Koşullu Formatlama
            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.ApplyToRow = false;
            GridFormatRule.Column = _Grid.gvListe.Columns["onburo_durumu"];
            GridFormatConditionRuleExp.Expression = "[onburo_durumu] == 'İÇERİDE'";
            GridFormatConditionRuleExp.Appearance.BackColor = Color.Orange;
            GridFormatConditionRuleExp.Appearance.Font = new Font(GridFormatConditionRuleExp.Appearance.Font, FontStyle.Bold);
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);

            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.ApplyToRow = false;
            GridFormatRule.Column = _Grid.gvListe.Columns["onburo_durumu"];
            GridFormatConditionRuleExp.Expression = @"[onburo_durumu] == 'ÇIKTI'  ";
            GridFormatConditionRuleExp.Appearance.BackColor = Color.LightGreen;
            GridFormatConditionRuleExp.Appearance.Font = new Font(GridFormatConditionRuleExp.Appearance.Font, FontStyle.Bold);
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);
        }
        /// <summary>
        /// Refreshes all six lists first, then returns the field for the requested type; an unknown
        /// value returns a new empty list that no refresh ever updates.
        /// </summary>
        public IEnumerable<SqlRezList> getListe(GridTipi _GridTipi)
        {
            GridBindListeGuncelle();

            IEnumerable<SqlRezList> returnList = new BindingList<SqlRezList>();
            switch (_GridTipi)
            {
                case GridTipi.Inhouse:
                    returnList = bindInhRezList;
                    break;
                case GridTipi.GelRez:
                    returnList = bindGelRezList;
                    break;
                case GridTipi.GitRez:
                    returnList = bindGitRezList;
                    break;
                case GridTipi.GerCin:
                    returnList = bindCinRezList;
                    break;
                case GridTipi.GerCout:
                    returnList = bindCoutRezList;
                    break;
                case GridTipi.PreCin:
                    returnList = bindPreRezList;
                    break;
                default:
                    break;
            }

            return returnList;
        }
        /// <summary>
        /// Runs synchronously since it has no await: builds the SQL, runs it, converts the first
        /// table to SqlRezList rows and merges them into the six lists. Any exception shows one
        /// generic message; lists merged before the failure keep their new content.
        /// </summary>
        public async Task GridBindListeGuncelle()
        {
            try
            {
                var sql  = sqlHazirla();
                var gelenDt = baglanti.staticbag.DataSetAlExternalConnect(sql);
                var listRezView = ConvertToList<SqlRezList>(gelenDt.Tables[0]);
                bindListCheckUpdate(listRezView);
                Console.WriteLine(this.Text);
            }
            catch
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz.");
            }
        }
        /// <summary>
        /// The query takes reservations whose stay covers OnbDate on both ends, with rez_turu 1,
        /// rez_tipi other than 3 and only rows with gecelememusteri_columnorder up to 1; the date
        /// goes into the text through getDateSql.
        /// </summary>
        public string sqlHazirla()
        {
            // The column list is cached in sqlKolonText and rebuilt after onbParamOku re-reads the
            // working date, so the onburo_durumu subquery uses the current OnbDate.
            if (sqlKolonText == null)
            {
                // linqAyar is a backslash followed by a space, and aciklama is a single
                // double-quote character; both feed the guest-list expression below.
                string linqAyar = "\\ ";
                string aciklama = "\"";
                ArrayList kolonlar = new ArrayList();
                kolonlar.Add("viewrezlist.oda_id as \"OdaId\"");
                kolonlar.Add("viewrezlist.rez_id as \"RezId\"");
                kolonlar.Add("rez_status");
                kolonlar.Add("rez_no");
                kolonlar.Add("oda_kodu");
                kolonlar.Add("geceleme_odasayisi");
                kolonlar.Add("odatemiz_temiz");
                kolonlar.Add("gecelememusteri_musterimusteriid");
                kolonlar.Add("musteri_ad");
                kolonlar.Add("musteri_soyadi");
                // Reshapes getrezmusteriler's text: the leading {" and trailing "} are removed and
                // each "," becomes a backslash plus two spaces, so a value of the form {"A","B"}
                // becomes A\  B.
                kolonlar.Add("REPLACE(REPLACE(REPLACE(getrezmusteriler(viewrezlist.rez_id) ,'{" + aciklama + "',''),'" + aciklama + "}',''),'" + aciklama + "," + aciklama + "','" + linqAyar + " ') as \"TumMisafiler\"");
                kolonlar.Add("tumbilbord_adi as grup_adi");
                kolonlar.Add("acenta_adi");
                kolonlar.Add("rezdetayek_cinsaat");
                kolonlar.Add("rez_cintarih");
                kolonlar.Add("rez_couttarih");
                kolonlar.Add("rezdetayek_coutsaat");
                kolonlar.Add("rezdetayek_latecoutzaman");
                kolonlar.Add("rezdetayek_transfersaat");
                kolonlar.Add("rez_voucher");
                kolonlar.Add("geceleme_pax");
                kolonlar.Add("geceleme_chi");
                kolonlar.Add("geceleme_fre");
                kolonlar.Add("geceleme_beb");
                kolonlar.Add("odakonum_adi");
                kolonlar.Add("fiyatkonum_adi");
                kolonlar.Add("pansiyon_adi");
                kolonlar.Add("vfiy.hrk_tutardv as rez_tutardv");
                // Daily amount is the total divided by the nights between check-out and check-in,
                // with a same-day stay counted as one; 300 over three nights gives 100.00, and 300
                // for a same-day stay gives 300.00.
                kolonlar.Add("round(cast(vfiy.hrk_tutardv / (  case when rez_couttarih - rez_cintarih = 0 then 1 else rez_couttarih - rez_cintarih  end ) as decimal(9, 2)), 2) as tutargunluk");
                kolonlar.Add("vfiy.doviz_adi as rez_doviz");
                kolonlar.Add("rezdetayek_aciklama");
                kolonlar.Add("rez_satistarih");
                kolonlar.Add("rezdetayek_islenmetarih");
                kolonlar.Add("rezdetayek_opsiyontarih");
                kolonlar.Add("ulke_adi");
                kolonlar.Add("vip_kodu");
                kolonlar.Add("vip_adi");
                kolonlar.Add("odeme_adi");
                kolonlar.Add("pazar_adi");
                kolonlar.Add("rezdetayek_odemedurumu");

                kolonlar.Add("rez_guncellemetarihi");
                kolonlar.Add("oda_guncellemetarihi");
                // The reference column is chosen from onbRefNereden at build time and cached with
                // the rest of the list until onbParamOku runs again.
                kolonlar.Add(onbRefNereden == ReferansNereden.Oda ? "odadanref_id as onbreferans_id" : "odaref_id as onbreferans_id");

                kolonlar.Add("gecgiris");
                // For the row's room, looks for a different reservation with status 7 or 8 on
                // OnbDate; it yields İÇERİDE when that one has status 7, ÇIKTI when it has 8, and
                // null when none exists, with limit 1 picking a single match.
                kolonlar.Add($"(select case when rez.status = 7 then 'İÇERİDE' else 'ÇIKTI'  end from geceleme gece  inner join rez on rez.id = gece.rezid  where gece.gun = '{getDateSql(OnbDate)}' and  rez.silinmis = 'False' and rez.turu = 1 and rez.tipi in (1, 2, 4) and rez.status in (7, 8)  and Gece.silinmis = 'False' and gece.odaid = viewrezlist.oda_id and rez.id != viewrezlist.rez_id  limit 1) as onburo_durumu");
                // The first item starts the text and each later one is added after ", ", giving a
                // list like a, b, c.
                foreach (var item in kolonlar)
                {
                    if (sqlKolonText == null)
                    {
                        sqlKolonText += item;
                    }
                    else sqlKolonText = sqlKolonText + ", " + item;
                }
            }


            // Each row is joined to the result of getrezfiyattumrezlist(rez_id), aliased vfiy,
            // which supplies the hrk_tutardv and doviz_adi columns used in the select list.
            return $"Select {sqlKolonText} from viewrezlist " +
                $" inner join getrezfiyattumrezlist(rez_id) as vfiy on true " +
                $" where (rez_cintarih <= '{getDateSql(OnbDate)}' and rez_couttarih >= '{getDateSql(OnbDate)}') and rez_turu = 1 and gecelememusteri_columnorder <= 1 and rez_tipi != 3";
        }
        /// <summary>
        /// Builds year-month-day without zero padding, so day 5 of month 3 ends in -3-5.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }
        /// <summary>
        /// Splits one query result into the six lists: Inhouse takes every inhouse row, while the
        /// other lists also require the arrival or departure date to equal OnbDate. A row can land
        /// in several lists; an inhouse row arriving on OnbDate appears in both Inhouse and GerCin.
        /// </summary>
        public void bindListCheckUpdate(List<SqlRezList> getList)
        {
            List<SqlRezList> filtreList = new List<SqlRezList>();
            foreach (GridTipi enuminc in Enum.GetValues(typeof(GridTipi)))
            {
                switch (enuminc)
                {
                    case GridTipi.Inhouse:
                        filtreList = getList.Where(s => s.rez_status == (int)GenelStaticler.RezTipi.inhouse).ToList();
                        bindListCheckUpdateTek(bindInhRezList, filtreList);
                        break;
                    case GridTipi.GelRez:
                        filtreList = getList.Where(s => s.rez_status == (int)GenelStaticler.RezTipi.rezervasyon && s.rez_cintarih == OnbDate).ToList();
                        bindListCheckUpdateTek(bindGelRezList, filtreList);
                        break;
                    case GridTipi.GitRez:
                        filtreList = getList.Where(s => s.rez_status == (int)GenelStaticler.RezTipi.inhouse && s.rez_couttarih == OnbDate).ToList();
                        bindListCheckUpdateTek(bindGitRezList, filtreList);
                        break;
                    case GridTipi.GerCin:
                        filtreList = getList.Where(s => s.rez_status == (int)GenelStaticler.RezTipi.inhouse && s.rez_cintarih == OnbDate).ToList();
                        bindListCheckUpdateTek(bindCinRezList, filtreList);
                        break;
                    case GridTipi.GerCout:
                        filtreList = getList.Where(s => s.rez_status == (int)GenelStaticler.RezTipi.checkout && s.rez_couttarih == OnbDate).ToList();
                        bindListCheckUpdateTek(bindCoutRezList, filtreList);
                        break;
                    case GridTipi.PreCin:
                        filtreList = getList.Where(s => s.rez_status == (int)GenelStaticler.RezTipi.Wait && s.rez_cintarih == OnbDate).ToList();
                        bindListCheckUpdateTek(bindPreRezList, filtreList);
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Merges by RezId on the UI thread through Invoke, and does nothing once the form is
        /// disposing or disposed. New ids are added; a known id is updated only when its
        /// reservation or room update timestamp differs; ids missing from the new result are
        /// removed. If the result holds the same RezId twice, the first is added and the second
        /// only overwrites it, so each list keeps one row per RezId.
        /// </summary>
        public void bindListCheckUpdateTek(BindingList<SqlRezList> bindSqlRezList, List<SqlRezList> filtreList)
        {
            if (!this.Disposing && !this.IsDisposed)
                this.Invoke((MethodInvoker)delegate
                {
                    foreach (var getYeniRez in filtreList)
                    {
                        var getKontrol = bindSqlRezList.Where(s => s.RezId == getYeniRez.RezId).FirstOrDefault();
                        if (getKontrol == null)
                        {
                            bindSqlRezList.Add(getYeniRez);
                            continue;
                        }
                        else
                        {
                            // Within an update, each writable property is copied when the stored
                            // value is null or its text differs; a new null over a stored value
                            // counts as a change and is copied.
                            if (getKontrol.rez_guncellemetarihi != getYeniRez.rez_guncellemetarihi || getKontrol.oda_guncellemetarihi != getYeniRez.oda_guncellemetarihi)
                            {
                                PropertyInfo[] properties = getYeniRez.GetType().GetProperties();
                                foreach (var property in properties)
                                {
                                    if (!property.CanWrite)
                                        continue;
                                    else
                                    {
                                        var yeniProDeger = property.GetValue(getYeniRez);
                                        var kontPro = getKontrol.GetType().GetProperty(property.Name).GetValue(getKontrol);
                                        if (kontPro == null || kontPro.ToString() != yeniProDeger?.ToString())
                                        {
                                            getKontrol.GetType().GetProperty(property.Name).SetValue(getKontrol, yeniProDeger);
                                            // Raises the row's change notification after each
                                            // copied property, passing the name as written.
                                            getKontrol.OnPropertyChanged("aaa");
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Rows gone from the new result are dropped, for example a stay that no longer
                    // covers OnbDate or a status that moved the row to another list.
                    var getKaldirilacak = bindSqlRezList.Where(s => !filtreList.Select(x => x.RezId).Contains(s.RezId)).ToList();
                    foreach (var getKaldir in getKaldirilacak)
                    {
                        bindSqlRezList.Remove(getKaldir);
                        Console.WriteLine("Fazla kayıt çıkarıldı");
                    }
                });
        }
        /// <summary>
        /// Maps each DataRow to a new T by matching column names to writable property names
        /// exactly; DBNull becomes null and other values go through Convert.ChangeType to the
        /// property type. The quoted aliases OdaId and RezId in the select list keep their capitals
        /// so they match.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            var columnNames = dt.Columns.Cast<DataColumn>()
                .Select(c => c.ColumnName)
                .ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                var obj = Activator.CreateInstance<T>();

                foreach (var pro in properties)
                {
                    if (!pro.CanWrite)
                        continue;

                    if (columnNames.Contains(pro.Name))
                    {
                        PropertyInfo pI = obj.GetType().GetProperty(pro.Name);
                        pro.SetValue(obj, row[pro.Name] == DBNull.Value ? null : Convert.ChangeType(row[pro.Name], pI.PropertyType));
                    }
                }
                return obj;
            }).ToList();
        }

        #region Ram
        /// <summary>
        /// Handles one change with its old and new object under ListeRamUpdateLock. While a refresh
        /// is pending, Rez and Oda changes are skipped, but OnbParam still gets through so a new
        /// working date is read in time. It only sets the flag; the timer runs the refresh.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (ListeRamUpdateLock)
                if (!ListeRamUpdate || typeof(T) == typeof(OnbParam))
                {
                    switch (typeof(T).Name)
                    {
                        case "Rez":
                            var yeniObj = tek.Yeniobj as Rez;
                            var eskiObj = tek.Eskiobj as Rez;
                            Console.WriteLine("Sinyal Rez No: " + yeniObj.No.ToString() + " Güncelleme Tar: " + yeniObj.GuncellemeTarihi.ToString());

                            // && binds tighter than ||, so this reads as new stay covers OnbDate,
                            // or old stay exists and covered it; a reservation moved away from the
                            // working date still triggers a refresh, which removes it.
                            if (yeniObj.CinTarih <= OnbDate && yeniObj.CoutTarih >= OnbDate || (eskiObj != null && eskiObj.CinTarih <= OnbDate && eskiObj.CoutTarih >= OnbDate))
                                ListeRamUpdate = true;
                            break;
                        case "Oda":
                            ListeRamUpdate = true;
                            break;
                        case "OnbParam":
                            var getTipi = tek.Yeniobj as OnbParam;
                            // Only an AktifTarih change rereads the parameters, which also resets
                            // the column cache, before flagging a refresh.
                            bool getParamTip = getTipi != null && getTipi.Parametre == OnbParamTip.AktifTarih ? true : false;
                            if (getParamTip)
                            {
                                onbParamOku();
                                ListeRamUpdate = true;
                            }
                            break;
                        default:
                            break;
                    }
                }
        }
        /// <summary>
        /// Stops the timer on the UI thread, moves a pending flag into updateEdilecek under the
        /// lock, and refreshes. After Task.Delay(1).ConfigureAwait(false) the rest continues on a
        /// thread-pool thread, so the query runs off the UI thread while bindListCheckUpdateTek
        /// sends the list changes back through Invoke.
        /// </summary>
        async Task RamTimer_TickIslemler()
        {
            //RamTimer durdurulur
            if (this.IsHandleCreated)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    RamTimer.Stop();
                });
            }

            //Yeni eklemelere göre ram grid data update edilir
            lock (ListeRamUpdateLock)
            {
                if (ListeRamUpdate == true)
                {
                    ListeRamUpdate = false;
                    updateEdilecek = true;
                }
            }

            if (updateEdilecek == true)
            {
                await Task.Delay(1).ConfigureAwait(false);
                // A refresh still running from earlier is awaited first, so two merges never run
                // at the same time.
                if (DataUptadeTask != null)
                {
                    await DataUptadeTask;
                    DataUptadeTask = null;
                }
                
                ListeRamUpdate = false;
                DataUptadeTask = GridBindListeGuncelle();
                await DataUptadeTask;

                updateEdilecek = false;
            }
        }
        object RumTimerIslemlerLock = new object();
        Task RamTimer_TickIslemlerTask = null;

        /// <summary>
        /// Each tick first awaits the tick task already running. Once it finishes, the tick starts
        /// a new one only if no other tick replaced the task meanwhile; for example, two ticks
        /// waiting on the same task both resume, the first starts the next task, and the second
        /// sees a different task and does nothing. No new work starts once Kapaniyor is set.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            bool tekrar = true;
            Task BeklenecekTask;

            lock (RumTimerIslemlerLock)
                    BeklenecekTask = RamTimer_TickIslemlerTask;

            if (BeklenecekTask != null)
                await BeklenecekTask;

            lock (RumTimerIslemlerLock)
            {
                if (BeklenecekTask != RamTimer_TickIslemlerTask)
                {
                    tekrar = true;
                }
                else
                {
                    if (!Kapaniyor)
                    {
                        // RamTimer_TickIslemler returns at its first await, after stopping the
                        // timer, so the Start call right after restarts it while any refresh
                        // continues in the background.
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();

                        this.Invoke((MethodInvoker)delegate
                        {
                            RamTimer.Start();
                        });
                    }
                    tekrar = false;
                }

            }
        }
        private bool Kapaniyor = false;
        /// <summary>
        /// Detaches the tick and, under the same lock ticks use, marks the form as closing and
        /// stops the timer. It then awaits the stored tick task, looping until that task stops
        /// changing, because a tick already past its await may have stored a new one.
        /// base.OnFormClosed runs only after that, which with async void can be after this override
        /// has returned to its caller.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            RamTimer.Tick -= new EventHandler(RamTimer_Tick);
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                Kapaniyor = true;

                this.Invoke((MethodInvoker)delegate
                {
                    RamTimer.Stop();
                });

                BeklenecekTask = RamTimer_TickIslemlerTask;
            }
            
            if (BeklenecekTask != null)
                await BeklenecekTask;

            bool devam = true;
            while (devam)
            {
                lock (RumTimerIslemlerLock)
                {
                    if (BeklenecekTask != RamTimer_TickIslemlerTask)
                        BeklenecekTask = RamTimer_TickIslemlerTask;
                    else
                        BeklenecekTask = null;
                }

                if (BeklenecekTask != null)
                    await BeklenecekTask;
                else devam = false;
            }

            base.OnFormClosed(e);
        }

        protected override async void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }
        #endregion

        #region Events
        public void RamTopluUpdateEt()
        {
        }

        /// <summary>
        /// Fires for the document losing selection and for the one gaining it: all headers are
        /// reset to regular and transparent, and only a document that is now selected turns bold on
        /// grey.
        /// </summary>
        private void GetPanelBaslik_IsSelectedChanged(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            foreach (var item in tabbedView1.Documents)
            {
                var panel = (Document)item;
                panel.Appearance.Header.BackColor = Color.Transparent;
                panel.Appearance.Header.Font = new Font(panel.Appearance.Header.Font, FontStyle.Regular);
            }
            var secKontrol = (Document)e.Document;
            if (secKontrol != null)
            {
                if (secKontrol.IsSelected)
                {
                    secKontrol.Appearance.Header.Font = new Font(secKontrol.Appearance.Header.Font, FontStyle.Bold);
                    secKontrol.Appearance.Header.BackColor = Color.Gray;

                    if (formYuklendi)
                    {
                        BaseDocument bSender = sender as BaseDocument;
                        if (bSender != null)
                        {
                            VelrevexGridControl secGrid = bSender.Tag as VelrevexGridControl;
                            // Data is loaded here only when the form has finished loading and the
                            // tab's grid still has a null DataSource; the query then runs inside a
                            // modal wait dialog that blocks in ShowDialog until it closes.
                            if (secGrid != null && secGrid.DataSource == null)
                            {
                                #region Dataset oluşurken gelen kod
                                var bekleForm = new Form();
                                bekleForm.StartPosition = FormStartPosition.CenterParent;
                                bekleForm.Size = new Size(300, 0);
                                bekleForm.MaximizeBox = false;
                                bekleForm.MaximizeBox = false;
                                bekleForm.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                                bekleForm.Text = "İşlem Yapılıyor. Lütfen Bekleyiniz...";
                                bekleForm.Load += (sender1, e1) =>
                                {
                                    // Loading is deferred to Shown so the wait dialog is
                                    // already visible while the query runs (Mono raises no Activated
                                    // where no window manager runs); the dialog closes
                                    // whether or not loading throws.
                                    bekleForm.Shown += (sender2, e2) =>
                                    {
                                        try
                                        {
                                            // GridDataYukle has no await, so the query and binding
                                            // finish before the Close call that follows.
                                            GridDataYukle(secGrid, (GridTipi)secGrid.Tag);
                                        }
                                        catch
                                        {
                                            bekleForm.Close();
                                        }
                                        bekleForm.Close();
                                    };
                                };
                                bekleForm.ShowDialog();
                                bekleForm.Refresh();
                                #endregion
                            }
                        }
                    }
                }
            }
        }
        #region Gridde Taba basınca ilgili kaydı bul
        /// <summary>
        /// Keeps the detail panel in step with keyboard navigation in any list grid.
        /// </summary>
        private void _Grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            var getGrid = sender as VelrevexGridControl;
            var getView = getGrid.gvListe;
            if (getView != null)
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
                {
                    // Targets the row the key will move to, since focus has not moved yet; PageUp
                    // and PageDown read the focused row after the grid has processed the key.
                    if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
                    {
                        getGrid.BeginInvoke((MethodInvoker)delegate
                        {
                            int? sayfaId = (getView.GetFocusedRow() as SqlRezList)?.RezId;
                            if (sayfaId != null)
                            {
                                userQuickRez.Clear();
                                userQuickRez.RezId = Convert.ToInt32(sayfaId);
                            }
                        });
                        return;
                    }
                    // Up and Down take the handle the focus is about to move to: focused plus or
                    // minus one. Up on the first row gives -1 and is skipped; past the last row
                    // the fetched row is null and nothing loads.
                    int getRwHndl = 0;
                    if (e.KeyCode == Keys.Down)
                        getRwHndl = getView.FocusedRowHandle + 1;
                    if (e.KeyCode == Keys.Up)
                        getRwHndl = getView.FocusedRowHandle - 1;
                    if (getRwHndl >= 0)
                    {
                        // GetFocusedRow is null on an empty grid or a group row, so nothing is
                        // loaded then.
                        if (getView.GetFocusedRow()?.GetType() == typeof(SqlRezList))
                        {
                            int? getIds = ((SqlRezList)getView.GetRow(getRwHndl))?.RezId;
                            if (getIds != null)
                            {
                                userQuickRez.Clear();
                                userQuickRez.RezId = Convert.ToInt32(getIds);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Rezervasyon Detayı
        /// <summary>
        /// Clears ItemShortcut on the custom menu items of all seven grids on every row click, then
        /// empties the detail panel. It loads the focused row's RezId only when the click hit a
        /// data row or cell, not a group row.
        /// </summary>
        private void GvListe_RowClick(object sender, RowClickEventArgs e)
        {
            foreach (var item in GdInhouse.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdGelRez.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdGitRez.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdGerCin.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdGerCout.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdOdaList.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdPreCinList.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            VelrevexGridView gridView = sender as VelrevexGridView;
            userQuickRez.Clear();
            GridHitInfo hi = gridView.CalcHitInfo(e.Location);
            // Do the custom action...
            if (!hi.InGroupRow && (hi.InRow || hi.InRowCell) && hi.VisibleIndex > -1)
            {
                if (gridView.GetFocusedRow().GetType() == typeof(SqlRezList))
                {
                    int? getIds = ((SqlRezList)gridView.GetFocusedRow())?.RezId;
                    if (getIds != null)
                    {
                        userQuickRez.Clear();
                        userQuickRez.RezId = Convert.ToInt32(getIds);
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Varsayılanlar
        /// <summary>
        /// The three types registered here are the ones RamUpdateEt switches on by name; UpdateCoz
        /// removes exactly the same three.
        /// </summary>
        public void UpdateBagla()
        {
            RenvivelData.SetAction<Rez>(this);
            RenvivelData.SetAction<Oda>(this);
            RenvivelData.SetAction<OnbParam>(this);

        }

        public void UpdateCoz()
        {
            RenvivelData.UnSetAction<Rez>(this);
            RenvivelData.UnSetAction<Oda>(this);
            RenvivelData.UnSetAction<OnbParam>(this);
        }
        /// <summary>
        /// Runs in TabGridEkle before data is bound, so best-fit sees only the grid as created.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.BestFitColumns();
        }
        /// <summary>
        /// Builds the 270-pixel right-hand detail panel first; SendToBack puts it at the back of
        /// the z-order, which WinForms docks first, so it keeps the right edge before the document
        /// manager fills the rest. The dock and document managers are then attached to this form
        /// with tabbedView1 as the only view, between BeginInit and EndInit.
        /// </summary>
        public void InitDockManager()
        {
            userQuickRez = new Velrevex.Base.Components.UserContol.RezDetayUserControl();
            userQuickRez.BaseFormExclude = this;
            Panel pnl = new Panel();
            pnl.Dock = DockStyle.Right;
            pnl.Width = 270;
            pnl.Padding = new Padding(0, 0, 0, 0);
            userQuickRez.Dock = DockStyle.Fill;
            pnl.Controls.Add(userQuickRez);
            this.Controls.Add(pnl);
            pnl.SendToBack();
            this.StartPosition = FormStartPosition.CenterScreen;

            ListeDockManager = new DevExpress.XtraBars.Docking.DockManager();
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();

            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();

            this.ListeDockManager.Form = this;
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;
            documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {this.tabbedView1});
            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Explicit implementation that forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show() => base.Show();


        #endregion

        #region Properties
        /// <summary>
        /// Explicit auto-properties, reachable only through an IRenvivelListForm reference; they
        /// hold whatever a caller assigns.
        /// </summary>
        string IRenvivelListForm.Gelentip
        {
            get;
            set;
        }

        string IRenvivelListForm.Gelenparam
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Disposes the components container created in InitializeComponent; the base call handles
        /// the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that adjusts controls inherited from BaseForm (panel1,
        /// listBoxControl1, dockbtn and funcButon1), sets the icon from the form's resources and
        /// the title; the grids and docking are built at runtime in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRespList));
            ((System.ComponentModel.ISupportInitialize)(this.baseFormIconOptions1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.listBoxControl1.Location = new System.Drawing.Point(0, 0);
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 53);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(440, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(434, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(434, 53);
            this.funcButon1.TabIndex = 0;
            // 
            // FrmRespList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 136);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRespList.IconOptions.Icon")));
            this.Name = "FrmRespList";
            this.Text = "Resepsiyon Listeleri";
            ((System.ComponentModel.ISupportInitialize)(this.baseFormIconOptions1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
