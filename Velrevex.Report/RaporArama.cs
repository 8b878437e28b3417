/*
 * Builds a tree of report menu entries from in-memory data, filtered by the current module, and
 * shows it in a left dock panel. Double-clicking a report row, or passing a report to the
 * constructor or BaseRaporAc, opens that report in its own tabbed document, after an optional
 * permission check. InitializeComponent must run first because it creates Agac, which AgacYukle
 * configures and fills. MaintabAyarla then creates the dock and document managers and moves Agac
 * into the search panel. RaporGetir depends on RaporDockManager, tabbedView1 and documentManager1
 * from MaintabAyarla, so it can only run after both setup calls.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Report
{
    using Params = Velrevex.Interface.OnbParamTip;

    using Data = Velrevex.Interface.Data;

    public class RaporArama : BaseForm
    {
        List<TreeRapor> ListRapor;
        /// <summary>
        /// One tree row: Id is the key and UstMenuId the parent key. RaporId stays 0 on menu-only
        /// rows, so double-clicking them opens nothing. Kirilim counts levels upward from the
        /// report row (1), and Agac_GetStateImage uses it to choose the icon.
        /// </summary>
        public class TreeRapor
        {
            public int Id { get; set; }
            public int UstMenuId { get; set; }
            public int RaporId { get; set; }
            public string Adi { get; set; }
            public int Kirilim { get; set; }
        }
        VelrevexTreeList Agac;
        /// <summary>
        /// The order in which Load2ImageList fills this collection gives the image indexes that
        /// Agac_GetStateImage maps from Kirilim.
        /// </summary>
        ImageCollection imageCollection = new ImageCollection();
        private System.ComponentModel.IContainer components = null;

        public RaporArama()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            AgacYukle();
            MaintabAyarla();
        }
        /// <summary>
        /// After the tree and docking are built, opens the given report only when its Id is nonzero
        /// and YetkiKontrol allows it; RaporGetir repeats the permission check itself.
        /// </summary>
        public RaporArama(Rapor getRapor)
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            AgacYukle();
            MaintabAyarla();
            if (getRapor.Id != 0)
            {

                if (!YetkiKontrol(getRapor.Id)) GenelStaticler.UserMessages.MesajVer("Bu rapor için yetkiniz bulunmamaktadır");
                else
                {
                    RaporGetir(getRapor.Id);
                    
                }

            }
        }

        /// <summary>
        /// Same open logic as the report-taking constructor, for a form that is already built.
        /// </summary>
        public override void BaseRaporAc(Rapor getRapor)
        {
            if (getRapor.Id != 0)
            {

                if (!YetkiKontrol(getRapor.Id)) GenelStaticler.UserMessages.MesajVer("Bu rapor için yetkiniz bulunmamaktadır");
                else
                {
                    RaporGetir(getRapor.Id);

                }

            }
        }

        #region Event 
        /// <summary>
        /// Configures Agac, builds a flat list of report rows plus all their ancestor menu rows,
        /// and binds it so the Id/UstMenuId pairs form the hierarchy.
        /// </summary>
        public void AgacYukle()
        {
            Load2ImageList();
            Agac.OptionsBehavior.Editable = false;
            Agac.OptionsBehavior.EnableFiltering = true;
            Agac.GetStateImage += Agac_GetStateImage;
            Agac.DoubleClick += Agac_DoubleClick;
            Agac.StateImageList = imageCollection;

            Agac.Dock = DockStyle.Fill;
            Agac.ShowFindPanel();

            List<TreeRapor> List = new List<TreeRapor>();
            List<string> lstGoster = new List<string> { "Adi"};
            // Only undeleted menu entries that carry a non-empty report code are treated as report
            // leaves.
            List<AnaMenu> listRaporlar = Data.ReadRam<AnaMenu>(s => s.Silinmis == false & s.RaporKodu != null && s.RaporKodu != "");
            foreach (AnaMenu item in listRaporlar)
            {
                TreeRapor rap = new TreeRapor();
                rap.Id = item.Id;
                int sonrasi = 0;
                // The entry is linked to the first undeleted report with the same code; entries
                // with no such report are dropped.
                Rapor ra = (from s in Data.ReadRam<Rapor>(s => s.Silinmis == false && s.Kodu == item.RaporKodu)
                            select s).FirstOrDefault();
                if (ra == null) continue;
                rap.RaporId = ra.Id;
                rap.Adi = ra.Kodu + "-" + item.Adi;
                // Inside this switch, continue skips to the next menu entry, so a report from
                // another module is left out of the tree. Stok also accepts POS reports, and
                // unknown modules apply no filter.
                switch (GenelStaticler.MODULUM)
                {
                    case "Velrevex.Onburo":
                        if (ra.MenuModul != MenuModul.RENVIVELOnburo)  continue;
                        break;
                    case "Velrevex.InsanKaynaklari":
                        if (ra.MenuModul != MenuModul.RENVIVELLeavetoDuty) continue;
                        break;
                    case "Velrevex.Pos":
                        if (ra.MenuModul != MenuModul.POS) continue;
                        break;
                    case "Velrevex.Stok":
                        if (ra.MenuModul != MenuModul.Stok && ra.MenuModul != MenuModul.POS) continue;
                        break;
                    default: break;
                }
                int m = 0;
                // If the parent id's text does not parse, m is 0 and the row becomes a root.
                int.TryParse((item.UstMenuId).ToString(), out m);
                rap.UstMenuId = m;
                rap.Kirilim = 1;
                List.Add(rap);

                if (m == 0) continue;
                else
                {
                    int i = 1;
                    // Walks up the parent chain, adding each ancestor unless its Id is already
                    // listed, and stops when the parent id is 0. Example: report entry 7 under 3
                    // under 1 (parent 0) adds 7 with Kirilim 1, 3 with 2, and 1 with 3. An
                    // ancestor shared by several reports keeps the Kirilim from the first path
                    // that added it.
                    do
                    {
                        AnaMenu TUstMenu = Data.ReadRam<AnaMenu>(m);
                        rap = new TreeRapor();
                        rap.Id = TUstMenu.Id;
                        rap.Adi = TUstMenu.Adi;
                        m = 0;
                        int.TryParse((TUstMenu.UstMenuId).ToString(), out m);
                        rap.UstMenuId = m;
                        i++;
                        rap.Kirilim = i;

                        TreeRapor ch = (from s in List.Where(s => s.Id == TUstMenu.Id) select s).FirstOrDefault();
                        if (ch == null) List.Add(rap);
                    } while (m > 0);

                }

            }
            Agac.KeyFieldName = "Id";
            Agac.ParentFieldName = "UstMenuId";
            Cursor.Current = Cursors.WaitCursor;
            Agac.DataSource = List;
            Agac.RefreshDataSource();
            Agac.ExpandAll();
            Cursor.Current = Cursors.Default;
            // Only Adi is shown; RaporId stays a hidden column because Agac_DoubleClick reads it.
            foreach (TreeListColumn colum in Agac.Columns)
            {
                colum.Visible = false;

                if (lstGoster.IndexOf(colum.FieldName) != -1) colum.Visible = true;
            }

            // Sorts once by Adi, then disables sorting on every column so users cannot change the
            // order.
            Agac.BeginSort();
            Agac.Columns["Adi"].SortOrder = SortOrder.Ascending;
            Agac.EndSort();
            foreach (TreeListColumn item in Agac.Columns)
            {
                TreeListColumn item1 = item;
                item1.OptionsColumn.AllowSort = false;
            }
            Agac.ExpandAll();
            Agac.Columns["Adi"].BestFit();
        }
        /// <summary>
        /// Returns true unless an undeleted RaporYetki parameter converts to true. In that case the
        /// logged-in user's RaporYetkiKontrol decides, using the report's code. Convert.ToBoolean
        /// throws on text other than true/false.
        /// </summary>
        public bool YetkiKontrol(int rapid)
        {
            bool DmIsKul = false;
            OnbParam onbpar = (from x in Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == Params.RaporYetki) select x).FirstOrDefault();
            if (onbpar != null)
            {
                DmIsKul = Convert.ToBoolean(onbpar.Deger);
            }
            if (DmIsKul)
            {

                int userId = Velrevex.Interface.OnburoParams.KullaniciId;
                Rapor r = Data.ReadRam<Rapor>(rapid);
                bool rYetki = Velrevex.Interface.OnburoParams.LoginUser.RaporYetkiKontrol(r.Kodu);
                return rYetki;

            }
            else { return true; }
        }
        /// <summary>
        /// Reads RaporId from the focused node; menu rows give 0 and return before any permission
        /// check.
        /// </summary>
        private void Agac_DoubleClick(object sender, EventArgs e)
        {
            int id = int.Parse(Agac.FocusedNode.GetValue(Agac.Columns["RaporId"]) + "");
            if (id == 0) return;
            if (!YetkiKontrol(id)) GenelStaticler.UserMessages.MesajVer("Bu rapor için yetkiniz bulunmamaktadır");
            else
            {
                if (id != 0)
                    if (int.Parse(id.ToString()) != 0)
                        RaporGetir(int.Parse(id.ToString()));
            }
        }
        #endregion
        #region metot 
        /// <summary>
        /// Created in MaintabAyarla and reused by RaporGetir for every report it opens.
        /// </summary>
        DockManager RaporDockManager;
        DockPanel RaporDockPanel;
        ControlContainer DockPanel_Container;
        DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        TabbedView tabbedView1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        /// <summary>
        /// Builds the docking infrastructure bound to this form: a DockManager plus a
        /// DocumentManager with a tabbed view. The Rapor Arama panel is made a left root panel of
        /// width 300 without a close button, then docked as an MDI document.
        /// </summary>
        public void MaintabAyarla()
        {
            this.RaporDockManager = new DevExpress.XtraBars.Docking.DockManager();
            this.RaporDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager();
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup();
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document();
            ((System.ComponentModel.ISupportInitialize)(this.RaporDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.RaporDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // RaporDockManager
            // 
            this.RaporDockManager.Form = this;
            this.RaporDockManager.DockingOptions.ShowCaptionImage = true;
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
			this.tabbedView1});
            // 
            // RaporDockPanel
            // 
            this.RaporDockPanel.Controls.Add(this.DockPanel_Container);
            this.RaporDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.RaporDockPanel.Name = "Rapor Arama";
            this.RaporDockPanel.Text = "Rapor Arama";
            this.RaporDockPanel.Width = 300;
            this.RaporDockPanel.Options.ShowCloseButton = false;
            this.RaporDockManager.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
			this.RaporDockPanel});
            this.RaporDockPanel.DockAsMdiDocument();
            // Adding Agac here reparents it from the form, where InitializeComponent placed it,
            // into the search panel.
            this.RaporDockPanel.Controls.Add(this.Agac);
            ((System.ComponentModel.ISupportInitialize)(this.RaporDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.RaporDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Repeats the permission check only when the RaporYetki parameter parses as true;
        /// otherwise it opens the report without checking. It maximizes the form and adds a new
        /// tabbed document titled with the report name, holding a tab control whose page is passed
        /// with the id to RaporFrame.
        /// </summary>
        public void RaporGetir(int RapId)
        {
            bool DmIsKul = false;
            OnbParam onbpar = (from x in Data.ReadRam<OnbParam>(x => x.Silinmis == false && x.Parametre == Params.RaporYetki) select x).FirstOrDefault();
            if (onbpar != null)
            {
                bool.TryParse(onbpar.Deger, out DmIsKul);
                if (DmIsKul)
                {
                    bool yt = false;
                    int userId = Velrevex.Interface.OnburoParams.KullaniciId;
                    Rapor r = Data.ReadRam<Rapor>(RapId);
                    yt = Velrevex.Interface.OnburoParams.LoginUser.RaporYetkiKontrol(r.Kodu);
                    if (!yt) { GenelStaticler.UserMessages.MesajVer("Rapor Yetkisiniz Yok"); return; }
                }
            }

            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Maximized;
            Rapor r1 = Data.ReadRam<Rapor>(RapId);
            RaporDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            RaporDockPanel.Controls.Add(DockPanel_Container);
            RaporDockPanel.Dock = DockingStyle.Fill;
            RaporDockPanel.DockedAsTabbedDocument = true;
            // AddPanel returns a new panel that replaces the one built above. From here the field
            // points to the latest report panel, not the search panel.
            RaporDockPanel = RaporDockManager.AddPanel(new Point(0, 0));
            RaporDockPanel.Name = r1.RaporAdi; ;
            RaporDockPanel.Text = r1.RaporAdi;
            // Docking into the tabbed view turns the panel into a document, which GetDocument on
            // the next lines needs.
            tabbedView1.Controller.Dock(RaporDockPanel);
            RaporDockPanel.ImageOptions.Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Chart_16x16")as Image;
            documentManager1.GetDocument(RaporDockPanel).Image = Velrevex.Base.Properties.Resources.ResourceManager.GetObject("Chart_16x16") as Image;
            XtraTabControl MainXtab = new XtraTabControl();
            RaporDockPanel.Controls.Add(MainXtab);

            MainXtab.Width = 1000;
            MainXtab.Dock = DockStyle.Fill;

            XtraTabPage xtp = new XtraTabPage();
            var f = new RaporFrame(MainXtab, xtp, RapId);
            // The page is added to the tab control only after RaporFrame has received both the
            // control and the page.
            MainXtab.TabPages.Add(xtp);
        }
        /// <summary>
        /// Rapor Kapatılınca visible false atar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainXtab_CloseButtonClick(object sender, EventArgs e)
        {
            ClosePageButtonEventArgs closeArgs = (ClosePageButtonEventArgs)e;
            closeArgs.Page.PageVisible = false;
        }

        #endregion

        /// <summary>
        /// Kirilim 1, 2 and 3 map to images 0, 1 and 2; deeper rows get no index set here.
        /// </summary>
        private void Agac_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if ((Agac.GetDataRecordByNode(e.Node) as TreeRapor).Kirilim == 1)
                e.NodeImageIndex = 0;
            else if ((Agac.GetDataRecordByNode(e.Node) as TreeRapor).Kirilim == 2)
                e.NodeImageIndex = 1;
            else if ((Agac.GetDataRecordByNode(e.Node) as TreeRapor).Kirilim == 3)
                e.NodeImageIndex = 2;
        }

        #region kontroller
        /// <summary>
        /// Index order matters: 0 is the report icon, 1 the parent menu, 2 the grandparent menu.
        /// </summary>
        private void Load2ImageList()
        {
            imageCollection.Images.Add(Resources.Chart_16x16); //0
            imageCollection.Images.Add(Resources.GroupRows_16x16); //1
            imageCollection.Images.Add(Resources.BODepartment_16x16); //2
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates Agac and adjusts the base form's inherited panel, list and dock button layout.
        /// Agac is added to the form here only until MaintabAyarla moves it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RaporArama));
            this.Agac = new Velrevex.Base.Components.VelrevexTreeList();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Agac)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 5);
            this.panel1.Size = new System.Drawing.Size(5, 6);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 428);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(933, 126);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            this.dockbtn_Container.Size = new System.Drawing.Size(925, 88);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(925, 88);
            // 
            // Agac
            // 
            this.Agac.Location = new System.Drawing.Point(14, 15);
            this.Agac.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Agac.MinWidth = 23;
            this.Agac.Name = "Agac";
            this.Agac.Size = new System.Drawing.Size(222, 164);
            this.Agac.TabIndex = 1;
            this.Agac.TreeLevelWidth = 21;
            // 
            // RaporArama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 554);
            this.Controls.Add(this.Agac);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RaporArama.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "RaporArama";
            this.Text = "Raporlar";
            this.Controls.SetChildIndex(this.Agac, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Agac)).EndInit();
            this.ResumeLayout(false);
        }
    }
    public class RaporDizaynAc : IRaporDizayn
    {
        public void DizaynAc(int Id, string dizaynadi)
        {
        }
    }
}
