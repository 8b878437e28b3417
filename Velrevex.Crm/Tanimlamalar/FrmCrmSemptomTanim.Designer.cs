namespace Velrevex.Crm.Tanimlamalar
{
    public class FrmCrmSemptomTanim : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm, Velrevex.Interface.IBaseForm, Velrevex.Interface.IHataAlici, Velrevex.Interface.IHataGosterici, Velrevex.Interface.INotGosterici, System.IDisposable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmCrmSemptomTanim()
        {
            InitializeComponent();
        }

        public FrmCrmSemptomTanim(Velrevex.Interface.LinkIViewModel entity)
        {
            this.baseentity = (Velrevex.Data.Model.Crm.CrmSemptom)Velrevex.Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = (Velrevex.Interface.IBaseModel)baseentity;
            InitializeComponent();
            BasedenView();
            DataSourceAt();

            ((Velrevex.Data.Model.Crm.CrmSemptom)(this.crmSemptomBindingSource.DataSource)).Kodu =
                Velrevex.Data.Model.Crm.OrtakMethot<Velrevex.Data.Model.Crm.CrmSemptom>.IntKoduVer();
        }


        public override void baseentityoku(Velrevex.Interface.LinkIViewModel entity)
        {
            base.baseentityoku2<Velrevex.Data.Model.Crm.CrmSemptom>(entity);
        }

        public override void DataSourceAt()
        {
            this.crmSemptomBindingSource.DataSource = base.ViewModel;
        }
        public override void BasedenView()
        {
            this.ViewModel = (Velrevex.Interface.IViewModel)AnaModel;
        }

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCrmSemptomTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAksiyon1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Aksiyon1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAksiyon2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Aksiyon2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForAksiyon3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Aksiyon3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.crmSemptomBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aksiyon1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aksiyon2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyon3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aksiyon3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmSemptomBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.Aksiyon1TextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.Aksiyon2TextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.Aksiyon3TextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.crmSemptomBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(576, 265);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(576, 265);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 265);
            this.pcNavigation.Size = new System.Drawing.Size(576, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(572, 27);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 296);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(576, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(570, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(570, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(576, 265);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAksiyon1,
            this.ItemForAksiyon2,
            this.ItemForAksiyon3,
            this.emptySpaceItem2,
            this.ItemForAdi,
            this.ItemForKodu});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(576, 265);
            this.layoutControlGroup3.Text = "Semptom Tanımlama";
            this.layoutControlGroup3.TextLocation = DevExpress.Utils.Locations.Left;
            // 
            // ItemForAksiyon1
            // 
            this.ItemForAksiyon1.Control = this.Aksiyon1TextEdit;
            this.ItemForAksiyon1.Location = new System.Drawing.Point(0, 48);
            this.ItemForAksiyon1.Name = "ItemForAksiyon1";
            this.ItemForAksiyon1.Size = new System.Drawing.Size(552, 24);
            this.ItemForAksiyon1.Text = "Aksiyon1";
            this.ItemForAksiyon1.TextSize = new System.Drawing.Size(43, 13);
            // 
            // Aksiyon1TextEdit
            // 
            this.Aksiyon1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSemptomBindingSource, "Aksiyon1", true));
            this.Aksiyon1TextEdit.Location = new System.Drawing.Point(69, 96);
            this.Aksiyon1TextEdit.Name = "Aksiyon1TextEdit";
            this.Aksiyon1TextEdit.Size = new System.Drawing.Size(493, 20);
            this.Aksiyon1TextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.Aksiyon1TextEdit.TabIndex = 4;
            // 
            // ItemForAksiyon2
            // 
            this.ItemForAksiyon2.Control = this.Aksiyon2TextEdit;
            this.ItemForAksiyon2.Location = new System.Drawing.Point(0, 72);
            this.ItemForAksiyon2.Name = "ItemForAksiyon2";
            this.ItemForAksiyon2.Size = new System.Drawing.Size(552, 24);
            this.ItemForAksiyon2.Text = "Aksiyon2";
            this.ItemForAksiyon2.TextSize = new System.Drawing.Size(43, 13);
            // 
            // Aksiyon2TextEdit
            // 
            this.Aksiyon2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSemptomBindingSource, "Aksiyon2", true));
            this.Aksiyon2TextEdit.Location = new System.Drawing.Point(69, 120);
            this.Aksiyon2TextEdit.Name = "Aksiyon2TextEdit";
            this.Aksiyon2TextEdit.Size = new System.Drawing.Size(493, 20);
            this.Aksiyon2TextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.Aksiyon2TextEdit.TabIndex = 5;
            // 
            // ItemForAksiyon3
            // 
            this.ItemForAksiyon3.Control = this.Aksiyon3TextEdit;
            this.ItemForAksiyon3.Location = new System.Drawing.Point(0, 96);
            this.ItemForAksiyon3.Name = "ItemForAksiyon3";
            this.ItemForAksiyon3.Size = new System.Drawing.Size(552, 24);
            this.ItemForAksiyon3.Text = "Aksiyon3";
            this.ItemForAksiyon3.TextSize = new System.Drawing.Size(43, 13);
            // 
            // Aksiyon3TextEdit
            // 
            this.Aksiyon3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSemptomBindingSource, "Aksiyon3", true));
            this.Aksiyon3TextEdit.Location = new System.Drawing.Point(69, 144);
            this.Aksiyon3TextEdit.Name = "Aksiyon3TextEdit";
            this.Aksiyon3TextEdit.Size = new System.Drawing.Size(493, 20);
            this.Aksiyon3TextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.Aksiyon3TextEdit.TabIndex = 6;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(552, 87);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(552, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(43, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSemptomBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(69, 72);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(493, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 8;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(552, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(43, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.crmSemptomBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(69, 48);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(493, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 7;
            // 
            // crmSemptomBindingSource
            // 
            this.crmSemptomBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.CrmSemptom);
            // 
            // FrmCrmSemptomTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 379);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmCrmSemptomTanim.IconOptions.Icon")));
            this.Name = "FrmCrmSemptomTanim";
            this.Text = "Semptom Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aksiyon1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aksiyon2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAksiyon3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Aksiyon3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.crmSemptomBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource crmSemptomBindingSource;
        private DevExpress.XtraEditors.TextEdit Aksiyon1TextEdit;
        private DevExpress.XtraEditors.TextEdit Aksiyon2TextEdit;
        private DevExpress.XtraEditors.TextEdit Aksiyon3TextEdit;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAksiyon1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAksiyon2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAksiyon3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
