/*
 * Builds a window of five tabbed grids that show folio rows from two SQL reads, one grid per
 * FolioListTip filter, and keeps them current from change signals. On Load, InitDockManager sets
 * up the dock and tabbed-document managers. ListeYukle then fetches both lists into memory, and
 * TabGridEkle builds each tab, filtering through DataGuncelle, which leaves its result in the
 * shared gelenList field for the grid's link. RamUpdateEt takes single-record changes for Rez, Hrk
 * and Folio under a lock and only raises a flag. RamTopluUpdateEt later uses that flag to re-run
 * both queries and rebind all five grids on the UI thread.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools;
using Velrevex.Base.Properties;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.Onburo;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Form registered with the shared data hub as a change receiver (see UpdateBagla) and also
    /// exposed as a list form; its list-refresh interface members are satisfied trivially, while
    /// real refreshes come through RamUpdateEt and RamTopluUpdateEt.
    /// </summary>
    public class FrmFolioList : Base.Forms.BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        /// <summary>
        /// Selects which filter DataGuncelle applies and which grid it binds; the member name also
        /// becomes the grid link's CiktiTaslakKodu, for example "CashFolioList".
        /// </summary>
        public enum FolioListTip
        {
            OdaFolioList = 1,
            ExtraFolioList = 2,
            CashFolioList = 3,
            AcikHesapFolioList = 4,
            GrupFolioList = 5


        }
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        /// <summary>
        /// Holds only the result of the most recent DataGuncelle call, whatever tab it was for;
        /// TabGridEkle reads it right after filtering, so a call for another tab in between would
        /// hand the wrong rows to the link.
        /// </summary>
        private List<SqlFolioOrtak> gelenList = new List<SqlFolioOrtak>();

        /// <summary>
        /// ListeDockPanel is repointed to each newly added tab panel, so after loading it refers to
        /// the last tab; FirstPanel keeps the Oda tab for focus.
        /// </summary>
        DockManager ListeDockManager;
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;
        DocumentManager documentManager1;
        TabbedView tabbedView1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// One grid per tab, created with the form so that RowClick and RamTopluUpdateEt can reach
        /// all five through these fields.
        /// </summary>
        VelrevexGridControl GdOdaFolio = new VelrevexGridControl();
        VelrevexGridControl GdExtraFolio = new VelrevexGridControl();
        VelrevexGridControl GdCashFolio = new VelrevexGridControl();
        VelrevexGridControl GdAcikFolio = new VelrevexGridControl();

        VelrevexGridControl GdGrupFolio = new VelrevexGridControl();






        /// <summary>
        /// In-memory snapshots of the two queries; every filter in DataGuncelle reads from these,
        /// so filtering never touches the database until FolioListCek runs again.
        /// </summary>
        List<SqlFolioOrtak> getSqlFolioList = new List<SqlFolioOrtak>();
        List<SqlFolioOrtak> getSqlGrupFolioList = new List<SqlFolioOrtak>();

        /// <summary>
        /// Created here but placed on screen only in the group tab's top bar; when checked, the
        /// group tab shows every group folio.
        /// </summary>
        CheckBox grupChckBox = new CheckBox();

        /// <summary>
        /// Front-office date read once at construction and used by RamUpdateEt to judge whether a
        /// reservation change matters; the group filter reads OnburoParams.OnburoTarihi instead.
        /// </summary>
        DateTime OnbDate;

        private System.ComponentModel.IContainer components = null;

        public FrmFolioList()
        {
            OnbDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnburoTarihi);
            InitializeComponent();
            EklenecekTip = typeof(Rez);
            EklenecekEditor = "FrmExtraFolio";
            Load += FrmRespList_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }
        /// <summary>
        /// Re-runs both SQL reads and replaces the cached lists wholesale; the grids do not see new
        /// data until DataGuncelle is called with sinyal true for each tab.
        /// </summary>
        public void FolioListCek() {
            getSqlFolioList = SQLRezIslemler.readQueryToClass<SqlFolioOrtak>(SQLRezIslemler.sqlFolioHazirla());
            getSqlGrupFolioList = SQLRezIslemler.readQueryToClass<SqlFolioOrtak>(SQLRezIslemler.sqlGrupFolioHazirla());

        }
        /// <summary>
        /// Filters the cached lists for one tab into gelenList. With sinyal false it only computes
        /// the list, as when tabs are being built; with sinyal true it also rebinds that tab's grid
        /// to the freshly built List.
        /// </summary>
        public void DataGuncelle(FolioListTip _listeTip,bool sinyal = false) {


            switch (_listeTip)
            {
                case FolioListTip.OdaFolioList:
                    gelenList = getSqlFolioList.Where(s => s.folio_tipi == 1 && s.rez_turu == (byte)1).ToList();
                    if(sinyal)
                        GdOdaFolio.DataSource = gelenList;
                    break;
                case FolioListTip.ExtraFolioList:
                    gelenList = getSqlFolioList.Where(s => s.folio_tipi == 2 && s.rez_turu == (byte)1).ToList();
                    if (sinyal)
                        GdExtraFolio.DataSource = gelenList;
                    break;
                case FolioListTip.AcikHesapFolioList:
                    // Unlike the room and extra tabs, this filter has no reservation-type
                    // condition, so a row with folio_durumu 3 can also appear in the room or extra
                    // tab.
                    gelenList = getSqlFolioList.Where(s => s.folio_durumu == 3).ToList();
                    if (sinyal) 
                        GdAcikFolio.DataSource = gelenList;
                    break;
                case FolioListTip.CashFolioList:
                    gelenList = getSqlFolioList.Where(s =>  s.rez_status == 7 && s.rez_turu == 2).ToList();
                    if (sinyal)
                        GdCashFolio.DataSource = gelenList;
                    break;
                case FolioListTip.GrupFolioList:
                    // The group tab reads the separate group query; checked shows every row,
                    // unchecked applies the date and balance filter, and both sort by oda_adi.
                    if (grupChckBox.Checked)
                    {

                        gelenList = (getSqlGrupFolioList.OrderBy(s=>s.oda_adi).ToList());
                    }
                    else
                    {

                        // Unchecked keeps rows whose check-in is not after the front-office date
                        // and that either check in on that date or have a non-zero borc or alacak,
                        // then drops folio_durumu 2. With the date on the 10th: a check-in on the
                        // 10th is kept, a check-in on the 9th with borc and alacak both 0 is
                        // dropped but kept with borc 50, and a check-in on the 11th is always
                        // dropped.
                        gelenList = (getSqlGrupFolioList.Where(s => 
                        (!(s.rez_cintarih > OnburoParams.OnburoTarihi)) &&
                        (!(s.rez_cintarih < OnburoParams.OnburoTarihi) ||
                        s.borc!=0 || s.alacak !=0)
                        && !(s.folio_durumu == 2)).OrderBy(s=>s.oda_adi).ToList());
                    }
                    if (sinyal)
                        GdGrupFolio.DataSource = gelenList;

                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fetches data once, then builds the tabs; the order of the TabGridEkle calls is the tab
        /// order, so the group tab comes first.
        /// </summary>
        private void ListeYukle()
        {
            FolioListCek();
            // Footers must be on for the column sums and the row count defined in TabGridEkle to
            // be shown.
            GdOdaFolio.gvListe.OptionsView.ShowFooter = true;
            GdExtraFolio.gvListe.OptionsView.ShowFooter = true;
            GdCashFolio.gvListe.OptionsView.ShowFooter = true;
            GdGrupFolio.gvListe.OptionsView.ShowFooter = true;
            GdAcikFolio.gvListe.OptionsView.ShowFooter = true;

            TabGridEkle(GdGrupFolio, "Grup Folio Listesi", FolioListTip.GrupFolioList);
           
            TabGridEkle(GdOdaFolio, "Oda Folio Listesi", FolioListTip.OdaFolioList);
            // Captured right after the Oda tab is added, since each later call overwrites
            // ListeDockPanel; this makes the Oda tab the selected and focused one when loading
            // ends, even though the group tab sits first.
            FirstPanel = ListeDockPanel;
            TabGridEkle(GdExtraFolio, "Extra Folio Listesi", FolioListTip.ExtraFolioList);
            TabGridEkle(GdCashFolio, "Cash Folio Listesi", FolioListTip.CashFolioList);
            TabGridEkle(GdAcikFolio, "Açık Hesap Folio Listesi", FolioListTip.AcikHesapFolioList);

            FirstPanel.Select();
            FirstPanel.Focus();
        }
        public enum gridTipi
        {
            Inhouse = 1,
            GelRez = 2,
            GitRez = 3,
            GerCin = 4,
            GerCout = 5

        }
        /// <summary>
        /// Builds one tab. It filters the data, adds a docked panel shown as a tabbed document and
        /// places the grid in a layout control. It then adds the export toolbar, wires the grid
        /// link and defines columns, formats and footer summaries. InitDockManager must have run
        /// first.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, FolioListTip _listeTip)
        {
            // Must come before the Glink assignment below, which takes gelenList as its data
            // source.
            DataGuncelle(_listeTip, false);

            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();

            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;

            ListeDockPanel.DockedAsTabbedDocument = true;

            // The panel registered with the manager is the one used from here on; docking it into
            // the tabbed view turns it into a tab, which is why GetDocument can return its
            // document a few lines later.
            ListeDockPanel = ListeDockManager.AddPanel(new System.Drawing.Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;

            tabbedView1.Controller.Dock(ListeDockPanel);

            ListeDockPanel.ImageOptions.Image = (Image)Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");

            // The layout control fills the panel and holds the grid as its only item, with zero
            // padding and a 2500 by 2500 maximum size.
            LayoutControl lct = new LayoutControl();

            LayoutControlGroup rootLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            rootLayoutGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            rootLayoutGroup.GroupBordersVisible = false;
            rootLayoutGroup.Name = "Root";
            rootLayoutGroup.Size = new Size(735, 63);
            rootLayoutGroup.TextVisible = false;
            lct.Location = new Point(0, 0);
            lct.Name = "layoutControl1";
            lct.Root = rootLayoutGroup;
            lct.Size = new Size(735, 63);
            lct.TabIndex = 2;
            lct.Text = "layoutControl1";

            ListeDockPanel.Controls.Add(lct);
            lct.Dock = System.Windows.Forms.DockStyle.Fill;
            lct.BestFit();

            LayoutControlItem lci = (LayoutControlItem)lct.Root.AddItem();
            lci.Control = _Grid;
            lci.TextVisible = false;
            lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci.MinSize = new Size(10, 10);
            lci.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
            lci.Width = 150;
            lci.Height = 100;
            _Grid.Padding = new Padding(0);
            lci.MaxSize = new Size(2500, 2500);
            gridOzellikler(_Grid);

            // Only the group tab gets a 25-pixel top bar, holding the shared checkbox at x 120 and
            // its label at x 10; the checkbox is a single instance, so it lives in this one panel.
            if (_listeTip == FolioListTip.GrupFolioList)
            {

                PanelRenvivel Search_PABar = new PanelRenvivel();
                Search_PABar.Dock = System.Windows.Forms.DockStyle.Top;
                Search_PABar.Height = 25;

                grupChckBox.Location = new System.Drawing.Point(120, 5);
                Search_PABar.Controls.Add(grupChckBox);

                VelrevexLabel search_lbl = new VelrevexLabel();

                search_lbl.Location = new System.Drawing.Point(10, 9);
                search_lbl.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
                search_lbl.Text = "Tüm Gruplar Dahil";
                search_lbl.Size = new Size()
                {
                    Width = 250,
                    Height = 20,
                };
                Search_PABar.Controls.Add(search_lbl);

                ListeDockPanel.Controls.Add(Search_PABar);
            }
            // A new export service is made per tab and stored in the same member, so after loading
            // it holds the last tab's service; each panel keeps the button control its own service
            // returned.
            RenvivelGridExportService = new RenvivelGridExportService(this);

            ListeDockPanel.Controls.Add((UserControl)(object)RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon()));
            // The same handler is attached to every grid; see GvListe_RowClick.
            _Grid.gvListe.RowClick += GvListe_RowClick;

            // The link's data source is the list just filtered for this tab, its default action is
            // built from IFolioGit and Rez, and the two exclusion entries pair the Oda model with
            // ISil and with IEdit.
            _Grid.Glink = new LinkIlist()
            {
                DataSource = gelenList,
                defaultislem = new DIsl(typeof(IFolioGit), typeof(Rez)),
                mergefield = null,
                CiktiTaslakKodu = _listeTip.ToString(),
                cikmayacakListe = new List<CikmayacakListe> {

                    new CikmayacakListe(){
                        CikmayacakModel =typeof(Oda),
                        CikmayacakInterface = typeof(ISil)
                    },
                     new CikmayacakListe(){
                        CikmayacakModel  = typeof(Oda),
                        CikmayacakInterface = typeof(IEdit)
                    }

                }


            };
            // Columns are rebuilt by field name, and every later lookup by name depends on these
            // exact strings; a name missing here would leave the indexer with no column to return.
            _Grid.gvListe.Columns.Clear();
            _Grid.gvListe.Columns.AddVisible("folio_no");
            _Grid.gvListe.Columns.AddVisible("durumu");
            _Grid.gvListe.Columns.AddVisible("oda_adi");
            _Grid.gvListe.Columns.AddVisible("acenta_adi");
            _Grid.gvListe.Columns.AddVisible("musteri_adi");
            _Grid.gvListe.Columns.AddVisible("musteri_soyadi");
            _Grid.gvListe.Columns.AddVisible("rez_cintarih");
            _Grid.gvListe.Columns.AddVisible("rez_couttarih");
            _Grid.gvListe.Columns.AddVisible("Gece");
            _Grid.gvListe.Columns.AddVisible("rezek_cout");
            _Grid.gvListe.Columns.AddVisible("rez_voucher");
            _Grid.gvListe.Columns.AddVisible("odeme_adi");
            _Grid.gvListe.Columns.AddVisible("borc");
            _Grid.gvListe.Columns.AddVisible("alacak");
            _Grid.gvListe.Columns.AddVisible("bakiye");
            _Grid.gvListe.Columns.AddVisible("pansiyon_adi");
            _Grid.gvListe.Columns.AddVisible("ulke_adi");
            _Grid.gvListe.Columns.AddVisible("pazar_adi");
            _Grid.gvListe.Columns.AddVisible("rezek_aciklama");
            // Added so the field stays among the grid's columns, then hidden at the end of the
            // method.
            _Grid.gvListe.Columns.AddVisible("onbreferans_id");

            _Grid.gvListe.Columns["Gece"].MaxWidth = 38;
            _Grid.gvListe.Columns["musteri_adi"].MinWidth = 150;
            _Grid.gvListe.Columns["musteri_soyadi"].MinWidth = 150;
            _Grid.gvListe.Columns["acenta_adi"].MinWidth = 150;
            _Grid.gvListe.Columns["rezek_aciklama"].MinWidth = 310;


            var FormatRuleBakiyeNeg = new DevExpress.XtraGrid.GridFormatRule();
            var formatConditionRuleExpressionNeg = new DevExpress.XtraEditors.FormatConditionRuleExpression();

            var FormatRuleBakiyePoz = new DevExpress.XtraGrid.GridFormatRule();
            var formatConditionRuleExpressionPoz = new DevExpress.XtraEditors.FormatConditionRuleExpression();

            _Grid.gvListe.Columns["folio_no"].Caption = "Folio Numarası";
            _Grid.gvListe.Columns["durumu"].Caption = "Durum";
            _Grid.gvListe.Columns["acenta_adi"].Caption = "Acenta Adı";
            _Grid.gvListe.Columns["rez_voucher"].Caption = "Voucher";
            _Grid.gvListe.Columns["musteri_adi"].Caption = "Müşteri Adi";
            _Grid.gvListe.Columns["musteri_soyadi"].Caption = "Müşteri Soyadı";
            _Grid.gvListe.Columns["rez_cintarih"].Caption = "CinTarih";
            _Grid.gvListe.Columns["rez_couttarih"].Caption = "CoutTarih";
            _Grid.gvListe.Columns["borc"].Caption = "Borç";
            _Grid.gvListe.Columns["alacak"].Caption = "Alacak";
            _Grid.gvListe.Columns["bakiye"].Caption = "Bakiye";
            _Grid.gvListe.Columns["oda_adi"].Caption = "Oda No";
            _Grid.gvListe.Columns["odeme_adi"].Caption = "Odeme";
            _Grid.gvListe.Columns["ulke_adi"].Caption = "Ülke";
            _Grid.gvListe.Columns["pazar_adi"].Caption = "Pazar";
            _Grid.gvListe.Columns["rezek_cout"].Caption = "Cout Saati";
            _Grid.gvListe.Columns["rezek_aciklama"].Caption = "Rezervasyon Açıklama";
            _Grid.gvListe.Columns["pansiyon_adi"].Caption = "Pansiyon Adı";

            // Applies the grid's initial filter only when a callback has been set on it.
            if (_Grid.RefFiltreAct != null) _Grid.RefFiltreAct(_Grid.filtilkref);

            FormatRuleBakiyeNeg = new DevExpress.XtraGrid.GridFormatRule();
            formatConditionRuleExpressionNeg = new DevExpress.XtraEditors.FormatConditionRuleExpression();

            // Two rules act on bakiye. Below zero draws red with white text, above zero draws
            // green with white text, and exactly zero gets neither; a balance of -120.00 shows red
            // and 45.50 shows green.
            FormatRuleBakiyeNeg.Column = _Grid.gvListe.Columns["bakiye"];
            formatConditionRuleExpressionNeg.Appearance.BackColor = Color.Red;
            formatConditionRuleExpressionNeg.Appearance.ForeColor = Color.White;
            formatConditionRuleExpressionNeg.Expression = "[bakiye] < 0";

            FormatRuleBakiyeNeg.Rule = formatConditionRuleExpressionNeg;
            _Grid.gvListe.FormatRules.Add(FormatRuleBakiyeNeg);

            FormatRuleBakiyePoz = new DevExpress.XtraGrid.GridFormatRule();
            formatConditionRuleExpressionPoz = new DevExpress.XtraEditors.FormatConditionRuleExpression();

            FormatRuleBakiyePoz.Column = _Grid.gvListe.Columns["bakiye"];
            formatConditionRuleExpressionPoz.Appearance.BackColor = Color.Green;
            formatConditionRuleExpressionPoz.Appearance.ForeColor = Color.White;
            formatConditionRuleExpressionPoz.Expression = "[bakiye] > 0";

            FormatRuleBakiyePoz.Rule = formatConditionRuleExpressionPoz;
            _Grid.gvListe.FormatRules.Add(FormatRuleBakiyePoz);

            // Footer sums for the three money columns use two decimals with group separators, so
            // 1234.5 shows as 1,234.50 under a culture using those separators; folio_no shows a
            // row count.
            _Grid.gvListe.Columns["borc"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["borc"].SummaryItem.DisplayFormat = "{0:n2}";

            _Grid.gvListe.Columns["alacak"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["alacak"].SummaryItem.DisplayFormat = "{0:n2}";

            _Grid.gvListe.Columns["bakiye"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["bakiye"].SummaryItem.DisplayFormat = "{0:n2}";

            _Grid.gvListe.Columns["bakiye"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _Grid.gvListe.Columns["bakiye"].DisplayFormat.FormatString = "{0:n2}";
            _Grid.gvListe.Columns["borc"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _Grid.gvListe.Columns["borc"].DisplayFormat.FormatString = "{0:n2}";
            _Grid.gvListe.Columns["alacak"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _Grid.gvListe.Columns["alacak"].DisplayFormat.FormatString = "{0:n2}";

            _Grid.gvListe.Columns["folio_no"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            _Grid.gvListe.Columns["folio_no"].SummaryItem.DisplayFormat = "{0}";
            _Grid.gvListe.Columns["onbreferans_id"].Visible = false;
            _Grid.Dock = System.Windows.Forms.DockStyle.Fill;
        }
        /// <summary>
        /// Applies common view options: hides the group-by panel and sizes columns to the content
        /// present at the time of the call.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.BestFitColumns();



            switch (_Grid.Tag)
            {
                case gridTipi.Inhouse:
              
                    break;
              
                default:
                    break;
            }
        }
        /// <summary>
        /// Creates a dock manager bound to this form and a document manager whose tabbed view turns
        /// docked panels into tabs. It must run before ListeYukle, since TabGridEkle adds panels
        /// through these objects. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs batch
        /// the setup so it is applied once at the end.
        /// </summary>
        public void InitDockManager()
        {
            this.StartPosition = FormStartPosition.CenterScreen;

            ListeDockManager = new DockManager();
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            documentManager1 = new DocumentManager();
            tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).BeginInit();
            ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(documentGroup1)).BeginInit();
            this.SuspendLayout();

            ListeDockManager.Form = this;
            ListeDockManager.DockingOptions.ShowCaptionImage = true;
            documentManager1.ContainerControl = this;
            documentManager1.View = tabbedView1;
            documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).EndInit();
            ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Fires for a row click in any of the five grids and clears the shortcut of every custom
        /// menu item on all five grids, not only on the clicked one.
        /// </summary>
        private void GvListe_RowClick(object sender, RowClickEventArgs e)
        {
            foreach (var item in GdOdaFolio.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdExtraFolio.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdCashFolio.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdGrupFolio.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            foreach (var item in GdAcikFolio.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
        }

        /// <summary>
        /// Explicit interface member that forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            base.Show();
        }

        /// <summary>
        /// Both list-refresh hooks report true and do no work; data refresh is driven by the signal
        /// methods below.
        /// </summary>
        public bool IListeRefreshRunable(ref IRenvivelParam parametreler)
        {
            return true;
        }

        public bool IListeRefreshRun(ref IRenvivelParam parametreler)
        {
            return true;
        }

        /// <summary>
        /// Set by RamUpdateEt when a change matters and consumed by RamTopluUpdateEt; the lock
        /// keeps the check-and-set and the read-and-clear atomic, so many signals collapse into one
        /// reload.
        /// </summary>
        private bool ListeRamUpdate = false;
        private readonly object ListeRamUpdateLock = new object();

        /// <summary>
        /// Called once per changed record of a registered type. It never reloads; it only marks
        /// that a reload is due, and while the flag is already set further signals are skipped
        /// without inspection.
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
                            Rez yeniRez = (tek.Yeniobj as Rez);
                            Rez eskiRez = (tek.Eskiobj as Rez);

                            Console.WriteLine("Sinyal Rez No: " + yeniRez.No.ToString() + " Güncelleme Tar: " + yeniRez.GuncellemeTarihi.ToString());
                            // A reservation counts when the new or old version's stay covers
                            // OnbDate, both ends inclusive. With OnbDate on the 10th, a stay from
                            // the 8th to the 12th counts, as does a check-out on the 10th; a stay
                            // from the 11th to the 14th counts only if the old version covered the
                            // 10th. When eskiRez is null, only the new version is checked.
                            if ((yeniRez.CinTarih <= OnbDate && yeniRez.CoutTarih >= OnbDate) || (eskiRez != null && (eskiRez.CinTarih <= OnbDate && eskiRez.CoutTarih >= OnbDate)))
                            {
                                ListeRamUpdate = true;
                            }
                            break;
                        // Any movement or folio change marks a reload, with no date check.
                        case "Hrk":
                        ListeRamUpdate = true;
                            break;
                        case "Folio":
                        ListeRamUpdate = true;
                            break;

                        // Changes of any other type are ignored and leave the flag as it was.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the reload on the UI thread with Invoke, since it rebinds grids. It re-queries
        /// first and then refilters every tab with sinyal true. The flag is not cleared after the
        /// reload, and is read and cleared under the lock before the reload starts.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            bool calistir;
            lock (ListeRamUpdateLock)
            {
                calistir = ListeRamUpdate;
                ListeRamUpdate = false;
            }
            if (calistir)
            {
                // Invoke runs the block on the UI thread and waits for it, so the calling thread
                // is held until all grids are rebound.
                Invoke(new MethodInvoker(() =>
                {
                    FolioListCek();
                    // Each DataGuncelle call replaces gelenList, which ends up holding the group
                    // result; each grid receives its own list as it is rebound.
                    DataGuncelle(FolioListTip.OdaFolioList, true);
                    DataGuncelle(FolioListTip.ExtraFolioList, true);
                 
                    DataGuncelle(FolioListTip.AcikHesapFolioList, true);
                    DataGuncelle(FolioListTip.CashFolioList, true);
                    DataGuncelle(FolioListTip.GrupFolioList, true);
                }));
            }
        }
        /// <summary>
        /// Refilters the group tab from the cached group list only; no query runs, so toggling
        /// shows data as of the last FolioListCek.
        /// </summary>
        private void GrupChckBox_CheckedChanged(object sender, EventArgs e)
        {
            DataGuncelle(FolioListTip.GrupFolioList, true);
        }

        /// <summary>
        /// Order matters: managers first, then tabs, then data-hub registration. UpdateBagla is
        /// hooked to the base form's bind and unbind events and is also called once now, so the
        /// form starts receiving signals. The checkbox handler is attached last, after the group
        /// grid exists.
        /// </summary>
        private void FrmRespList_Load(object sender, EventArgs e)
        {
            InitDockManager();
            ListeYukle();
            
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();
            grupChckBox.CheckedChanged += GrupChckBox_CheckedChanged;

        }
        /// <summary>
        /// Registers this form with the shared data hub for the three types RamUpdateEt handles;
        /// UpdateCoz removes the same three.
        /// </summary>
        public void UpdateBagla()
        {

            GenelStaticler.RenvivelData.SetAction<Hrk>(this);
            GenelStaticler.RenvivelData.SetAction<Folio>(this);
            GenelStaticler.RenvivelData.SetAction<Rez>(this);
           
        }
        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Hrk>(this);
            GenelStaticler.RenvivelData.UnSetAction<Folio>(this);
            GenelStaticler.RenvivelData.UnSetAction<Rez>(this);
          
        }

        /// <summary>
        /// Disposes the components container only during explicit disposal and only if it exists,
        /// then lets the base form dispose.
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
        /// Designer setup that resizes and repositions controls inherited from the base form and
        /// sets this form's title and icon; the folio tabs are not built here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFolioList));
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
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
            // 
            // FrmFolioList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 136);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFolioList.IconOptions.Icon")));
            this.Name = "FrmFolioList";
            this.Text = "Folio Listesi";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
