/*
 * Builds a reception form that shows six list grids as tabs, each bound to a named predicate, next
 * to a right-hand detail control that shows the reservation or room of whichever row is picked.
 * The Load handler calls InitDockManager before ListeYukle, and that order is required:
 * TabGridEkle uses ListeDockManager, tabbedView1 and documentManager1, and the grid handlers use
 * userQuickRez, all of which InitDockManager creates. ListeDockPanel and DockPanel_Container are
 * shared fields that are reassigned for each tab, so once loading ends they refer to the last tab
 * added. Row clicks and arrow-key moves in any grid pass the row's reservation id, or its room id
 * when there is no reservation, to the detail control.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;

using Velrevex.Interface;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Velrevex.DesktopUtil;
using Velrevex.Base.Properties;
using DevExpress.Utils;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Implements IRenvivelListForm explicitly, so its Show and its two string properties are
    /// reachable only through an interface reference.
    /// </summary>
    public class FrmRespListESKI : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Created in InitDockManager with this form as its host; TabGridEkle asks it for each new
        /// tab panel.
        /// </summary>
        DockManager ListeDockManager;
        /// <summary>
        /// Reassigned by every TabGridEkle call, so its value at any moment depends on how many
        /// tabs have been added.
        /// </summary>
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;

        public enum gridTipi
        {
            Inhouse = 1, GelRez = 2, GitRez = 3, GerCin = 4, GerCout = 5
        }

        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;

        private VelrevexGridControl GdInhouse = new VelrevexGridControl();
        private VelrevexGridControl GdGelRez = new VelrevexGridControl();
        private VelrevexGridControl GdGitRez = new VelrevexGridControl();
        private VelrevexGridControl GdGerCin = new VelrevexGridControl();
        private VelrevexGridControl GdGerCout = new VelrevexGridControl();
        /// <summary>
        /// This grid is never passed to TabGridEkle, so it gets no tab of its own; ListeYukle gives
        /// its view a row format rule and GvListe_RowClick clears its menu shortcuts.
        /// </summary>
        private VelrevexGridControl GdOdaList = new VelrevexGridControl();

        private VelrevexGridControl GdPreCinList = new VelrevexGridControl();

        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Stays null until InitDockManager runs, so the row-click and key handlers work only after
        /// Load has started.
        /// </summary>
        RezDetayUserControl userQuickRez;


        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }
        public FrmRespListESKI()
        {
            InitializeComponent();
            // Tells BaseForm that records added from this form are of type Rez.
            base.EklenecekTip = typeof(Rez);
            this.Load += FrmRespList_Load;
            // Hides the button dock panel that BaseForm supplies.
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// The dock and document managers are built here on Load rather than in the constructor,
        /// and always before the tabs are added.
        /// </summary>
        private void FrmRespList_Load(object sender, EventArgs e)
        {

            InitDockManager();
            ListeYukle();
        }

        #region Methods

        private void ListeYukle()
        {

            // Set before any tab is added, so it holds the panel created in InitDockManager, not
            // the first list tab.
            FirstPanel = this.ListeDockPanel;
            // Each call pairs a grid with a tab caption, a predicate key and an image resource
            // name; the caption also becomes the panel Name that is searched for further down.
            TabGridEkle(GdInhouse, "Inhouse Listesi", "iceridekirez", "Example_16x16");
            TabGridEkle(GdGelRez, "Gelmesi Beklenenler Listesi", "PreGelrez", "EditTask_16x16");
            TabGridEkle(GdGitRez, "Gitmesi Beklenenler Listesi", "gidecekrez", "ErrorBars_16x16");
            TabGridEkle(GdGerCin, "Gerçekleşen C/in'ler Listesi", "girenrez", "GroupByResource_16x16");
            TabGridEkle(GdGerCout, "Gerçekleşen C/out'lar Listesi", "gitmisrez", "LabelsCenter_16x16");
            TabGridEkle(GdPreCinList, "Ön C/In Listesi", "precinrez", "LabelsCenter_16x16");

            this.FirstPanel.Select();
            this.FirstPanel.Focus();
            // Registers a named appearance (light blue background, black text) that format rules
            // can refer to by the name "GecikerekTamamlanan".
            AppearanceDefault appearance = new AppearanceDefault();
            appearance.BackColor = Color.FromArgb(211, 240, 250);
            appearance.ForeColor = Color.Black;
            FormatPredefinedAppearances.AddCustomFormatAppearance("GecikerekTamamlanan", "GecikerekTamamlanan", appearance, false);

            // The rule is anchored to the "Rez.Id" column, but because ApplyToRow is true it
            // colors the whole row whenever the expression finds no reservation id.
            GridFormatRule rule = new GridFormatRule();
            rule.Column = GdOdaList.gvListe.Columns["Rez.Id"];

            FormatConditionRuleExpression conditionRuleExpression = new FormatConditionRuleExpression()
            {
                PredefinedName = "GecikerekTamamlanan",
                Expression = "Rez.Id is null",
                AllowAnimation = DevExpress.Utils.DefaultBoolean.True
            };
            rule.Rule = conditionRuleExpression;
            rule.ApplyToRow = true;
            GdOdaList.gvListe.FormatRules.Add(rule);
            // Looks up the tab whose control name equals the Inhouse caption passed to
            // TabGridEkle, so the Inhouse list is the one shown when loading ends.
            var ListeDocu = tabbedView1.Documents.Where(x => x.ControlName == "Inhouse Listesi").FirstOrDefault()?.Control;
            tabbedView1.ActivateDocument(ListeDocu);
        }

        /// <summary>
        /// Adds one tab: it docks a new panel into the tabbed view, puts the grid inside two fill
        /// panels, hooks the grid and tab events, and binds the grid to the predicate named by
        /// _ListePre.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, string _ListePre, string _Image)
        {
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();

            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();

            ListeDockPanel.Controls.Add(this.DockPanel_Container);

            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;

            this.ListeDockPanel.DockedAsTabbedDocument = true;

            // AddPanel returns the panel that is actually docked, and every setting from here on
            // is applied to that returned panel.
            this.ListeDockPanel = ListeDockManager.AddPanel(new Point(0, 0));

            this.ListeDockPanel.Name = _Baslik;

            this.ListeDockPanel.Text = _Baslik;

            this.ListeDockPanel.Options.ShowCloseButton = false;
            this.ListeDockPanel.Options.ShowAutoHideButton = false;

            // Docking through the tabbed view's controller turns the panel into a tabbed document,
            // so GetDocument can return a Document for it below.
            tabbedView1.Controller.Dock(this.ListeDockPanel);

            // The image is fetched by name from the shared resource manager and set on both the
            // panel and its document, so the same icon shows on the tab.
            this.ListeDockPanel.ImageOptions.Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image);
            this.documentManager1.GetDocument(this.ListeDockPanel).Image = (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_Image);

            _Grid = _Grid ?? new VelrevexGridControl();

            // The outer panel holds an inner panel that holds the grid, and all three use Fill so
            // the grid takes up the whole tab.
            Panel pnlKapsayici = new Panel();
            pnlKapsayici.Dock = DockStyle.Fill;
            Panel GridContainer = new Panel();
            GridContainer.Dock = DockStyle.Fill;
            pnlKapsayici.Controls.Add(GridContainer);

            _Grid.Dock = DockStyle.Fill;
            GridContainer.Controls.Add(_Grid);

            this.ListeDockPanel.Controls.Add(pnlKapsayici);
            // The cast to the Tabbed Document type works because the panel was docked through
            // tabbedView1 above.
            DevExpress.XtraBars.Docking2010.Views.Tabbed.Document doc = (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document)this.documentManager1.GetDocument(this.ListeDockPanel);
            doc.IsSelectedChanged += GetPanelBaslik_IsSelectedChanged;


            // Every grid shares these two handlers, which read the grid or view from sender.
            _Grid.gvListe.RowClick += GvListe_RowClick;
            _Grid.ProcessGridKey += _Grid_ProcessGridKey;
            gridOzellikler(_Grid);

            // A new export service is created on each call and replaces the one before it, so the
            // one from the last tab added is the one that stays on BaseForm.
            base.RenvivelGridExportService = new RenvivelGridExportService(this);

            // The predicate is looked up by key, and its GetTip type sets the edit action used as
            // the grid's default action.
            IRenvivelPredicate predicate = Data.RenvivelSqller.GetRenvivelPre(_ListePre);
            _Grid.Glink = new LinkIlist()
            {
                DataSource = predicate,
                defaultislem = new DIsl(typeof(IEdit), predicate.GetTip(), null),
                mergefield = null,
                VeriTip = LinkVeriTipi.VT_PRE,
               
                CiktiTaslakKodu = _ListePre,
                excelbaslikadi = _Baslik

            };

            
            
            // Adds the button control that the export service builds for this grid to the same tab
            // panel.
            this.ListeDockPanel.Controls.Add((UserControl)(object)base.RenvivelGridExportService.ListeButtonAc(_Grid, new Velrevex.Base.Components.UserContol.RapButon()));


        }


        /// <summary>
        /// The event fires for the tab being left as well as the tab being entered, so every header
        /// is first set back to plain and only the document whose IsSelected is true is then made
        /// bold and gray.
        /// </summary>
        private void GetPanelBaslik_IsSelectedChanged(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            foreach (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document doc in this.tabbedView1.Documents)
            {
                doc.Appearance.Header.BackColor = Color.Transparent;
                doc.Appearance.Header.Font = new Font(doc.Appearance.Header.Font, FontStyle.Regular);

            }
            DevExpress.XtraBars.Docking2010.Views.Tabbed.Document doc1 = (DevExpress.XtraBars.Docking2010.Views.Tabbed.Document)e.Document;
            if (doc1 == null) return;
            if (doc1.IsSelected == true)
            {
                doc1.Appearance.Header.Font = new Font(doc1.Appearance.Header.Font, FontStyle.Bold);
                doc1.Appearance.Header.BackColor = Color.Gray;
            }


        }

        /// <summary>
        /// Page Down (Next) and Page Up (Prior) leave activeIndex at 0, so they show the row with
        /// handle 0; Down and Up move one away from the focused handle, e.g. focused 3 gives 4, and
        /// Up from row 0 gives -1, which is skipped.
        /// </summary>
        private void _Grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            VelrevexGridControl _Grid = sender as VelrevexGridControl;
            VelrevexGridView gridView = _Grid.gvListe;

            if (gridView == null) return;
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Next || e.KeyCode == Keys.Prior)
            {
                int activeIndex = 0;
                if (e.KeyCode == Keys.Down)
                    activeIndex = gridView.FocusedRowHandle + 1;
                if (e.KeyCode == Keys.Up)
                    activeIndex = gridView.FocusedRowHandle - 1;
                if (activeIndex >= 0)
                {
                    // The type of the focused row decides how the row at activeIndex is read: room
                    // rows (OdaViewPredicate) or reservation rows (RezViewPredicate).
                    if (gridView.GetFocusedRow()?.GetType() == typeof(OdaViewPredicate))
                    {
                        Rez gelrez = (gridView.GetRow(activeIndex) as OdaViewPredicate)?.Rez;
                        // A row with a reservation sends its Rez id to the detail control, and any
                        // other row sends its room id.
                        if (gelrez != null)
                        {
                            userQuickRez.Clear();
                            userQuickRez.RezId = gelrez.Id;
                        }
                        else
                        {
                            Oda rezoda = (gridView.GetRow(activeIndex) as OdaViewPredicate)?.Oda;
                            userQuickRez.Clear();
                            userQuickRez.OdaId = rezoda.Id;
                        }

                    }
                    else
                    {
                        Rez gelrez = (gridView.GetRow(activeIndex) as RezViewPredicate)?.Rez;
                        if (gelrez != null)
                        {
                            userQuickRez.Clear();
                            userQuickRez.RezId = gelrez.Id;
                        }
                        else
                        {
                            // When a reservation-list row has no Rez, it is tried as a room row,
                            // and the room id is set only if that cast finds a room.
                            Oda rezoda = (gridView.GetRow(activeIndex) as OdaViewPredicate)?.Oda;
                            userQuickRez.Clear();
                            if (rezoda != null)
                            {
                                userQuickRez.OdaId = rezoda.Id;
                            }
                        }
                       
                    }

                }
            }
        }
        /// <summary>
        /// Hides the grouping panel and sizes the columns to fit their content.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.BestFitColumns();

        }

        /// <summary>
        /// Clears the menu shortcuts of all seven grids on every click, then shows the details of
        /// the clicked data row.
        /// </summary>
        private void GvListe_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {

            foreach (var liste in GdInhouse.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            foreach (var liste in GdGelRez.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            foreach (var liste in GdGitRez.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            foreach (var liste in GdGerCin.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            foreach (var liste in GdGerCout.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            foreach (var liste in GdOdaList.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            foreach (var liste in GdPreCinList.CustomMenuItems)
            {
                liste.ItemShortcut = null;
            }
            var view = sender as VelrevexGridView;

            // The detail control is cleared before the hit test, so clicking a group row or empty
            // space leaves it empty.
            userQuickRez.Clear();


            GridHitInfo hi = view.CalcHitInfo(e.Location);
            // Only data rows and their cells count, and group rows do not; VisibleIndex -1 means
            // no visible data row.
            if (!hi.InGroupRow && (hi.InRow || hi.InRowCell))
                if (hi.VisibleIndex > -1)
                {
                    if (view.GetFocusedRow().GetType() == typeof(OdaViewPredicate))
                    {
                        Rez gelrez = (view.GetFocusedRow() as OdaViewPredicate).Rez;
                        if (gelrez != null)
                        {
                            userQuickRez.RezId = gelrez.Id;

                        }
                        else
                        {
                            Oda rezoda = (view.GetFocusedRow() as OdaViewPredicate).Oda;
                            userQuickRez.OdaId = rezoda.Id;
                        }
                    }
                    else
                    {
                      
                            // Rows that are not room rows are read as RezViewPredicate; with no
                            // reservation the code falls back to reading a room, guarded by a null
                            // check.
                            Rez gelrez1 = (view.GetFocusedRow() as RezViewPredicate).Rez;
                        if (gelrez1 != null)
                        {
                            userQuickRez.RezId = gelrez1.Id;
                          

                        }
                        else
                        {
                            Oda rezoda1 = (view.GetFocusedRow() as OdaViewPredicate)?.Oda;
                            if (rezoda1 != null)
                                userQuickRez.OdaId = rezoda1.Id;
                        }
                    }
                }

        }

        /// <summary>
        /// Builds the right-hand detail panel and the dock and document managers that TabGridEkle
        /// depends on, all inside BeginInit/EndInit and SuspendLayout/ResumeLayout pairs.
        /// </summary>
        public void InitDockManager()
        {
            userQuickRez = new RezDetayUserControl();
            this.userQuickRez.BaseFormExclude = this;
            Panel pnlRight = new Panel();
            pnlRight.Dock = DockStyle.Right;
            // Fixes the detail column at 270 pixels on the right edge.
            pnlRight.Width = 270;
            pnlRight.Padding = new Padding(0, 0, 0, 0);
            userQuickRez.Dock = DockStyle.Fill;
            pnlRight.Controls.Add(userQuickRez);
            this.Controls.Add(pnlRight);
            // WinForms docks controls from the back of the z-order first, so sending the panel to
            // the back lets it claim the right edge before the tabbed area fills the rest.
            pnlRight.SendToBack();

            this.StartPosition = FormStartPosition.CenterScreen;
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

            // Hosts the dock manager on this form so that AddPanel creates panels inside it.
            this.ListeDockManager.Form = this;

            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;

            //
            // documentManager1
            //
            this.documentManager1.ContainerControl = this;
            // Makes the tabbed view the active view, so panels docked through its controller
            // appear as tabs.
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});

            ((System.ComponentModel.ISupportInitialize)(this.ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion Methods


        /// <summary>
        /// Routes the interface's Show to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts layout controls inherited from BaseForm (panel1, listBoxControl1, dockbtn,
        /// funcButon1) and sets the icon, Name and title; the icon is read from resources under the
        /// key that starts with "FrmRespList".
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmRespListESKI));
            this.panel1.SuspendLayout();
            ((ISupportInitialize)this.listBoxControl1).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.listBoxControl1.Size = new Size(3, 0);
            this.dockbtn.Location = new Point(0, 64);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new Size(458, 83);
            this.dockbtn_Container.Location = new Point(3, 27);
            this.dockbtn_Container.Size = new Size(452, 53);
            this.funcButon1.Size = new Size(452, 53);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(458, 147);
            ((DevExpress.XtraEditors.BaseFormIconOptions)this.IconOptions).Icon = (Icon)resources.GetObject("FrmRespList.IconOptions.Icon");
            base.Name = "FrmRespList";
            this.Text = "Resepsiyon Listeleri";
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)this.listBoxControl1).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
