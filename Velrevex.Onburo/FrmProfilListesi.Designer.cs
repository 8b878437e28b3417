namespace Velrevex.Onburo
{
    partial class FrmProfilListesi
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProfilListesi));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtMaxSorgu = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtKalisBit = new Velrevex.Base.Components.TextEditRenvivel();
            this.txtKalisBas = new Velrevex.Base.Components.TextEditRenvivel();
            this.adsoyadTextEdit = new Velrevex.Base.Components.VelrevexTextEdit();
            this.seriNoTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.kimlikTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.uyrukPopupContainer = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.plakaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.mailTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.TelTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.soyadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.adTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.ClearFiltersBtn = new DevExpress.XtraEditors.SimpleButton();
            this.executeSql = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.adTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.profilSoyad = new DevExpress.XtraLayout.LayoutControlItem();
            this.telefonTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.mailTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.plakaTxt = new DevExpress.XtraLayout.LayoutControlItem();
            this.uyrukPopup = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::Velrevex.Base.Forms.BekleForm), true, true);
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxSorgu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKalisBit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKalisBas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)this.adsoyadTextEdit).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriNoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kimlikTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyrukPopupContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plakaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.soyadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilSoyad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plakaTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyrukPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(12, 416);
            this.panel1.Size = new System.Drawing.Size(17, 22);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(15, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 516);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1273, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1267, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1267, 53);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.panel2);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 101);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1273, 415);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "groupControl1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.velrevexGridControl1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1269, 411);
            this.panel2.TabIndex = 0;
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
            this.velrevexGridControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexGridControl1.Name = "velrevexGridControl1";
            this.velrevexGridControl1.Ozet = null;
            this.velrevexGridControl1.RSource = null;
            this.velrevexGridControl1.Size = new System.Drawing.Size(1269, 411);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 2;
            // 
            // groupControl2
            // 
            this.groupControl2.AutoSize = true;
            this.groupControl2.Controls.Add(this.layoutControl1);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1273, 101);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "Filtreler";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoSize = true;
            this.layoutControl1.Controls.Add(this.txtMaxSorgu);
            this.layoutControl1.Controls.Add(this.txtKalisBit);
            this.layoutControl1.Controls.Add(this.txtKalisBas);
            this.layoutControl1.Controls.Add(this.adsoyadTextEdit);
            this.layoutControl1.Controls.Add(this.seriNoTextEdit);
            this.layoutControl1.Controls.Add(this.kimlikTextEdit);
            this.layoutControl1.Controls.Add(this.uyrukPopupContainer);
            this.layoutControl1.Controls.Add(this.plakaTextEdit);
            this.layoutControl1.Controls.Add(this.mailTextEdit);
            this.layoutControl1.Controls.Add(this.TelTextEdit);
            this.layoutControl1.Controls.Add(this.soyadTextEdit);
            this.layoutControl1.Controls.Add(this.adTextEdit);
            this.layoutControl1.Controls.Add(this.ClearFiltersBtn);
            this.layoutControl1.Controls.Add(this.executeSql);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(390, 309, 650, 400);
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1269, 76);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtMaxSorgu
            // 
            this.txtMaxSorgu.EditValue = "100";
            this.txtMaxSorgu.Location = new System.Drawing.Point(591, 52);
            this.txtMaxSorgu.Name = "txtMaxSorgu";
            this.txtMaxSorgu.Size = new System.Drawing.Size(159, 20);
            this.txtMaxSorgu.StyleController = this.layoutControl1;
            this.txtMaxSorgu.TabIndex = 24;
            // 
            // txtKalisBit
            // 
            this.txtKalisBit.Location = new System.Drawing.Point(422, 52);
            this.txtKalisBit.Name = "txtKalisBit";
            this.txtKalisBit.Size = new System.Drawing.Size(78, 20);
            this.txtKalisBit.StyleController = this.layoutControl1;
            this.txtKalisBit.TabIndex = 23;
            // 
            // txtKalisBas
            // 
            this.txtKalisBas.Location = new System.Drawing.Point(341, 52);
            this.txtKalisBas.Name = "txtKalisBas";
            this.txtKalisBas.Size = new System.Drawing.Size(79, 20);
            this.txtKalisBas.StyleController = this.layoutControl1;
            this.txtKalisBas.TabIndex = 22;
            // 
            // adsoyadTextEdit
            // 
            this.adsoyadTextEdit.Location = new System.Drawing.Point(91, 52);
            this.adsoyadTextEdit.Name = "adsoyadTextEdit";
            this.adsoyadTextEdit.Size = new System.Drawing.Size(159, 20);
            this.adsoyadTextEdit.StyleController = this.layoutControl1;
            this.adsoyadTextEdit.TabIndex = 21;
            // 
            // seriNoTextEdit
            // 
            this.seriNoTextEdit.Location = new System.Drawing.Point(341, 28);
            this.seriNoTextEdit.Name = "seriNoTextEdit";
            this.seriNoTextEdit.Size = new System.Drawing.Size(159, 20);
            this.seriNoTextEdit.StyleController = this.layoutControl1;
            this.seriNoTextEdit.TabIndex = 20;
            // 
            // kimlikTextEdit
            // 
            this.kimlikTextEdit.Location = new System.Drawing.Point(341, 4);
            this.kimlikTextEdit.Name = "kimlikTextEdit";
            this.kimlikTextEdit.Size = new System.Drawing.Size(159, 20);
            this.kimlikTextEdit.StyleController = this.layoutControl1;
            this.kimlikTextEdit.TabIndex = 19;
            // 
            // uyrukPopupContainer
            // 
            this.uyrukPopupContainer.DataSource = null;
            this.uyrukPopupContainer.Location = new System.Drawing.Point(841, 28);
            this.uyrukPopupContainer.Name = "uyrukPopupContainer";
            this.uyrukPopupContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.uyrukPopupContainer.Properties.ShowPopupCloseButton = false;
            this.uyrukPopupContainer.Size = new System.Drawing.Size(159, 20);
            this.uyrukPopupContainer.StyleController = this.layoutControl1;
            this.uyrukPopupContainer.TabIndex = 18;
            // 
            // plakaTextEdit
            // 
            this.plakaTextEdit.Location = new System.Drawing.Point(841, 4);
            this.plakaTextEdit.Name = "plakaTextEdit";
            this.plakaTextEdit.Size = new System.Drawing.Size(159, 20);
            this.plakaTextEdit.StyleController = this.layoutControl1;
            this.plakaTextEdit.TabIndex = 17;
            // 
            // mailTextEdit
            // 
            this.mailTextEdit.Location = new System.Drawing.Point(591, 28);
            this.mailTextEdit.Name = "mailTextEdit";
            this.mailTextEdit.Size = new System.Drawing.Size(159, 20);
            this.mailTextEdit.StyleController = this.layoutControl1;
            this.mailTextEdit.TabIndex = 16;
            // 
            // TelTextEdit
            // 
            this.TelTextEdit.Location = new System.Drawing.Point(591, 4);
            this.TelTextEdit.Name = "TelTextEdit";
            this.TelTextEdit.Size = new System.Drawing.Size(159, 20);
            this.TelTextEdit.StyleController = this.layoutControl1;
            this.TelTextEdit.TabIndex = 15;
            // 
            // soyadTextEdit
            // 
            this.soyadTextEdit.Location = new System.Drawing.Point(91, 28);
            this.soyadTextEdit.Name = "soyadTextEdit";
            this.soyadTextEdit.Size = new System.Drawing.Size(159, 20);
            this.soyadTextEdit.StyleController = this.layoutControl1;
            this.soyadTextEdit.TabIndex = 14;
            // 
            // adTextEdit
            // 
            this.adTextEdit.Location = new System.Drawing.Point(91, 4);
            this.adTextEdit.Name = "adTextEdit";
            this.adTextEdit.Size = new System.Drawing.Size(159, 20);
            this.adTextEdit.StyleController = this.layoutControl1;
            this.adTextEdit.TabIndex = 13;
            // 
            // ClearFiltersBtn
            // 
            this.ClearFiltersBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ClearFiltersBtn.ImageOptions.Image")));
            this.ClearFiltersBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.ClearFiltersBtn.Location = new System.Drawing.Point(1004, 30);
            this.ClearFiltersBtn.Name = "ClearFiltersBtn";
            this.ClearFiltersBtn.Size = new System.Drawing.Size(246, 22);
            this.ClearFiltersBtn.StyleController = this.layoutControl1;
            this.ClearFiltersBtn.TabIndex = 12;
            this.ClearFiltersBtn.Text = "Filtreleri Temizle";
            this.ClearFiltersBtn.Click += new System.EventHandler(this.ClearFiltersBtn_Click);
            // 
            // executeSql
            // 
            this.executeSql.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("executeSql.ImageOptions.Image")));
            this.executeSql.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.executeSql.Location = new System.Drawing.Point(1004, 4);
            this.executeSql.Name = "executeSql";
            this.executeSql.Size = new System.Drawing.Size(246, 22);
            this.executeSql.StyleController = this.layoutControl1;
            this.executeSql.TabIndex = 9;
            this.executeSql.Text = "Filtrele";
            this.executeSql.Click += new System.EventHandler(this.executeSql_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem8,
            this.adTxt,
            this.profilSoyad,
            this.telefonTxt,
            this.mailTxt,
            this.plakaTxt,
            this.uyrukPopup,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1269, 76);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.executeSql;
            this.layoutControlItem10.Location = new System.Drawing.Point(1000, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(250, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(250, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(265, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ClearFiltersBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(1000, 26);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(250, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(250, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(265, 46);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // adTxt
            // 
            this.adTxt.Control = this.adTextEdit;
            this.adTxt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("adTxt.ImageOptions.Image")));
            this.adTxt.Location = new System.Drawing.Point(0, 0);
            this.adTxt.MaxSize = new System.Drawing.Size(250, 24);
            this.adTxt.MinSize = new System.Drawing.Size(120, 24);
            this.adTxt.Name = "adTxt";
            this.adTxt.Size = new System.Drawing.Size(250, 24);
            this.adTxt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.adTxt.Text = "Profil Ad";
            this.adTxt.TextSize = new System.Drawing.Size(84, 16);
            // 
            // profilSoyad
            // 
            this.profilSoyad.Control = this.soyadTextEdit;
            this.profilSoyad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("profilSoyad.ImageOptions.Image")));
            this.profilSoyad.Location = new System.Drawing.Point(0, 24);
            this.profilSoyad.MaxSize = new System.Drawing.Size(250, 24);
            this.profilSoyad.MinSize = new System.Drawing.Size(137, 24);
            this.profilSoyad.Name = "profilSoyad";
            this.profilSoyad.Size = new System.Drawing.Size(250, 24);
            this.profilSoyad.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.profilSoyad.Text = "Profil Soyad";
            this.profilSoyad.TextSize = new System.Drawing.Size(84, 16);
            // 
            // telefonTxt
            // 
            this.telefonTxt.Control = this.TelTextEdit;
            this.telefonTxt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("telefonTxt.ImageOptions.Image")));
            this.telefonTxt.Location = new System.Drawing.Point(500, 0);
            this.telefonTxt.MaxSize = new System.Drawing.Size(250, 24);
            this.telefonTxt.MinSize = new System.Drawing.Size(250, 24);
            this.telefonTxt.Name = "telefonTxt";
            this.telefonTxt.Size = new System.Drawing.Size(250, 24);
            this.telefonTxt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.telefonTxt.Text = "Profil Telefon";
            this.telefonTxt.TextSize = new System.Drawing.Size(84, 16);
            // 
            // mailTxt
            // 
            this.mailTxt.Control = this.mailTextEdit;
            this.mailTxt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mailTxt.ImageOptions.Image")));
            this.mailTxt.Location = new System.Drawing.Point(500, 24);
            this.mailTxt.MaxSize = new System.Drawing.Size(250, 24);
            this.mailTxt.MinSize = new System.Drawing.Size(250, 24);
            this.mailTxt.Name = "mailTxt";
            this.mailTxt.Size = new System.Drawing.Size(250, 24);
            this.mailTxt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.mailTxt.Text = "Profil Mail";
            this.mailTxt.TextSize = new System.Drawing.Size(84, 16);
            // 
            // plakaTxt
            // 
            this.plakaTxt.Control = this.plakaTextEdit;
            this.plakaTxt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("plakaTxt.ImageOptions.Image")));
            this.plakaTxt.Location = new System.Drawing.Point(750, 0);
            this.plakaTxt.MaxSize = new System.Drawing.Size(250, 24);
            this.plakaTxt.MinSize = new System.Drawing.Size(250, 24);
            this.plakaTxt.Name = "plakaTxt";
            this.plakaTxt.Size = new System.Drawing.Size(250, 24);
            this.plakaTxt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.plakaTxt.Text = "Profil Plaka";
            this.plakaTxt.TextSize = new System.Drawing.Size(84, 16);
            // 
            // uyrukPopup
            // 
            this.uyrukPopup.Control = this.uyrukPopupContainer;
            this.uyrukPopup.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("uyrukPopup.ImageOptions.Image")));
            this.uyrukPopup.Location = new System.Drawing.Point(750, 24);
            this.uyrukPopup.MaxSize = new System.Drawing.Size(250, 24);
            this.uyrukPopup.MinSize = new System.Drawing.Size(250, 24);
            this.uyrukPopup.Name = "uyrukPopup";
            this.uyrukPopup.Size = new System.Drawing.Size(250, 48);
            this.uyrukPopup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.uyrukPopup.Text = "Profil Uyruk";
            this.uyrukPopup.TextSize = new System.Drawing.Size(84, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.kimlikTextEdit;
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Kimlik No";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(84, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.seriNoTextEdit;
            this.layoutControlItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.ImageOptions.Image")));
            this.layoutControlItem2.Location = new System.Drawing.Point(250, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Seri No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.adsoyadTextEdit;
            this.layoutControlItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem3.ImageOptions.Image")));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(126, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Ad Soyad";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(84, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtKalisBas;
            this.layoutControlItem4.Location = new System.Drawing.Point(250, 48);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(170, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(170, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(170, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Kalış >=/<=";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtKalisBit;
            this.layoutControlItem5.Location = new System.Drawing.Point(420, 48);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(80, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(80, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txtMaxSorgu;
            this.layoutControlItem6.Location = new System.Drawing.Point(500, 48);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Max Sorgu Adet";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 13);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1003, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(262, 72);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmProfilListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1273, 599);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmProfilListesi.IconOptions.Icon")));
            this.Name = "FrmProfilListesi";
            this.Text = "Profil Listesi";
            this.Load += new System.EventHandler(this.FrmProfilListesi_Load);
            this.Controls.SetChildIndex(this.groupControl2, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxSorgu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKalisBit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKalisBas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)this.adsoyadTextEdit).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seriNoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kimlikTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyrukPopupContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plakaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.soyadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profilSoyad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.telefonTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mailTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plakaTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uyrukPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton ClearFiltersBtn;
        private DevExpress.XtraEditors.SimpleButton executeSql;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Velrevex.Base.Components.PopupContainerEditRenvivel uyrukPopupContainer;
        private DevExpress.XtraEditors.TextEdit plakaTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel mailTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel TelTextEdit;
        private DevExpress.XtraEditors.TextEdit soyadTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel adTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem adTxt;
        private DevExpress.XtraLayout.LayoutControlItem profilSoyad;
        private DevExpress.XtraLayout.LayoutControlItem telefonTxt;
        private DevExpress.XtraLayout.LayoutControlItem mailTxt;
        private DevExpress.XtraLayout.LayoutControlItem plakaTxt;
        private DevExpress.XtraLayout.LayoutControlItem uyrukPopup;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private Velrevex.Base.Components.TextEditRenvivel seriNoTextEdit;
        private Velrevex.Base.Components.TextEditRenvivel kimlikTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Panel panel2;
        private Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
        private Velrevex.Base.Components.VelrevexTextEdit adsoyadTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.TextEditRenvivel txtKalisBit;
        private Velrevex.Base.Components.TextEditRenvivel txtKalisBas;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Velrevex.Base.Components.TextEditRenvivel txtMaxSorgu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    }
}
