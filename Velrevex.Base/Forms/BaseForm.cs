/*
 * A DevExpress XtraForm base that the program's forms build on. It adds four kinds of shared
 * behaviour. A hidden suggestion panel holds a list box and four buttons, and the buttons pass the
 * selected item to the MTekBase kept in panel1.Tag. Validation results, notes and info charts are
 * routed into right-docked panels, which are created on demand, cached by title, tabbed per
 * docking side, and can widen the form while errors exist. Chart layout items and splitters can be
 * inserted beside a list's grid, and function keys open timing and connection dialogs. On closing,
 * the form may give itself to CacheForm and hide instead of closing, and the constructor must run
 * InitializeComponent before CustomInitializeComponent because the dock manager and container come
 * from the designer part.
 */
namespace Velrevex.Base.Forms
{
    using System;
    using System.Windows.Forms;
    using Velrevex.Data.Model.Ortak;
    using DevExpress.XtraEditors;
    using System.Collections.Concurrent;
    using System.Linq;
    using Velrevex.Base.Components;
    using Velrevex.Data.Model;
    using Velrevex.Interface;
    using System.Collections.Generic;
    using DesktopUtil;
    using DevExpress.XtraLayout;
    using System.ComponentModel;
    using DevExpress.XtraBars.Docking;
    using System.Threading.Tasks;
    using Velrevex.Base.DevTools;
    using Velrevex.Base.Components.UserContol;
    using System.Reflection;
    using System.Drawing;
    using Properties;
    public class BaseForm : DevExpress.XtraEditors.XtraForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici
    {

        public object ListeDonus { get; set; }
        bool _secmeli;
        /// <summary>
        /// Setting true calls the virtual DblClick hook (empty here, for subclasses to override);
        /// setting false only stores the flag.
        /// </summary>
        public bool Secmeli
        {
            get
            {
                return _secmeli;
            }
            set
            {
                _secmeli = value;
                if (_secmeli)
                    DblClick();
            }
        }

        public bool kaydetsiz;

        private object _DurdurulacakTask;
        /// <summary>
        /// Hook called by the Secmeli setter whenever it is set to true.
        /// </summary>
        public virtual void DblClick()
        {

        }
        /// <summary>
        /// The setter stores the value and also casts it into DurdurlacakTaskBase, so it accepts
        /// only an MTekBase or null; any other type throws InvalidCastException after
        /// _DurdurulacakTask has already been assigned.
        /// </summary>
        public object DurdurulacakTask
        {
            get
            {
                return _DurdurulacakTask;
            }
            set
            {
                _DurdurulacakTask = value;
                DurdurlacakTaskBase = (MTekBase)_DurdurulacakTask;
            }
        }
        public BaseForm SuggestForm;

        MTekBase _DurdurlacakTaskBase;

        public MTekBase DurdurlacakTaskBase
        {
            get
            {
                return _DurdurlacakTaskBase;
            }
            set
            {
                _DurdurlacakTaskBase = value;
            }
        }

        /// <summary>
        /// Reports whether BilgiTasklari has entries; any exception while reading the count is
        /// treated as no pending work.
        /// </summary>
        public bool BekleyenBilgiTaskiVar()
        {
            try
            {
                return BilgiTasklari.Count > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Iterates a ToList snapshot, so entries added or removed while awaiting do not break the
        /// loop; each entry is finished in turn by awaiting Bitir and then its Bilgigostermetaski,
        /// one after another rather than in parallel.
        /// </summary>
        public async Task BekleyenBilgiTaskiniBekle()
        {
            foreach (var tektask in BilgiTasklari.ToList())
            {
                await tektask.Value.Bitir();
                await tektask.Value.Bilgigostermetaski;
            }
        }
        public AnaMenu _menu = null;

        public string uniqtext;
        public object BilgiGosterLock = new object();
        public Dictionary<object, BilgiGostermeTasklari> BilgiTasklari = new Dictionary<object, BilgiGostermeTasklari>();


        /// <summary>
        /// When false, DoUpdateUI skips filling the docks but still updates funcButon1.hatavar on
        /// BaseTanimForm.
        /// </summary>
        public bool HataDockDoldur = true;
        public bool EscapeKapat = true;

        /// <summary>
        /// Dock wrappers keyed by panel title; GetDockPanel fills it and every error, note and info
        /// path looks panels up through it.
        /// </summary>
        Dictionary<string, RenvivelDock> _dockPanels = new Dictionary<string, RenvivelDock>();
        private IBaseForm _cariIBaseForm;
        /// <summary>
        /// Hash of the last KeyEventArgs seen by OnKeyDown, starting at 0.
        /// </summary>
        int _lastKeyHash = 0;
        /// <summary>
        /// There is no setter, so this lazily resolves to the form itself.
        /// </summary>
        public IBaseForm CariIBaseForm
        {
            get
            {
                if (_cariIBaseForm == null)
                    _cariIBaseForm = this;
                return _cariIBaseForm;
            }
        }
        public IContainer componentsRenvivel
        {
            get
            {
                return components;
            }
        }


        public PanelRenvivel panel1;
        public ListBoxControlRenvivel listBoxControl1;


        public Type EklenecekTip { get; set; }


        public string EklenecekEditor { get; set; } = "";

        private SimpleButton but1 = new SimpleButton();
        private SimpleButton but2 = new SimpleButton();
        private SimpleButton but3 = new SimpleButton();
        private SimpleButton but4 = new SimpleButton();


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<IGrafikAlan> GrafikAlanlar { get; set; }

        public IRenvivelList GrafikListesi { get; set; }
        /// <summary>
        /// Plain casts in both directions: the getter returns null with no MDI parent and throws if
        /// the parent is a Form that is not an IBaseForm; the setter throws for an IBaseForm that
        /// is not a Form.
        /// </summary>
        public IBaseForm MdiParentRenvivel
        {
            get
            {
                return (IBaseForm)MdiParent;
            }
            set
            {
                MdiParent = (Form)value;
            }
        }

        public string OzelLinkAdi { get; set; }
        public object OzelLinkData { get; set; }

        public PropertyControls RenvivelKontroller { get; set; } = new PropertyControls();



        /// <summary>
        /// Defaults to a no-op; it is called from FormClosed and again from Dispose(true), so a
        /// form that is closed and then disposed runs it twice and the assigned action must
        /// tolerate that.
        /// </summary>
        public Action UpdateCıkarmalar { get; set; } = () => { };
        public Action UpdateEklemeler { get; set; } = () => { };
        int sira = 1;
        /// <summary>
        /// One entry per DockingStyle: the first panel opened on a side; later panels on that side
        /// are tabbed with it by bilgiislemler.
        /// </summary>
        List<panelbilgi> paneller = new List<panelbilgi>();
        public bool HataPanelAuto = false;
        bool HataPanelAcik = false;
        /// <summary>
        /// Pixels added to the form width when HataPanelAuto shows the error panel and removed when
        /// it hides.
        /// </summary>
        public int HataPanelWidth = 250;
        protected Task ShownTask = null;

        /// <summary>
        /// Casts Suggestpane to BaseForm, so any value assigned to Suggestpane must be a BaseForm
        /// for this to work.
        /// </summary>
        public IListboxControlRenvivel SuggestListe
        {
            get
            {
                return ((BaseForm)Suggestpane).listBoxControl1;
            }
        }
        IBaseForm _Suggestpane;
        private int HataPanelDefWidth;

        protected Task NotOkumaTask;

        /// <summary>
        /// Lazily creates a SuggestForm on first read whenever the backing field is null.
        /// </summary>
        public IBaseForm Suggestpane
        {
            get
            {
                if (_Suggestpane == null)
                {
                    _Suggestpane = new SuggestForm();
                }
                return _Suggestpane;
            }
            set { _Suggestpane = value; }
        }


        public IRenvivelGridExportService RenvivelGridExportService { get; set; }



        public IRenvivelParam RenvivelParam { get; set; }



        /// <summary>
        /// panel1 and listBoxControl1 must exist before CustomInitializeComponent configures them,
        /// and InitializeComponent must run first so the designer controls and container are in
        /// place.
        /// </summary>
        public BaseForm()
        {
            InitializeComponent();
            panel1 = new PanelRenvivel();
            listBoxControl1 = new ListBoxControlRenvivel();


            CustomInitializeComponent();
            Enter += BaseForm_Enter; ;
            Icon = Properties.Resources._24x24_24bit;
            FormClosing += BaseForm_FormClosing;
            FormClosed += BaseForm_FormClosed;
            // The SuggestForm field is still null at this point, so this leaves _Suggestpane null
            // and the first read of Suggestpane creates the pane.
            Suggestpane = SuggestForm;


            panel1.Leave += Panel1_Leave;
            panel1.Enter += Panel1_Enter;

            GrafikAlanlar = new List<IGrafikAlan>();
            // Only forms that also implement IRenvivelListForm get a grid export service; for
            // others it stays null.
            if (this is IRenvivelListForm)
                RenvivelGridExportService = new RenvivelGridExportService((IRenvivelListForm)this);


        }




        private async void BaseForm_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the subscriber clean-up action when the form really closes.
        /// </summary>
        private async void BaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            UpdateCıkarmalar();
        }


        /// <summary>
        /// The ConfigureAwait(false) delay yields, and the continuation is not marshalled back to
        /// the UI thread. Leaving the suggestion panel restarts the info task of the MTekBase in
        /// panel1.Tag, and a null Tag or task does nothing. Tag must be an MTekBase or null, or the
        /// cast throws.
        /// </summary>
        private async void Panel1_Leave(object sender, EventArgs e)
        {
            await Task.Delay(1).ConfigureAwait(false);
            MTekBase tekbase = (MTekBase)panel1.Tag;
            if (tekbase != null && tekbase.BaslatilanBilgiTaski != null)
            {
                await tekbase.BaslatilanBilgiTaski.Baslat();
            }
        }

        /// <summary>
        /// Mirror of Panel1_Leave: entering the panel pumps pending messages with DoEvents and then
        /// stops the same info task.
        /// </summary>
        private async void Panel1_Enter(object sender, EventArgs e)
        {
            await Task.Delay(1).ConfigureAwait(false);
            MTekBase tekbase = (MTekBase)panel1.Tag;
            if (tekbase != null && tekbase.BaslatilanBilgiTaski != null)
            {

                Application.DoEvents();
                await tekbase.BaslatilanBilgiTaski.Durdur();

            }
        }

        /// <summary>
        /// DesignMode is false inside constructors, so the LicenseManager check and the Visual
        /// Studio process name cover the designer case as well.
        /// </summary>
        private bool IsInDesignMode
        {
            get
            {
                return DesignMode ||
                       LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                       System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";
            }
        }
        /// <summary>
        /// Builds the hidden suggestion panel at (2,4) with a single border and adds it to the
        /// form. The list box fills the panel, and a 30-pixel bottom FlowLayoutPanel holds the
        /// buttons in the order but1, but4, but2, but3. All four buttons start disabled until a
        /// valid selection exists. In the designer the panel and list shrink to 5x5 and 1x1 with no
        /// margin; at run time the panel auto-sizes from 350x367.
        /// </summary>
        void CustomInitializeComponent()
        {
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Location = new System.Drawing.Point(2, 4);
            panel1.Margin = new Padding(6, 6, 6, 6);
            panel1.Name = "panel1";
            if (IsInDesignMode)
            {
                panel1.AutoSize = false;
                panel1.Margin = new Padding(0, 0, 0, 0);
                panel1.Size = new System.Drawing.Size(5, 5);
            }
            else
            {
                panel1.AutoSize = true;
                panel1.Size = new System.Drawing.Size(350, 367);
            }

            panel1.TabIndex = 0;
            panel1.Visible = false;
            //SuggestPanel
            listBoxControl1.Cursor = Cursors.Default;
            listBoxControl1.Location = new System.Drawing.Point(0, 0);
            listBoxControl1.Margin = new Padding(6, 6, 6, 6);
            listBoxControl1.Name = "listBoxControl1";

            if (IsInDesignMode)
            {
                listBoxControl1.Size = new System.Drawing.Size(1, 1);
                listBoxControl1.Margin = new Padding(0, 0, 0, 0);
                listBoxControl1.Dock = DockStyle.None;
            }
            else
            {

                listBoxControl1.Size = new System.Drawing.Size(295, 365);
                listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            }

            listBoxControl1.TabIndex = 0;
            panel1.Controls.Add(listBoxControl1);


            FlowLayoutPanel fl = new FlowLayoutPanel();
            fl.Dock = System.Windows.Forms.DockStyle.Bottom;
            fl.Location = new System.Drawing.Point(0, 0);
            fl.Height = 30;


            listBoxControl1.SelectedIndexChanged += ListBoxControl1_SelectedIndexChanged;

            but1.ImageOptions.Image = Properties.Resources.Add_16x16;
            but1.Text = "Detay Göster";
            but1.Click += But1_Click;
            but2.Click += But2_Click;
            but3.Click += But3_Click;
            but4.Click += But4_Click;
            but4.ImageOptions.Image = Properties.Resources.Add_16x16;
            but4.Text = "Aktar";
            but2.ImageOptions.Image = Properties.Resources.Add_16x16;
            but2.Text = "ProfKopyala";
            but3.ImageOptions.Image = Properties.Resources.Add_16x16;
            but3.Text = "IsimKopyala";
            panel1.Controls.Add(fl);


            but1.Size = but1.CalcBestSize();
            but2.Size = but2.CalcBestSize();
            but3.Size = but3.CalcBestSize();
            but4.Size = but4.CalcBestSize();

            but1.Enabled = false;
            but2.Enabled = false;
            but3.Enabled = false;
            but4.Enabled = false;
            fl.Controls.Add(but1);
            fl.Controls.Add(but4);
            fl.Controls.Add(but2);
            fl.Controls.Add(but3);
            listBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(panel1);

        }

        /// <summary>
        /// Buttons are enabled only for an index in [0, ItemCount); an index of -1 (no selection)
        /// disables all four.
        /// </summary>
        private void ListBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex < listBoxControl1.ItemCount && listBoxControl1.SelectedIndex >= 0)
            {
                but1.Enabled = true;
                but2.Enabled = true;
                but3.Enabled = true;
                but4.Enabled = true;
            }
            else
            {
                but1.Enabled = false;
                but2.Enabled = false;
                but3.Enabled = false;
                but4.Enabled = false;
            }
        }

        /// <summary>
        /// Each button handler re-checks the selection range and passes SelectedItem to the
        /// MTekBase in panel1.Tag. The null-conditional call makes a null Tag a no-op. This one
        /// copies the name, But2 calls ProfilBagla with true, But4 with false, and But1 calls
        /// ModelUpdate.
        /// </summary>
        private void But3_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex < listBoxControl1.ItemCount && listBoxControl1.SelectedIndex >= 0)
                ((MTekBase)panel1.Tag)?.IsmiKopyala(listBoxControl1.SelectedItem);
        }

        private void But2_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex < listBoxControl1.ItemCount && listBoxControl1.SelectedIndex >= 0)
                ((MTekBase)panel1.Tag)?.ProfilBagla(listBoxControl1.SelectedItem, true);
        }

        private void But4_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex < listBoxControl1.ItemCount && listBoxControl1.SelectedIndex >= 0)
                ((MTekBase)panel1.Tag)?.ProfilBagla(listBoxControl1.SelectedItem, false);
        }

        private void But1_Click(object sender, EventArgs e)
        {
            if (listBoxControl1.SelectedIndex < listBoxControl1.ItemCount && listBoxControl1.SelectedIndex >= 0)
                ((MTekBase)panel1.Tag)?.ModelUpdate(listBoxControl1.SelectedItem);
        }

        /// <summary>
        /// Returns null when the list has no layout control. If a chart item for the same link
        /// already exists, only its visibility changes. Otherwise a control is created from the
        /// link's type name, placed beside the grid or an earlier chart, and registered so later
        /// calls find it.
        /// </summary>
        public static IRenvivelGrafikControl SplitLayoutOlustur(IRenvivelList Liste, LinkIGraph lnk, bool visible = true)
        {
            if (Liste.AnaGridLayoutControl == null)
                return null;
            // Lookup is by link identity, so a second call with the same LinkIGraph reuses the
            // chart instead of adding another.
            var currentLayout = (LayoutControlItem)Liste.GrafikAlanlar.FirstOrDefault(ga => ga.Link == lnk)?.layout;
            if (currentLayout == null)
            {
                var pos = ((LayoutControl)Liste.AnaGridLayoutControl).GetItemByControl((Control)Liste);
                // If a chart with the same insert side exists, the new one is placed against that
                // chart and turned. For example, the first Right link goes right of the grid, and
                // a second Right link goes below the first chart; a second Top or Bottom link goes
                // to its right.
                var position = Liste.GrafikAlanlar.FirstOrDefault(s => s.Link.insertType == lnk.insertType)?.layout;
                InsertTypeRenvivel type;
                if (position == null)
                {
                    type = lnk.insertType;
                }
                else
                {
                    if (lnk.insertType == InsertTypeRenvivel.Right || lnk.insertType == InsertTypeRenvivel.Left)
                        type = InsertTypeRenvivel.Bottom;
                    else
                        type = InsertTypeRenvivel.Right;
                    pos = (LayoutControlItem)position;
                }




                // The bare name is tried in three namespaces in order. Type.GetType with only a
                // namespace-qualified name searches the calling assembly and mscorlib, and if none
                // resolves, Activator.CreateInstance receives null and throws
                // ArgumentNullException.
                var userControlType = Type.GetType($"Velrevex.Base.Components.{lnk.UserControlType}") ?? Type.GetType($"Velrevex.Base.Forms.{lnk.UserControlType}") ?? Type.GetType($"Velrevex.Base.Components.UserContol.{lnk.UserControlType}");


                var Grafik = Activator.CreateInstance(userControlType) as Control;
                // InsertTypeRenvivel is cast numerically to DevExpress InsertType, so its values
                // must match that enum's values one for one.
                currentLayout = (LayoutControlItem)((LayoutControl)Liste.AnaGridLayoutControl).Root.AddItem(pos, (DevExpress.XtraLayout.Utils.InsertType)type);
                currentLayout.BestFitWeight = 30;
                currentLayout.Control = Grafik;
                currentLayout.TextVisible = false;


                // Custom constraints let the item start at 50 pixels along the split axis with a
                // 10x10 floor; MaxSize is only set after the first BestFit.
                currentLayout.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
                currentLayout.MinSize = new System.Drawing.Size(10, 10);
                if (type == InsertTypeRenvivel.Right || type == InsertTypeRenvivel.Left)
                    currentLayout.Width = 50;
                else
                    currentLayout.Height = 50;
                Grafik.Padding = new Padding(0, 0, 0, 0);
                // The splitter is moved to the same anchor and side as the chart, so it sits
                // between them and can collapse the chart.
                SplitterItemRenvivel spln = ((LayoutControl)Liste.AnaGridLayoutControl).AddItem(new SplitterItemRenvivel()) as SplitterItemRenvivel;
                spln.Move(pos, (DevExpress.XtraLayout.Utils.InsertType)type);
                spln.AllowHotTrack = true;
                spln.IsCollapsible = DevExpress.Utils.DefaultBoolean.True;
                ((LayoutControl)Liste.AnaGridLayoutControl).BestFit();
                currentLayout.MaxSize = new Size(2500, 2500);
                // Registration in GrafikAlanlar is what the lookups at the top of this method
                // search, and GrafikController gets the same control.
                Liste.GrafikAlanlar.Add(new GrafikAlan() { control = (IControlRenvivel)currentLayout.Control, layout = currentLayout, Link = lnk });
                ((IRenvivelGrafikControl)currentLayout.Control).VeriTipi = lnk.RenvivelModelTpe;
                ((IRenvivelGrafikControl)currentLayout.Control).splitterItem1 = spln;
                ((IRenvivelGrafikControl)currentLayout.Control).LinkIGraph = lnk;
                Liste.GrafikController.Add((IRenvivelGrafikControl)currentLayout.Control);
            }
            // OnlyInCustomization hides the chart and its splitter without removing them, so a
            // later call with visible true shows the same instance again.
            if (visible)
                currentLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                currentLayout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            if (visible)
                ((SplitterItem)((IRenvivelGrafikControl)currentLayout.Control).splitterItem1).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            else
                ((SplitterItem)((IRenvivelGrafikControl)currentLayout.Control).splitterItem1).Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;


            ((LayoutControl)Liste.AnaGridLayoutControl).BestFit();
            return (IRenvivelGrafikControl)currentLayout.Control;
        }

        /// <summary>
        /// Always goes through Invoke with no InvokeRequired check; on the UI thread Invoke runs
        /// the delegate directly, but the window handle must already exist.
        /// </summary>
        public void NotGoster(object hatalar)
        {

            Invoke(new MethodInvoker(delegate
           {
               NotGosterGUI(hatalar);
           }));

        }
        /// <summary>
        /// The title ends with "Notlari", so GetDockPanel creates or returns a RenvivelNotDock for
        /// it.
        /// </summary>
        public void NotGosterGUI(object Notlar)
        {
            RenvivelNotDock Dock = GetDockPanel("Notlari") as RenvivelNotDock;
            Dock.Ekle(Notlar);

        }
        /// <summary>
        /// Finds or creates the dock titled by BilgiAdi and adds a stacked chart to its layout the
        /// first time; Bilgi.Data must be a LinkIlist, or the cast throws.
        /// </summary>
        public void BilgiGoster(IModelBilgi Bilgi)
        {
            RenvivelDock CurrentDock = (RenvivelDock)GetDockPanel(Bilgi.BilgiAdi);

            StackedChartRenvivel graph = (StackedChartRenvivel)CurrentDock.GetRenvivelChart();
            if (graph == null)
            {
                Type type = Type.GetType($"Velrevex.Base.Components.StackedChartRenvivel");
                graph = (StackedChartRenvivel)Activator.CreateInstance(type);
                graph.KendiniEkle(CurrentDock.HL);
                CurrentDock.HL.BestFit();
            }

            graph.Glink = (LinkIlist)Bilgi.Data;
            CurrentDock.Dpanel.ResumeLayout();

        }
        /// <summary>
        /// The first call for a docking style creates a 100-pixel panel with a fresh Guid ID and no
        /// close button, and records it. Later calls add tabs. The code relies on AddPanel on the
        /// lone first panel giving it a ParentPanel, which is then made tabbed. For example, on the
        /// right side, title one is a lone panel, title two turns both into tabs, and title three
        /// adds another tab and activates it.
        /// </summary>
        private DockPanel bilgiislemler(panelbilgi bilgipanel, string s, DockingStyle ds)
        {
            if (bilgipanel == null)
            {
                bilgipanel = new panelbilgi();
                bilgipanel.ilkpanel = dmForm.AddPanel(ds);
                bilgipanel.ilkpanel.Width = 100;
                bilgipanel.ilkpanel.Text = s;
                bilgipanel.ilkpanel.Name = s;
                bilgipanel.ilkpanel.ID = Guid.NewGuid();
                bilgipanel.ilkpanel.Options.ShowCloseButton = false;
                bilgipanel.ds = ds;

                paneller.Add(bilgipanel);
                return bilgipanel.ilkpanel;
            }
            else
            {

                if (bilgipanel.ilkpanel.ParentPanel == null)
                {
                    DockPanel tabpan = bilgipanel.ilkpanel.AddPanel();
                    tabpan.Text = s;
                    tabpan.Name = s;
                    tabpan.ID = Guid.NewGuid();
                    bilgipanel.ilkpanel.ParentPanel.Tabbed = true;
                    bilgipanel.ilkpanel.ParentPanel.ActiveChild = tabpan;
                    return tabpan;
                }
                else
                {
                    DockPanel tabpan = bilgipanel.ilkpanel.ParentPanel.AddPanel();

                    tabpan.Text = s;
                    tabpan.Name = s;
                    tabpan.ID = Guid.NewGuid();

                    bilgipanel.ilkpanel.ParentPanel.ActiveChild = tabpan;
                    return tabpan;
                }
            }
        }

        /// <summary>
        /// Finds the panel group for the docking style (null on first use) and delegates; the catch
        /// rethrows unchanged.
        /// </summary>
        private DockPanel YPanelAc(string s, DockingStyle ds)
        {
            try
            {
                sira++;

                panelbilgi panela = paneller.FirstOrDefault(s1 => s1.ds == ds);

                DockPanel tabpan = null;
                tabpan = bilgiislemler(panela, s, ds);








                return tabpan;
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// First panel opened on one docking side, paired with that side.
        /// </summary>
        public class panelbilgi
        {
            public DockPanel ilkpanel = null;
            public DockingStyle ds;

        }

        /// <summary>
        /// Returns the cached dock for a title or creates one on the right side. The type is chosen
        /// by suffix: a title such as "KayitHataları" gets a RenvivelHataDock, one ending in
        /// "Notlari" gets a RenvivelNotDock, and anything else a plain RenvivelDock. A null title
        /// throws from the dictionary lookup.
        /// </summary>
        public object GetDockPanel(string baslik)
        {
            RenvivelDock RenvivelDock;
            if (!_dockPanels.TryGetValue(baslik, out RenvivelDock))
            {
                if (baslik.EndsWith("Hataları"))
                {
                    RenvivelDock = new RenvivelHataDock(YPanelAc(baslik, DockingStyle.Right));
                }
                else if (baslik.EndsWith("Notlari"))
                {
                    RenvivelDock = new RenvivelNotDock(YPanelAc(baslik, DockingStyle.Right));
                }
                else
                {
                    RenvivelDock = new RenvivelDock(YPanelAc(baslik, DockingStyle.Right));
                }
                // Sets the panel caption to the full title, matching the key used for later
                // lookups.
                RenvivelDock.Dpanel.Text = baslik; 
                _dockPanels.Add(baslik, RenvivelDock);


            }
            return RenvivelDock;
        }
        /// <summary>
        /// Always returns null here.
        /// </summary>
        public EnBaseModel HataAnaModelim()
        {

            return null;

        }
        /// <summary>
        /// Marshals to the UI thread when called from another thread; the clearing itself is in
        /// HataTemizleDoUpdateUI.
        /// </summary>
        public void HataTamizle(IModelResultList MRlar)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    HataTemizleDoUpdateUI(MRlar);
                }));
            }
            else
            {
                HataTemizleDoUpdateUI(MRlar);
            }
        }

        /// <summary>
        /// Marshals like HataTamizle and passes the full Tumhatalar list, or null when MRlar is
        /// null, which DoUpdateUI ignores.
        /// </summary>
        public void HataGoster(IModelResultList MRlar, EnBaseModel hataobj)
        {
            if (InvokeRequired)
            {
                Invoke(new System.Windows.Forms.MethodInvoker(delegate
                {
                    DoUpdateUI(MRlar?.Tumhatalar);
                }));
            }
            else
            {
                DoUpdateUI(MRlar?.Tumhatalar);
            }
        }
        /// <summary>
        /// Dispatches on runtime type; the two checks are independent, so an object of both types
        /// goes to both overloads. Any exception is swallowed, so a failing dock or control shows
        /// nothing.
        /// </summary>
        public void HataGoster(IValidate Hata)
        {
            try
            {
                if (Hata is FormValidate)
                {
                    HataGoster((FormValidate)Hata);
                }
                if (Hata is GridBilgi)
                {
                    HataGoster((GridBilgi)Hata);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Adds grid info to the dock named by uniquetext, creating it on first use.
        /// </summary>
        public void HataGoster(GridBilgi Bilgi)
        {
            RenvivelDock Dock = GetDockPanel(Bilgi.uniquetext) as RenvivelDock;
            Dock.Ekle(Bilgi);
        }
        /// <summary>
        /// uniquetext must end with "Hataları" (or name an error dock already cached), or the
        /// as-cast yields null. A failed or warning result marks the bound control and adds the
        /// entry to the list; a passing one clears the mark and removes the entry.
        /// </summary>
        public void HataGoster(FormValidate h)
        {
            RenvivelHataDock Dock = GetDockPanel(h.uniquetext) as RenvivelHataDock;
            IRenvivelControl uaa = KontrolBul(h.propertyname);

            if (!h.sonuc || h.warning)
            {
                if (uaa != null)
                {
                    uaa.ControlSer.HataVer(h);
                }
                Dock.Ekle(h);
            }
            else
            {
                if (uaa != null)
                {
                    uaa.ControlSer.HataKaldir();
                }
                Dock.Cikar(h, false);
            }


            // HataPanelDefWidth starts at 0 and first takes the current width. For example, with
            // Width 800 and HataPanelWidth 250, the first error makes both 1050 and shows the
            // panel; once the list empties, both return to 800 and the panel hides. HataPanelAcik
            // keeps repeated errors from widening the form again.
            if (HataPanelAuto)
            {
                if (HataPanelDefWidth == 0)
                    HataPanelDefWidth = Width;
                if (Dock.Listehatalar.Count > 0)
                {
                    if (!HataPanelAcik)
                    {

                        Width += HataPanelWidth;
                        HataPanelDefWidth += HataPanelWidth;
                        Dock.Dpanel.Show();
                    }
                    HataPanelAcik = true;
                }
                else
                {
                    if (HataPanelAcik)
                    {
                        Width -= HataPanelWidth;
                        HataPanelDefWidth -= HataPanelWidth;
                        Dock.Dpanel.Hide();
                    }
                    HataPanelAcik = false;
                }
                // When maximized, Width is set back to the tracked width after the change above.
                if (WindowState == FormWindowState.Maximized && HataPanelDefWidth > 0)
                    Width = HataPanelDefWidth;
            }
        }

        /// <summary>
        /// May return null when no control is registered for the property; HataGoster checks for
        /// that.
        /// </summary>
        public IRenvivelControl KontrolBul(string PropertyName)
        {
            return RenvivelKontroller.Kontrol(PropertyName);
        }



        /// <summary>
        /// Both dialog result enums are converted by numeric value, so DialogResultRenvivel must
        /// keep the DialogResult values.
        /// </summary>
        public DialogResultRenvivel ShowDialogRenvivel(IBaseForm Owner)
        {
            return (DialogResultRenvivel)ShowDialog((Form)Owner);
        }
        public DialogResultRenvivel DialogResultRenvivelImp
        {
            get
            {
                return (DialogResultRenvivel)DialogResult;
            }
            set
            {
                DialogResult = (DialogResult)value;
            }
        }
        public DialogResultRenvivel ShowDialogRenvivel()
        {
            return (DialogResultRenvivel)ShowDialog();
        }
        /// <summary>
        /// Removes the panel from the dock manager only when the title is cached; an unknown title
        /// does nothing.
        /// </summary>
        public void SilDockPanel(string baslik)
        {
            RenvivelDock RenvivelDock;
            if (_dockPanels.TryGetValue(baslik, out RenvivelDock))
            {
                dmForm.RemovePanel(RenvivelDock.Dpanel);
            }
        }



        /// <summary>
        /// Works only while the pane is visible. Down stops at the last item (3 items, index 2
        /// stays 2), Up stops at 0, and Escape hides the pane. Each handled key sets Handled so the
        /// editor does not act on it.
        /// </summary>
        public void SuggestOnKeyDown(object sender, KeyEventArgs e)
        {
            if (Suggestpane.Visible)
            {
                switch (e.KeyCode)
                {
                    case Keys.Down:
                        if (Suggestpane.Visible && (SuggestListe.SelectedIndex < SuggestListe.ItemCount - 1))
                        {
                            SuggestListe.SelectedIndex++;

                            e.Handled = true;
                        }
                        break;

                    case Keys.Up:
                        if (SuggestListe.Visible && (SuggestListe.SelectedIndex > 0))
                        {
                            SuggestListe.SelectedIndex--;

                            e.Handled = true;
                        }
                        break;

                    case Keys.Escape:
                        if (Suggestpane.Visible)
                        {
                            Suggestpane.Visible = false;

                            e.Handled = true;
                        }
                        break;

                    default:
                        break;
                }
            }
        }



        /// <summary>
        /// sender must be a BaseEdit: otherwise Cont is null and ShowListBox fails when it reads
        /// Cont.Tag.
        /// </summary>
        public void SuggestOnKeyUp(object sender, KeyEventArgs e, object matches, bool tamuyum)
        {
            var Cont = sender as BaseEdit;
            ShowListBox(Cont, matches, tamuyum);



        }
        /// <summary>
        /// When CacheForm accepts the form, closing is cancelled and the form only hides, dropping
        /// ShownTask; because the close is cancelled, FormClosed does not fire for a cached form.
        /// Otherwise normal closing goes on.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (CacheForm.PutBosForm(this))
            {
                ShownTask = null;
                e.Cancel = true;
                Hide();
            }
            else
            {
                base.OnClosing(e);
            }
        }
        /// <summary>
        /// With KeyPreview on, the form sees keys before its controls. F8, F9 and F10 open the
        /// Zamanlar dialog modally with different constructor arguments and ignore the result.
        /// Shift+F1 opens the connection form without marking the key handled. base.OnKeyDown
        /// always runs afterwards.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // An args object with the same hash as the previous call is skipped, so one key event
            // delivered twice opens its dialog only once.
            if (_lastKeyHash == e.GetHashCode())
                return;

            _lastKeyHash = e.GetHashCode();

            switch (e.KeyCode)
            {
                case Keys.F8:
                    using (Zamanlar frm = new Zamanlar(1))
                    {

                        if (DialogResult.OK == frm.ShowDialog())
                        {

                        }
                    }
                    e.Handled = true;
                    break;


                case Keys.F9:
                    using (Zamanlar frm = new Zamanlar())
                    {

                        if (DialogResult.OK == frm.ShowDialog())
                        {

                        }
                    }
                    e.Handled = true;
                    break;

                case Keys.F10:
                    using (Zamanlar frm = new Zamanlar("Update"))
                    {

                        if (DialogResult.OK == frm.ShowDialog())
                        {

                        }
                    }
                    e.Handled = true;
                    break;
                case Keys.F1:

                    if (e.Modifiers == Keys.Shift)
                    {
                        RunFrmBaglantiTanim();
                    }
                    break;

                default:
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// AssemblyIsmiDon is applied twice to "Velrevex.Admin" to get the assembly name. The type
        /// named FrmBaglantiTanim is then created with its parameterless constructor, shown modally
        /// and disposed. It must derive from BaseForm, and if it is not found, CreateInstance
        /// receives null and throws.
        /// </summary>
        private void RunFrmBaglantiTanim()
        {
            var assembly1 = Assembly.Load(Velrevex.Interface.GenelStaticler.AssemblyIsmiDon(Velrevex.Interface.GenelStaticler.AssemblyIsmiDon("Velrevex.Admin"))).GetTypes().FirstOrDefault(c => c.Name == "FrmBaglantiTanim");

            using (BaseForm frmbaglantitanim = (BaseForm)Activator.CreateInstance(assembly1))
            {
                frmbaglantitanim.ShowDialog();
            }
        }

        /// <summary>
        /// Explicit IBaseForm members forward to the Form implementations, so callers holding only
        /// the interface reach the real window.
        /// </summary>
        void IBaseForm.Show() => base.Show();
        Point IBaseForm.Location { get => Location; set => Location = value; }
        object IBaseForm.Tag { get => Tag; set => Tag = value; }
        bool IBaseForm.ShowInTaskbar { get => ShowInTaskbar; set => ShowInTaskbar = value; }
        bool IBaseForm.Visible { get => Visible; set => Visible = value; }




        void IBaseForm.BringToFront() => base.BringToFront();


        private void BaseForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }




        /// <summary>
        /// Clears each dock once per distinct uniquetext. For example, results titled A, A, B clear
        /// dock A and dock B once each; a title not yet cached gets its dock created and then
        /// cleared.
        /// </summary>
        private void HataTemizleDoUpdateUI(IModelResultList MRlar)
        {
            if (MRlar == null)
                return;
            List<string> qqq = MRlar.Tumhatalar.GroupBy(p => p.uniquetext).Select(g => g.First().uniquetext).ToList();
            foreach (var item in qqq)
            {
                var Dock = (RenvivelDock)GetDockPanel(item);
                Dock.Temizle();
            }




        }

        /// <summary>
        /// Iterates a snapshot of the list. An item that is both info and validation gets both
        /// treatments. funcButon1.hatavar turns true only if some IValidate has sonuc false, so a
        /// passing warning is shown in the dock but does not set the flag.
        /// </summary>
        private void DoUpdateUI(List<IModelResult> MRlar)
        {
            if (MRlar == null)
                return;
            if (HataDockDoldur)
            {
                foreach (var item in MRlar.ToList())
                {
                    if (item is IModelBilgi)
                    {
                        BilgiGoster((IModelBilgi)item);
                    }
                    if (item is IValidate)
                    {
                        HataGoster((IValidate)item);
                    }

                }
            }
            if (this is BaseTanimForm)
            {
                ((BaseTanimForm)this).funcButon1.hatavar = (MRlar.Count(s => s is IValidate && !((IValidate)s).sonuc) > 0);
            }

        }
        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            GC.Collect(GC.GetGeneration(this), GCCollectionMode.Forced);
        }


        /// <summary>
        /// Fills the bottom dock panel built in InitializeComponent; DoUpdateUI sets its hatavar on
        /// BaseTanimForm.
        /// </summary>
        public FuncButon funcButon1;
        private DockManager dmForm;
        private System.ComponentModel.IContainer components;
        public DockPanel dockbtn;
        public ControlContainer dockbtn_Container;

        /// <summary>
        /// List colour captured on the first ShowListBox and restored whenever the suggestions are
        /// not an exact match.
        /// </summary>
        Color? DefListBackcolor = null;
        /// <summary>
        /// A null suggestion list hides the pane. Otherwise the pane is placed under the editor
        /// only if it is hidden: the editor's location goes through its parent to screen and back
        /// to form coordinates. For example, form point (110,70) with height 21 puts the pane at
        /// (110,91). Items must expose SuggestListeString and Id. tamuyum selects the first item
        /// and tints the list; otherwise nothing is selected.
        /// </summary>
        private void ShowListBox(Control Cont, object oneriler, bool tamuyum)
        {

            if (!DefListBackcolor.HasValue)
            {
                DefListBackcolor = SuggestListe.BackColor;
            }
            Suggestpane.Tag = Cont.Tag;

            if (oneriler != null)
            {
                if (!Suggestpane.Visible)
                {
                    var loc = PointToClient(Cont.Parent.PointToScreen(Cont.Location));
                    Suggestpane.Location = new System.Drawing.Point(loc.X, loc.Y + Cont.Size.Height);
                    Suggestpane.Show();
                }

                SuggestListe.BeginUpdate();
                ((ListBoxControl)SuggestListe).Items.Clear();

                SuggestListe.DataSource = oneriler;
                SuggestListe.DisplayMember = "SuggestListeString";
                SuggestListe.ValueMember = "Id";

                SuggestListe.EndUpdate();
                if (tamuyum)
                {
                    SuggestListe.SelectedIndex = 0;
                    SuggestListe.BackColor = System.Drawing.SystemColors.Info;
                }
                else
                {
                    SuggestListe.SelectedIndex = -1;
                    SuggestListe.BackColor = DefListBackcolor.Value;
                }
                Suggestpane.Visible = true;
                Suggestpane.BringToFront();
            }
            else
            {
                Suggestpane.Visible = false;
            }
        }
        /// <summary>
        /// Virtual no-op that subclasses override to open a report.
        /// </summary>
        public virtual void BaseRaporAc(Velrevex.Data.Model.Ortak.Rapor getRapor)
        {
        }

        /// <summary>
        /// A form disposed without being closed (FormClosed does not come) leaves its RAM
        /// subscriptions too: a notice handed to a disposed form throws, and the cache's update
        /// worker retries that notice for ever, so no later change reached RAM.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Clean-up of the subscriber action and the container runs only on explicit disposal,
            // not from a finalizer.
            if (disposing)
            {
                UpdateCıkarmalar();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// İşaretleyici gerekli yöntem - bu yöntemin 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dmForm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockbtn = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockbtn_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.funcButon1 = new FuncButon();
            ((System.ComponentModel.ISupportInitialize)(this.dmForm)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // dmForm
            // 
            this.dmForm.Form = this;
            this.dmForm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockbtn});
            this.dmForm.TopZIndexControls.AddRange(new string[] {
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
            // 
            // dockbtn
            // 
            this.dockbtn.Controls.Add(this.dockbtn_Container);
            this.dockbtn.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.ID = new System.Guid("50f2669a-24fd-479c-a845-e3a791296806");
            this.dockbtn.Location = new System.Drawing.Point(0, 459);
            this.dockbtn.Margin = new System.Windows.Forms.Padding(0);
            this.dockbtn.Name = "dockbtn";
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(657, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Controls.Add(this.funcButon1);
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 24);
            this.dockbtn_Container.Margin = new System.Windows.Forms.Padding(0);
            this.dockbtn_Container.Name = "dockbtn_Container";
            this.dockbtn_Container.Size = new System.Drawing.Size(649, 55);
            this.dockbtn_Container.TabIndex = 0;
            // 
            // funcButon1
            // 
            this.funcButon1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.funcButon1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.funcButon1.hatavar = false;
            this.funcButon1.Location = new System.Drawing.Point(0, 0);
            this.funcButon1.Margin = new System.Windows.Forms.Padding(0);
            this.funcButon1.Name = "funcButon1";
            this.funcButon1.Size = new System.Drawing.Size(649, 55);
            this.funcButon1.TabIndex = 4;
            this.funcButon1.Tag = "";
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 542);
            this.Controls.Add(this.dockbtn);
            this.KeyPreview = true;
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseForm";
            ((System.ComponentModel.ISupportInitialize)(this.dmForm)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
