/*
 * Builds a form that shows the room housekeeping list in a tabbed dock panel. The constructor runs
 * the designer setup, then InitDockManager creates the dock manager, document manager and tabbed
 * view, and only then does ListeYukle call TabGridEkle to add the tab. TabGridEkle places a grid
 * in that tab, binds it to the "PreOdaHouseKeepingYeni" predicate, colours cells and adds a print
 * button. The print button loads rows through the separate "PreOdaHouseKeeping" predicate and
 * passes them to OdaViewPredicate for document printing. The dock and document fields are shared
 * between these methods.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Implements IRenvivelListForm on top of BaseForm, so the list form shares the base form's
    /// buttons, export service and type settings.
    /// </summary>
    public class FrmHkList : Base.Forms.BaseForm, IRenvivelListForm
    {
        #region HouseKeeping Liste Maid ve Oda House Keeping Liste Kriterleri
        /// <summary>
        /// Dock manager attached to this form in InitDockManager; TabGridEkle asks it for new
        /// panels.
        /// </summary>
        DockManager ListeDockManager;
        /// <summary>
        /// Holds the panel most recently added by TabGridEkle; ListeYukle reads it right after the
        /// call.
        /// </summary>
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;

        /// <summary>
        /// Document manager and tabbed view set up in InitDockManager; TabGridEkle docks panels
        /// into tabbedView1 and reads the document back from documentManager1.
        /// </summary>
        DocumentManager documentManager1;
        TabbedView tabbedView1;
        DocumentGroup documentGroup1;
        Document document1;
        /// <summary>
        /// Explicit interface implementations, so these values are only reachable through an
        /// IRenvivelListForm reference.
        /// </summary>
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        VelrevexGridControl GdHkMaid;

        private IContainer components = null;

        public FrmHkList()
        {
            InitializeComponent();
            // dockbtn is inherited from the base form and is hidden on this list.
            dockbtn.Visibility = DockVisibility.Hidden;
            EklenecekTip = typeof(Rez);
            // Must run before ListeYukle, because TabGridEkle uses ListeDockManager, tabbedView1
            // and documentManager1, which are created here.
            InitDockManager();
            ListeYukle();
        }

        private void ListeYukle()
        {
            // Oda House Keeping Listesi
            TabGridEkle(GdHkMaid, "House Keeping Takip Listesi", "PreOdaHouseKeepingYeni");
            // After TabGridEkle, ListeDockPanel refers to the housekeeping tab, so selecting and
            // focusing it makes that tab active when the form opens.
            FirstPanel = ListeDockPanel;
            FirstPanel.Select();
            FirstPanel.Focus();
        }

        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, string _ListePre)
        {
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // AddPanel returns the panel that the dock manager actually registers, and from here
            // on ListeDockPanel refers to that returned panel.
            ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            ((IBaseViewController)tabbedView1.Controller).Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = (Image)Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");
            documentManager1.GetDocument(ListeDockPanel).Image = (Image)Base.Properties.Resources.ResourceManager.GetObject("WithTextWrapping_TopCenter_16x16");

            // A new grid is created here, and every later setting in this method applies to this
            // instance.
            _Grid = new VelrevexGridControl();
            _Grid.gvListe.CustomDrawCell += GvListe_CustomDrawCell;
            #region layout control
            LayoutControl lctrlForm = new LayoutControl();
            LayoutControlGroup lcgroot = new LayoutControlGroup();
            lcgroot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcgroot.GroupBordersVisible = false;
            lcgroot.Name = "Root";
            lcgroot.Size = new Size(735, 63);
            lcgroot.TextVisible = false;
            lctrlForm.Location = new Point(0, 0);
            lctrlForm.Name = "layoutControl1";
            lctrlForm.Root = lcgroot;
            lctrlForm.Size = new Size(735, 63);
            lctrlForm.TabIndex = 2;
            lctrlForm.Text = "layoutControl1";
            ListeDockPanel.Controls.Add(lctrlForm);
            lctrlForm.Dock = DockStyle.Fill;


            lctrlForm.BestFit();
            // The root group gets a single item that holds the grid; with custom size constraints
            // it can range from 10x10 up to 2500x2500.
            LayoutControlItem Layout = lctrlForm.Root.AddItem();
            Layout.Control = _Grid;
            Layout.TextVisible = false;
            Layout.SizeConstraintsType = SizeConstraintsType.Custom;
            Layout.MinSize = new Size(10, 10);
            Layout.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Layout.Width = 150;
            Layout.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            Layout.MaxSize = new Size(2500, 2500);
            #endregion

            // gridOzellikler hides the group panel, but gridFormatRule runs later and shows it
            // again, so the group panel ends up visible.
            gridOzellikler(_Grid);
            // A new export service is created on each call and replaces the form's current one.
            RenvivelGridExportService = new RenvivelGridExportService(this);

            RapButon rapButon = (RapButon)RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon());
            bool eklendi = false;
            VelrevexSimpleButton button1 = rapButon.TekButtonEkle(new InterfaceBilgileri
            { ButonAdi = "Hk Listesi", ButonResim = "Print_16x16" }, ref eklendi);
            // The grid is stored in Tag so the click handler can find the grid that belongs to
            // this button.
            button1.Tag = _Grid;
            button1.Click += BtnHkListesiYazdir_Click;
            ListeDockPanel.Controls.Add(rapButon);

            IRenvivelPredicate listePredicate = RenvivelSqller.GetRenvivelPre(_ListePre);
            // The link binds the grid to the named predicate, sets edit as the default action for
            // the predicate's type, and lists four model/interface pairs: ISil and IEdit for both
            // Oda and Maid.
            _Grid.Glink = new LinkIlist
            {
                DataSource = listePredicate,
                defaultislem = new DIsl((typeof(IEdit)), listePredicate.GetTip()),
                mergefield = null,
                VeriTip = LinkVeriTipi.AnaListe,
                CiktiTaslakKodu = "HkListesi",
                cikmayacakListe = new List<CikmayacakListe>()
                {
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Oda),
                        CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Oda),
                        CikmayacakInterface = typeof(IEdit)
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Maid),
                        CikmayacakInterface = typeof(ISil)
                    },
                    new CikmayacakListe()
                    {
                        CikmayacakModel = typeof(Maid),
                        CikmayacakInterface = typeof(IEdit)
                    }
                }
            };

            gridFormatRule(_Grid);
        }
        /// <summary>
        /// Colours only the OdaTemiz.Temiz column on data rows, because group and special rows have
        /// negative handles. The pattern match leaves the default look when the row is not an
        /// OdaViewPredicate or has no OdaTemiz.
        /// </summary>
        private void GvListe_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Column.FieldName == "OdaTemiz.Temiz" && e.RowHandle >= 0)
            {
                if (view.GetRow(e.RowHandle) is OdaViewPredicate row && row.OdaTemiz != null)
                {
                    Color color = row.OdaTemiz.ArkaPlanRengi;
                    e.Appearance.BackColor = color;
                }
            }
        }

        /// <summary>
        /// Reads the grid back from the button's Tag. The direct cast throws InvalidCastException
        /// if GetList returns anything other than a BindingList&lt;OdaViewPredicate&gt;.
        /// </summary>
        private void BtnHkListesiYazdir_Click(object sender, EventArgs e)
        {
            VelrevexSimpleButton button = (VelrevexSimpleButton)sender;

            IRenvivelPredicate BekleyenlerPredicate = RenvivelSqller.GetRenvivelPre("PreOdaHouseKeeping");
            BindingList<OdaViewPredicate> pivotTablesource = (BindingList<OdaViewPredicate>)BekleyenlerPredicate.GetList((VelrevexGridControl)button.Tag, true);

            // The list is passed to the print routine under the key "OdaPreTasi".
            IRenvivelParam param = new BasitParams();
            param.PutParam("OdaPreTasi", pivotTablesource);
            new OdaViewPredicate().IDokumanYazdirRun(ref param);
        }

        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
        }

        public void InitDockManager()
        {
            // Centres the form on screen; this runs from the constructor, before the form is
            // shown.
            StartPosition = FormStartPosition.CenterScreen;

            this.ListeDockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();



            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();
            // ListeDockManager
            this.ListeDockManager.Form = (System.Windows.Forms.Form)this;

            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;
            // documentManager1
            this.documentManager1.ContainerControl = this;
            // Only the tabbed view is registered and made current, so every docked panel becomes a
            // tab.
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

        /// <summary>
        /// Adds two expression rules to the Durum column. A value of 'GİRİŞ' gives a yellow
        /// background, and 'ÇIKIŞ' gives a green background with white text. The literals must
        /// match the data exactly, including the Turkish letters.
        /// </summary>
        public void gridFormatRule(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = true;

            var rule = new DevExpress.XtraGrid.GridFormatRule();
            var fc = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rule.Column = _Grid.gvListe.Columns["Durum"];
            fc.Appearance.BackColor = Color.Yellow;           
            fc.Expression = "[Durum] = 'GİRİŞ'";
            rule.Rule = fc;
            _Grid.gvListe.FormatRules.Add(rule);

            rule = new DevExpress.XtraGrid.GridFormatRule();
            fc = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rule.Column = _Grid.gvListe.Columns["Durum"];
            fc.Appearance.BackColor = Color.Green;
            fc.Appearance.ForeColor = Color.White;
            fc.Expression = "[Durum] = 'ÇIKIŞ'";
            rule.Rule = fc;
            _Grid.gvListe.FormatRules.Add(rule);
        }
        #endregion

        /// <summary>
        /// components is disposed only when it is set and disposing is true; the base form releases
        /// everything else.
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
        /// Designer setup that gives the form its 800x450 client size and its caption;
        /// listBoxControl1 is wrapped in BeginInit/EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.SuspendLayout();
            // FrmHkList
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Name = "FrmHkList";
            this.Text = "House Keeping Liste";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public enum gridTipi
        {
            /// <summary>
            /// HkMaid is given the explicit value 1 instead of the default 0.
            /// </summary>
            HkMaid = 1
        }
    }
}
