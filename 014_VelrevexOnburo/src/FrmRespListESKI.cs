/*
 * Shows reception lists as tabs, each tab holding a grid bound to a data set looked up by a list
 * key, with a reservation detail panel docked on the right. On load, InitDockManager builds the
 * detail panel, the dock manager, the document manager and the tabbed view. ListeYukle then adds
 * the tabs through TabGridEkle, which needs those objects to exist. Clicking a grid row or moving
 * through rows with the keyboard sends that row's reservation id to the detail panel, or the room
 * id when the row has no reservation. Selecting a tab makes its header bold on gray.
 */
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using Velrevex.DesktopUtil;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using System.Linq;
using Velrevex.Base.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraBars;
using System;
using DevExpress.XtraEditors;

namespace Velrevex.Onburo
{

    public class FrmRespListESKI : BaseForm, IRenvivelListForm
    {

        #region Gridview Mesajları....
        /// <summary>
        /// Values run from 1 to 5, one for each of the first five list grids.
        /// </summary>
        public enum gridTipi
        {
            Inhouse = 1,
            GelRez = 2,
            GitRez = 3,
            GerCin = 4,
            GerCout = 5,
        }
        #endregion

        #region GRİD DEKLORASYON....

        /// <summary>
        /// The grids are created when the form is constructed and reused. TabGridEkle places them
        /// in tabs, and GvListe_RowClick clears their menu shortcuts.
        /// </summary>
        private readonly VelrevexGridControl GdInhouse = new VelrevexGridControl();
        private readonly VelrevexGridControl GdGelRez = new VelrevexGridControl();
        private readonly VelrevexGridControl GdGitRez = new VelrevexGridControl();
        private readonly VelrevexGridControl GdGerCin = new VelrevexGridControl();
        private readonly VelrevexGridControl GdGerCout = new VelrevexGridControl();
        /// <summary>
        /// GdOdaList is not added as a tab in ListeYukle, but it gets the format rule set up there
        /// and has its menu shortcuts cleared on row clicks.
        /// </summary>
        private readonly VelrevexGridControl GdOdaList = new VelrevexGridControl();
        private readonly VelrevexGridControl GdPreCinList = new VelrevexGridControl();
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        #endregion
        #region TAB SET....
        private DevExpress.XtraBars.Docking.DockManager ListeDockManager;
        private DevExpress.XtraBars.Docking.DockPanel ListeDockPanel;
        private DevExpress.XtraBars.Docking.DockPanel FirstPanel;
        private DevExpress.XtraBars.Docking.ControlContainer DockPanel_Container;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;

        #endregion
        /// <summary>
        /// The detail panel that row clicks and arrow keys fill. It is created in InitDockManager,
        /// so it exists only after the Load handler starts.
        /// </summary>
        private RezDetayUserControl userQuickRez;
        private System.ComponentModel.IContainer components = null;

        public FrmRespListESKI()
        {
            InitializeComponent();
            // Records Rez as the type this list form adds.
            EklenecekTip = typeof(Rez);
            // The docking and tab setup waits for Load, so it runs only after the form has a
            // handle and InitializeComponent has finished.
            this.Load += FrmRespList_Load;
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void FrmRespList_Load(object sender, System.EventArgs e)
        {
            // InitDockManager must run first, because TabGridEkle uses ListeDockManager,
            // tabbedView1 and documentManager1, which it creates.
            InitDockManager();
            ListeYukle();
        }

        private void ListeYukle()
        {

            // Keeps the panel created in InitDockManager before TabGridEkle overwrites
            // ListeDockPanel with each new tab's panel.
            FirstPanel = ListeDockPanel;

            //inhouse ilk gelen konumuna geri dönsün diye bu sırada birinci sıraya alıyorum
            //kalanlar sırasıyla geliyor.

            TabGridEkle(GdInhouse, "Inhouse Listesi", "iceridekirez", "Example_16x16");
            // Each call adds one tab, in this order. The third argument is the list key passed to
            // RenvivelSqller.GetRenvivelPre and stored as the print template code, and the fourth
            // names an image resource.
            TabGridEkle(GdGelRez, "Gelmesi Beklenenler Listesi", "PreGelrez", "EditTask_16x16");
            TabGridEkle(GdGitRez, "Gitmesi Beklenenler Listesi", "gidecekrez", "ErrorBars_16x16");
            TabGridEkle(GdGerCin, "Gerçekleşen C/in'ler Listesi", "girenrez", "GroupByResource_16x16");
            TabGridEkle(GdGerCout, "Gerçekleşen C/out'lar Listesi", "gitmisrez", "LabelsCenter_16x16");
            TabGridEkle(GdPreCinList, "Ön C/In Listesi", "precinrez", "LabelsCenter_16x16");

            FirstPanel.Select();
            FirstPanel.Focus();

            #region odalarda gecikmeli tamamlanan işlemleri kırmızı renklendirme..

            // Rows matching the rule below get a light blue background (RGB 211, 240, 250) with
            // black text.
            var defApp = new DevExpress.Utils.AppearanceDefault()
            {
                BackColor = System.Drawing.Color.FromArgb(211, 240, 250),
                ForeColor = System.Drawing.Color.Black,
            };


            // Registers the appearance under the name "GecikerekTamamlanan" so the rule expression
            // below can refer to it by PredefinedName.
            DevExpress.XtraEditors.Helpers.FormatPredefinedAppearances.AddCustomFormatAppearance("GecikerekTamamlanan", "GecikerekTamamlanan", defApp, false);

            GridFormatRule gridFormatRule = new GridFormatRule();
            gridFormatRule.Column = GdOdaList.gvListe.Columns["Rez.Id"];



            // The expression is true when the row has no Rez.Id, and ApplyToRow then colors the
            // whole row, not just the cell.
            FormatConditionRuleExpression conditionRuleExpression = new DevExpress.XtraEditors.FormatConditionRuleExpression
            {
                PredefinedName = "GecikerekTamamlanan",
                Expression = "Rez.Id is null",
                AllowAnimation = DevExpress.Utils.DefaultBoolean.True,
            };




            gridFormatRule.Rule = conditionRuleExpression;
            gridFormatRule.ApplyToRow = true;
            GdOdaList.gvListe.FormatRules.Add(gridFormatRule);

            #endregion

            #region Resepsiyon sekmelerin odatrip listelerine hantı sekmesinin ilk sayfada açılmasını sağlayan yöntem....

            //Resepsiyon sekmelerin odatrip listelerine hantı sekmesinin ilk sayfada açılmasını sağlayan yöntem....
            tabbedView1.ActivateDocument(tabbedView1.Documents.Where(x => x.ControlName == "Inhouse Listesi").FirstOrDefault()?.Control);


            #endregion
        }



        /// <summary>
        /// Builds one tab. It creates a dock panel, docks it into the tabbed view as a document,
        /// fills it with the grid, wires up the event handlers, binds the data, and then adds the
        /// export button strip.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, string _ListePre, string _Image)
        {
            //Grid Oluştur
            ListeDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            ListeDockPanel.Controls.Add(DockPanel_Container);
            ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            ListeDockPanel.DockedAsTabbedDocument = true;
            // From here on, ListeDockPanel is the panel returned by AddPanel, and every setting
            // below applies to that panel.
            ListeDockPanel = ListeDockManager.AddPanel(new System.Drawing.Point(0, 0));
            // Name must equal the title, because ListeYukle finds the Inhouse tab by this name.
            ListeDockPanel.Name = _Baslik;
            ListeDockPanel.Text = _Baslik;
            ListeDockPanel.Options.ShowCloseButton = false;
            ListeDockPanel.Options.ShowAutoHideButton = false;
            // Docking the panel into the tabbed view turns it into a document, so GetDocument on
            // the next lines can return it.
            tabbedView1.Controller.Dock(ListeDockPanel);
            ListeDockPanel.ImageOptions.Image = Resources.ResourceManager.GetObject(_Image) as System.Drawing.Image;
            documentManager1.GetDocument(ListeDockPanel).Image = Resources.ResourceManager.GetObject(_Image) as System.Drawing.Image;

            _Grid = _Grid ?? new Velrevex.Base.Components.VelrevexGridControl();
            // The grid sits in two nested fill panels inside the dock panel.
            var controlDock = new Panel() { Dock = DockStyle.Fill };
            var panelDock = new Panel() { Dock = DockStyle.Fill };
            controlDock.Controls.Add(panelDock);
            _Grid.Dock = DockStyle.Fill;
            panelDock.Controls.Add(_Grid);

            ListeDockPanel.Controls.Add(controlDock);

            var y = documentManager1.GetDocument(ListeDockPanel) as Document;
            // Every tab's document shares one header handler, and every grid shares the same row
            // click and key handlers, which work out the grid from the sender.
            y.IsSelectedChanged += GetPanelBaslik_IsSelectedChanged;
            _Grid.gvListe.RowClick += GvListe_RowClick;

            _Grid.ProcessGridKey += _Grid_ProcessGridKey;
            gridOzellikler(_Grid);
            // A new export service is made on each call, so the form's RenvivelGridExportService is
            // always the last one created; the call below uses it right away for this tab's grid.
            this.RenvivelGridExportService = new RenvivelGridExportService(this);



            // The data source comes from the list key. predicate.GetTip() supplies the record type
            // for the default edit action.
            var predicate = RenvivelSqller.GetRenvivelPre(_ListePre);


            _Grid.Glink = new LinkIlist()
            {
                DataSource = predicate,
                defaultislem = new DIsl(typeof(IEdit), predicate.GetTip(), null),
                mergefield = null,
                VeriTip = LinkVeriTipi.Tablo,
                CiktiTaslakKodu = _ListePre,
                excelbaslikadi = _Baslik,
            };

            // The button strip is built from the export service created above for this grid and is
            // added after Glink is set.
            ListeDockPanel.Controls.Add((UserControl)(object)this.RenvivelGridExportService.ListeButtonAc(_Grid, new RapButon()));



        }

        /// <summary>
        /// TAB ların başlıklarını kalın ve renkli yapar
        /// </summary>
        private void GetPanelBaslik_IsSelectedChanged(object sender, DevExpress.XtraBars.Docking2010.Views.DocumentEventArgs e)
        {
            // First resets every header to a regular font on a transparent background, so at most
            // one header stays highlighted.
            foreach (Document item in tabbedView1.Documents)
            {
                item.Appearance.Header.BackColor = System.Drawing.Color.Transparent;
                item.Appearance.Header.Font = new System.Drawing.Font(item.Appearance.Header.Font, System.Drawing.FontStyle.Regular);
            }
            var x = e.Document as Document;
            if (x == null)
                return;

            // The event also fires for a document that becomes unselected. In that case only the
            // reset above runs.
            if (x.IsSelected)
            {
                x.Appearance.Header.Font = new System.Drawing.Font(x.Appearance.Header.Font, System.Drawing.FontStyle.Bold);
                x.Appearance.Header.BackColor = System.Drawing.Color.Gray;
            }
        }
        #region Oda İçeri Gelen  userControle rez gönderme event..

        /// <summary>
        /// The key is handled before the grid moves its focus, so the handler works out the row
        /// that focus will move to and loads that row into the detail panel ahead of time.
        /// </summary>
        private void _Grid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            VelrevexGridControl gv = sender as VelrevexGridControl;
            VelrevexGridView gridv = gv.gvListe;

            if (gridv == null)
                return;

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Prior || e.KeyCode == Keys.Next) {
                // Page Up and Page Down leave this at 0, so they load row 0. Down from row 3 gives
                // 4, and Up from row 0 gives -1, which returns at the check below.
                int NewFocus = 0;
                if (e.KeyCode == Keys.Down)
                    NewFocus = gridv.FocusedRowHandle + 1;
                if (e.KeyCode == Keys.Up)
                    NewFocus = gridv.FocusedRowHandle - 1;


                if (NewFocus < 0)
                    return;

                // Uses the type of the row focused now to decide how to read the target row: as a
                // room row when it is an OdaViewPredicate, otherwise as a reservation row.
                if (gridv.GetFocusedRow()?.GetType() == typeof(OdaViewPredicate))
                {
                    Rez rezre = (gridv.GetRow(NewFocus) as OdaViewPredicate)?.Rez;
                    if (rezre != null)
                    {
                        // A reservation takes priority. The panel is cleared and then loaded by
                        // reservation id.
                        userQuickRez.Clear();
                        userQuickRez.RezId = rezre.Id;

                    }
                    else
                    {
                        // With no reservation, it falls back to the room id. If the row has no
                        // room either, the panel is only cleared.
                        var od = (gridv.GetRow(NewFocus) as OdaViewPredicate)?.Oda;
                        userQuickRez.Clear();
                        if (od != null)
                        {
                            userQuickRez.OdaId = od.Id;
                        }
                    }
                }
                else
                {
                    Rez rezre = (gridv.GetRow(NewFocus) as RezViewPredicate)?.Rez;
                    if (rezre != null)
                    {
                        userQuickRez.Clear();
                        userQuickRez.RezId = rezre.Id;

                    }
                    else
                    {
                        var od = (gridv.GetRow(NewFocus) as OdaViewPredicate)?.Oda;
                        userQuickRez.Clear();
                        if (od != null)
                        {
                            userQuickRez.OdaId = od.Id;
                        }
                    }
                }
            }

        }
        private void GvListe_RowClick(object sender, RowClickEventArgs e)
        {

            #region seçilen grid deki shortcut leri sıfırlama foreach dögüsü...
            // Removes the shortcuts of the custom menu items on all seven grids. Each item is cast
            // to BarLargeButtonItem in the foreach.
            foreach (BarLargeButtonItem item in GdInhouse.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            foreach (BarLargeButtonItem item in GdGelRez.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            foreach (BarLargeButtonItem item in GdGitRez.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            foreach (BarLargeButtonItem item in GdGerCin.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            foreach (BarLargeButtonItem item in GdGerCout.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            foreach (BarLargeButtonItem item in GdOdaList.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }

            foreach (BarLargeButtonItem item in GdPreCinList.CustomMenuItems)
            {
                item.ItemShortcut = null;
            }
            #endregion

            // Here the sender is the grid view, not the grid control as in the key handler.
            var gv = sender as VelrevexGridView;
            // The panel is cleared before the hit test, so a click on a group row, on empty space,
            // or outside the rows leaves it empty.
            userQuickRez.Clear();
            GridHitInfo Info = gv.CalcHitInfo(e.Location);
            if (Info.InGroupRow || !(Info.InRow || Info.InRowCell) || Info.VisibleIndex <= -1)
                return;
            // The focused row decides which id is loaded: its reservation id if it has a Rez,
            // otherwise its room id.
            if (gv.GetFocusedRow().GetType() == typeof(OdaViewPredicate))
            {
                Rez rezre = (gv.GetFocusedRow() as OdaViewPredicate).Rez;
                if (rezre != null)
                {
                    userQuickRez.RezId = rezre.Id;

                }
                else
                {
                    var od = (gv.GetFocusedRow() as OdaViewPredicate).Oda;
                    userQuickRez.OdaId = od.Id;
                }
            }
            else
            {
                Rez rezre = (gv.GetFocusedRow() as RezViewPredicate).Rez;
                if (rezre != null)
                {
                    userQuickRez.RezId = rezre.Id;

                }
                else
                {
                    // A reservation row without a Rez is also read as a room row. If that gives no
                    // room, the panel stays cleared.
                    var od = (gv.GetFocusedRow() as OdaViewPredicate)?.Oda;
                    if (od != null)
                    {
                        userQuickRez.OdaId = od.Id;
                    }
                }
            }

        }

        #endregion

        #region Grid Ozellikleri

        /// <summary>
        /// Hides the group panel and sizes the columns. TabGridEkle calls this before the grid's
        /// Glink data source is set.
        /// </summary>
        public void gridOzellikler(VelrevexGridControl _Grid)
        {
            _Grid.gvListe.OptionsView.ShowGroupPanel = false;
            _Grid.gvListe.BestFitColumns();
        }

        #endregion
        public void InitDockManager()
        {
            #region QUICK REZ USER CONTOL AYARI
            // BaseFormExclude is given this form.
            userQuickRez = new RezDetayUserControl();
            userQuickRez.BaseFormExclude = this;
            Panel pn = new Panel
            {
                Dock = System.Windows.Forms.DockStyle.Right,
                Width = 270,
                Padding = new Padding(0, 0, 0, 0)
            };

            userQuickRez.Dock = DockStyle.Fill;
            pn.Controls.Add(userQuickRez);
            Controls.Add(pn);
            // SendToBack puts the panel first in docking order, so it claims the right edge before
            // the fill-docked tab area takes the rest of the form.
            pn.SendToBack();
            #endregion
            #region TAB SET

            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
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

            // The dock manager and document manager are bound to this form. The tabbed view
            // becomes the document manager's active view, and TabGridEkle docks panels into it.
            this.ListeDockManager.Form = this;

            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;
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
            this.ResumeLayout(false);

            #endregion
        }

        /// <summary>
        /// Explicit interface member that just shows the form, so callers holding IRenvivelListForm can
        /// open it.
        /// </summary>
        void IRenvivelListForm.Show()
        {
            Show();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only the components container, and only on an explicit Dispose call, not
            // from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the layout of base-form controls such as panel1, dockbtn and funcButon1, and
        /// sets the form's size, icon, name and title.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRespListESKI));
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
            this.dockbtn.Location = new System.Drawing.Point(0, 64);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(458, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(452, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(452, 53);
            // 
            // FrmRespList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 147);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRespList.IconOptions.Icon")));
            this.Name = "FrmRespList";
            this.Text = "Resepsiyon Listeleri";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
