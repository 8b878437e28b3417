namespace Velrevex.Crm
{
    partial class FrmCrmHrk
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmHrk));
            this.tabBtns = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabAnket = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grdAnket = new Velrevex.Base.Components.VelrevexGridControl();
            this.tabSaglik = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grdSaglik = new Velrevex.Base.Components.VelrevexGridControl();
            this.tabAlacarte = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grdAlacarte = new Velrevex.Base.Components.VelrevexGridControl();
            this.tabMgb = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.grdMgb = new Velrevex.Base.Components.VelrevexGridControl();
            this.velrevexDataLayoutControl2 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.grdEvent = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabReklamasyon = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grdReklamasyon = new Velrevex.Base.Components.VelrevexGridControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.btnReklamasyonYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnAnketYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnAlacarteYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnSaglikYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnMgbYazdir = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.lkpKayitTuru = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.btnAra = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.dtSonTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            this.dtIlkTarih = new Velrevex.Base.Components.VelrevexDateEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Base.Forms.WaitForm1), true, true);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBtns)).BeginInit();
            this.tabBtns.SuspendLayout();
            this.tabAnket.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnket)).BeginInit();
            this.tabSaglik.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSaglik)).BeginInit();
            this.tabAlacarte.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlacarte)).BeginInit();
            this.tabMgb.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMgb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).BeginInit();
            this.velrevexDataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.tabReklamasyon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReklamasyon)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpKayitTuru.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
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
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockbtn.SavedIndex = 0;
            this.dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(651, 53);

            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(651, 53);

            // 
            // tabBtns
            // 
            this.tabBtns.Controls.Add(this.tabAnket);
            this.tabBtns.Controls.Add(this.tabSaglik);
            this.tabBtns.Controls.Add(this.tabAlacarte);
            this.tabBtns.Controls.Add(this.tabMgb);
            this.tabBtns.Controls.Add(this.tabReklamasyon);
            this.tabBtns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabBtns.Location = new System.Drawing.Point(3, 55);
            this.tabBtns.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
            this.tabBtns.Name = "tabBtns";
            this.tabBtns.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabAnket,
            this.tabAlacarte,
            this.tabSaglik,
            this.tabMgb,
            this.tabReklamasyon});
            this.tabBtns.RegularSize = new System.Drawing.Size(1267, 423);
            this.tabBtns.SelectedPage = this.tabAnket;
            this.tabBtns.Size = new System.Drawing.Size(1267, 423);
            this.tabBtns.TabIndex = 1;
            this.tabBtns.Text = "tabPane1";
            // 
            // tabAnket
            // 
            this.tabAnket.Caption = "Anket";
            this.tabAnket.Controls.Add(this.panel2);
            this.tabAnket.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAnket.ImageOptions.Image")));
            this.tabAnket.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabAnket.Name = "tabAnket";
            this.tabAnket.PageText = "";
            this.tabAnket.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabAnket.Size = new System.Drawing.Size(1267, 394);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdAnket);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1267, 394);
            this.panel2.TabIndex = 2;
            // 
            // grdAnket
            // 
            this.grdAnket.AnaGridLayoutControl = null;
            this.grdAnket.RenvivelListForm = null;
            this.grdAnket.DblClickAction = null;
            this.grdAnket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAnket.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAnket.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAnket.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAnket.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAnket.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAnket.Glink = null;
            this.grdAnket.GridTopluData = null;
            this.grdAnket.LinkIGraph = null;
            this.grdAnket.Location = new System.Drawing.Point(0, 0);
            this.grdAnket.Name = "grdAnket";
            this.grdAnket.Ozet = null;
            this.grdAnket.RSource = null;
            this.grdAnket.Size = new System.Drawing.Size(1267, 394);
            this.grdAnket.splitterItem1 = null;
            this.grdAnket.TabIndex = 1;
            // 
            // tabSaglik
            // 
            this.tabSaglik.Caption = "Sağlık";
            this.tabSaglik.Controls.Add(this.panel4);
            this.tabSaglik.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabSaglik.ImageOptions.Image")));
            this.tabSaglik.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabSaglik.Name = "tabSaglik";
            this.tabSaglik.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabSaglik.Size = new System.Drawing.Size(1267, 394);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grdSaglik);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1267, 394);
            this.panel4.TabIndex = 2;
            // 
            // grdSaglik
            // 
            this.grdSaglik.AnaGridLayoutControl = null;
            this.grdSaglik.RenvivelListForm = null;
            this.grdSaglik.DblClickAction = null;
            this.grdSaglik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSaglik.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSaglik.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSaglik.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSaglik.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSaglik.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdSaglik.Glink = null;
            this.grdSaglik.GridTopluData = null;
            this.grdSaglik.LinkIGraph = null;
            this.grdSaglik.Location = new System.Drawing.Point(0, 0);
            this.grdSaglik.Name = "grdSaglik";
            this.grdSaglik.Ozet = null;
            this.grdSaglik.RSource = null;
            this.grdSaglik.Size = new System.Drawing.Size(1267, 394);
            this.grdSaglik.splitterItem1 = null;
            this.grdSaglik.TabIndex = 1;
            // 
            // tabAlacarte
            // 
            this.tabAlacarte.Caption = "Ala Cart\'e";
            this.tabAlacarte.Controls.Add(this.panel3);
            this.tabAlacarte.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabAlacarte.ImageOptions.Image")));
            this.tabAlacarte.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabAlacarte.Name = "tabAlacarte";
            this.tabAlacarte.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabAlacarte.Size = new System.Drawing.Size(1267, 394);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.grdAlacarte);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1267, 394);
            this.panel3.TabIndex = 2;
            // 
            // grdAlacarte
            // 
            this.grdAlacarte.AnaGridLayoutControl = null;
            this.grdAlacarte.RenvivelListForm = null;
            this.grdAlacarte.DblClickAction = null;
            this.grdAlacarte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlacarte.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdAlacarte.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdAlacarte.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdAlacarte.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdAlacarte.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdAlacarte.Glink = null;
            this.grdAlacarte.GridTopluData = null;
            this.grdAlacarte.LinkIGraph = null;
            this.grdAlacarte.Location = new System.Drawing.Point(0, 0);
            this.grdAlacarte.Name = "grdAlacarte";
            this.grdAlacarte.Ozet = null;
            this.grdAlacarte.RSource = null;
            this.grdAlacarte.Size = new System.Drawing.Size(1267, 394);
            this.grdAlacarte.splitterItem1 = null;
            this.grdAlacarte.TabIndex = 1;
            // 
            // tabMgb
            // 
            this.tabMgb.Caption = "MGB";
            this.tabMgb.Controls.Add(this.panel5);
            this.tabMgb.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabMgb.ImageOptions.Image")));
            this.tabMgb.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabMgb.Name = "tabMgb";
            this.tabMgb.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabMgb.Size = new System.Drawing.Size(1267, 394);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.layoutControl1);
            this.panel5.Controls.Add(this.velrevexDataLayoutControl2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1267, 394);
            this.panel5.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.grdMgb);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(1267, 194);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // grdMgb
            // 
            this.grdMgb.AnaGridLayoutControl = this.layoutControl1;
            this.grdMgb.RenvivelListForm = this;
            this.grdMgb.DblClickAction = null;
            this.grdMgb.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMgb.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMgb.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMgb.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMgb.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMgb.Glink = null;
            this.grdMgb.GridTopluData = null;
            this.grdMgb.LinkIGraph = null;
            this.grdMgb.Location = new System.Drawing.Point(2, 2);
            this.grdMgb.Name = "grdMgb";
            this.grdMgb.Ozet = null;
            this.grdMgb.RSource = null;
            this.grdMgb.Size = new System.Drawing.Size(1263, 190);
            this.grdMgb.splitterItem1 = null;
            this.grdMgb.TabIndex = 1;
            // 
            // velrevexDataLayoutControl2
            // 
            this.velrevexDataLayoutControl2.Controls.Add(this.grdEvent);
            this.velrevexDataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.velrevexDataLayoutControl2.Location = new System.Drawing.Point(0, 194);
            this.velrevexDataLayoutControl2.Name = "velrevexDataLayoutControl2";
            this.velrevexDataLayoutControl2.Root = this.layoutControlGroup1;
            this.velrevexDataLayoutControl2.Size = new System.Drawing.Size(1267, 200);
            this.velrevexDataLayoutControl2.TabIndex = 3;
            this.velrevexDataLayoutControl2.Text = "velrevexDataLayoutControl2";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1267, 200);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // grdEvent
            // 
            this.grdEvent.AnaGridLayoutControl = null;
            this.grdEvent.RenvivelListForm = this;
            this.grdEvent.DblClickAction = null;
            this.grdEvent.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdEvent.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdEvent.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdEvent.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdEvent.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdEvent.Glink = null;
            this.grdEvent.GridTopluData = null;
            this.grdEvent.LinkIGraph = null;
            this.grdEvent.Location = new System.Drawing.Point(14, 35);
            this.grdEvent.Name = "grdEvent";
            this.grdEvent.Ozet = null;
            this.grdEvent.RSource = null;
            this.grdEvent.Size = new System.Drawing.Size(1239, 151);
            this.grdEvent.splitterItem1 = null;
            this.grdEvent.TabIndex = 1;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1267, 194);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.grdMgb;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(1267, 194);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1267, 200);
            this.layoutControlGroup2.Text = "Eventlar";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.grdEvent;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(1243, 155);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // tabReklamasyon
            // 
            this.tabReklamasyon.Caption = "Reklamasyon";
            this.tabReklamasyon.Controls.Add(this.grdReklamasyon);
            this.tabReklamasyon.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tabReklamasyon.ImageOptions.Image")));
            this.tabReklamasyon.ItemShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabReklamasyon.Name = "tabReklamasyon";
            this.tabReklamasyon.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
            this.tabReklamasyon.Size = new System.Drawing.Size(1267, 394);
            // 
            // grdReklamasyon
            // 
            this.grdReklamasyon.AnaGridLayoutControl = null;
            this.grdReklamasyon.RenvivelListForm = null;
            this.grdReklamasyon.DblClickAction = null;
            this.grdReklamasyon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdReklamasyon.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdReklamasyon.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdReklamasyon.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdReklamasyon.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdReklamasyon.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdReklamasyon.Glink = null;
            this.grdReklamasyon.GridTopluData = null;
            this.grdReklamasyon.LinkIGraph = null;
            this.grdReklamasyon.Location = new System.Drawing.Point(0, 0);
            this.grdReklamasyon.Name = "grdReklamasyon";
            this.grdReklamasyon.Ozet = null;
            this.grdReklamasyon.RSource = null;
            this.grdReklamasyon.Size = new System.Drawing.Size(1267, 394);
            this.grdReklamasyon.splitterItem1 = null;
            this.grdReklamasyon.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tabBtns, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.velrevexDataLayoutControl1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1273, 481);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnReklamasyonYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAnketYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAlacarteYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnSaglikYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnMgbYazdir);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpKayitTuru);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnAra);
            this.velrevexDataLayoutControl1.Controls.Add(this.dtSonTarih);
            this.velrevexDataLayoutControl1.Controls.Add(this.dtIlkTarih);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(3, 3);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1267, 46);
            this.velrevexDataLayoutControl1.TabIndex = 2;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // btnReklamasyonYazdir
            // 
            this.btnReklamasyonYazdir.AlternateIslem = false;
            this.btnReklamasyonYazdir.ButonActionIzin = null;
            this.btnReklamasyonYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReklamasyonYazdir.ImageOptions.Image")));
            this.btnReklamasyonYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnReklamasyonYazdir.InterfaceId = 0;
            this.btnReklamasyonYazdir.layoutitem = null;
            this.btnReklamasyonYazdir.Location = new System.Drawing.Point(1014, 12);
            this.btnReklamasyonYazdir.Name = "btnReklamasyonYazdir";
            this.btnReklamasyonYazdir.Size = new System.Drawing.Size(62, 22);
            this.btnReklamasyonYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnReklamasyonYazdir.TabIndex = 11;
            this.btnReklamasyonYazdir.TabloId = 0;
            this.btnReklamasyonYazdir.Text = "RKLM";
            // 
            // btnAnketYazdir
            // 
            this.btnAnketYazdir.AlternateIslem = false;
            this.btnAnketYazdir.ButonActionIzin = null;
            this.btnAnketYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAnketYazdir.ImageOptions.Image")));
            this.btnAnketYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAnketYazdir.InterfaceId = 0;
            this.btnAnketYazdir.layoutitem = null;
            this.btnAnketYazdir.Location = new System.Drawing.Point(885, 12);
            this.btnAnketYazdir.Name = "btnAnketYazdir";
            this.btnAnketYazdir.Size = new System.Drawing.Size(59, 22);
            this.btnAnketYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnAnketYazdir.TabIndex = 10;
            this.btnAnketYazdir.TabloId = 0;
            this.btnAnketYazdir.Text = "ANKET";
            // 
            // btnAlacarteYazdir
            // 
            this.btnAlacarteYazdir.AlternateIslem = false;
            this.btnAlacarteYazdir.ButonActionIzin = null;
            this.btnAlacarteYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlacarteYazdir.ImageOptions.Image")));
            this.btnAlacarteYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAlacarteYazdir.InterfaceId = 0;
            this.btnAlacarteYazdir.layoutitem = null;
            this.btnAlacarteYazdir.Location = new System.Drawing.Point(815, 12);
            this.btnAlacarteYazdir.Name = "btnAlacarteYazdir";
            this.btnAlacarteYazdir.Size = new System.Drawing.Size(66, 22);
            this.btnAlacarteYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnAlacarteYazdir.TabIndex = 9;
            this.btnAlacarteYazdir.TabloId = 0;
            this.btnAlacarteYazdir.Text = "ALCART";
            // 
            // btnSaglikYazdir
            // 
            this.btnSaglikYazdir.AlternateIslem = false;
            this.btnSaglikYazdir.ButonActionIzin = null;
            this.btnSaglikYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSaglikYazdir.ImageOptions.Image")));
            this.btnSaglikYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSaglikYazdir.InterfaceId = 0;
            this.btnSaglikYazdir.layoutitem = null;
            this.btnSaglikYazdir.Location = new System.Drawing.Point(948, 12);
            this.btnSaglikYazdir.Name = "btnSaglikYazdir";
            this.btnSaglikYazdir.Size = new System.Drawing.Size(62, 22);
            this.btnSaglikYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnSaglikYazdir.TabIndex = 8;
            this.btnSaglikYazdir.TabloId = 0;
            this.btnSaglikYazdir.Text = "SAGLIK";
            // 
            // btnMgbYazdir
            // 
            this.btnMgbYazdir.AlternateIslem = false;
            this.btnMgbYazdir.ButonActionIzin = null;
            this.btnMgbYazdir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnMgbYazdir.ImageOptions.Image")));
            this.btnMgbYazdir.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnMgbYazdir.InterfaceId = 0;
            this.btnMgbYazdir.layoutitem = null;
            this.btnMgbYazdir.Location = new System.Drawing.Point(763, 12);
            this.btnMgbYazdir.Name = "btnMgbYazdir";
            this.btnMgbYazdir.Size = new System.Drawing.Size(48, 22);
            this.btnMgbYazdir.StyleController = this.velrevexDataLayoutControl1;
            this.btnMgbYazdir.TabIndex = 7;
            this.btnMgbYazdir.TabloId = 0;
            this.btnMgbYazdir.Text = "MGB";
            // 
            // lkpKayitTuru
            // 
            this.lkpKayitTuru.EnterMoveNextControl = true;
            this.lkpKayitTuru.Location = new System.Drawing.Point(484, 12);
            this.lkpKayitTuru.Name = "lkpKayitTuru";
            this.lkpKayitTuru.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpKayitTuru.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpKayitTuru.Properties.NullText = "[Seçiniz...]";
            this.lkpKayitTuru.Size = new System.Drawing.Size(227, 20);
            this.lkpKayitTuru.StyleController = this.velrevexDataLayoutControl1;
            this.lkpKayitTuru.TabIndex = 4;
            // 
            // btnAra
            // 
            this.btnAra.AlternateIslem = false;
            this.btnAra.ButonActionIzin = null;
            this.btnAra.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAra.ImageOptions.Image")));
            this.btnAra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnAra.InterfaceId = 0;
            this.btnAra.layoutitem = null;
            this.btnAra.Location = new System.Drawing.Point(715, 12);
            this.btnAra.Name = "btnAra";
            this.btnAra.Size = new System.Drawing.Size(44, 22);
            this.btnAra.StyleController = this.velrevexDataLayoutControl1;
            this.btnAra.TabIndex = 6;
            this.btnAra.TabloId = 0;
            this.btnAra.Text = "Ara";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(280, 12);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(133, 20);
            this.dtSonTarih.StyleController = this.velrevexDataLayoutControl1;
            this.dtSonTarih.TabIndex = 5;
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(79, 12);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Size = new System.Drawing.Size(130, 20);
            this.dtIlkTarih.StyleController = this.velrevexDataLayoutControl1;
            this.dtIlkTarih.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem6,
            this.emptySpaceItem1,
            this.layoutControlItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1267, 46);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtIlkTarih;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(201, 26);
            this.layoutControlItem1.Text = "İlk Tarih";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.dtSonTarih;
            this.layoutControlItem2.Location = new System.Drawing.Point(201, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem2.Text = "Son Tarih";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnAra;
            this.layoutControlItem3.Location = new System.Drawing.Point(703, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(48, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lkpKayitTuru;
            this.layoutControlItem4.Location = new System.Drawing.Point(405, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(298, 26);
            this.layoutControlItem4.Text = "Kayıt Durumu";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnMgbYazdir;
            this.layoutControlItem5.Location = new System.Drawing.Point(751, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(52, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnAlacarteYazdir;
            this.layoutControlItem7.Location = new System.Drawing.Point(803, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(70, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnAnketYazdir;
            this.layoutControlItem8.Location = new System.Drawing.Point(873, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(63, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnSaglikYazdir;
            this.layoutControlItem6.Location = new System.Drawing.Point(936, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1068, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(179, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnReklamasyonYazdir;
            this.layoutControlItem9.Location = new System.Drawing.Point(1002, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(66, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmCrmHrk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1273, 481);
            this.Controls.Add(this.tableLayoutPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmHrk.IconOptions.Icon")));
            this.Name = "FrmCrmHrk";
            this.Text = "Crm Hareketleri Listesi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabBtns)).EndInit();
            this.tabBtns.ResumeLayout(false);
            this.tabAnket.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAnket)).EndInit();
            this.tabSaglik.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSaglik)).EndInit();
            this.tabAlacarte.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAlacarte)).EndInit();
            this.tabMgb.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMgb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl2)).EndInit();
            this.velrevexDataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.tabReklamasyon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdReklamasyon)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpKayitTuru.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.TabPane tabBtns;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private Base.Components.VelrevexDateEdit dtSonTarih;
        private Base.Components.VelrevexDateEdit dtIlkTarih;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabAnket;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabSaglik;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabAlacarte;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabMgb;
        private Base.Components.VelrevexGridControl grdAnket;
        private Base.Components.VelrevexSimpleButton btnAra;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Base.Components.VelrevexGridControl grdSaglik;
        private Base.Components.VelrevexGridControl grdAlacarte;
        private Base.Components.VelrevexGridControl grdMgb;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private Base.Components.LookUpEditRenvivel lkpKayitTuru;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Base.Components.VelrevexSimpleButton btnMgbYazdir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Base.Components.VelrevexSimpleButton btnSaglikYazdir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private Base.Components.VelrevexSimpleButton btnAnketYazdir;
        private Base.Components.VelrevexSimpleButton btnAlacarteYazdir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabReklamasyon;
        private Base.Components.VelrevexGridControl grdReklamasyon;
        private Base.Components.VelrevexSimpleButton btnReklamasyonYazdir;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Base.Components.VelrevexGridControl grdEvent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
