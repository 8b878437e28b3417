/*
 * Shows reservations in four tabbed grids. The first is filled on demand by a filter query over
 * viewtumrezlist. The other three (processed, cancelled, deleted) are kept in step with the data
 * for the front-office date. Load builds the dock tabs, reads the date and reference parameters,
 * fills the filter popups and starts a 2-second timer. Change notifications for reservations or
 * the date parameter only raise a flag under a lock. The next tick sees the flag, reruns one query
 * off the UI thread, splits the rows by kind and merges them by RezId into three bound lists on
 * the UI thread. Filtrele assembles conditions from the filter controls and replaces the first
 * tab's grid with the result, and closing blocks new ticks and awaits the running refresh before
 * the base close runs.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools.SqlFilterManagerFolder;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Base;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Ninject;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Context;
using Velrevex.Extensions;
using Velrevex.Base.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using System.Drawing;
using Velrevex.IoC;
using Velrevex.Base.DevTools;
using static Velrevex.Data.Context.baglanti;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Holds two kinds of state shared across threads: the change flag, guarded by
    /// ListeRamUpdateLock, and the tick task chain, guarded by RumTimerIslemlerLock. The three
    /// BindingLists are only changed inside Invoke, on the UI thread, because the sync grids use
    /// them as data sources.
    /// </summary>
    public class FrmRezList : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        /// <summary>
        /// The dock manager and the tabbed document manager are created in InitDockManager, which
        /// must run before TabGridEkle uses them.
        /// </summary>
        private DockManager ListeDockManager;
        /// <summary>
        /// Reassigned by every TabGridEkle call, so after ListeYukle it points at the last tab
        /// added; FirstPanel keeps the first one.
        /// </summary>
        private DockPanel ListeDockPanel;
        private DockPanel FirstPanel;
        private ControlContainer DockPanel_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Report button of the all-reservations tab; btnFiltre_Click points it at each new grid so
        /// reports follow the latest result.
        /// </summary>
        private RapButon trezRapButon;
        private List<string> MergedColumns = new List<string>();
        public bool MergePermission = false;
        private IContainer components = null;

        /// <summary>
        /// Replaced by TimerBaslat on load; OnFormClosed stops and unhooks whichever instance is
        /// current at that point.
        /// </summary>
        System.Windows.Forms.Timer RamTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// True once Load has finished, and false again as soon as closing starts.
        /// </summary>
        private bool formYuklendi = false;
        List<OdaTemiz> getOdaTemiz =
            VelrevexDbManager.Instance.GetTableList<Data.Model.Onburo.OdaTemiz>(false);

        /// <summary>
        /// Explicit interface members, so they are reachable only through an IRenvivelListForm
        /// reference.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        /// <summary>
        /// Column list of the sync query, built once by sqlHazirla and reused by every later
        /// refresh.
        /// </summary>
        string sqlKolonText = null;

        /// <summary>
        /// Rows shown in the processed, cancelled and deleted tabs; each list is filled and pruned
        /// only by bindListCheckUpdateTek.
        /// </summary>
        private BindingList<SqlTumRezList> bindIslRezList = new BindingList<Data.Model.Ortak.SqlTumRezList>();
        private BindingList<SqlTumRezList> bindIptRezList = new BindingList<Data.Model.Ortak.SqlTumRezList>();
        private BindingList<SqlTumRezList> bindSilRezList = new BindingList<Data.Model.Ortak.SqlTumRezList>();

        /// <summary>
        /// Tab kinds. Tum is the filter-driven grid and is never filled from the sync lists, so
        /// getListe returns an empty list for it.
        /// </summary>
        public enum GridTipi
        {
            Tum = 0,
            Islenen = 1,
            Iptal = 2,
            Silinen = 3,
        }

        public enum SorguTipi
        {
            Predicate = 0,
            SqlQuery = 1
        }

        /// <summary>
        /// Front-office date set by onbParamOku; it drives both the WHERE clause of the sync query
        /// and the in-memory split of its rows.
        /// </summary>
        DateTime OnbDate;
        /// <summary>
        /// Raised by RamUpdateEt when a relevant change arrives and consumed by the next tick;
        /// always read and written under ListeRamUpdateLock except for the reset inside a running
        /// refresh.
        /// </summary>
        bool ListeRamUpdate = false;
        object ListeRamUpdateLock = new object();
        bool updateEdilecek = false; //Ram içinde update edilmesi gereken kayıt olduğunu gösterir
        /// <summary>
        /// Last refresh started by a tick; the next one awaits it before starting another, so two
        /// merges never run on the lists at once.
        /// </summary>
        Task DataUptadeTask = null;

        /// <summary>
        /// UpdateBagla runs here directly and is also hooked to UpdateEklemeler, so notifications
        /// can arrive before Load. RamUpdateEt only records them, and the timer that acts on them
        /// starts at the end of Load.
        /// </summary>
        public FrmRezList()
        {
            InitializeComponent();
            Load += FrmRezList_Load;
            FormClosing += FrmRespListSql_FormClosing;
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
        }

        /// <summary>
        /// Only clears formYuklendi; stopping the timer and waiting for the refresh happen in
        /// OnFormClosed.
        /// </summary>
        private void FrmRespListSql_FormClosing(object sender, FormClosingEventArgs e)
        {
            formYuklendi = false;
        }

        /// <summary>
        /// Creates a fresh timer on each call, and the Tick handler is attached to that new
        /// instance only. With a 2000 ms interval, a change is picked up by the next tick after it
        /// arrives, plus any time the previous refresh still needs.
        /// </summary>
        public void TimerBaslat()
        {
            RamTimer = new System.Windows.Forms.Timer();
            RamTimer.Tick += RamTimer_Tick;
            RamTimer.Interval = 2000;
            RamTimer.Enabled = true;
            RamTimer.Start();
        }

        /// <summary>
        /// Order matters here: the dock manager must exist before ListeYukle adds tabs, and the
        /// timer starts last so the first refresh finds the grids and lists in place.
        /// </summary>
        private void FrmRezList_Load(object sender, EventArgs e)
        {
            InitDockManager();

            ListeYukle();

            dockbtn.Visibility = DockVisibility.Hidden;
            btnFiltre.Click += btnFiltre_Click;
            btnTemizle.Click += btnTemizle_Click;
            btnGelismis.Click += BtnGelismis_Click;
            LoadPopups();
            formYuklendi = true;
            TimerBaslat();
        }

        /// <summary>
        /// Adds one dock tab holding a grid inside a layout item, plus an export/report button bar.
        /// A new grid control is created here whatever is passed in. For Tum the grid is made
        /// read-only and stored in GdTum, and gets its data later from Filtrele. Other kinds are
        /// bound at once to their sync list through GridDataYukle.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, string _sorgu, GridTipi _GridTipi, string _Image)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // From here on ListeDockPanel refers to the panel the dock manager creates; docking it
            // through the tabbed view's controller turns it into a document tab.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            tabbedView1.Controller.Dock(ListeDockPanel);
            // The image is looked up by resource name; a name not found gives null, and the tab
            // then shows no icon.
            ListeDockPanel.ImageOptions.Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image) as Image;
            documentManager1.GetDocument(ListeDockPanel).Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image) as Image;

            Panel panel = new Panel();
            panel.Dock = DockStyle.Fill;
            _Grid = new VelrevexGridControl();
            _Grid.BringToFront();
            _Grid.Dock = DockStyle.Fill;
            panel.Controls.Add(_Grid);

            LayoutControl RezlistLayout = new LayoutControl();
            LayoutControlGroup lcGroup = new LayoutControlGroup();
            lcGroup.EnableIndentsWithoutBorders = DefaultBoolean.True;
            lcGroup.GroupBordersVisible = false;
            lcGroup.Name = "Root";
            lcGroup.Size = new System.Drawing.Size(735, 63);
            lcGroup.TextVisible = false;
            RezlistLayout.Location = new System.Drawing.Point(0, 0);
            RezlistLayout.Name = "layoutControl1";
            RezlistLayout.Root = lcGroup;
            RezlistLayout.Size = new System.Drawing.Size(735, 63);
            RezlistLayout.TabIndex = 2;
            RezlistLayout.Text = "layoutControl1";

            ListeDockPanel.Controls.Add(RezlistLayout);
            RezlistLayout.Dock = DockStyle.Fill;
            RezlistLayout.BestFit();
            // The grid sits in a panel that fills the root layout item; the 10x10 minimum and
            // 2500x2500 maximum let the item stretch with the tab.
            LayoutControlItem LciGrid = RezlistLayout.Root.AddItem();
            LciGrid.Control = panel;
            LciGrid.TextVisible = false;
            LciGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            LciGrid.MinSize = new System.Drawing.Size(10, 10);
            LciGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            LciGrid.Width = 150;
            LciGrid.Height = 100;
            _Grid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            LciGrid.MaxSize = new System.Drawing.Size(2500, 2500);

            //Excel Oluşturma gridi eklemek gerekmektedir.
            RenvivelGridExportService = new RenvivelGridExportService(this);
            RapButon trezRapButon = new RapButon();

            // The export service builds the button bar for this grid and RapButon; the cast
            // requires the returned object to be a UserControl.
            ListeDockPanel.Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(_Grid, trezRapButon));

            // Only the all-reservations tab's button is kept, matched by caption text, which must
            // equal the title ListeYukle passes; btnFiltre_Click relies on it being set.
            if (_Baslik == "Tüm Rezervasyonlar")
            {
                this.trezRapButon = trezRapButon;
            }
            if (_GridTipi == GridTipi.Tum)
            {
                _Grid.gvListe.OptionsBehavior.Editable = false;
                GdTum = _Grid;
            }
            else
            {
                // Not awaited, but GridDataYukle contains no await and getListe finishes its query
                // before returning, so the grid is bound when this call returns.
                GridDataYukle(_Grid, _GridTipi);
            }
            if (_GridTipi == GridTipi.Tum)
            {
                // The filter group box moves into the all-reservations tab, above its grid.
                ListeDockPanel.Controls.Add(groupControl1);
                groupControl1.Visible = true;
            }
            // Called on GdTum after every tab, not on the new grid; the column checks inside let
            // it run while GdTum still has no columns.
            GdTumAltToplamlar(GdTum);
        }

        /// <summary>
        /// Binds a sync tab's grid. Column names come from SqlTumRezList's own public instance
        /// properties (DeclaredOnly leaves inherited ones out), and the data source is the matching
        /// BindingList. The default action pairs IEdit with Rez. It contains no await, so it
        /// completes before returning.
        /// </summary>
        public async Task GridDataYukle(VelrevexGridControl _Grid, GridTipi _GridTipi)
        {
            IEnumerable<SqlTumRezList> getGridListe = getListe(_GridTipi);
            ArrayList kolonlar = new ArrayList();
            PropertyInfo[] properties = typeof(SqlTumRezList).GetProperties(
               BindingFlags.DeclaredOnly
               | BindingFlags.Public
               | BindingFlags.Instance);

            foreach (PropertyInfo property in properties)
            {
                kolonlar.Add(property.Name);
            }

            // CiktiTaslakKodu takes the enum name, so the processed tab passes "Islenen".
            _Grid.Glink = new LinkIlist
            {
                DataSource = getGridListe,
                defaultislem = new DIsl(typeof(IEdit), typeof(Rez)),
                mergefield = null,
                coloumns = (string[])kolonlar.ToArray(typeof(string)),
                SagClickGizle = false,
                CiktiTaslakKodu = _GridTipi.ToString(),
                cikmayacakListe = new List<CikmayacakListe> {
                   new CikmayacakListe{CikmayacakModel = typeof(Velrevex.Data.Model.Onburo.Oda), CikmayacakInterface = typeof(ISil)},
                   new CikmayacakListe{CikmayacakModel = typeof(Velrevex.Data.Model.Onburo.Oda),CikmayacakInterface = typeof(IEdit)},
                },
            };
            // Must follow the Glink assignment, since the column lookups need the columns
            // generated from the data source.
            gridOzellikler(_Grid, _GridTipi);
        }
        /// <summary>
        /// Hides key, date and flag columns and caps the widths of the guest-count columns. Every
        /// name used here must exist as a grid column, because the indexer's result is used
        /// directly.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid, GridTipi _GridTipi)
        {
            _Grid.gvListe.Columns["RezId"].Visible = false;
            _Grid.gvListe.Columns["OdaId"].Visible = false;
            _Grid.gvListe.Columns["rez_guncellemetarihi"].Visible = false;
            _Grid.gvListe.Columns["vip_kodu"].Visible = false;
            _Grid.gvListe.Columns["rezdetayek_odemedurumu"].Visible = false;
            _Grid.gvListe.Columns["rez_status"].Visible = false;
            _Grid.gvListe.Columns["onbreferans_id"].Visible = false;
            _Grid.gvListe.Columns["gecelememusteri_musterimusteriid"].Visible = false;
            _Grid.gvListe.Columns["VelrevexDbManager"].Visible = false;
            _Grid.gvListe.Columns["rezdetayek_guncellemetarihi"].Visible = false;
            _Grid.gvListe.Columns["rezdetayek_ozelaciklama"].Visible = true;
            _Grid.gvListe.Columns["rez_silinmis"].Visible = false;
            _Grid.gvListe.Columns["rez_status"].Visible = false;
            _Grid.gvListe.Columns["rez_tipi"].Visible = false;
            _Grid.gvListe.Columns["rez_turu"].Visible = false;
            _Grid.gvListe.Columns["gecelememusteri_columnorder"].Visible = false;
            _Grid.gvListe.Columns["musteri_ad"].MinWidth = 100;
            _Grid.gvListe.Columns["musteri_soyadi"].MinWidth = 100;
            _Grid.gvListe.Columns["acenta_adi"].MinWidth = 100;
            _Grid.gvListe.Columns["geceleme_pax"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_chi"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_fre"].MaxWidth = 40;
            _Grid.gvListe.Columns["geceleme_beb"].MaxWidth = 40;
            _Grid.gvListe.Columns["Gece"].MaxWidth = 38;
        }

        /// <summary>
        /// Refreshes all three lists first, then returns the one for the requested tab; Tum falls
        /// to default and gets a new empty list. The refresh contains no await, so the lists are
        /// current on return.
        /// </summary>
        public IEnumerable<SqlTumRezList> getListe(GridTipi _GridTipi)
        {
            GridBindListeGuncelle();
            IEnumerable<SqlTumRezList> getSqlRezView = new BindingList<SqlTumRezList>();
            switch (_GridTipi)
            {
                case GridTipi.Islenen:      // İşlenen rezervasyonlar
                    getSqlRezView = bindIslRezList;
                    break;
                case GridTipi.Iptal:        // İptal rezervasyonlar
                    getSqlRezView = bindIptRezList;
                    break;
                case GridTipi.Silinen:      // Silinen rezervasyonlar
                    getSqlRezView = bindSilRezList;
                    break;
                default:
                    break;
            }
            return getSqlRezView;
        }

        /// <summary>
        /// Runs the sync query, maps its rows to SqlTumRezList and merges them into the three
        /// lists. Although marked async it has no await, so it runs to completion on the calling
        /// thread: the UI thread when called from getListe, a pool thread when called from the
        /// timer. Any exception, from the query through the merge, ends in the one generic message.
        /// </summary>
        public async Task GridBindListeGuncelle()
        {
            try
            {
                DataSet gelenDt =
                    staticbag
                    .DataSetAlExternalConnect(sqlHazirla());
                List<SqlTumRezList> listRezView = ConvertToList<SqlTumRezList>(gelenDt.Tables[0]);
                bindListCheckUpdate(listRezView);
                Console.WriteLine(this.Text);
            }
            catch
            {
                GenelStaticler.UserMessages.MesajVer("İşlem Sırasında Hata Oluştu. Lütfen Tekrar Deneyiniz.");
            }
        }

        /// <summary>
        /// Builds the sync query text. The column list is assembled once into sqlKolonText and
        /// reused; the WHERE part is rebuilt on every call because it embeds OnbDate.
        /// </summary>
        public string sqlHazirla()
        {
            string retur;
            if (sqlKolonText == null)
            {
                ArrayList kolonlar = new ArrayList();
                // Quoted aliases keep their case, so they match SqlTumRezList property names such
                // as OdaId and RezId exactly; ConvertToList fills only properties whose names
                // equal a column name.
                kolonlar.Add("oda_id as \"OdaId\"");
                kolonlar.Add("rez_id as \"RezId\"");
                kolonlar.Add("rez_status");
                kolonlar.Add("rez_no");
                kolonlar.Add("oda_adi");
                kolonlar.Add("rez_voucher");
                kolonlar.Add("rez_cintarih");
                kolonlar.Add("rez_couttarih");
                kolonlar.Add("gecelememusteri_musterimusteriid");
                kolonlar.Add("musteri_ad");
                kolonlar.Add("musteri_soyadi");
                kolonlar.Add("ulke_adi");
                kolonlar.Add("rez_satistarih");
                kolonlar.Add("tumbilbord_adi as grup_adi");
                kolonlar.Add("acenta_adi");
                kolonlar.Add("fiyatkonum_adi");
                kolonlar.Add("pansiyon_adi");
                kolonlar.Add("geceleme_pax");
                kolonlar.Add("geceleme_chi");
                kolonlar.Add("geceleme_fre");
                kolonlar.Add("geceleme_beb");
                kolonlar.Add("odakonum_adi");
                kolonlar.Add("rezdetayek_aciklama");
                kolonlar.Add("rezdetayek_ozelaciklama");
                kolonlar.Add(@" rezfiy.doviz_adi as ""Doviz""");
                kolonlar.Add(@"hrk_tutardv as ""ToplamDoviz""");
                kolonlar.Add(@"hrk_tutar as ""ToplamTL""");
                // Average per night: the currency total divided by the night count, with zero
                // nights counted as one. A total of 300 over 3 nights gives 100.00, and a same-day
                // stay keeps the full 300.
                kolonlar.Add("round(cast(rezfiy.hrk_tutardv / (  case when viewtumrezlist.rez_couttarih - viewtumrezlist.rez_cintarih = 0 then 1 else viewtumrezlist.rez_couttarih - viewtumrezlist.rez_cintarih  end ) as decimal(9, 2)), 2)  as \"GunlukFiyat\"");
                kolonlar.Add("rezdetayek_islenmetarih");
                kolonlar.Add("rezdetayek_opsiyontarih");
                kolonlar.Add("vip_kodu");
                kolonlar.Add("vip_adi");
                kolonlar.Add("odeme_adi");
                kolonlar.Add("pazar_adi");
                kolonlar.Add("rezdetayek_odemedurumu");
                kolonlar.Add("rez_guncellemetarihi");
                // The reference column depends on onbRefNereden. Because the list is cached, the
                // choice made on the first call stays even if the parameter changes later.
                kolonlar.Add(onbRefNereden == ReferansNereden.Oda ? "odadanref_id as onbreferans_id" : "odaref_id as onbreferans_id");
                kolonlar.Add("rezdetayek_guncellemetarihi");
                kolonlar.Add("rez_silinmis");
                kolonlar.Add("rez_tipi");
                kolonlar.Add("rez_turu");
                kolonlar.Add("gecelememusteri_columnorder");
                // Correlated subqueries per reservation: the numbered distinct price formulas, the
                // joined feature names, and a staff label built from the first izcihrk row of type
                // I.
                kolonlar.Add("(select string_agg(rap.sira || '.' || rap.fiyatformul,' , ') as fiyatformul from(select ROW_NUMBER() OVER(ORDER BY gek.fiyatformul) as sira, gek.fiyatformul from geceleme gece inner join gecelemedetayek gek on gece.id = gek.id and gek.silinmis = false  and gek.silinmis = false where gece.gun != '1900-01-01' and gece.rezid = viewtumrezlist.rez_id  and gece.silinmis = false group by gek.fiyatformul) as rap limit 1  ) as \"Formul\"");
                kolonlar.Add("(select string_agg(o.adi,',') as ozellik from rezozellik r inner join ozellik o on o.id = r.ozellikid and o.silinmis = false where r.rezid = viewtumrezlist.rez_id and r.silinmis = false) as ozellik_adi");
                kolonlar.Add("(select(select kodu\tfrom kullanici where id = (select coalesce(kullaniciid, 0) as kid from izcihrk where izciid = viewtumrezlist.izciid\tand tipi = 'I' limit 1)) || '-' || ad || ' ' || soyadi as ad from musteri where\tid = (select musteriid from\tkullanici where\tid = (select coalesce(kullaniciid, 0) as kid from izcihrk where izciid = viewtumrezlist.izciid and tipi = 'I' limit 1))) as \"Staff\"");
                foreach (var item in kolonlar)
                {
                    // The first item is added without a separator because the text is still null;
                    // in C#, null plus a string gives that string.
                    if (sqlKolonText == null)
                        sqlKolonText += item?.ToString();
                    else
                        sqlKolonText += ", " + item?.ToString();
                }
            }
            
            // Three OR branches select the rows. The first is processed on OnbDate and not
            // deleted. The second is status 9 with the reservation update time strictly between
            // the day before and the day after. The third is deleted with the detail update time
            // in that same window. The window also reaches into the previous day, and
            // bindListCheckUpdate narrows it to dates equal to OnbDate once the time is cut off.
            retur = "Select "+ sqlKolonText
                + " from viewtumrezlist left join getrezfiyattumrezlist(rez_id) as rezfiy on true "
                + " where  " +
                "(rezdetayek_islenmetarih = '" + getDateSql(OnbDate) + "' and rez_silinmis = false) or " +
                " (rez_guncellemetarihi > '" + getDateSql(OnbDate.AddDays(-1)) + "' and rez_guncellemetarihi < '" + getDateSql(OnbDate.AddDays(1)) + "'" +
                "  and rez_status = 9) or " +
                " (rezdetayek_guncellemetarihi > '" + getDateSql(OnbDate.AddDays(-1)) + "' and rezdetayek_guncellemetarihi < '" + getDateSql(OnbDate.AddDays(1)) + "' " +
                " and rez_silinmis = true) ";
            return retur;
        }
        /// <summary>
        /// Formats as year-month-day without zero padding, so a single-digit month or day gives one
        /// digit; the time part is dropped.
        /// </summary>
        public string getDateSql(DateTime getDate)
        {
            return getDate.Year.ToString() + "-" + getDate.Month.ToString() + "-" + getDate.Day.ToString();
        }

        /// <summary>
        /// Splits one query result into the three tab lists. The loop walks every GridTipi value,
        /// and Tum matches no case. Each filter also drops rows whose gecelememusteri_columnorder
        /// is above 1, so only the first-ordered row of a reservation is kept.
        /// </summary>
        public void bindListCheckUpdate(List<SqlTumRezList> getList)
        {
            List<SqlTumRezList> filtreList = new List<SqlTumRezList>();
            foreach (GridTipi fil in Enum.GetValues(typeof(GridTipi)))
            {
                switch (fil)
                {
                    case GridTipi.Islenen:
                        // Processed means: processing date equal to OnbDate (compared without
                        // truncation), not status 9, rez_tipi and rez_turu both 1, and not
                        // deleted.
                        filtreList = getList.Where(s => s.rezdetayek_islenmetarih == OnbDate &&
                                                s.rez_status != 9 && s.rez_tipi == 1 && s.rez_turu == 1 && !s.rez_silinmis && !(s.gecelememusteri_columnorder > 1)
                                                ).ToList();      // İşlenen rezervasyonlar
                        bindListCheckUpdateTek(bindIslRezList, filtreList);
                        break;
                    case GridTipi.Iptal:        // İptal rezervasyonlar
                        // Cancelled means status 9 and a reservation update date equal to OnbDate
                        // once the time is cut off; the deleted flag is not checked here.
                        filtreList =
                            getList
                            .Where(s => dateCast(s.rez_guncellemetarihi) == OnbDate && s.rez_status == 9 && !(s.gecelememusteri_columnorder > 1)
                            ).ToList();

                        bindListCheckUpdateTek(bindIptRezList, filtreList);
                        break;
                    case GridTipi.Silinen:
                        // Deleted means rez_silinmis is set and the detail update date equals
                        // OnbDate once the time is cut off.
                        filtreList = getList.Where(s => dateCast(s.rezdetayek_guncellemetarihi) == OnbDate &&
                                                s.rez_silinmis && !(s.gecelememusteri_columnorder > 1)
                            ).ToList();

                        bindListCheckUpdateTek(bindSilRezList, filtreList);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Keeps the date and drops the time, so a 14:30 timestamp compares equal to that day's
        /// midnight.
        /// </summary>
        public DateTime dateCast(DateTime getDate)
        {
            return
                new DateTime(getDate.Year, getDate.Month, getDate.Day);
        }

        /// <summary>
        /// Merges one filtered result into a bound list on the UI thread. Unknown RezIds are added,
        /// known ones are updated property by property, and entries absent from the result are
        /// removed. The whole merge is skipped once the form is disposing or disposed. Invoke
        /// blocks the calling pool thread until the merge is done.
        /// </summary>
        public void bindListCheckUpdateTek(BindingList<SqlTumRezList> bindSqlRezList, List<SqlTumRezList> filtreList)
        {
            if (!this.Disposing && !this.IsDisposed) this.Invoke(new MethodInvoker(() =>
            {
                foreach (SqlTumRezList getYeniRez in filtreList)
                {
                    // The match is by RezId only, and the first match is taken.
                    SqlTumRezList getMevcutRez = bindSqlRezList.Where(s => s.RezId == getYeniRez.RezId).FirstOrDefault();
                    if (getMevcutRez == null)
                    {
                        bindSqlRezList.Add(getYeniRez);
                    }
                    else
                    {
                        // An existing row is refreshed only when rez_guncellemetarihi differs. A
                        // change elsewhere that keeps the same update time leaves the displayed
                        // row as it was.
                        if (getMevcutRez.rez_guncellemetarihi != getYeniRez.rez_guncellemetarihi)
                        {
                            PropertyInfo[] properties = getYeniRez.GetType().GetProperties();
                            foreach (PropertyInfo sourceProperty in properties)
                            {
                                // Read-only properties cannot be copied, so they are skipped.
                                if (!sourceProperty.CanWrite) continue;

                                object valueOfSource = sourceProperty.GetValue(getYeniRez);
                                object valueOfTarget = getMevcutRez.GetType().GetProperty(sourceProperty.Name).GetValue(getMevcutRez);

                                // Values are compared by their string forms, and a null target is
                                // always overwritten. For example, a value of 2 on both sides is
                                // skipped, while 2 replaced by 3 is copied.
                                if (valueOfTarget == null || valueOfTarget.ToString() != valueOfSource?.ToString())
                                {
                                    // Set property
                                    getMevcutRez.GetType().GetProperty(sourceProperty.Name).SetValue(getMevcutRez, valueOfSource);
                                    // Each copied value is followed by a change notification from
                                    // the row, so the bound grid can redraw it.
                                    getMevcutRez.OnPropertyChanged("aaa");
                                }
                            }
                        }
                    }
                }
                // Removal pass: a RezId no longer in the filtered result leaves this list. A
                // reservation cancelled on OnbDate since the last refresh drops out of the
                // processed list here and is added to the cancelled list in the same refresh.
                var resultSetOfTarget = bindSqlRezList.Where(s => !filtreList.Select(x => x.RezId).Contains(s.RezId))
                            .ToList();
                foreach (SqlTumRezList item in resultSetOfTarget)
                {
                    bindSqlRezList.Remove(item);
                    Console.WriteLine("Fazla kayıt çıkarıldı");
                }
            }));
        }

        /// <summary>
        /// Maps each DataRow to a new T by matching column names to property names exactly.
        /// Read-only properties, and properties without a column, keep their defaults. DBNull
        /// becomes null, and other values go through Convert.ChangeType to the property's type.
        /// </summary>
        public List<T> ConvertToList<T>(DataTable dt)
        {
            var columnNames = dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            var properties = typeof(T).GetProperties();
            return dt.AsEnumerable().Select(row =>
            {
                // T needs a public parameterless constructor for Activator.CreateInstance.
                var objT = Activator.CreateInstance<T>();
                foreach (var pro in properties)
                {
                    if (!pro.CanWrite) continue;
                    if (columnNames.Contains(pro.Name))
                    {
                        PropertyInfo pI = objT.GetType().GetProperty(pro.Name);
                        pro.SetValue(objT, (row[pro.Name] == DBNull.Value) ? null : Convert.ChangeType(row[pro.Name], pI.PropertyType));
                    }
                }

                return objT;
            }).ToList();
        }

        /// <summary>
        /// Called for change notifications of the types registered in UpdateBagla. A Rez change
        /// raises the flag. An OnbParam change raises it only for the KonayTarih parameter, after
        /// rereading the parameters so the next query uses the new date. Other types, Oda included,
        /// match no case. Once the flag is up, further notifications are ignored until a tick
        /// consumes it.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            lock (ListeRamUpdateLock)
            {
                if (!ListeRamUpdate)
                {
                    switch (typeof(T).Name)
                    {
                        case "Rez":
                            ListeRamUpdate = true;
                            break;
                        case "OnbParam":
                            OnbParam getParam = tek.Yeniobj as OnbParam;
                            // The as-cast together with ?. turns a non-OnbParam object into a null
                            // parameter, which matches no type.
                            if (getParam?.Parametre == OnbParamTip.KonayTarih_Param)
                            {
                                onbParamOku();
                                ListeRamUpdate = true;
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Guards RamTimer_TickIslemlerTask and Kapaniyor between the timer handler on pool threads
        /// and OnFormClosed on the UI thread.
        /// </summary>
        object RumTimerIslemlerLock = new object();
        /// <summary>
        /// Task of the latest tick; each new tick waits for it before starting its own.
        /// </summary>
        Task RamTimer_TickIslemlerTask = null;

        /// <summary>
        /// One tick's work. It posts a timer stop, then moves the flag into updateEdilecek under
        /// the lock. If the flag was set, it waits for any earlier refresh and then runs a new one.
        /// With no pending change it does nothing beyond the posted stop.
        /// </summary>
        async Task RamTimer_TickIslemler()
        {
            // BeginInvoke needs a window handle, so the stop is only posted once the handle
            // exists.
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    RamTimer.Stop();
                }));
            }
            lock (ListeRamUpdateLock)
            {
                if (ListeRamUpdate)
                {
                    ListeRamUpdate = false;
                    updateEdilecek = true;
                }
            }
            if (updateEdilecek)
            {
                // Moves the rest onto a pool thread, so the blocking query and the Invoke inside
                // the merge do not run on the UI thread.
                await Task.Delay(1).ConfigureAwait(false);

                if (DataUptadeTask != null)
                {
                    // Waits for the previous refresh so that two merges never interleave on the
                    // lists.
                    await DataUptadeTask;
                    DataUptadeTask = null;
                }
                // A flag raised while waiting is cleared too; the query below runs after that
                // point and reads the data as it then stands.
                ListeRamUpdate = false;
                DataUptadeTask = GridBindListeGuncelle();
                await DataUptadeTask;
                updateEdilecek = false;
            }
        }

        /// <summary>
        /// Timer handler, declared async void. It hops off the UI thread and waits for the previous
        /// tick's task. It then starts a new task only if no other tick replaced that task in the
        /// meantime and the form is not closing. Several ticks queued behind one slow refresh
        /// therefore collapse into a single next refresh.
        /// </summary>
        private async void RamTimer_Tick(object sender, EventArgs e)
        {
            await Task.Delay(1).ConfigureAwait(false);
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }

            // Awaited outside the lock, because holding RumTimerIslemlerLock here would block
            // OnFormClosed, which takes the same lock.
            if (BeklenecekTask != null) await BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                // Reference check: if another tick already started a task after this one read the
                // field, this tick leaves without starting one.
                if (BeklenecekTask == RamTimer_TickIslemlerTask)
                {
                    // Kapaniyor is read under the same lock that OnFormClosed sets it under, so no
                    // new task starts once closing has begun.
                    if (!Kapaniyor)
                    {
                        // Runs synchronously up to its first await. The stop it posts and the
                        // start below are queued in that order, so the timer ends up running with
                        // a fresh 2-second interval.
                        RamTimer_TickIslemlerTask = RamTimer_TickIslemler();

                        // Posted, not waited for, as the stop above: both run under the lock the list's
                        // closing (OnFormClosed, on the UI thread) waits for, and a wait for the UI thread
                        // here hung both.
                        this.BeginInvoke(new MethodInvoker(() =>
                        {
                            RamTimer.Start();
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// Set once, under RumTimerIslemlerLock, in OnFormClosed; it keeps RamTimer_Tick from
        /// starting new work.
        /// </summary>
        bool Kapaniyor = false;

        /// <summary>
        /// Detaches the tick handler, marks closing under the lock, stops the timer and awaits the
        /// running tick task. The loop repeats while the stored task keeps changing, which covers a
        /// tick that started just before the flag was set. Because this override is async void,
        /// base.OnFormClosed, and with it the FormClosed event, runs only after every await has
        /// finished.
        /// </summary>
        protected override async void OnFormClosed(FormClosedEventArgs e)
        {
            RamTimer.Tick -= RamTimer_Tick;
            Task BeklenecekTask;
            lock (RumTimerIslemlerLock)
            {
                Kapaniyor = true;
                // This override runs on the UI thread, where Invoke executes the delegate
                // directly, so holding the lock here does not wait on a queued message.
                this.Invoke(new MethodInvoker(() =>
                {
                    RamTimer.Stop();
                }));
                BeklenecekTask = RamTimer_TickIslemlerTask;
            }

            if (BeklenecekTask != null) await BeklenecekTask;

            //Taskı kapatmaya çalış
            bool devam = true;
            while (devam)
            {
                lock (RumTimerIslemlerLock)
                {
                    // Compares against the task last awaited; if it is unchanged, nothing new was
                    // started and the loop ends.
                    if (BeklenecekTask != RamTimer_TickIslemlerTask) BeklenecekTask = RamTimer_TickIslemlerTask;
                    else BeklenecekTask = null;
                }
                if (BeklenecekTask != null) await BeklenecekTask;
                else devam = false;
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Only forwards to the base; the shutdown work lives in OnFormClosed.
        /// </summary>
        protected override async void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Empty: bulk updates cause no work on this form.
        /// </summary>
        public void RamTopluUpdateEt()
        {
        }

        /// <summary>
        /// Registers this form for change notifications of Rez, Oda and OnbParam; UpdateCoz removes
        /// the same three.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
            GenelStaticler.RenvivelData.SetAction<Oda>(this);
            GenelStaticler.RenvivelData.SetAction<OnbParam>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
            GenelStaticler.RenvivelData.UnSetAction<Oda>(this);
            GenelStaticler.RenvivelData.UnSetAction<OnbParam>(this);
        }

        /// <summary>
        /// Layout-only overload: hides the group panel and sizes the columns to their content.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.BestFitColumns();
        }

        /// <summary>
        /// Advanced filter editor kept for the form's lifetime, so its conditions survive between
        /// dialogs.
        /// </summary>
        GelismisFiltre userGelismisFiltre = new GelismisFiltre();
        bool gelFiltre = false;

        /// <summary>
        /// OK keeps the editor's conditions and makes Filtrele use them. Cancel clears them and
        /// returns to the plain query. Closing the dialog any other way changes nothing.
        /// </summary>
        private void BtnGelismis_Click(object sender, EventArgs e)
        {
            XtraDialogArgs args =
                new XtraDialogArgs(null, userGelismisFiltre, "Gelişmiş Filtre", new[] { DialogResult.OK, DialogResult.Cancel }, 0);

            args.Showing += (object sender1, XtraMessageShowingArgs e1) =>
            {
                // Change the button text.
                e1.Buttons[DialogResult.OK].Text = "Tamam";
                e1.Buttons[DialogResult.Cancel].Text = "İptal";
            };

            DialogResult result = XtraDialog.Show(args);

            switch (result)
            {
                case DialogResult.OK:
                    gelFiltre = true;
                    break;
                case DialogResult.Cancel:
                    userGelismisFiltre.filtreleriTemizle();
                    gelFiltre = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Clears the date and text filters, then reloads the popup sources. The combo boxes for
        /// deleted, cancelled, groups, companions and price keep their values.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            // Parametreler hizla temizle
            cinTarihFilterStartDateEdit.EditValue = "";
            cinTarihFilterEndDateEdit.EditValue = "";
            coutTarihEndDateEdit.EditValue = "";
            coutTarihStartDateEdit.EditValue = "";
            textEdit1.EditValue = "";
            textEdit2.EditValue = "";
            IslenmeTarihEndDateEdit.EditValue = "";
            IslenmeTarihStartDateEdit.EditValue = "";
            SatTarihStartDateEdit.EditValue = "";
            SatTarihEndDateEdit.EditValue = "";
            voucherNoTextEditRenvivel.EditValue = "";
            rezNoTextEditRenvivel.EditValue = "";
            LoadPopups();
        }

        /// <summary>
        /// Decides cell merging for the all-reservations grid. It is active only while
        /// AllowCellMerge is on, which Filtrele sets for the Dahil choice of Yanındakiler.
        /// Reservation-number columns merge on equal values. The other listed columns merge only
        /// when both rows share rez_id and the values are equal, with nulls read as empty text, 0
        /// or 1900-01-01, so two empty cells of one reservation merge. Unlisted columns never
        /// merge. For example, two rows of reservation 12 with the same agency merge; rows of
        /// reservations 12 and 13 with that agency do not.
        /// </summary>
        private void GvListe_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (!GdTum.gvListe.OptionsView.AllowCellMerge) return;

            GridView view = sender as GridView;
            if (e.Column.FieldName == "rez_id" || e.Column.FieldName == "Rez No")
            {
                // The direct casts require int values in both rows.
                int value1 = (int)view.GetRowCellValue(e.RowHandle1, e.Column);
                int value2 = (int)view.GetRowCellValue(e.RowHandle2, e.Column);
                e.Merge = value1 == value2;
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Acenta" ||
                    e.Column.FieldName == "Fiyat Konum" ||
                    e.Column.FieldName == "Ulke Adi" ||
                    e.Column.FieldName == "Pansiyon" ||
                    e.Column.FieldName == "Oda Adi" ||
                    e.Column.FieldName == "Voucher No" ||
                    e.Column.FieldName == "Oda Konum" ||
                    e.Column.FieldName == "Aciklama" ||
                    e.Column.FieldName == "Vip Adi"
                    )
            {
                string Value1 = view.GetRowCellValue(e.RowHandle1, e.Column) != DBNull.Value ? view.GetRowCellValue(e.RowHandle1, e.Column).ToString() : "";
                string Value2 = view.GetRowCellValue(e.RowHandle2, e.Column) != DBNull.Value ? view.GetRowCellValue(e.RowHandle2, e.Column).ToString() : "";
                int rezId1 = (int)view.GetRowCellValue(e.RowHandle1, view.Columns["rez_id"]);
                int rezId2 = (int)view.GetRowCellValue(e.RowHandle2, view.Columns["rez_id"]);
                if (rezId1 == rezId2)
                {
                    e.Merge = (Value1 == Value2);
                    e.Handled = true;
                }
                else
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            }
            else if (e.Column.FieldName == "Durum")
            {
                int Value1 = view.GetRowCellValue(e.RowHandle1, e.Column) != DBNull.Value ? (int)view.GetRowCellValue(e.RowHandle1, e.Column) : 0;
                int Value2 = view.GetRowCellValue(e.RowHandle2, e.Column) != DBNull.Value ? (int)view.GetRowCellValue(e.RowHandle2, e.Column) : 0;
                int rezId1 = (int)view.GetRowCellValue(e.RowHandle1, view.Columns["rez_id"]);
                int rezId2 = (int)view.GetRowCellValue(e.RowHandle2, view.Columns["rez_id"]);
                if (rezId1 == rezId2)
                {
                    e.Merge = (Value1 == Value2);
                    e.Handled = true;
                }
                else
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            }
            else if (e.Column.FieldName == "Cin Tarih" ||
                    e.Column.FieldName == "Cout Tarih" ||
                    e.Column.FieldName == "Opsiyon Tarih" ||
                    e.Column.FieldName == "Satis Tarih" ||
                    e.Column.FieldName == "Islem Tarih" )
            {
                DateTime value1 = view.GetRowCellValue(e.RowHandle1, e.Column) != DBNull.Value ? (DateTime)view.GetRowCellValue(e.RowHandle1, e.Column) : new DateTime(1900, 1, 1);
                DateTime value2 = view.GetRowCellValue(e.RowHandle2, e.Column) != DBNull.Value ? (DateTime)view.GetRowCellValue(e.RowHandle2, e.Column) : new DateTime(1900, 1, 1);
                int rezId1 = (int)view.GetRowCellValue(e.RowHandle1, view.Columns["rez_id"]);
                int rezId2 = (int)view.GetRowCellValue(e.RowHandle2, view.Columns["rez_id"]);
                if (rezId1 == rezId2)
                {
                    e.Merge = (value1 == value2);
                    e.Handled = true;
                }
                else
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            }
            else
            {
                e.Merge = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fills the filter popups from their model tables, clears rows preselected in the price
        /// reference popup, and builds the status list.
        /// </summary>
        public void LoadPopups()
        {
            acentaAdiPopupEditRenvivel.Properties.dsyukle<Acenta>();
            indiirimTipiPopup.Properties.dsyukle<PaketindirimTipi>();
            odaKonumPopupContainerRenvivel.Properties.dsyukle<OdaKonum>();
            popDoviz.Properties.dsyukle<Doviz>();
            popOdaRef.Properties.dsyukle<OnbReferans>();
            popFiyRef.Properties.dsyukle<OnbReferans>();

            var count = popFiyRef.Properties.gvListe.SelectedRowsCount;
            // Unselects row handles 0 up to count-1, as many as were selected.
            for (int i = 0; i < count; i++)
            {
                popFiyRef.Properties.gvListe.UnselectRow(i);
            }

            // The statuses 1-9 once each: the enum's later names repeat values and add others.
            Array enumValues = Enumerable.Range(1, 9).Select(v => (TipRezStatus)v).ToArray();
            List<EnumModel> getEnumValues = new List<EnumModel>();
            // Index i maps to status i+1. Status 9 is left out here because Filtrele adds it from
            // the İptal combo, and status 7 is shown as Inhouse. The resulting list holds statuses
            // 1 to 8.
            for (int i = 0; i < enumValues.Length; i++)
            {
                if (i + 1 == 9)
                {
                    continue;
                }
                string name = enumValues.GetValue(i).ToString();
                if (i + 1 == 7)
                {
                    name = "Inhouse";
                }
                getEnumValues.Add(
                    new EnumModel
                    {
                        Id = i + 1,
                        Adi = name
                    }
                    );
            }
            popupContainerEditRenvivel1.Properties.dsyukle<EnumModel>(getEnumValues);
        }

        /// <summary>
        /// Builds and runs the all-reservations query from the filter controls, then swaps in a new
        /// grid showing the result. Each AnyArrayConditionAdd gets the popup's selection split on
        /// commas. Errors are shown in a message box.
        /// </summary>
        private void btnFiltre_Click(object sender, EventArgs e)
        {
            string addSql = "";
            splashScreenManager1.ShowWaitForm();

            try
            {
                RenvivelSqlFilter filter = new RenvivelSqlFilter(sqlSorgu);
                string[] rezStatus = popupContainerEditRenvivel1.Properties.SeciliListe().ToString().Split(',');
                var rezStatusList = new List<int>();

                // Hepsi stands for every status in the popup's list.
                if (rezStatus.Contains("Hepsi"))
                {
                    var objList = (popupContainerEditRenvivel1.Properties.velrevexGridControl.DataSource as IEnumerable<RepositoryItemPopupContainerEditRenvivel.popConColums>).ToList();
                    rezStatusList.AddRange(objList.Select(x => x.Id));
                }
                else
                {
                    rezStatusList.AddRange(popupContainerEditRenvivel1.Properties.SeciliListe().ToString().Split(',').Select(x => Convert.ToInt32(x)).ToList());
                }
                // Hariç keeps the chosen statuses, İptal Rez. Dahil adds 9, and Sadece İptal Rez.
                // keeps 9 alone. These texts must match the cmbIptal items exactly.
                if ((cmbIptal.EditValue).ToString() == "İptal Rez. Dahil")
                {
                    rezStatusList.Add(9);
                }
                else if ((cmbIptal.EditValue).ToString() == "Sadece İptal Rez.")
                {
                    rezStatusList.Clear();
                    rezStatusList.Add(9);
                }
                filter.AnyArrayConditionAdd("rez_status", rezStatusList.Cast<object>().ToArray());
                filter.AnyArrayConditionAdd("acenta_id", acentaAdiPopupEditRenvivel.Properties.SeciliListe().ToString().Split(','));
                filter.AnyArrayConditionAdd("fiyatkonum_id", odaKonumPopupContainerRenvivel.Properties.SeciliListe().ToString().Split(','));
                filter.DateConditionAdd("rez_cintarih", cinTarihFilterStartDateEdit.EditValue, "rez_cintarih", cinTarihFilterEndDateEdit.EditValue);
                filter.DateConditionAdd("rez_couttarih", coutTarihStartDateEdit.EditValue, "rez_couttarih", coutTarihEndDateEdit.EditValue);
                filter.DateConditionAdd("rez_satistarih", SatTarihStartDateEdit.EditValue, "rez_satistarih", SatTarihEndDateEdit.EditValue);
                filter.DateConditionAdd("rezdetayek_islenmetarih", IslenmeTarihStartDateEdit.EditValue, "rezdetayek_islenmetarih", IslenmeTarihEndDateEdit.EditValue);
                string gelenAd, gelenSoyad;

                // Single quotes are doubled before the text goes into the LIKE pattern, so a name
                // with an apostrophe stays inside the string literal.
                if (Convert.ToString(textEdit1.EditValue).Trim() != "")
                {
                    gelenAd = Convert.ToString(textEdit1.EditValue);
                    filter.queryCondition.Add("musteri_ad like '%" + gelenAd.Replace("'", "''") + "%'");
                }

                // Discount types: builds an extra WHERE for the outer query over alias hebe, one
                // LIKE per selected type, joined with or. Types with IndirimTipi 2 and 5 give:
                // where hebe.formulfiltre like '%2%' or hebe.formulfiltre like '%5%'. formulfiltre
                // is the comma-joined list of discount types per reservation from sqlSorgu, and
                // only the plain query path uses this text.
                if (indiirimTipiPopup.EditValue.ToString() != "Hepsi")
                {
                    string formulFiltre = @"where hebe.formulfiltre like ";
                    string uymayanIndirimler = "";
                    string gelenText = indiirimTipiPopup.Properties.SeciliListe().ToString();
                    var getPaketIndirim =
                        SQL2Model.readQueryToModel<PaketindirimTipi>("select * from paketindirimtipi where id in (" + gelenText + ")").ToList();
                    int sayi = 0;
                    foreach (PaketindirimTipi pInd in getPaketIndirim)
                    {
                        int getPInd = (int)pInd.IndirimTipi;
                        if (sayi == 0)
                        {
                            uymayanIndirimler += "'%" + getPInd + "%'";
                        }
                        else
                        {
                            uymayanIndirimler += " or hebe.formulfiltre like '%" + getPInd + "%'";
                        }
                        sayi++;
                    }
                    formulFiltre = formulFiltre + uymayanIndirimler;
                    addSql = formulFiltre;
                }

                if (Convert.ToString(textEdit2.EditValue).Trim() != "")
                {
                    gelenSoyad = Convert.ToString(textEdit2.EditValue);
                    filter.queryCondition.Add("musteri_soyadi like '%" + gelenSoyad.Replace("'", "''") + "%'");
                }


                // Passes 9 when Yanındakiler is Dahil, and 1 otherwise, as the limit for
                // gecelememusteri_columnorder.
                filter.SingleConditionAdd("gecelememusteri_columnorder"
                    , (btnYanindakiler.EditValue)?.ToString() == "Dahil" ? 9 : 1
                    , ConditionType.Lower, ConditionLogic.And);
                string voucher = (voucherNoTextEditRenvivel.EditValue)?.ToString();
                string sqlCont = null;
                // The ?. operator yields null for a null voucher, and null != -1 is true, so the
                // trailing null check is what keeps a null value out of this branch. A comma picks
                // mode 1 and an equals sign mode 2; with both present, the mode 2 result replaces
                // the first. Plain text goes to a single condition instead.
                if ((voucher?.IndexOf(',') != -1 || voucher?.IndexOf('=') != -1) && voucher != null)
                {
                    if (voucher?.IndexOf(',') != -1)
                        sqlCont = filter.SqlContOrBetween("rez_voucher", voucher, 1, false);
                    if (voucher?.IndexOf('=') != -1)
                        sqlCont = filter.SqlContOrBetween("rez_voucher", voucher, 2, false);

                    if (sqlCont != null) filter.queryCondition.Add(sqlCont);
                }
                else
                {
                    filter.SingleConditionAdd("rez_voucher", (voucherNoTextEditRenvivel.EditValue)?.ToString().Trim(), ConditionType.Cont, ConditionLogic.Or);
                }

                filter.AnyArrayConditionAdd("doviz_id", popDoviz.Properties.SeciliListe().ToString().Split(','));

                // The reference column is chosen from the parameter read at click time. Oda
                // filters odadanref_id, Konum filters odaref_id, and any other value adds no room
                // reference condition.
                var getParam =
                    Interface.Data.ReadSrv<OnbParam>
                    (s => s.Parametre == OnbParamTip.OdaFiyat_Referans, null)
                    .FirstOrDefault();
                if (getParam != null && getParam.Deger != null)
                {
                    if (getParam.Deger.ToString() == "Oda")
                    {
                        filter.AnyArrayConditionAdd("odadanref_id", popOdaRef.Properties.SeciliListe().ToString().Split(','));
                    }
                    else if (getParam.Deger.ToString() == "Konum")
                    {
                        filter.AnyArrayConditionAdd("odaref_id", popOdaRef.Properties.SeciliListe().ToString().Split(','));
                    }
                }
                filter.AnyArrayConditionAdd("fiyatref_id", popFiyRef.Properties.SeciliListe().ToString().Split(','));

                int rezNo;
                // TryParse leaves 0 for empty or non-numeric text, so such input falls to the
                // list/range handling. Text without a comma or equals sign then adds no condition.
                int.TryParse((rezNoTextEditRenvivel.EditValue)?.ToString(), out rezNo);

                if (rezNo > 0)
                {
                    filter.SingleConditionAdd("rez_no", rezNo, ConditionType.Cont, ConditionLogic.Or);
                }
                else
                {
                    string rezNo1 = (rezNoTextEditRenvivel.EditValue)?.ToString();
                    if ((rezNo1?.IndexOf(',') != -1 || rezNo1?.IndexOf('=') != -1) && rezNo1 != null)
                    {
                        if (rezNo1?.IndexOf(',') != -1)
                            sqlCont = filter.SqlContOrBetween("rez_no", rezNo1, 1, true);
                        if (rezNo1?.IndexOf('=') != -1)
                            sqlCont = filter.SqlContOrBetween("rez_no", rezNo1, 2, true);

                        if (sqlCont != null) filter.queryCondition.Add(sqlCont);
                    }
                }

                // With Gruplar set to Hariç, a condition on rez_tipi 3 is added; Dahil adds none.
                if ((cmbGrup.EditValue).ToString() == "Hariç") filter.SingleConditionAdd("rez_tipi", 3, ConditionType.Lower, ConditionLogic.Not);

                // Dahil adds no condition, so deleted and live rows both come back.
                switch (cmbSilinmis.EditValue)
                {
                    case "Hariç":
                        filter.SingleConditionAdd("rez_silinmis", false, ConditionType.Eq, ConditionLogic.Or);
                        break;
                    case "Sadece Silinenler":
                        filter.SingleConditionAdd("rez_silinmis", true, ConditionType.Eq, ConditionLogic.Or);
                        break;
                    default:
                        break;
                }

                switch (cmbFiyat.EditValue)
                {
                    case "Sabit Fiyat":
                        filter.SingleConditionAdd("rezdetayek_sabitfiyat", true, ConditionType.Eq, ConditionLogic.Or);
                        break;
                    case "Sabit Hariç":
                        filter.SingleConditionAdd("rezdetayek_sabitfiyat", false, ConditionType.Eq, ConditionLogic.Or);
                        break;
                    default:
                        break;
                }

                DataSet dyc;

                // With an advanced filter active, its builder wraps the base query, and the
                // discount clause is not applied.
                if (gelFiltre)
                {
                    dyc = filter.ExecuteQuery(userGelismisFiltre.FiltreOlustur(filter.getSqlQuery()));
                }
                else
                {
                    // Wraps the filtered query as hebe so the discount clause can refer to its
                    // formulfiltre column; with no discount choice, addSql is empty.
                    string firstPart = filter.getSqlQuery();
                    string sqlasd = @"select * from (";
                    string sqlasd2 = @") as hebe ";
                    string sqlQueryF = sqlasd + firstPart + sqlasd2 + addSql;
                    dyc = filter.ExecuteQuery(sqlQueryF);
                }

                if (dyc != null)
                {
                    // The grid is replaced rather than rebound: a new control goes into the same
                    // parent, its handlers are attached again, and the report button is pointed at
                    // it.
                    Control bas = GdTum.Parent;
                    GdTum = new VelrevexGridControl();
                    GdTum.Dock = DockStyle.Fill;
                    GdTum.gvListe.CellMerge += GvListe_CellMerge;
                    GdTum.gvListe.CustomColumnDisplayText += GvListe_CustomColumnDisplayText;
                    bas.Controls.Clear();
                    bas.Controls.Add(GdTum);
                    GdTum.Dock = DockStyle.Fill;
                    trezRapButon.dataGrid = GdTum;
                    GdTum.Glink = new LinkIlist
                    {
                        DataSource = dyc.Tables[0],
                        defaultislem = new DIsl(typeof(IEdit), null),
                        mergefield = null,
                        CiktiTaslakKodu = "TumRezList",
                        excelbaslikadi = "Rezervasyon Listesi",

                    };
                    GdTum.gvListe.OptionsBehavior.Editable = false;
                    if ((btnYanindakiler.EditValue).ToString() == "Dahil")
                    {
                        // Merging follows the Yanındakiler choice.
                        GdTum.gvListe.OptionsView.AllowCellMerge = true;
                    }
                    else
                    {
                        GdTum.gvListe.OptionsView.AllowCellMerge = false;
                    }
                    GdTumAltToplamlar(GdTum);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("HATA:" + ex.ToString());
            }
            // Reached after success or after a caught error, so the wait form closes in both
            // cases.
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Reads the front-office date and the room-price reference source from the cached
        /// parameters. A missing date becomes 1900-01-01. A reference value other than Oda or Konum
        /// leaves onbRefNereden as it was.
        /// </summary>
        public void onbParamOku()
        {
            var getOnbDate = Interface.Data.ReadRam<OnbParam>(x => !x.Silinmis && x.Parametre == OnbParamTip.KonayTarih_Param).FirstOrDefault();
            if (getOnbDate == null)
                OnbDate = new DateTime(1900, 1, 1);
            else
                OnbDate = Convert.ToDateTime(getOnbDate.Deger);
            var getParam = (
                    Interface.Data.ReadRam<OnbParam>
                    (s => s.Parametre == OnbParamTip.OdaFiyat_Referans)
                ).FirstOrDefault();
            if (getParam != null)
            {
                switch (getParam.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;
                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }
        }

        /// <summary>
        /// Holds the enum's zero value until onbParamOku finds an Oda or Konum setting.
        /// </summary>
        ReferansNereden onbRefNereden = default(ReferansNereden);
        /// <summary>
        /// Reads parameters, sets filter defaults, builds the all-reservations base query and
        /// creates the four tabs.
        /// </summary>
        private void ListeYukle()
        {
            onbParamOku();
            // The sales date range defaults from January 1 of the year before OnbDate's year up to
            // OnbDate.
            SatTarihStartDateEdit.EditValue = new DateTime(OnbDate.AddYears(-1).Year, 1, 1);
            SatTarihEndDateEdit.EditValue = OnbDate;
            EklenecekTip = typeof(Rez);
            string onbRefNeredenBak = @"odaref_id as onbreferans_id,";

            if (onbRefNereden == ReferansNereden.Oda) onbRefNeredenBak = @"odadanref_id as onbreferans_id,";

            // Per-reservation figures (nights, rooms, guest counts, totals, currency) are filled
            // only on rows with gecelememusteri_columnorder 1 and are null elsewhere, so footer
            // sums count each reservation once even when it has several rows. rez_id keeps its raw
            // name because the cell-merge handler reads it, and formulfiltre feeds the discount
            // filter.
            sqlSorgu =
            "select  viewtumrezlist.rez_id, " +
            "geceleme_id, " +
            "rez_status as \"Durum\", " +
            "rez_no as \"Rez No\", " +
            "rez_voucher as \"Voucher No\", " +
            "oda_adi as \"Oda Adi\", " +
            "rezdetayek_islenmetarih as \"İşlenme Tarihi\", " +
            "rez_satistarih as \"Satış Tarihi\", " +
            "rez_cintarih as \"Cin Tarih\", " +
            "rez_couttarih as \"Cout Tarih\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " (viewtumrezlist.rez_couttarih - viewtumrezlist.rez_cintarih) else null end as \"Geceleme\" , " +
            "gecelememusteri_columnorder as \"Sira\", " +
            "musteri_ad as \"Adi\", " +
            "musteri_soyadi as \"Soyadi\", " +
            "pazar_adi as \"PazarAdi\", " +
            "ulke_adi as \"UlkeAdi\", " +
            "acenta_kodu as \"Acenta Kodu\", " +
            "acenta_adi as \"Acenta Adi\"," +
            "(select(select kodu\tfrom kullanici where id = (select coalesce(kullaniciid, 0) as kid from izcihrk where izciid = viewtumrezlist.izciid\tand tipi = 'I' limit 1)) || '-' || ad || ' ' || soyadi as ad from musteri where\tid = (select musteriid from\tkullanici where\tid = (select coalesce(kullaniciid, 0) as kid from izcihrk where izciid = viewtumrezlist.izciid and tipi = 'I' limit 1))) as \"Staff\", " +
            "tumbilbord_adi as \"Grup Adı\", " +
            "viewtumrezlist.rate_adi as \"Rate\", " +
            "fiyatkonum_adi as \"Fiyat Konum\", " +
            "pansiyon_adi as \"Pansiyon\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " geceleme_odasayisi else null end as \"Oda\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " geceleme_pax else null end as \"Pax\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " geceleme_chi else null end as \"Chi\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " geceleme_fre else null end as \"Fre\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " geceleme_beb else null end as \"Beb\", " +
            "odakonum_adi as \"Oda Konum\", " +
            "rezdetayek_aciklama as \"Aciklama\", " +
            "rezdetayek_ozelaciklama as \"Aciklama 2\", " +
            "rezdetayek_opsiyontarih as \"Opsiyon Tarih\", " +
            "vip_adi as \"Vip Adi\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " round(cast(rezfiy.hrk_tutardv / (  case when viewtumrezlist.rez_couttarih - viewtumrezlist.rez_cintarih = 0 then 1 else viewtumrezlist.rez_couttarih - viewtumrezlist.rez_cintarih  end ) as decimal(9, 2)), 2) else null end as \"Ort. Gunluk\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " rezfiy.hrk_tutardv else null end as \"Top. Tutar\", " +
            "case when gecelememusteri_columnorder = 1 then " +
            " rezfiy.doviz_adi else null end as \"Doviz\" , " +
            "rezdetayek_sabitfiyat as \"Sabit Fiyat\" , " +
            "coalesce((select true as durum from dysana d3 left join dysdokuman d4 on d3.id = d4.dysanaid and d4.silinmis = false where d3.datamodel= 'Rez' and d3.datamodelid = rez_id limit 1 ), false) " +
            " as \"Dys\", " +
            "musterikonaklamaek_heskodu as \"Hes Kodu\" , " +
            "rezdetayek_odemedurumu as \"Ödeme Durumu\", " +
            "(select string_agg(o.adi,',') as ozellik from rezozellik r inner join ozellik o on o.id = r.ozellikid and o.silinmis = false where r.rezid = viewtumrezlist.rez_id and r.silinmis = false " +
            ") as ozellik_adi , " +
            "(select string_agg(rap.sira || '.' || rap.fiyatformul,' , ') as fiyatformul from(" +
            "select ROW_NUMBER() OVER(ORDER BY gek.fiyatformul) as sira, gek.fiyatformul from geceleme gece inner join gecelemedetayek gek on gece.id = gek.id and gek.silinmis = false " +
            " and gek.silinmis = false where " +
            " gece.gun != '1900-01-01' and gece.rezid = viewtumrezlist.rez_id " +
            " and gece.silinmis = false group by gek.fiyatformul" +
            " ) as rap limit 1 " +
            ") as \"Formul\"," +
            onbRefNeredenBak +
            "(select string_agg(rap.indirimtipi::text ,',') as tip from(select p2.indirimtipi " +
            " from geceleme g" +
            " inner join hesayr h on h.gecelemeid = g.id and h.silinmis = false" +
            " inner join paket p on p.id = h.paketid and p.silinmis = false" +
            " inner join paketindirimtipi p2 on p2.id = p.paketindirimtipiid and p2.silinmis = false" +
            " where g.silinmis = false and " +
            " g.rezid = viewtumrezlist.rez_id" +
            " group by p2.indirimtipi) as rap) as formulfiltre" +
            " from viewtumrezlist" +
            "  left join getrezfiyattumrezlist(viewtumrezlist.rez_id) as rezfiy on true";
            // The all-reservations tab is added first, and FirstPanel is captured right after, so
            // it points at that tab.
            TabGridEkle(GdTum, "Tüm Rezervasyonlar", sqlSorgu, GridTipi.Tum, "WithTextWrapping_TopCenter_16x16");
            GdTumAltToplamlar(GdTum);

            FirstPanel = ListeDockPanel;

            TabGridEkle(GdIslenen, "İşlenen Rezervasyonlar", null, GridTipi.Islenen, "AddGroupFooter_16x16");

            TabGridEkle(GdSilinmis, "İptal Rezervasyonlar", null, GridTipi.Iptal, "close2_16x16");
            TabGridEkle(GdSilinmis, "Silinen Rezervasyonlar", null, GridTipi.Silinen, "DeleteList2_16x16");

            GdTum.gvListe.CellMerge += GvListe_CellMerge;
            GdTum.gvListe.CustomColumnDisplayText += GvListe_CustomColumnDisplayText;
            MergedColumns.AddRange(new[] { "rez_id", "RezNo", "VoucherNo", "OdaAdi", "CinTarih", "CoutTarih" }.ToList());

            FirstPanel.Select();
            FirstPanel.Focus();
            // Brings the processed tab to the front, found by its control name, which equals the
            // caption given to TabGridEkle.
            tabbedView1.ActivateDocument(tabbedView1.Documents.Where(x => x.ControlName == "İşlenen Rezervasyonlar").FirstOrDefault()?.Control);            
        }

        /// <summary>
        /// Durum shows the number followed by the TipRezStatus name, for example "7 - " and then
        /// the name for 7. The value must be a boxed int.
        /// </summary>
        private void GvListe_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "Durum")
            {
                if (e.Value != null)
                {
                    int returnValue = (int)e.Value;
                    e.DisplayText = returnValue.ToString() + " - " + Enum.GetName(typeof(TipRezStatus), returnValue);
                }
            }
        }

        /// <summary>
        /// Turns on the footer, sums the per-reservation count columns and hides two helper
        /// columns. Each column is checked first, since the grid may have none of them.
        /// </summary>
        public void GdTumAltToplamlar(VelrevexGridControl _GdTum)
        {
            _GdTum.gvListe.OptionsView.ShowFooter = true;
            if (_GdTum.gvListe.Columns["Oda"] != null)
            {
                _GdTum.gvListe.Columns["Oda"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Oda"].SummaryItem.DisplayFormat = "Oda {0}";
            }
            if (_GdTum.gvListe.Columns["Pax"] != null)
            {
                _GdTum.gvListe.Columns["Pax"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Pax"].SummaryItem.DisplayFormat = "Pax {0}";
            }
            if (_GdTum.gvListe.Columns["Chi"] != null)
            {
                _GdTum.gvListe.Columns["Chi"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Chi"].SummaryItem.DisplayFormat = "Chi {0}";
            }
            if (_GdTum.gvListe.Columns["Fre"] != null)
            {
                _GdTum.gvListe.Columns["Fre"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Fre"].SummaryItem.DisplayFormat = "Fre {0}";
            }
            if (_GdTum.gvListe.Columns["Beb"] != null)
            {
                _GdTum.gvListe.Columns["Beb"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Beb"].SummaryItem.DisplayFormat = "Beb {0}";
            }
            if (_GdTum.gvListe.Columns["Geceleme"] != null)
            {
                _GdTum.gvListe.Columns["Geceleme"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Geceleme"].SummaryItem.DisplayFormat = "Gece {0}";
            }
            if (_GdTum.gvListe.Columns["onbreferans_id"] != null)
            {
                _GdTum.gvListe.Columns["onbreferans_id"].Visible = false;
            }
            if (_GdTum.gvListe.Columns["formulfiltre"] != null)
            {
                _GdTum.gvListe.Columns["formulfiltre"].Visible = false;
            }
        }

        #region Dock Manager

        /// <summary>
        /// Creates the dock and document managers bound to the form, between BeginInit and EndInit,
        /// so that later dock panels show as tabs of tabbedView1. It also centres the form on
        /// screen.
        /// </summary>
        public void InitDockManager()
        {
            StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DockManager();
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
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
            SuspendLayout();

            // Dock Manager Design
            ListeDockManager.Form = this;
            ListeDockManager.DockingOptions.ShowCaptionImage = true;

            // Document Manager Design
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});

            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            ResumeLayout();
        }

        #endregion

        /// <summary>
        /// Explicit interface member that forwards to Form.Show.
        /// </summary>
        void IRenvivelListForm.Show() => Show();

        /// <summary>
        /// Disposes components when disposing, then defers to the base.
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
        /// Builds the filter group: a root layout with four column groups of labelled editors and
        /// buttons. The combo items and default EditValues set here, such as Hariç, are compared as
        /// literal text in btnFiltre_Click, so the strings in both places must match.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRezList));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.indiirimTipiPopup = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.cmbFiyat = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.popFiyRef = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.popOdaRef = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.popDoviz = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.cmbGrup = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.btnYanindakiler = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.cmbSilinmis = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.popupContainerEditRenvivel1 = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.voucherNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.odaKonumPopupContainerRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.btnGelismis = new DevExpress.XtraEditors.SimpleButton();
            this.acentaAdiPopupEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.btnFiltre = new DevExpress.XtraEditors.SimpleButton();
            this.cinTarihFilterStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.coutTarihStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.cinTarihFilterEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.coutTarihEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.rezNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.IslenmeTarihStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.IslenmeTarihEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.SatTarihStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.SatTarihEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.cmbIptal = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Velrevex.Base.Forms.BekleForm), true, true);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.indiirimTipiPopup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiyat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popFiyRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popOdaRef.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDoviz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYanindakiler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSilinmis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odaKonumPopupContainerRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaAdiPopupEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIptal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 653);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1364, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1358, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1358, 53);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1364, 149);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Filtreler";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.indiirimTipiPopup);
            this.layoutControl1.Controls.Add(this.cmbFiyat);
            this.layoutControl1.Controls.Add(this.popFiyRef);
            this.layoutControl1.Controls.Add(this.popOdaRef);
            this.layoutControl1.Controls.Add(this.popDoviz);
            this.layoutControl1.Controls.Add(this.cmbGrup);
            this.layoutControl1.Controls.Add(this.btnYanindakiler);
            this.layoutControl1.Controls.Add(this.cmbSilinmis);
            this.layoutControl1.Controls.Add(this.popupContainerEditRenvivel1);
            this.layoutControl1.Controls.Add(this.textEdit2);
            this.layoutControl1.Controls.Add(this.textEdit1);
            this.layoutControl1.Controls.Add(this.voucherNoTextEditRenvivel);
            this.layoutControl1.Controls.Add(this.btnTemizle);
            this.layoutControl1.Controls.Add(this.odaKonumPopupContainerRenvivel);
            this.layoutControl1.Controls.Add(this.btnGelismis);
            this.layoutControl1.Controls.Add(this.acentaAdiPopupEditRenvivel);
            this.layoutControl1.Controls.Add(this.btnFiltre);
            this.layoutControl1.Controls.Add(this.cinTarihFilterStartDateEdit);
            this.layoutControl1.Controls.Add(this.coutTarihStartDateEdit);
            this.layoutControl1.Controls.Add(this.cinTarihFilterEndDateEdit);
            this.layoutControl1.Controls.Add(this.coutTarihEndDateEdit);
            this.layoutControl1.Controls.Add(this.rezNoTextEditRenvivel);
            this.layoutControl1.Controls.Add(this.IslenmeTarihStartDateEdit);
            this.layoutControl1.Controls.Add(this.IslenmeTarihEndDateEdit);
            this.layoutControl1.Controls.Add(this.SatTarihStartDateEdit);
            this.layoutControl1.Controls.Add(this.SatTarihEndDateEdit);
            this.layoutControl1.Controls.Add(this.cmbIptal);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1360, 124);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // indiirimTipiPopup
            // 
            this.indiirimTipiPopup.DataSource = null;
            this.indiirimTipiPopup.Location = new System.Drawing.Point(346, 100);
            this.indiirimTipiPopup.Name = "indiirimTipiPopup";
            this.indiirimTipiPopup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.indiirimTipiPopup.Properties.ShowPopupCloseButton = false;
            this.indiirimTipiPopup.Size = new System.Drawing.Size(91, 20);
            this.indiirimTipiPopup.StyleController = this.layoutControl1;
            this.indiirimTipiPopup.TabIndex = 25;
            // 
            // cmbFiyat
            // 
            this.cmbFiyat.EditValue = "Hepsi";
            this.cmbFiyat.Location = new System.Drawing.Point(986, 76);
            this.cmbFiyat.Name = "cmbFiyat";
            this.cmbFiyat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFiyat.Properties.Items.AddRange(new object[] {
            "Hepsi",
            "Sabit Fiyat",
            "Sabit Hariç"});
            this.cmbFiyat.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbFiyat.Size = new System.Drawing.Size(50, 20);
            this.cmbFiyat.StyleController = this.layoutControl1;
            this.cmbFiyat.TabIndex = 24;
            // 
            // popFiyRef
            // 
            this.popFiyRef.DataSource = null;
            this.popFiyRef.Location = new System.Drawing.Point(986, 28);
            this.popFiyRef.Name = "popFiyRef";
            this.popFiyRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popFiyRef.Properties.ShowPopupCloseButton = false;
            this.popFiyRef.Size = new System.Drawing.Size(50, 20);
            this.popFiyRef.StyleController = this.layoutControl1;
            this.popFiyRef.TabIndex = 23;
            // 
            // popOdaRef
            // 
            this.popOdaRef.DataSource = null;
            this.popOdaRef.Location = new System.Drawing.Point(986, 4);
            this.popOdaRef.Name = "popOdaRef";
            this.popOdaRef.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popOdaRef.Properties.ShowPopupCloseButton = false;
            this.popOdaRef.Size = new System.Drawing.Size(50, 20);
            this.popOdaRef.StyleController = this.layoutControl1;
            this.popOdaRef.TabIndex = 22;
            // 
            // popDoviz
            // 
            this.popDoviz.DataSource = null;
            this.popDoviz.Location = new System.Drawing.Point(986, 52);
            this.popDoviz.Name = "popDoviz";
            this.popDoviz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popDoviz.Properties.ShowPopupCloseButton = false;
            this.popDoviz.Size = new System.Drawing.Size(50, 20);
            this.popDoviz.StyleController = this.layoutControl1;
            this.popDoviz.TabIndex = 21;
            // 
            // cmbGrup
            // 
            this.cmbGrup.EditValue = "Hariç";
            this.cmbGrup.Location = new System.Drawing.Point(1152, 39);
            this.cmbGrup.Name = "cmbGrup";
            this.cmbGrup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbGrup.Properties.Items.AddRange(new object[] {
            "Hariç",
            "Dahil"});
            this.cmbGrup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGrup.Size = new System.Drawing.Size(204, 20);
            this.cmbGrup.StyleController = this.layoutControl1;
            this.cmbGrup.TabIndex = 20;
            // 
            // btnYanindakiler
            // 
            this.btnYanindakiler.EditValue = "Hariç";
            this.btnYanindakiler.Location = new System.Drawing.Point(1152, 63);
            this.btnYanindakiler.Name = "btnYanindakiler";
            this.btnYanindakiler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnYanindakiler.Properties.Items.AddRange(new object[] {
            "Hariç",
            "Dahil"});
            this.btnYanindakiler.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnYanindakiler.Size = new System.Drawing.Size(204, 20);
            this.btnYanindakiler.StyleController = this.layoutControl1;
            this.btnYanindakiler.TabIndex = 19;
            // 
            // cmbSilinmis
            // 
            this.cmbSilinmis.EditValue = "Hariç";
            this.cmbSilinmis.Location = new System.Drawing.Point(116, 76);
            this.cmbSilinmis.Name = "cmbSilinmis";
            this.cmbSilinmis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSilinmis.Properties.Items.AddRange(new object[] {
            "Hariç",
            "Dahil",
            "Sadece Silinenler"});
            this.cmbSilinmis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSilinmis.Size = new System.Drawing.Size(114, 20);
            this.cmbSilinmis.StyleController = this.layoutControl1;
            this.cmbSilinmis.TabIndex = 18;
            // 
            // popupContainerEditRenvivel1
            // 
            this.popupContainerEditRenvivel1.DataSource = null;
            this.popupContainerEditRenvivel1.Location = new System.Drawing.Point(116, 52);
            this.popupContainerEditRenvivel1.Name = "popupContainerEditRenvivel1";
            this.popupContainerEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivel1.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivel1.Size = new System.Drawing.Size(114, 20);
            this.popupContainerEditRenvivel1.StyleController = this.layoutControl1;
            this.popupContainerEditRenvivel1.TabIndex = 16;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(346, 76);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(91, 20);
            this.textEdit2.StyleController = this.layoutControl1;
            this.textEdit2.TabIndex = 15;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(346, 52);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(91, 20);
            this.textEdit1.StyleController = this.layoutControl1;
            this.textEdit1.TabIndex = 14;
            // 
            // voucherNoTextEditRenvivel
            // 
            this.voucherNoTextEditRenvivel.Location = new System.Drawing.Point(116, 4);
            this.voucherNoTextEditRenvivel.Name = "voucherNoTextEditRenvivel";
            this.voucherNoTextEditRenvivel.Size = new System.Drawing.Size(114, 20);
            this.voucherNoTextEditRenvivel.StyleController = this.layoutControl1;
            this.voucherNoTextEditRenvivel.TabIndex = 13;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTemizle.ImageOptions.Image")));
            this.btnTemizle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTemizle.Location = new System.Drawing.Point(1240, 4);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(116, 31);
            this.btnTemizle.StyleController = this.layoutControl1;
            this.btnTemizle.TabIndex = 12;
            this.btnTemizle.Text = "Filtreleri Temizle";
            // 
            // odaKonumPopupContainerRenvivel
            // 
            this.odaKonumPopupContainerRenvivel.DataSource = null;
            this.odaKonumPopupContainerRenvivel.Location = new System.Drawing.Point(346, 28);
            this.odaKonumPopupContainerRenvivel.Name = "odaKonumPopupContainerRenvivel";
            this.odaKonumPopupContainerRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odaKonumPopupContainerRenvivel.Properties.ShowPopupCloseButton = false;
            this.odaKonumPopupContainerRenvivel.Size = new System.Drawing.Size(91, 20);
            this.odaKonumPopupContainerRenvivel.StyleController = this.layoutControl1;
            this.odaKonumPopupContainerRenvivel.TabIndex = 4;
            // 
            // btnGelismis
            // 
            this.btnGelismis.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGelismis.ImageOptions.Image")));
            this.btnGelismis.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnGelismis.Location = new System.Drawing.Point(1140, 4);
            this.btnGelismis.Name = "btnGelismis";
            this.btnGelismis.Size = new System.Drawing.Size(96, 31);
            this.btnGelismis.StyleController = this.layoutControl1;
            this.btnGelismis.TabIndex = 11;
            this.btnGelismis.Text = "Gelişmiş Filtre";
            // 
            // acentaAdiPopupEditRenvivel
            // 
            this.acentaAdiPopupEditRenvivel.DataSource = null;
            this.acentaAdiPopupEditRenvivel.Location = new System.Drawing.Point(346, 4);
            this.acentaAdiPopupEditRenvivel.Name = "acentaAdiPopupEditRenvivel";
            this.acentaAdiPopupEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acentaAdiPopupEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.acentaAdiPopupEditRenvivel.Size = new System.Drawing.Size(91, 20);
            this.acentaAdiPopupEditRenvivel.StyleController = this.layoutControl1;
            this.acentaAdiPopupEditRenvivel.TabIndex = 5;
            // 
            // btnFiltre
            // 
            this.btnFiltre.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltre.ImageOptions.Image")));
            this.btnFiltre.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFiltre.Location = new System.Drawing.Point(1040, 4);
            this.btnFiltre.Name = "btnFiltre";
            this.btnFiltre.Size = new System.Drawing.Size(96, 31);
            this.btnFiltre.StyleController = this.layoutControl1;
            this.btnFiltre.TabIndex = 9;
            this.btnFiltre.Text = "Filtrele";
            // 
            // cinTarihFilterStartDateEdit
            // 
            this.cinTarihFilterStartDateEdit.EditValue = null;
            this.cinTarihFilterStartDateEdit.Location = new System.Drawing.Point(553, 4);
            this.cinTarihFilterStartDateEdit.Name = "cinTarihFilterStartDateEdit";
            this.cinTarihFilterStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cinTarihFilterStartDateEdit.Size = new System.Drawing.Size(103, 20);
            this.cinTarihFilterStartDateEdit.StyleController = this.layoutControl1;
            this.cinTarihFilterStartDateEdit.TabIndex = 0;
            // 
            // coutTarihStartDateEdit
            // 
            this.coutTarihStartDateEdit.EditValue = null;
            this.coutTarihStartDateEdit.Location = new System.Drawing.Point(553, 52);
            this.coutTarihStartDateEdit.Name = "coutTarihStartDateEdit";
            this.coutTarihStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.coutTarihStartDateEdit.Size = new System.Drawing.Size(103, 20);
            this.coutTarihStartDateEdit.StyleController = this.layoutControl1;
            this.coutTarihStartDateEdit.TabIndex = 2;
            // 
            // cinTarihFilterEndDateEdit
            // 
            this.cinTarihFilterEndDateEdit.EditValue = null;
            this.cinTarihFilterEndDateEdit.Location = new System.Drawing.Point(553, 28);
            this.cinTarihFilterEndDateEdit.Name = "cinTarihFilterEndDateEdit";
            this.cinTarihFilterEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cinTarihFilterEndDateEdit.Size = new System.Drawing.Size(103, 20);
            this.cinTarihFilterEndDateEdit.StyleController = this.layoutControl1;
            this.cinTarihFilterEndDateEdit.TabIndex = 1;
            // 
            // coutTarihEndDateEdit
            // 
            this.coutTarihEndDateEdit.EditValue = null;
            this.coutTarihEndDateEdit.Location = new System.Drawing.Point(553, 76);
            this.coutTarihEndDateEdit.Name = "coutTarihEndDateEdit";
            this.coutTarihEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.coutTarihEndDateEdit.Size = new System.Drawing.Size(103, 20);
            this.coutTarihEndDateEdit.StyleController = this.layoutControl1;
            this.coutTarihEndDateEdit.TabIndex = 3;
            // 
            // rezNoTextEditRenvivel
            // 
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(116, 28);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(114, 20);
            this.rezNoTextEditRenvivel.StyleController = this.layoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 13;
            // 
            // IslenmeTarihStartDateEdit
            // 
            this.IslenmeTarihStartDateEdit.EditValue = null;
            this.IslenmeTarihStartDateEdit.Location = new System.Drawing.Point(772, 4);
            this.IslenmeTarihStartDateEdit.Name = "IslenmeTarihStartDateEdit";
            this.IslenmeTarihStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.IslenmeTarihStartDateEdit.Size = new System.Drawing.Size(98, 20);
            this.IslenmeTarihStartDateEdit.StyleController = this.layoutControl1;
            this.IslenmeTarihStartDateEdit.TabIndex = 3;
            // 
            // IslenmeTarihEndDateEdit
            // 
            this.IslenmeTarihEndDateEdit.EditValue = null;
            this.IslenmeTarihEndDateEdit.Location = new System.Drawing.Point(772, 28);
            this.IslenmeTarihEndDateEdit.Name = "IslenmeTarihEndDateEdit";
            this.IslenmeTarihEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.IslenmeTarihEndDateEdit.Size = new System.Drawing.Size(98, 20);
            this.IslenmeTarihEndDateEdit.StyleController = this.layoutControl1;
            this.IslenmeTarihEndDateEdit.TabIndex = 3;
            // 
            // SatTarihStartDateEdit
            // 
            this.SatTarihStartDateEdit.EditValue = null;
            this.SatTarihStartDateEdit.Location = new System.Drawing.Point(772, 52);
            this.SatTarihStartDateEdit.Name = "SatTarihStartDateEdit";
            this.SatTarihStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatTarihStartDateEdit.Size = new System.Drawing.Size(98, 20);
            this.SatTarihStartDateEdit.StyleController = this.layoutControl1;
            this.SatTarihStartDateEdit.TabIndex = 3;
            // 
            // SatTarihEndDateEdit
            // 
            this.SatTarihEndDateEdit.EditValue = null;
            this.SatTarihEndDateEdit.Location = new System.Drawing.Point(772, 76);
            this.SatTarihEndDateEdit.Name = "SatTarihEndDateEdit";
            this.SatTarihEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatTarihEndDateEdit.Size = new System.Drawing.Size(98, 20);
            this.SatTarihEndDateEdit.StyleController = this.layoutControl1;
            this.SatTarihEndDateEdit.TabIndex = 3;
            // 
            // cmbIptal
            // 
            this.cmbIptal.EditValue = "Hariç";
            this.cmbIptal.Location = new System.Drawing.Point(116, 100);
            this.cmbIptal.Name = "cmbIptal";
            this.cmbIptal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbIptal.Properties.Items.AddRange(new object[] {
            "Hariç",
            "İptal Rez. Dahil",
            "Sadece İptal Rez."});
            this.cmbIptal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbIptal.Size = new System.Drawing.Size(114, 20);
            this.cmbIptal.StyleController = this.layoutControl1;
            this.cmbIptal.TabIndex = 18;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1360, 124);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem20,
            this.layoutControlItem14,
            this.layoutControlItem25});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(230, 120);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.voucherNoTextEditRenvivel;
            this.layoutControlItem9.CustomizationFormText = "Voucher No";
            this.layoutControlItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem9.ImageOptions.Image")));
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem9.Text = "Voucher No";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rezNoTextEditRenvivel;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem11.ImageOptions.Image")));
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem11.Text = "Rez. No";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmbSilinmis;
            this.layoutControlItem20.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem20.ImageOptions.Image")));
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem20.Text = "Silinmiş";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.popupContainerEditRenvivel1;
            this.layoutControlItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem14.ImageOptions.Image")));
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem14.Text = "Rez Durumu";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.cmbIptal;
            this.layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem25.CustomizationFormText = "Silinmiş";
            this.layoutControlItem25.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem25.ImageOptions.Image")));
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(230, 24);
            this.layoutControlItem25.Text = "İptal Rezervasyon";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(437, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(219, 120);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cinTarihFilterStartDateEdit;
            this.layoutControlItem6.CustomizationFormText = "C/In Başlangıç";
            this.layoutControlItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem6.ImageOptions.Image")));
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem6.Text = "C/In Başlangıç";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cinTarihFilterEndDateEdit;
            this.layoutControlItem1.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem1.Text = "C/In Bitiş";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.coutTarihStartDateEdit;
            this.layoutControlItem7.CustomizationFormText = "C/Out Tarihi";
            this.layoutControlItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem7.ImageOptions.Image")));
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(219, 24);
            this.layoutControlItem7.Text = "C/Out Başlangıç";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.coutTarihEndDateEdit;
            this.layoutControlItem2.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.ImageOptions.Image")));
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(219, 48);
            this.layoutControlItem2.Text = "C/Out Bitiş";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlGroup6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(656, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(700, 120);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.IslenmeTarihStartDateEdit;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem16.ImageOptions.Image")));
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem16.Text = "İşlenme Başlangıç";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.IslenmeTarihEndDateEdit;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem17.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem17.ImageOptions.Image")));
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem17.Text = "İşlenme Bitiş";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.SatTarihStartDateEdit;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem18.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem18.ImageOptions.Image")));
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(214, 24);
            this.layoutControlItem18.Text = "Satış Başlangıç";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.SatTarihEndDateEdit;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem19.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem19.ImageOptions.Image")));
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(214, 48);
            this.layoutControlItem19.Text = "Satış Bitiş";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem15,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem4,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.emptySpaceItem1,
            this.layoutControlItem26});
            this.layoutControlGroup6.Location = new System.Drawing.Point(214, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(486, 120);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnYanindakiler;
            this.layoutControlItem15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem15.ImageOptions.Image")));
            this.layoutControlItem15.Location = new System.Drawing.Point(166, 59);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(320, 61);
            this.layoutControlItem15.Text = "Yanındakiler";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnTemizle;
            this.layoutControlItem8.Location = new System.Drawing.Point(366, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 35);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnFiltre;
            this.layoutControlItem10.Location = new System.Drawing.Point(166, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(100, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(100, 35);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnGelismis;
            this.layoutControlItem4.Location = new System.Drawing.Point(266, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(100, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(100, 35);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cmbGrup;
            this.layoutControlItem21.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem21.ImageOptions.Image")));
            this.layoutControlItem21.Location = new System.Drawing.Point(166, 35);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(320, 24);
            this.layoutControlItem21.Text = "Gruplar";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.popDoviz;
            this.layoutControlItem22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem22.ImageOptions.Image")));
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem22.Text = "Döviz";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.popOdaRef;
            this.layoutControlItem23.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem23.ImageOptions.Image")));
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem23.Text = "Oda Ref.";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.popFiyRef;
            this.layoutControlItem24.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem24.ImageOptions.Image")));
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem24.Text = "Fiyat Ref.";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(109, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(166, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.cmbFiyat;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(166, 24);
            this.layoutControlItem26.Text = "Fiyat";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem27});
            this.layoutControlGroup5.Location = new System.Drawing.Point(230, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(207, 120);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit2;
            this.layoutControlItem13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem13.ImageOptions.Image")));
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem13.Text = "Misafir Soyadi ";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit1;
            this.layoutControlItem12.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem12.ImageOptions.Image")));
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem12.Text = "Misafir Adi ";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.acentaAdiPopupEditRenvivel;
            this.layoutControlItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem3.ImageOptions.Image")));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem3.Text = "Acenta";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.odaKonumPopupContainerRenvivel;
            this.layoutControlItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem5.ImageOptions.Image")));
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem5.Text = "Fiyat Konum";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(109, 16);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.indiirimTipiPopup;
            this.layoutControlItem27.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem27.ImageOptions.Image")));
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItem27.Text = "İndirim Tipleri";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(109, 16);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmRezList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1364, 736);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRezList.IconOptions.Icon")));
            this.Name = "FrmRezList";
            this.Text = "Rezervasyon Listeleri";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.indiirimTipiPopup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiyat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popFiyRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popOdaRef.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popDoviz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGrup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnYanindakiler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSilinmis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odaKonumPopupContainerRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaAdiPopupEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIptal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Replaced by each Filtrele run; reach the current grid through this field rather than
        /// through a stored copy.
        /// </summary>
        private VelrevexGridControl GdTum;
        private VelrevexGridControl GdIslenen;
        private VelrevexGridControl GdSilinmis;

        private GroupControl groupControl1;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private VelrevexDateEdit cinTarihFilterStartDateEdit;

        private LayoutControlItem layoutControlItem6;
        private VelrevexDateEdit coutTarihStartDateEdit;

        private LayoutControlItem layoutControlItem7;
        private SimpleButton btnFiltre;
        private VelrevexDateEdit cinTarihFilterEndDateEdit;

        private VelrevexDateEdit coutTarihEndDateEdit;

        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem1;
        private PopupContainerEditRenvivel acentaAdiPopupEditRenvivel;
        private SimpleButton btnGelismis;
        private PopupContainerEditRenvivel odaKonumPopupContainerRenvivel;
        private LayoutControlItem layoutControlItem5;
        private SimpleButton btnTemizle;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private TextEditRenvivel voucherNoTextEditRenvivel;
        private TextEditRenvivel rezNoTextEditRenvivel;
        private TextEdit textEdit2;
        private TextEdit textEdit1;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private PopupContainerEditRenvivel popupContainerEditRenvivel1;
        /// <summary>
        /// Base query of the all-reservations grid, set in ListeYukle; RenvivelSqlFilter adds the
        /// filter conditions to it.
        /// </summary>
        private string sqlSorgu;
        private DevExpress.XtraGrid.GridFormatRule GridFormatRule;
        private DevExpress.XtraEditors.FormatConditionRuleExpression GridFormatConditionRuleExp;
        private VelrevexDateEdit IslenmeTarihStartDateEdit;
        private LayoutControlItem layoutControlItem16;
        private VelrevexDateEdit IslenmeTarihEndDateEdit;
        private LayoutControlItem layoutControlItem17;
        private VelrevexDateEdit SatTarihStartDateEdit;
        private LayoutControlItem layoutControlItem18;
        private VelrevexDateEdit SatTarihEndDateEdit;
        private LayoutControlItem layoutControlItem19;
        private ComboBoxEditRenvivel btnYanindakiler;
        private ComboBoxEditRenvivel cmbSilinmis;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem4;
        private ComboBoxEditRenvivel cmbGrup;
        private LayoutControlItem layoutControlItem21;
        private PopupContainerEditRenvivel popFiyRef;
        private PopupContainerEditRenvivel popOdaRef;
        private PopupContainerEditRenvivel popDoviz;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem1;
        private ComboBoxEditRenvivel cmbIptal;
        private LayoutControlItem layoutControlItem25;
        private ComboBoxEditRenvivel cmbFiyat;
        private LayoutControlItem layoutControlItem26;
        private PopupContainerEditRenvivel indiirimTipiPopup;
        private LayoutControlItem layoutControlItem27;
    }
}
