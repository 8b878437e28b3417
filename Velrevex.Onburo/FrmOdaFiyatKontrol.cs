/*
 * Shows one list grid with three summed price columns inside a docked, tabbed panel. The
 * constructor runs InitializeComponent, then InitDockManager, which creates the dock manager and
 * the tabbed document manager, and then ListeYukle. ListeYukle calls TabGridEkle, which docks a
 * panel as a tab, hosts a new grid in a layout control, adds the export button bar and binds the
 * grid to the list predicate named "GunOdaFiyat". gridOzellikler then sets captions, N2 totals and
 * background rules on the price columns. TabGridEkle reads the dock objects that InitDockManager
 * stores in fields, so InitDockManager has to run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Interface;
using Velrevex.Base.Forms;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.DesktopUtil;
using Velrevex.Data.Model;

namespace Velrevex.Onburo
{
    /// <summary>
    /// A list form built on BaseForm. It also implements IRenvivelListForm explicitly, so callers
    /// that hold only the interface can read Gelentip and Gelenparam and can open the form.
    /// </summary>
    public class FrmOdaFiyatKontrol : BaseForm, Velrevex.Interface.IRenvivelListForm
    {

        /// <summary>
        /// Created in InitDockManager and bound to this form; TabGridEkle asks it for the panel
        /// that becomes the visible tab.
        /// </summary>
        DevExpress.XtraBars.Docking.DockManager ListeDockManager;
        /// <summary>
        /// Holds whichever panel TabGridEkle docked last; ListeYukle copies it into FirstPanel.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel ListeDockPanel;
        DevExpress.XtraBars.Docking.DockPanel FirstPanel;
        DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        /// <summary>
        /// Uses tabbedView1 as its view, so panels docked through that view's controller show as
        /// tabbed documents here.
        /// </summary>
        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        Velrevex.Base.Components.VelrevexGridControl GdFiyatList;
        /// <summary>
        /// Scratch field reused by each format-rule block in gridOzellikler. After the method runs,
        /// it holds the last rule built, the one for BasilacakOdaFiyatDv.
        /// </summary>
        private DevExpress.XtraEditors.FormatConditionRuleExpression GridFormatConditionRuleExp;
        private DevExpress.XtraGrid.GridFormatRule GridFormatRule;
        /// <summary>
        /// Checked by Dispose; it is disposed only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: InitializeComponent sets the form's size and caption, InitDockManager
        /// creates the managers, and ListeYukle then uses them to build the tab.
        /// </summary>
        public FrmOdaFiyatKontrol()
        {
            InitializeComponent();
            base.EklenecekTip = typeof(Velrevex.Data.Model.Onburo.Rez);
            this.Load += FrmOdaFiyatKontrol_Load;

            InitDockManager();
            ListeYukle();
            
        }

        
        /// <summary>
        /// Attached to gvListe in gridOzellikler but changes no cell, so the three price-column
        /// colours come only from the format rules.
        /// </summary>
        private void GvListe_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }
        /// <summary>
        /// Subscribed in the constructor but empty, so all of the form's setup is finished before
        /// Load fires.
        /// </summary>
        private void FrmOdaFiyatKontrol_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compared against a grid's Tag in gridOzellikler. Because Tag is an object, the case
        /// matches only a boxed gridTipi value; an int 1 stored in Tag would fall through to
        /// default.
        /// </summary>
        public enum gridTipi
        {
            FiyatListesi = 1
        }

        /// <summary>
        /// Builds the single tab, then selects and focuses the panel that TabGridEkle left in
        /// ListeDockPanel, so the list is active when the form opens.
        /// </summary>
        void ListeYukle()
        {
            TabGridEkle(GdFiyatList, "Günlük Oda Fiyatları Listesi", "GunOdaFiyat");
            FirstPanel = ListeDockPanel;
            FirstPanel.Select();
            FirstPanel.Focus();
        }

        /// <summary>
        /// Creates a new VelrevexGridControl for the tab rather than filling _Grid. _ListePre does
        /// two jobs: it names the predicate fetched from RenvivelSqller and it is stored as the
        /// grid's CiktiTaslakKodu.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, string _ListePre)
        {
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ListeDockPanel.Controls.Add(this.DockPanel_Container);
            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // The panel returned here replaces the one built on the lines above, so the caption,
            // options, docking and controls below all apply to the manager's own panel.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            // Docking through the tabbed view's controller makes the panel a document of
            // documentManager1, which lets GetDocument below find it and set the tab's image.
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");

            // From here on _Grid refers to this new control, and it is the one that gets the
            // layout item, the export buttons, the data link and the column setup.
            _Grid = new VelrevexGridControl();

            // Both the layout control and its root group start at 735x63. Dock Fill then stretches
            // the control to the panel.
            var _LayoutControl = new DevExpress.XtraLayout.LayoutControl();
            var _GrupLayoutControl = new DevExpress.XtraLayout.LayoutControlGroup();

            _GrupLayoutControl.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            _GrupLayoutControl.GroupBordersVisible = false;
            _GrupLayoutControl.Name = "Root";
            _GrupLayoutControl.Size = new Size(735, 63);
            _GrupLayoutControl.TextVisible = false;

            _LayoutControl.Location = new Point(0, 0);
            _LayoutControl.Name = "layoutControl1";
            _LayoutControl.Root = _GrupLayoutControl;
            _LayoutControl.Size = new Size(735, 63);
            _LayoutControl.TabIndex = 02;
            _LayoutControl.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(_LayoutControl);
            _LayoutControl.Dock = DockStyle.Fill;
            _LayoutControl.BestFit();

            // Adds the grid to the root group. Custom size constraints let the grid shrink to
            // 10x10 or grow to 2500x2500 as the panel is resized.
            var _layoutControl1 = _LayoutControl.Root.AddItem();
            _layoutControl1.Control = _Grid;
            _layoutControl1.TextVisible = false;
            _layoutControl1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            _layoutControl1.MinSize = new Size(10, 10);
            _layoutControl1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            _layoutControl1.Width = 150;
            _layoutControl1.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            _layoutControl1.MaxSize = new Size(2500, 2500);

            // Assigns the export service property that the form inherits. Its ListeButtonAc
            // result, cast to UserControl, is added to the same panel as the layout control.
            RenvivelGridExportService = new RenvivelGridExportService(this) as Velrevex.Interface.IRenvivelGridExportService;
            ListeDockPanel.Controls.Add(RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon()) as UserControl);
            // Looks up the list predicate by name. Its GetTip() result also sets the type used by
            // the grid's default IEdit action.
            var _Predicate = RenvivelSqller.GetRenvivelPre(_ListePre);

            _Grid.Glink = new LinkIlist { DataSource = _Predicate, defaultislem = new DIsl(typeof(IEdit), _Predicate.GetTip(), null), mergefield = null, VeriTip = LinkVeriTipi.Liste, CiktiTaslakKodu = _ListePre };    //Onemli

            // Runs after Glink is set because gridOzellikler looks up columns by field name. If
            // OdaFiyatDv, BasilacakOdaFiyatDv or BasilanOdaFiyatDv is missing, the indexer returns
            // null and those lines throw.
            gridOzellikler(_Grid);

        }

        /// <summary>
        /// Applies view options and then sets up the same three columns. Each call adds three more
        /// format rules to the view, so calling it twice on one grid would duplicate them.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
   
            _Grid.gvListe.RowCellStyle += GvListe_RowCellStyle;
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.BestFitColumns();

            // Both branches are empty, so the Tag value has no effect on the columns.
            switch (_Grid.Tag)
            {

                case gridTipi.FiyatListesi:
                    break;

                default:
                    break;
            }


            // Captions are set by field name. The same three fields get Sum totals and N2
            // formatting below.
            _Grid.gvListe.Columns["OdaFiyatDv"].Caption = "Toplam Fiyat";            
            _Grid.gvListe.Columns["BasilacakOdaFiyatDv"].Caption = "Basilacak Fiyat";
            _Grid.gvListe.Columns["BasilanOdaFiyatDv"].Caption = "Basilan Fiyat";

            
            // N2 shows two decimals with group separators; under an invariant-style culture a sum
            // of 1234.5 displays as 1,234.50.
            _Grid.gvListe.Columns["OdaFiyatDv"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["OdaFiyatDv"].SummaryItem.DisplayFormat = "{0:N2}";
            _Grid.gvListe.Columns["OdaFiyatDv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _Grid.gvListe.Columns["OdaFiyatDv"].DisplayFormat.FormatString = "N2";
            
            _Grid.gvListe.Columns["BasilacakOdaFiyatDv"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["BasilacakOdaFiyatDv"].SummaryItem.DisplayFormat = "{0:N2}";
            _Grid.gvListe.Columns["BasilacakOdaFiyatDv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _Grid.gvListe.Columns["BasilacakOdaFiyatDv"].DisplayFormat.FormatString = "N2";

            _Grid.gvListe.Columns["BasilanOdaFiyatDv"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            _Grid.gvListe.Columns["BasilanOdaFiyatDv"].SummaryItem.DisplayFormat = "{0:N2}";
            _Grid.gvListe.Columns["BasilanOdaFiyatDv"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            _Grid.gvListe.Columns["BasilanOdaFiyatDv"].DisplayFormat.FormatString = "N2";

            #region Arka Plan Renkleri

            // Each rule tints only its own column, and only when the value is above 0, so cells
            // holding zero or a negative amount keep the default background. New rule objects are
            // created before each block, so reusing the fields never changes a rule already added.
            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.Column = _Grid.gvListe.Columns["OdaFiyatDv"];
            GridFormatConditionRuleExp.Appearance.BackColor = Color.LightGray;
            GridFormatConditionRuleExp.Expression = "[OdaFiyatDv] > 0";
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);

            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.Column = _Grid.gvListe.Columns["BasilanOdaFiyatDv"];
            GridFormatConditionRuleExp.Appearance.BackColor = Color.LightGreen;
            GridFormatConditionRuleExp.Expression = "[BasilanOdaFiyatDv] > 0";
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);

            GridFormatRule = new GridFormatRule();
            GridFormatConditionRuleExp = new FormatConditionRuleExpression();
            GridFormatRule.Column = _Grid.gvListe.Columns["BasilacakOdaFiyatDv"];
            GridFormatConditionRuleExp.Appearance.BackColor = Color.LightBlue;
            GridFormatConditionRuleExp.Expression = "[BasilacakOdaFiyatDv] > 0";
            GridFormatRule.Rule = GridFormatConditionRuleExp;
            _Grid.gvListe.FormatRules.Add(GridFormatRule);
            #endregion

        }

        /// <summary>
        /// Explicit interface members, reachable only through an IRenvivelListForm reference.
        /// </summary>
        string Velrevex.Interface.IRenvivelListForm.Gelentip { get; set; }

        string Velrevex.Interface.IRenvivelListForm.Gelenparam { get; set; }

        /// <summary>
        /// Besides centring the form, creates and wires the docking objects inside
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs so their settings apply together.
        /// </summary>
        public void InitDockManager()
        {
            StartPosition = FormStartPosition.CenterScreen;

            ListeDockManager = new DevExpress.XtraBars.Docking.DockManager();
            // TabGridEkle replaces this panel and container before adding any tab.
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

            // 
            // ListeDockManager
            // 
            this.ListeDockManager.Form = this;
            // Lets docked panels show their caption image, such as the one TabGridEkle loads from
            // resources.
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            // Sets tabbedView1 as the active view and also registers it in ViewCollection.
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        #region Eski

        /// <summary>
        /// Disposes components only for explicit disposal (disposing true), then always calls
        /// base.Dispose so the base form can clean up.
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
        /// Gives the form a 440x136 client area, font-based scaling and its window caption. It
        /// suspends and resumes layout on panel1 and listBoxControl1 around these settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmOdaFiyatKontrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 136);
            this.Name = "FrmOdaFiyatKontrol";
            this.Text = "Günlük Oda Fiyat Listesi";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Explicit interface implementation that forwards to Form.Show, so callers holding only
        /// IRenvivelListForm can open the form non-modally.
        /// </summary>
        void Velrevex.Interface.IRenvivelListForm.Show() => Show();

    }
}
