namespace Velrevex.Base.Forms
{
    partial class FrmIFSParametre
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIFSParametre));
            this.ıFSParamsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.btnGenel = new DevExpress.XtraEditors.SimpleButton();
            this.btnKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.ClientSecretTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BaseAdressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ServiceRootTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.TokenRootTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ClientIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CompanyIdLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForClientSecret = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBaseAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForServiceRoot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForTokenRoot = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForClientID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForCompanyId = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ıFSParamsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ClientSecretTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAdressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceRootTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TokenRootTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyIdLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClientSecret)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaseAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForServiceRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTokenRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClientID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // ıFSParamsBindingSource
            // 
            this.ıFSParamsBindingSource.DataSource = typeof(Velrevex.Data.Model.EntegrasyonlarClass.IFSMuhasebeEntegrasyon.Classes.IFSParams);
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.btnGenel);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnKaydet);
            this.velrevexDataLayoutControl1.Controls.Add(this.ClientSecretTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.BaseAdressTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ServiceRootTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.TokenRootTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ClientIDTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CompanyIdLookUpEdit);
            this.velrevexDataLayoutControl1.DataSource = this.ıFSParamsBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 450);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // btnGenel
            // 
            this.btnGenel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGenel.ImageOptions.Image")));
            this.btnGenel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnGenel.Location = new System.Drawing.Point(24, 165);
            this.btnGenel.MaximumSize = new System.Drawing.Size(140, 0);
            this.btnGenel.MinimumSize = new System.Drawing.Size(140, 0);
            this.btnGenel.Name = "btnGenel";
            this.btnGenel.Size = new System.Drawing.Size(140, 22);
            this.btnGenel.StyleController = this.velrevexDataLayoutControl1;
            this.btnGenel.TabIndex = 12;
            this.btnGenel.Text = "CLIENT ID AL";
            // 
            // btnKaydet
            // 
            this.btnKaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaydet.ImageOptions.Image")));
            this.btnKaydet.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnKaydet.Location = new System.Drawing.Point(24, 260);
            this.btnKaydet.MaximumSize = new System.Drawing.Size(140, 0);
            this.btnKaydet.MinimumSize = new System.Drawing.Size(140, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(140, 22);
            this.btnKaydet.StyleController = this.velrevexDataLayoutControl1;
            this.btnKaydet.TabIndex = 10;
            this.btnKaydet.Text = "KAYDET";
            // 
            // ClientSecretTextEdit
            // 
            this.ClientSecretTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ıFSParamsBindingSource, "ClientSecret", true));
            this.ClientSecretTextEdit.Location = new System.Drawing.Point(88, 69);
            this.ClientSecretTextEdit.Name = "ClientSecretTextEdit";
            this.ClientSecretTextEdit.Size = new System.Drawing.Size(408, 20);
            this.ClientSecretTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ClientSecretTextEdit.TabIndex = 5;
            // 
            // BaseAdressTextEdit
            // 
            this.BaseAdressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ıFSParamsBindingSource, "BaseAdress", true));
            this.BaseAdressTextEdit.Location = new System.Drawing.Point(88, 93);
            this.BaseAdressTextEdit.Name = "BaseAdressTextEdit";
            this.BaseAdressTextEdit.Size = new System.Drawing.Size(408, 20);
            this.BaseAdressTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.BaseAdressTextEdit.TabIndex = 7;
            // 
            // ServiceRootTextEdit
            // 
            this.ServiceRootTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ıFSParamsBindingSource, "ServiceRoot", true));
            this.ServiceRootTextEdit.Location = new System.Drawing.Point(88, 117);
            this.ServiceRootTextEdit.Name = "ServiceRootTextEdit";
            this.ServiceRootTextEdit.Size = new System.Drawing.Size(408, 20);
            this.ServiceRootTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ServiceRootTextEdit.TabIndex = 8;
            // 
            // TokenRootTextEdit
            // 
            this.TokenRootTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ıFSParamsBindingSource, "TokenRoot", true));
            this.TokenRootTextEdit.Location = new System.Drawing.Point(88, 141);
            this.TokenRootTextEdit.Name = "TokenRootTextEdit";
            this.TokenRootTextEdit.Size = new System.Drawing.Size(408, 20);
            this.TokenRootTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.TokenRootTextEdit.TabIndex = 13;
            // 
            // ClientIDTextEdit
            // 
            this.ClientIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ıFSParamsBindingSource, "ClientID", true));
            this.ClientIDTextEdit.Location = new System.Drawing.Point(88, 45);
            this.ClientIDTextEdit.Name = "ClientIDTextEdit";
            this.ClientIDTextEdit.Size = new System.Drawing.Size(408, 20);
            this.ClientIDTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ClientIDTextEdit.TabIndex = 14;
            // 
            // CompanyIdLookUpEdit
            // 
            this.CompanyIdLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ıFSParamsBindingSource, "CompanyId", true));
            this.CompanyIdLookUpEdit.Location = new System.Drawing.Point(88, 236);
            this.CompanyIdLookUpEdit.Name = "CompanyIdLookUpEdit";
            this.CompanyIdLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompanyIdLookUpEdit.Size = new System.Drawing.Size(408, 20);
            this.CompanyIdLookUpEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CompanyIdLookUpEdit.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.emptySpaceItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(800, 450);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup2,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(780, 286);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForClientSecret,
            this.ItemForBaseAdress,
            this.ItemForServiceRoot,
            this.layoutControlItem3,
            this.emptySpaceItem4,
            this.ItemForTokenRoot,
            this.ItemForClientID});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(500, 191);
            this.layoutControlGroup3.Text = "Genel Bilgiler";
            // 
            // ItemForClientSecret
            // 
            this.ItemForClientSecret.Control = this.ClientSecretTextEdit;
            this.ItemForClientSecret.Location = new System.Drawing.Point(0, 24);
            this.ItemForClientSecret.Name = "ItemForClientSecret";
            this.ItemForClientSecret.Size = new System.Drawing.Size(476, 24);
            this.ItemForClientSecret.Text = "Client Secret";
            this.ItemForClientSecret.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ItemForBaseAdress
            // 
            this.ItemForBaseAdress.Control = this.BaseAdressTextEdit;
            this.ItemForBaseAdress.Location = new System.Drawing.Point(0, 48);
            this.ItemForBaseAdress.Name = "ItemForBaseAdress";
            this.ItemForBaseAdress.Size = new System.Drawing.Size(476, 24);
            this.ItemForBaseAdress.Text = "Base Adress";
            this.ItemForBaseAdress.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ItemForServiceRoot
            // 
            this.ItemForServiceRoot.Control = this.ServiceRootTextEdit;
            this.ItemForServiceRoot.Location = new System.Drawing.Point(0, 72);
            this.ItemForServiceRoot.Name = "ItemForServiceRoot";
            this.ItemForServiceRoot.Size = new System.Drawing.Size(476, 24);
            this.ItemForServiceRoot.Text = "Service Root";
            this.ItemForServiceRoot.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnGenel;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(144, 120);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(332, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForTokenRoot
            // 
            this.ItemForTokenRoot.Control = this.TokenRootTextEdit;
            this.ItemForTokenRoot.Location = new System.Drawing.Point(0, 96);
            this.ItemForTokenRoot.Name = "ItemForTokenRoot";
            this.ItemForTokenRoot.Size = new System.Drawing.Size(476, 24);
            this.ItemForTokenRoot.Text = "Token Root";
            this.ItemForTokenRoot.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ItemForClientID
            // 
            this.ItemForClientID.Control = this.ClientIDTextEdit;
            this.ItemForClientID.Location = new System.Drawing.Point(0, 0);
            this.ItemForClientID.Name = "ItemForClientID";
            this.ItemForClientID.Size = new System.Drawing.Size(476, 24);
            this.ItemForClientID.Text = "Client ID";
            this.ItemForClientID.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.ItemForCompanyId});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 191);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(500, 95);
            this.layoutControlGroup2.Text = "Client Bilgisi";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnKaydet;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItem2.Text = "KAYDET";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(144, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(332, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForCompanyId
            // 
            this.ItemForCompanyId.Control = this.CompanyIdLookUpEdit;
            this.ItemForCompanyId.Location = new System.Drawing.Point(0, 0);
            this.ItemForCompanyId.Name = "ItemForCompanyId";
            this.ItemForCompanyId.Size = new System.Drawing.Size(476, 24);
            this.ItemForCompanyId.Text = "Company Id";
            this.ItemForCompanyId.TextSize = new System.Drawing.Size(61, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(500, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(280, 286);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 286);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(780, 144);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmIFSParametre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmIFSParametre.IconOptions.Icon")));
            this.Name = "FrmIFSParametre";
            this.Text = "FrmIFSParametre";
            this.Controls.SetChildIndex(this.velrevexDataLayoutControl1, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ıFSParamsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ClientSecretTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaseAdressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServiceRootTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TokenRootTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClientIDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyIdLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClientSecret)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaseAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForServiceRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTokenRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClientID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompanyId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);
        }

        private Velrevex.Base.Components.VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton btnKaydet;
        private System.Windows.Forms.BindingSource ıFSParamsBindingSource;
        private DevExpress.XtraEditors.TextEdit ClientSecretTextEdit;
        private DevExpress.XtraEditors.TextEdit BaseAdressTextEdit;
        private DevExpress.XtraEditors.TextEdit ServiceRootTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClientSecret;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBaseAdress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForServiceRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LookUpEdit lkpClientId;
        private DevExpress.XtraEditors.SimpleButton btnGenel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.TextEdit TokenRootTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTokenRoot;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.TextEdit ClientIDTextEdit;
        private DevExpress.XtraEditors.LookUpEdit CompanyIdLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClientID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompanyId;
    }
}
