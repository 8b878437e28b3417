/*
 * Builds a house keeping list window: a tabbed document host with one docked panel that holds a
 * grid, a print button and colour rules. The constructor runs InitDockManager before ListeYukle
 * because TabGridEkle docks its panel into the dock manager and tabbed view that InitDockManager
 * creates. TabGridEkle binds the grid to a predicate fetched by key, which supplies its data, and
 * adds cell painting and status format rules. The print button carries its grid in Tag, so the
 * click handler can pull that grid's rows into a parameter bag and hand it to OdaViewPredicate's
 * print routine.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Export;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid.Localization;
using Velrevex.Base.Forms;

namespace Velrevex.Onburo
{
    public class FrmHkList : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Each TabGridEkle call overwrites ListeDockPanel, so it holds the most recently docked
        /// panel, and ListeYukle reads it right after the call.
        /// </summary>
        DockManager ListeDockManager;
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;
        DocumentManager documentManager1;
        TabbedView tabbedView1;
        DocumentGroup documentGroup1;
        Document document1;
        VelrevexGridControl GdHkMaid;
        /// <summary>
        /// Explicit interface members, reachable only through an IRenvivelListForm reference.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Compared against a grid's Tag in gridOzellikler.
        /// </summary>
        public enum gridTipi
        {
            HkMaid = 1
        }
        public FrmHkList()
        {
            InitializeComponent();
            dockbtn.Visibility = DockVisibility.Hidden;
            EklenecekTip = typeof(Rez);
            // InitDockManager has to run before ListeYukle, because TabGridEkle calls
            // ListeDockManager.AddPanel and tabbedView1.Controller, which are null until
            // InitDockManager creates them.
            InitDockManager();
            ListeYukle();

        }
        void ListeYukle()
        {
            TabGridEkle(GdHkMaid, "House Keeping Takip Listesi", "PreOdaHouseKeepingYeni");
            // After TabGridEkle, ListeDockPanel is the panel just docked, so FirstPanel gets that
            // panel and it receives selection and focus.
            FirstPanel = ListeDockPanel;
            FirstPanel.Select();
            FirstPanel.Focus();
        }

        /// <summary>
        /// Explicit implementation that forwards to the base form's Show.
        /// </summary>
        void IRenvivelListForm.Show() => base.Show();

        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, string _ListePre)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;

            // The panel returned by AddPanel replaces the one built just above, so every setting
            // from here on applies to the manager's own panel.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            // Docking through the tabbed view's controller turns the panel into a document tab,
            // and documentManager1.GetDocument two lines down relies on that to find a document
            // for this panel.
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");


            _Grid = new VelrevexGridControl();
            // Every cell this grid paints passes through GvListe_CustomDrawCell, which recolours
            // only the OdaTemiz.Temiz column.
            _Grid.gvListe.CustomDrawCell += GvListe_CustomDrawCell;
            LayoutControl layoutControl1 = new LayoutControl();
            LayoutControlGroup Root = new LayoutControlGroup();
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Name = "Root";
            Root.Size = new Size(735, 63);
            Root.TextVisible = false;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(735, 63);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(layoutControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.BestFit();
            // The grid fills the layout's single item with no caption or padding, and custom size
            // constraints let it shrink to 10x10 or grow to 2500x2500 as the panel resizes.
            LayoutControlItem layoutControlItem = (LayoutControlItem)layoutControl1.Root.AddItem();
            layoutControlItem.Control = _Grid;
            layoutControlItem.TextVisible = false;
            layoutControlItem.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem.MinSize = new Size(10, 10);
            layoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem.Width = 150;
            layoutControlItem.Height = 100;
            _Grid.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            layoutControlItem.MaxSize = new Size(2500, 2500);

            // gridOzellikler hides the group panel, but gridFormatRule at the end of this method
            // turns it back on, so the group panel ends up visible.
            gridOzellikler(_Grid);


            RenvivelGridExportService = new DesktopUtil.RenvivelGridExportService(this);
            // ListeButtonAc builds the export button panel for this grid; the print button is
            // added to that panel, and the whole panel is then placed in the dock panel.
            RapButon btnPnl = (RapButon)RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon());


            InterfaceBilgileri InterfaceBilgi = new InterfaceBilgileri();
            InterfaceBilgi.ButonAdi = "Hk Listesi";
            InterfaceBilgi.ButonResim = "Print_16x16";
            bool defaultRoller = false;



            var kaydetButonlari2 = btnPnl.TekButtonEkle(InterfaceBilgi, ref defaultRoller, null);

            // Tag carries the grid, so BtnHkListesiYazdir_Click can tell from the sender alone
            // which grid's rows to print.
            kaydetButonlari2.Tag = _Grid;
            kaydetButonlari2.Click += BtnHkListesiYazdir_Click;
            ListeDockPanel.Controls.Add(btnPnl);


            #region Gridin Kendi innerlist Ayarları
            // The predicate is looked up by the key passed in (here PreOdaHouseKeepingYeni) and
            // becomes the grid's data source; its GetTip also gives the type for the default edit
            // action.
            IRenvivelPredicate refPre = RenvivelSqller.GetRenvivelPre(_ListePre);
            _Grid.Glink = new LinkIlist()
            {
                DataSource = refPre,

                defaultislem = new DIsl(typeof(IEdit), refPre.GetTip(), null),
                mergefield = null,
                VeriTip = LinkVeriTipi.ViewBased,
                CiktiTaslakKodu = "HkListesi",





                cikmayacakListe = new List<CikmayacakListe>()
                {
                    new CikmayacakListe()
                    {
                        // Each entry pairs a model type with an interface type: Oda and Maid are
                        // each paired with ISil and with IEdit, four entries in all.
                        CikmayacakModel = typeof(Oda), CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Oda), CikmayacakInterface = typeof(IEdit)
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Maid), CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Maid), CikmayacakInterface = typeof(IEdit)
                    },

                }
            };
            #endregion
            gridFormatRule(_Grid);

        }

        private void GvListe_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Only data rows are painted, since DevExpress gives group and other special rows
            // negative handles and no data object behind them. The row is cast to
            // OdaViewPredicate, so the grid's rows must be of that type, and a row whose OdaTemiz
            // is null keeps the default background.
            if (e.Column.FieldName == "OdaTemiz.Temiz" && e.RowHandle >= 0)
            {

                if (((OdaViewPredicate)view.GetRow(e.RowHandle)).OdaTemiz != null)
                {
                    var x = ((OdaViewPredicate)view.GetRow(e.RowHandle)).OdaTemiz.ArkaPlanRengi;
                    e.Appearance.BackColor = x;
                }
            }
        }

        void BtnHkListesiYazdir_Click(object sender, EventArgs e)
        {
            VelrevexSimpleButton btn = (VelrevexSimpleButton)sender;
            // The printed rows come through the PreOdaHouseKeeping predicate, not the
            // PreOdaHouseKeepingYeni one that fills the grid, and its GetList result must be a
            // BindingList<OdaViewPredicate> or the cast throws.
            IRenvivelPredicate pre = RenvivelSqller.GetRenvivelPre("PreOdaHouseKeeping");
            BindingList<OdaViewPredicate> list = (BindingList<OdaViewPredicate>)pre.GetList((VelrevexGridControl)((Control)btn).Tag, true);
            IRenvivelParam param = new BasitParams();
            // The list goes into the parameter bag under OdaPreTasi, and a fresh OdaViewPredicate
            // runs the print routine with that bag passed by reference.
            param.PutParam("OdaPreTasi", list);
            OdaViewPredicate odaViewPredicate = new OdaViewPredicate();
            odaViewPredicate.IDokumanYazdirRun(ref param);
        }

        public void gridOzellikler(VelrevexGridControl _Grid)
        {

            _Grid.gvListe.OptionsView.ShowGroupPanel = false;

            switch (_Grid.Tag)
            {
                case gridTipi.HkMaid:
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Creates the dock manager and the document manager, ties both to this form and makes
        /// tabbedView1 the document manager's only view. Each BeginInit and SuspendLayout is
        /// matched by an EndInit and ResumeLayout in the same order, so the components apply their
        /// settings together at the end. document1 and documentGroup1 go through init but are not
        /// attached to the view here.
        /// </summary>
        public void InitDockManager()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DockManager();
            // This panel and container are placeholders; TabGridEkle assigns new ones before any
            // panel is shown.
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            documentManager1 = new DocumentManager();
            tabbedView1 = new TabbedView();
            documentGroup1 = new DocumentGroup();
            document1 = new Document();
            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();

            // ListeDockManager
            this.ListeDockManager.Form = this;
            // Caption images must be enabled for the image TabGridEkle sets on each panel to
            // appear in its caption.
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;


            // documentManager1
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] { this.tabbedView1 });
            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }

        public void gridFormatRule(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;
            // Two rules go on the Durum column: the value GİRİŞ paints the cell yellow, and ÇIKIŞ
            // paints it green with white text, while any other value keeps the default look.
            GridFormatRule gridFormatConditionRule = new GridFormatRule();
            FormatConditionRuleExpression formatConditionRuleExpression = new FormatConditionRuleExpression();
            gridFormatConditionRule.Column = _Grid.gvListe.Columns["Durum"];
            formatConditionRuleExpression.Appearance.BackColor = Color.Yellow;
            formatConditionRuleExpression.Expression = "[Durum] = 'GİRİŞ'";
            gridFormatConditionRule.Rule = formatConditionRuleExpression;
            _Grid.gvListe.FormatRules.Add(gridFormatConditionRule);

            // New rule and condition objects are needed because the first pair is already in
            // FormatRules, and changing it in place would alter the yellow rule instead of adding
            // a second one.
            gridFormatConditionRule = new GridFormatRule();
            formatConditionRuleExpression = new FormatConditionRuleExpression();
            gridFormatConditionRule.Column = _Grid.gvListe.Columns["Durum"];
            formatConditionRuleExpression.Appearance.BackColor = Color.Green;
            formatConditionRuleExpression.Appearance.ForeColor = Color.White;

            formatConditionRuleExpression.Expression = "[Durum] = 'ÇIKIŞ'";
            gridFormatConditionRule.Rule = formatConditionRuleExpression;
            _Grid.gvListe.FormatRules.Add(gridFormatConditionRule);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was set, while base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's 800x450 client size and font-based scaling, with the listBoxControl1
        /// BeginInit and EndInit calls around the settings.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // FrmHkList
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Name = "FrmHkList";
            this.Text = "House Keeping Liste";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
