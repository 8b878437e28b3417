namespace Velrevex.Onburo
{
    partial class FrmKbsPolis
    {
        #region component designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKbsPolis));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            refreshBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            MarkAsSucess = new Velrevex.Base.Components.VelrevexSimpleButton();
            sendBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            selectAllCheckBoxCheckIn = new DevExpress.XtraEditors.CheckEdit();
            panel6 = new System.Windows.Forms.Panel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            panel2 = new System.Windows.Forms.Panel();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            checkInTab = new DevExpress.XtraTab.XtraTabPage();
            checkOutTab = new DevExpress.XtraTab.XtraTabPage();
            velrevexGridControl2 = new Velrevex.Base.Components.VelrevexGridControl();
            panel3 = new System.Windows.Forms.Panel();
            markAsCheckOutBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            selectAllCheckBoxCheckOut = new DevExpress.XtraEditors.CheckEdit();
            checkOutDateTime = new Velrevex.Base.Components.VelrevexDateEdit();
            coutBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            getAllRoomsBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            getByCoutDateBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            getByRoomNameBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            getByRoomNameTxt = new Velrevex.Base.Components.TextEditRenvivel();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            panel4 = new System.Windows.Forms.Panel();
            xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            gridControl2 = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            panel5 = new System.Windows.Forms.Panel();
            checkOutFromReportBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            getReport = new Velrevex.Base.Components.VelrevexSimpleButton();
            panel7 = new System.Windows.Forms.Panel();
            referencePnl = new System.Windows.Forms.Panel();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            lookUpEditRenvivel1 = new Velrevex.Base.Components.LookUpEditRenvivel();
            processTypePnl = new System.Windows.Forms.Panel();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Base.Forms.BekleForm), true, true);
            updateKbsIdentityNumberBtn = new DevExpress.XtraEditors.SimpleButton();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            panel1.SuspendLayout();
            this.listBoxControl1.BeginInit();
            dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.panelControl1.BeginInit();
            this.panelControl1.SuspendLayout();
            this.selectAllCheckBoxCheckIn.Properties.BeginInit();
            panel6.SuspendLayout();
            this.comboBoxEdit1.Properties.BeginInit();
            this.velrevexGridControl1.BeginInit();
            panel2.SuspendLayout();
            this.xtraTabControl1.BeginInit();
            this.xtraTabControl1.SuspendLayout();
            checkInTab.SuspendLayout();
            checkOutTab.SuspendLayout();
            this.velrevexGridControl2.BeginInit();
            panel3.SuspendLayout();
            this.selectAllCheckBoxCheckOut.Properties.BeginInit();
            this.checkOutDateTime.Properties.CalendarTimeProperties.BeginInit();
            this.checkOutDateTime.Properties.BeginInit();
            this.getByRoomNameTxt.Properties.BeginInit();
            xtraTabPage1.SuspendLayout();
            panel4.SuspendLayout();
            this.xtraTabControl2.BeginInit();
            this.xtraTabControl2.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            this.gridControl1.BeginInit();
            this.gridView1.BeginInit();
            xtraTabPage3.SuspendLayout();
            this.gridControl2.BeginInit();
            this.gridView2.BeginInit();
            xtraTabPage4.SuspendLayout();
            this.gridControl3.BeginInit();
            this.gridView3.BeginInit();
            panel5.SuspendLayout();
            panel7.SuspendLayout();
            referencePnl.SuspendLayout();
            this.lookUpEditRenvivel1.Properties.BeginInit();
            processTypePnl.SuspendLayout();
            this.progressBarControl1.Properties.BeginInit();
            this.panelControl2.BeginInit();
            this.panelControl2.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(349, 197);
            // 
            // panel1.Controls
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(0, 440);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.Size = new System.Drawing.Size(1003, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(997, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(997, 53);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.refreshBtn);
            this.panelControl1.Controls.Add(this.MarkAsSucess);
            this.panelControl1.Controls.Add(this.sendBtn);
            this.panelControl1.Controls.Add(this.selectAllCheckBoxCheckIn);
            this.panelControl1.Controls.Add(this.panel6);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1001, 34);
            this.panelControl1.TabIndex = 1;
            // 
            // refreshBtn
            // 
            this.refreshBtn.AlternateIslem = false;
            this.refreshBtn.ButonActionIzin = null;
            this.refreshBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.refreshBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("refreshBtn.ImageOptions.Image"));
            this.refreshBtn.InterfaceId = 0;
            this.refreshBtn.layoutitem = null;
            this.refreshBtn.Location = new System.Drawing.Point(584, 2);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(72, 30);
            this.refreshBtn.TabIndex = 4;
            this.refreshBtn.TabloId = 0;
            this.refreshBtn.Text = "Yenile";
            this.refreshBtn.Click += new System.EventHandler(this.refreshBtn_Click);
            // 
            // MarkAsSucess
            // 
            this.MarkAsSucess.AlternateIslem = false;
            this.MarkAsSucess.ButonActionIzin = null;
            this.MarkAsSucess.Dock = System.Windows.Forms.DockStyle.Left;
            this.MarkAsSucess.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("MarkAsSucess.ImageOptions.Image"));
            this.MarkAsSucess.InterfaceId = 0;
            this.MarkAsSucess.layoutitem = null;
            this.MarkAsSucess.Location = new System.Drawing.Point(432, 2);
            this.MarkAsSucess.Name = "MarkAsSucess";
            this.MarkAsSucess.Size = new System.Drawing.Size(152, 30);
            this.MarkAsSucess.TabIndex = 1;
            this.MarkAsSucess.TabloId = 0;
            this.MarkAsSucess.Text = "Gönderildi Olarak İşaretle";
            this.MarkAsSucess.Click += new System.EventHandler(this.MarkAsSucess_Click);
            // 
            // sendBtn
            // 
            this.sendBtn.AlternateIslem = false;
            this.sendBtn.ButonActionIzin = null;
            this.sendBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.sendBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("sendBtn.ImageOptions.Image"));
            this.sendBtn.InterfaceId = 0;
            this.sendBtn.layoutitem = null;
            this.sendBtn.Location = new System.Drawing.Point(318, 2);
            this.sendBtn.Name = "sendBtn";
            this.sendBtn.Size = new System.Drawing.Size(114, 30);
            this.sendBtn.TabIndex = 0;
            this.sendBtn.TabloId = 0;
            this.sendBtn.Text = "Gönder";
            this.sendBtn.Click += new System.EventHandler(this.sendBtn_Click);
            // 
            // selectAllCheckBoxCheckIn
            // 
            this.selectAllCheckBoxCheckIn.Dock = System.Windows.Forms.DockStyle.Left;
            this.selectAllCheckBoxCheckIn.Location = new System.Drawing.Point(212, 2);
            this.selectAllCheckBoxCheckIn.Name = "selectAllCheckBoxCheckIn";
            this.selectAllCheckBoxCheckIn.Properties.Caption = "Tümünü Seç";
            this.selectAllCheckBoxCheckIn.Size = new System.Drawing.Size(106, 30);
            this.selectAllCheckBoxCheckIn.TabIndex = 5;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelControl3);
            this.panel6.Controls.Add(this.comboBoxEdit1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(2, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(210, 30);
            this.panel6.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(51, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Liste Tipi : ";
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Location = new System.Drawing.Point(63, 5);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEdit1.Size = new System.Drawing.Size(141, 20);
            this.comboBoxEdit1.TabIndex = 2;
            // 
            // velrevexGridControl1
            // 
            this.velrevexGridControl1.AnaGridLayoutControl = null;
            this.velrevexGridControl1.RenvivelListForm = null;
            this.velrevexGridControl1.DblClickAction = null;
            this.velrevexGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl1.Glink = null;
            this.velrevexGridControl1.GridTopluData = null;
            this.velrevexGridControl1.LinkIGraph = null;
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 34);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(1001, 411);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.velrevexGridControl1);
            this.panel2.Controls.Add(this.panelControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 445);
            this.panel2.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 50);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = checkInTab;
            this.xtraTabControl1.Size = new System.Drawing.Size(1003, 473);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { checkInTab, checkOutTab, xtraTabPage1 });
            // 
            // checkInTab
            // 
            checkInTab.Controls.Add(this.panel2);
            checkInTab.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("checkInTab.ImageOptions.Image"));
            checkInTab.Name = "checkInTab";
            checkInTab.Size = new System.Drawing.Size(1001, 445);
            checkInTab.Text = "Check / In";
            // 
            // checkOutTab
            // 
            checkOutTab.Controls.Add(this.velrevexGridControl2);
            checkOutTab.Controls.Add(panel3);
            checkOutTab.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("checkOutTab.ImageOptions.Image"));
            checkOutTab.Name = "checkOutTab";
            checkOutTab.Size = new System.Drawing.Size(1001, 445);
            checkOutTab.Text = "Check / Out";
            // 
            // velrevexGridControl2
            // 
            this.velrevexGridControl2.AnaGridLayoutControl = null;
            this.velrevexGridControl2.RenvivelListForm = null;
            this.velrevexGridControl2.DblClickAction = null;
            this.velrevexGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl2.Glink = null;
            this.velrevexGridControl2.GridTopluData = null;
            this.velrevexGridControl2.LinkIGraph = null;
            this.velrevexGridControl2.Location = new System.Drawing.Point(0, 33);
            this.velrevexGridControl2.Name = "velrevexGridControl2";
            this.velrevexGridControl2.Ozet = null;
            this.velrevexGridControl2.RSource = null;
            this.velrevexGridControl2.Size = new System.Drawing.Size(1001, 412);
            this.velrevexGridControl2.splitterItem1 = null;
            this.velrevexGridControl2.TabIndex = 5;
            // 
            // panel3
            // 
            panel3.Controls.Add(this.markAsCheckOutBtn);
            panel3.Controls.Add(this.selectAllCheckBoxCheckOut);
            panel3.Controls.Add(this.checkOutDateTime);
            panel3.Controls.Add(this.coutBtn);
            panel3.Controls.Add(this.getAllRoomsBtn);
            panel3.Controls.Add(this.getByCoutDateBtn);
            panel3.Controls.Add(this.getByRoomNameBtn);
            panel3.Controls.Add(this.getByRoomNameTxt);
            panel3.Controls.Add(this.labelControl2);
            panel3.Controls.Add(this.labelControl1);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1001, 33);
            panel3.TabIndex = 4;
            // 
            // markAsCheckOutBtn
            // 
            this.markAsCheckOutBtn.AlternateIslem = false;
            this.markAsCheckOutBtn.ButonActionIzin = null;
            this.markAsCheckOutBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("markAsCheckOutBtn.ImageOptions.Image"));
            this.markAsCheckOutBtn.InterfaceId = 0;
            this.markAsCheckOutBtn.layoutitem = null;
            this.markAsCheckOutBtn.Location = new System.Drawing.Point(831, 6);
            this.markAsCheckOutBtn.Name = "markAsCheckOutBtn";
            this.markAsCheckOutBtn.Size = new System.Drawing.Size(154, 22);
            this.markAsCheckOutBtn.TabIndex = 6;
            this.markAsCheckOutBtn.TabloId = 0;
            this.markAsCheckOutBtn.Text = "Gönderildi Olarak İşaretle";
            this.markAsCheckOutBtn.Click += new System.EventHandler(this.velrevexSimpleButton1_Click);
            // 
            // selectAllCheckBoxCheckOut
            // 
            this.selectAllCheckBoxCheckOut.Location = new System.Drawing.Point(558, 7);
            this.selectAllCheckBoxCheckOut.Name = "selectAllCheckBoxCheckOut";
            this.selectAllCheckBoxCheckOut.Properties.Caption = "Tümünü Seç";
            this.selectAllCheckBoxCheckOut.Size = new System.Drawing.Size(75, 20);
            this.selectAllCheckBoxCheckOut.TabIndex = 5;
            // 
            // checkOutDateTime
            // 
            this.checkOutDateTime.EditValue = null;
            this.checkOutDateTime.Location = new System.Drawing.Point(360, 7);
            this.checkOutDateTime.Name = "checkOutDateTime";
            this.checkOutDateTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.checkOutDateTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.checkOutDateTime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.checkOutDateTime.Size = new System.Drawing.Size(144, 20);
            this.checkOutDateTime.TabIndex = 4;
            // 
            // coutBtn
            // 
            this.coutBtn.AlternateIslem = false;
            this.coutBtn.ButonActionIzin = null;
            this.coutBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("coutBtn.ImageOptions.Image"));
            this.coutBtn.InterfaceId = 0;
            this.coutBtn.layoutitem = null;
            this.coutBtn.Location = new System.Drawing.Point(749, 6);
            this.coutBtn.Name = "coutBtn";
            this.coutBtn.Size = new System.Drawing.Size(76, 22);
            this.coutBtn.TabIndex = 0;
            this.coutBtn.TabloId = 0;
            this.coutBtn.Text = "Gönder";
            this.coutBtn.Click += new System.EventHandler(this.coutBtn_Click);
            // 
            // getAllRoomsBtn
            // 
            this.getAllRoomsBtn.AlternateIslem = false;
            this.getAllRoomsBtn.ButonActionIzin = null;
            this.getAllRoomsBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("getAllRoomsBtn.ImageOptions.Image"));
            this.getAllRoomsBtn.InterfaceId = 0;
            this.getAllRoomsBtn.layoutitem = null;
            this.getAllRoomsBtn.Location = new System.Drawing.Point(641, 6);
            this.getAllRoomsBtn.Name = "getAllRoomsBtn";
            this.getAllRoomsBtn.Size = new System.Drawing.Size(102, 22);
            this.getAllRoomsBtn.TabIndex = 3;
            this.getAllRoomsBtn.TabloId = 0;
            this.getAllRoomsBtn.Text = "Yenile / Tümü";
            this.getAllRoomsBtn.Click += new System.EventHandler(this.getAllRoomsBtn_Click);
            // 
            // getByCoutDateBtn
            // 
            this.getByCoutDateBtn.AlternateIslem = false;
            this.getByCoutDateBtn.ButonActionIzin = null;
            this.getByCoutDateBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("getByCoutDateBtn.ImageOptions.Image"));
            this.getByCoutDateBtn.InterfaceId = 0;
            this.getByCoutDateBtn.layoutitem = null;
            this.getByCoutDateBtn.Location = new System.Drawing.Point(503, 7);
            this.getByCoutDateBtn.Name = "getByCoutDateBtn";
            this.getByCoutDateBtn.Size = new System.Drawing.Size(50, 20);
            this.getByCoutDateBtn.TabIndex = 2;
            this.getByCoutDateBtn.TabloId = 0;
            this.getByCoutDateBtn.Text = "Getir";
            this.getByCoutDateBtn.Click += new System.EventHandler(this.getByCoutDateBtn_Click);
            // 
            // getByRoomNameBtn
            // 
            this.getByRoomNameBtn.AlternateIslem = false;
            this.getByRoomNameBtn.ButonActionIzin = null;
            this.getByRoomNameBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("getByRoomNameBtn.ImageOptions.Image"));
            this.getByRoomNameBtn.InterfaceId = 0;
            this.getByRoomNameBtn.layoutitem = null;
            this.getByRoomNameBtn.Location = new System.Drawing.Point(219, 7);
            this.getByRoomNameBtn.Name = "getByRoomNameBtn";
            this.getByRoomNameBtn.Size = new System.Drawing.Size(50, 20);
            this.getByRoomNameBtn.TabIndex = 2;
            this.getByRoomNameBtn.TabloId = 0;
            this.getByRoomNameBtn.Text = "Getir";
            this.getByRoomNameBtn.Click += new System.EventHandler(this.getByRoomNameBtn_Click);
            // 
            // getByRoomNameTxt
            // 
            this.getByRoomNameTxt.Location = new System.Drawing.Point(76, 7);
            this.getByRoomNameTxt.Name = "getByRoomNameTxt";
            this.getByRoomNameTxt.Size = new System.Drawing.Size(144, 20);
            this.getByRoomNameTxt.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl2.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl2.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image"));
            this.labelControl2.Location = new System.Drawing.Point(276, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(79, 20);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "C/Out Tarihi";
            // 
            // labelControl1
            // 
            this.labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl1.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl1.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image"));
            this.labelControl1.Location = new System.Drawing.Point(7, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 20);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Oda No";
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(panel4);
            xtraTabPage1.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("xtraTabPage1.ImageOptions.Image"));
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1001, 445);
            xtraTabPage1.Text = "Karşılaştırma Raporu";
            // 
            // panel4
            // 
            panel4.Controls.Add(this.xtraTabControl2);
            panel4.Controls.Add(panel5);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(1001, 445);
            panel4.TabIndex = 0;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 37);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = xtraTabPage2;
            this.xtraTabControl2.Size = new System.Drawing.Size(1001, 408);
            this.xtraTabControl2.TabIndex = 4;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage2, xtraTabPage3, xtraTabPage4 });
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(gridControl1);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(999, 383);
            xtraTabPage2.Text = "Inhouse Karşılaştırma";
            // 
            // gridControl1
            // 
            gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl1.Location = new System.Drawing.Point(0, 0);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(999, 383);
            gridControl1.TabIndex = 3;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(gridControl2);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(999, 383);
            xtraTabPage3.Text = "E-Devlet Çıkış";
            // 
            // gridControl2
            // 
            gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl2.Location = new System.Drawing.Point(0, 0);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new System.Drawing.Size(999, 383);
            gridControl2.TabIndex = 4;
            gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            this.gridView2.GridControl = gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowAutoFilterRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView2_KeyDown);
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(gridControl3);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(999, 383);
            xtraTabPage4.Text = "Tam Liste";
            // 
            // gridControl3
            // 
            gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl3.Location = new System.Drawing.Point(0, 0);
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.Size = new System.Drawing.Size(999, 383);
            gridControl3.TabIndex = 5;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            // 
            // gridView3
            // 
            this.gridView3.GridControl = gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowAutoFilterRow = true;
            this.gridView3.OptionsView.ShowFooter = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(this.checkOutFromReportBtn);
            panel5.Controls.Add(this.getReport);
            panel5.Dock = System.Windows.Forms.DockStyle.Top;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(1001, 37);
            panel5.TabIndex = 2;
            // 
            // checkOutFromReportBtn
            // 
            this.checkOutFromReportBtn.AlternateIslem = false;
            this.checkOutFromReportBtn.ButonActionIzin = null;
            this.checkOutFromReportBtn.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("checkOutFromReportBtn.ImageOptions.Image"));
            this.checkOutFromReportBtn.InterfaceId = 0;
            this.checkOutFromReportBtn.layoutitem = null;
            this.checkOutFromReportBtn.Location = new System.Drawing.Point(95, 5);
            this.checkOutFromReportBtn.Name = "checkOutFromReportBtn";
            this.checkOutFromReportBtn.Size = new System.Drawing.Size(84, 28);
            this.checkOutFromReportBtn.TabIndex = 2;
            this.checkOutFromReportBtn.TabloId = 0;
            this.checkOutFromReportBtn.Text = "Check Out";
            this.checkOutFromReportBtn.Visible = false;
            this.checkOutFromReportBtn.Click += new System.EventHandler(this.checkOutFromReportBtn_Click);
            // 
            // getReport
            // 
            this.getReport.AlternateIslem = false;
            this.getReport.ButonActionIzin = null;
            this.getReport.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("getReport.ImageOptions.Image"));
            this.getReport.InterfaceId = 0;
            this.getReport.layoutitem = null;
            this.getReport.Location = new System.Drawing.Point(5, 5);
            this.getReport.Name = "getReport";
            this.getReport.Size = new System.Drawing.Size(84, 28);
            this.getReport.TabIndex = 1;
            this.getReport.TabloId = 0;
            this.getReport.Text = "Raporu Çek";
            this.getReport.Click += new System.EventHandler(this.getReport_Click);
            // 
            // panel7
            // 
            panel7.Controls.Add(this.panelControl2);
            panel7.Controls.Add(referencePnl);
            panel7.Controls.Add(processTypePnl);
            panel7.Dock = System.Windows.Forms.DockStyle.Top;
            panel7.Location = new System.Drawing.Point(0, 17);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(1003, 33);
            panel7.TabIndex = 4;
            // 
            // referencePnl
            // 
            referencePnl.Controls.Add(this.labelControl5);
            referencePnl.Controls.Add(this.lookUpEditRenvivel1);
            referencePnl.Dock = System.Windows.Forms.DockStyle.Left;
            referencePnl.Location = new System.Drawing.Point(251, 0);
            referencePnl.Name = "referencePnl";
            referencePnl.Size = new System.Drawing.Size(243, 33);
            referencePnl.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 9);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "Referans : ";
            // 
            // lookUpEditRenvivel1
            // 
            this.lookUpEditRenvivel1.EnterMoveNextControl = true;
            this.lookUpEditRenvivel1.Location = new System.Drawing.Point(68, 6);
            this.lookUpEditRenvivel1.Name = "lookUpEditRenvivel1";
            this.lookUpEditRenvivel1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.lookUpEditRenvivel1.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel1.Size = new System.Drawing.Size(165, 20);
            this.lookUpEditRenvivel1.TabIndex = 1;
            // 
            // processTypePnl
            // 
            processTypePnl.Controls.Add(this.labelControl4);
            processTypePnl.Dock = System.Windows.Forms.DockStyle.Left;
            processTypePnl.Location = new System.Drawing.Point(0, 0);
            processTypePnl.Name = "processTypePnl";
            processTypePnl.Size = new System.Drawing.Size(251, 33);
            processTypePnl.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl4.ImageOptions.Image = (System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image"));
            this.labelControl4.Location = new System.Drawing.Point(9, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(26, 20);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "-";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.progressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(1003, 17);
            this.progressBarControl1.TabIndex = 2;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // updateKbsIdentityNumberBtn
            // 
            this.updateKbsIdentityNumberBtn.Location = new System.Drawing.Point(2, 2);
            this.updateKbsIdentityNumberBtn.Name = "updateKbsIdentityNumberBtn";
            this.updateKbsIdentityNumberBtn.Size = new System.Drawing.Size(163, 29);
            this.updateKbsIdentityNumberBtn.TabIndex = 6;
            this.updateKbsIdentityNumberBtn.Text = "KBS T.C NO GUNCELLE";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.updateKbsIdentityNumberBtn);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(494, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(509, 33);
            this.panelControl2.TabIndex = 7;
            this.panelControl2.Visible = false;
            // 
            // FrmKbsPolis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1003, 523);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(panel7);
            this.Controls.Add(this.progressBarControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKbsPolis.IconOptions.Icon")));
            this.Name = "FrmKbsPolis";
            this.Text = "Kimlik Bildirim Sistemi";
            this.Controls.SetChildIndex(this.progressBarControl1, 0);
            this.Controls.SetChildIndex(panel7, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.listBoxControl1.EndInit();
            dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.panelControl1.EndInit();
            this.panelControl1.ResumeLayout(false);
            this.selectAllCheckBoxCheckIn.Properties.EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            this.comboBoxEdit1.Properties.EndInit();
            this.velrevexGridControl1.EndInit();
            panel2.ResumeLayout(false);
            this.xtraTabControl1.EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            checkInTab.ResumeLayout(false);
            checkOutTab.ResumeLayout(false);
            this.velrevexGridControl2.EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            this.selectAllCheckBoxCheckOut.Properties.EndInit();
            this.checkOutDateTime.Properties.CalendarTimeProperties.EndInit();
            this.checkOutDateTime.Properties.EndInit();
            this.getByRoomNameTxt.Properties.EndInit();
            xtraTabPage1.ResumeLayout(false);
            panel4.ResumeLayout(false);
            this.xtraTabControl2.EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            this.gridControl1.EndInit();
            this.gridView1.EndInit();
            xtraTabPage3.ResumeLayout(false);
            this.gridControl2.EndInit();
            this.gridView2.EndInit();
            xtraTabPage4.ResumeLayout(false);
            this.gridControl3.EndInit();
            this.gridView3.EndInit();
            panel5.ResumeLayout(false);
            panel7.ResumeLayout(false);
            referencePnl.ResumeLayout(false);
            referencePnl.PerformLayout();
            this.lookUpEditRenvivel1.Properties.EndInit();
            processTypePnl.ResumeLayout(false);
            processTypePnl.PerformLayout();
            this.progressBarControl1.Properties.EndInit();
            this.panelControl2.EndInit();
            this.panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Base.Components.VelrevexSimpleButton refreshBtn;
        private Base.Components.VelrevexSimpleButton MarkAsSucess;
        private Base.Components.VelrevexSimpleButton sendBtn;
        private DevExpress.XtraEditors.CheckEdit selectAllCheckBoxCheckIn;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private Base.Components.VelrevexGridControl velrevexGridControl1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage checkInTab;
        private DevExpress.XtraTab.XtraTabPage checkOutTab;
        private Base.Components.VelrevexGridControl velrevexGridControl2;
        private System.Windows.Forms.Panel panel3;
        private Base.Components.VelrevexSimpleButton markAsCheckOutBtn;
        private DevExpress.XtraEditors.CheckEdit selectAllCheckBoxCheckOut;
        private Base.Components.VelrevexDateEdit checkOutDateTime;
        private Base.Components.VelrevexSimpleButton coutBtn;
        private Base.Components.VelrevexSimpleButton getAllRoomsBtn;
        private Base.Components.VelrevexSimpleButton getByCoutDateBtn;
        private Base.Components.VelrevexSimpleButton getByRoomNameBtn;
        private Base.Components.TextEditRenvivel getByRoomNameTxt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private System.Windows.Forms.Panel panel5;
        private Base.Components.VelrevexSimpleButton checkOutFromReportBtn;
        private Base.Components.VelrevexSimpleButton getReport;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel referencePnl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Base.Components.LookUpEditRenvivel lookUpEditRenvivel1;
        private System.Windows.Forms.Panel processTypePnl;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SimpleButton updateKbsIdentityNumberBtn;
        private DevExpress.XtraEditors.PanelControl panelControl2;
    }
}
