namespace Velrevex.Crm.Tanimlamalar {
    public class FrmRezervasyonMenuTanim : Base.Forms.BaseTanimFormOzel {
        private System.ComponentModel.IContainer components = null;

		
        public FrmRezervasyonMenuTanim() {
            InitializeComponent();
        }
		public FrmRezervasyonMenuTanim( Interface.LinkIViewModel entity ) {
            this.baseentity = (Data.Model.Crm.RezervasyonMenuTanim) Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            this.AnaModel = this.baseentity;
            InitializeComponent();
            this.BasedenView();
            this.DataSourceAt();

        }


        public override void baseentityoku(Interface.LinkIViewModel entity)
        {
            baseentityoku2<Data.Model.Crm.RezervasyonMenuTanim>(entity);
        }

        public override void DataSourceAt()
        {
            rezervasyonMenuTanimBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = (Interface.IViewModel)AnaModel;
        }

       
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
			
            base.Dispose(disposing);
        }
		
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRezervasyonMenuTanim));
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.ItemForMenuAdi = new DevExpress.XtraLayout.LayoutControlItem();
			this.MenuAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.rezervasyonMenuTanimBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ItemForMenuResimDosya = new DevExpress.XtraLayout.LayoutControlItem();
			this.MenuResimDosyaImageEdit = new DevExpress.XtraEditors.ImageEdit();
			this.ItemForMenuEkranSira = new DevExpress.XtraLayout.LayoutControlItem();
			this.MenuEkranSiraTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForMenuTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.MenuTipTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
			this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
			this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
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
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuAdi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuAdiTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rezervasyonMenuTanimBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuResimDosya)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuResimDosyaImageEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuEkranSira)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuEkranSiraTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuTipTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			this.SuspendLayout();
			// 
			// velrevexDataLayoutControl1
			// 
			this.velrevexDataLayoutControl1.Controls.Add(this.MenuAdiTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.MenuResimDosyaImageEdit);
			this.velrevexDataLayoutControl1.Controls.Add(this.MenuEkranSiraTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.MenuTipTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
			this.velrevexDataLayoutControl1.DataSource = this.rezervasyonMenuTanimBindingSource;
			this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
			this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(638, 336);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
			this.layoutControlGroup1.Size = new System.Drawing.Size(638, 336);
			// 
			// pcNavigation
			// 
			this.pcNavigation.Location = new System.Drawing.Point(0, 336);
			this.pcNavigation.Size = new System.Drawing.Size(638, 31);
			// 
			// ListeNavigator
			// 
			this.ListeNavigator.Buttons.Append.Visible = false;
			this.ListeNavigator.Buttons.CancelEdit.Visible = false;
			this.ListeNavigator.Buttons.EndEdit.Visible = false;
			this.ListeNavigator.Buttons.NextPage.Visible = false;
			this.ListeNavigator.Buttons.PrevPage.Visible = false;
			this.ListeNavigator.Buttons.Remove.Visible = false;
			this.ListeNavigator.Size = new System.Drawing.Size(634, 27);
			// 
			// panel1
			// 
			this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
			// 
			// dockbtn
			// 
			this.dockbtn.Location = new System.Drawing.Point(0, 367);
			this.dockbtn.Options.AllowFloating = false;
			this.dockbtn.Options.ShowAutoHideButton = false;
			this.dockbtn.Options.ShowCloseButton = false;
			this.dockbtn.Size = new System.Drawing.Size(638, 83);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
			this.dockbtn_Container.Size = new System.Drawing.Size(632, 53);
			// 
			// funcButon1
			// 
			this.funcButon1.Size = new System.Drawing.Size(632, 53);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AllowDrawBackground = false;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(638, 336);
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.ItemForMenuAdi,
            this.ItemForMenuResimDosya,
            this.ItemForMenuEkranSira,
            this.ItemForMenuTip,
            this.ItemForKodu,
            this.ItemForAdi,
            this.emptySpaceItem2});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(638, 336);
			this.layoutControlGroup3.Text = "Menü Tanımlama";
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(0, 144);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(614, 134);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// ItemForMenuAdi
			// 
			this.ItemForMenuAdi.Control = this.MenuAdiTextEditRenvivel;
			this.ItemForMenuAdi.Location = new System.Drawing.Point(0, 48);
			this.ItemForMenuAdi.Name = "ItemForMenuAdi";
			this.ItemForMenuAdi.Size = new System.Drawing.Size(614, 24);
			this.ItemForMenuAdi.Text = "Menu Adi";
			this.ItemForMenuAdi.TextSize = new System.Drawing.Size(90, 13);
			// 
			// MenuAdiTextEditRenvivel
			// 
			this.MenuAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonMenuTanimBindingSource, "MenuAdi", true));
			this.MenuAdiTextEditRenvivel.Location = new System.Drawing.Point(116, 96);
			this.MenuAdiTextEditRenvivel.Name = "MenuAdiTextEditRenvivel";
			this.MenuAdiTextEditRenvivel.Size = new System.Drawing.Size(508, 20);
			this.MenuAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.MenuAdiTextEditRenvivel.TabIndex = 10;
			// 
			// rezervasyonMenuTanimBindingSource
			// 
			this.rezervasyonMenuTanimBindingSource.DataSource = typeof(Data.Model.Crm.RezervasyonMenuTanim);
			// 
			// ItemForMenuResimDosya
			// 
			this.ItemForMenuResimDosya.Control = this.MenuResimDosyaImageEdit;
			this.ItemForMenuResimDosya.Location = new System.Drawing.Point(0, 72);
			this.ItemForMenuResimDosya.Name = "ItemForMenuResimDosya";
			this.ItemForMenuResimDosya.Size = new System.Drawing.Size(614, 24);
			this.ItemForMenuResimDosya.Text = "Menu Resim Dosya";
			this.ItemForMenuResimDosya.TextSize = new System.Drawing.Size(90, 13);
			// 
			// MenuResimDosyaImageEdit
			// 
			this.MenuResimDosyaImageEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonMenuTanimBindingSource, "MenuResimDosya", true));
			this.MenuResimDosyaImageEdit.Location = new System.Drawing.Point(116, 120);
			this.MenuResimDosyaImageEdit.Name = "MenuResimDosyaImageEdit";
			this.MenuResimDosyaImageEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear)});
			this.MenuResimDosyaImageEdit.Size = new System.Drawing.Size(508, 20);
			this.MenuResimDosyaImageEdit.StyleController = this.velrevexDataLayoutControl1;
			this.MenuResimDosyaImageEdit.TabIndex = 11;
			// 
			// ItemForMenuEkranSira
			// 
			this.ItemForMenuEkranSira.Control = this.MenuEkranSiraTextEditRenvivel;
			this.ItemForMenuEkranSira.Location = new System.Drawing.Point(0, 96);
			this.ItemForMenuEkranSira.Name = "ItemForMenuEkranSira";
			this.ItemForMenuEkranSira.Size = new System.Drawing.Size(614, 24);
			this.ItemForMenuEkranSira.Text = "Menu Ekran Sira";
			this.ItemForMenuEkranSira.TextSize = new System.Drawing.Size(90, 13);
			// 
			// MenuEkranSiraTextEditRenvivel
			// 
			this.MenuEkranSiraTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonMenuTanimBindingSource, "MenuEkranSira", true));
			this.MenuEkranSiraTextEditRenvivel.Location = new System.Drawing.Point(116, 144);
			this.MenuEkranSiraTextEditRenvivel.Name = "MenuEkranSiraTextEditRenvivel";
			this.MenuEkranSiraTextEditRenvivel.Size = new System.Drawing.Size(508, 20);
			this.MenuEkranSiraTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.MenuEkranSiraTextEditRenvivel.TabIndex = 12;
			// 
			// ItemForMenuTip
			// 
			this.ItemForMenuTip.Control = this.MenuTipTextEditRenvivel;
			this.ItemForMenuTip.Location = new System.Drawing.Point(0, 120);
			this.ItemForMenuTip.Name = "ItemForMenuTip";
			this.ItemForMenuTip.Size = new System.Drawing.Size(614, 24);
			this.ItemForMenuTip.Text = "Menu Tip";
			this.ItemForMenuTip.TextSize = new System.Drawing.Size(90, 13);
			// 
			// MenuTipTextEditRenvivel
			// 
			this.MenuTipTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonMenuTanimBindingSource, "MenuTip", true));
			this.MenuTipTextEditRenvivel.Location = new System.Drawing.Point(116, 168);
			this.MenuTipTextEditRenvivel.Name = "MenuTipTextEditRenvivel";
			this.MenuTipTextEditRenvivel.Size = new System.Drawing.Size(508, 20);
			this.MenuTipTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.MenuTipTextEditRenvivel.TabIndex = 13;
			// 
			// ItemForKodu
			// 
			this.ItemForKodu.Control = this.KoduTextEditRenvivel;
			this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
			this.ItemForKodu.Name = "ItemForKodu";
			this.ItemForKodu.Size = new System.Drawing.Size(238, 24);
			this.ItemForKodu.Text = "Kodu";
			this.ItemForKodu.TextSize = new System.Drawing.Size(90, 13);
			// 
			// KoduTextEditRenvivel
			// 
			this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonMenuTanimBindingSource, "Kodu", true));
			this.KoduTextEditRenvivel.Location = new System.Drawing.Point(116, 48);
			this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
			this.KoduTextEditRenvivel.Size = new System.Drawing.Size(132, 20);
			this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.KoduTextEditRenvivel.TabIndex = 14;
			// 
			// ItemForAdi
			// 
			this.ItemForAdi.Control = this.AdiTextEditRenvivel;
			this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
			this.ItemForAdi.Name = "ItemForAdi";
			this.ItemForAdi.Size = new System.Drawing.Size(614, 24);
			this.ItemForAdi.Text = "Adi";
			this.ItemForAdi.TextSize = new System.Drawing.Size(90, 13);
			// 
			// AdiTextEditRenvivel
			// 
			this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezervasyonMenuTanimBindingSource, "Adi", true));
			this.AdiTextEditRenvivel.Location = new System.Drawing.Point(116, 72);
			this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
			this.AdiTextEditRenvivel.Size = new System.Drawing.Size(508, 20);
			this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AdiTextEditRenvivel.TabIndex = 15;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.Location = new System.Drawing.Point(238, 0);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(376, 24);
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
			// 
			// FrmRezervasyonMenuTanim
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(638, 450);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmRezervasyonMenuTanim.IconOptions.Icon")));
			this.Name = "FrmRezervasyonMenuTanim";
			this.Text = "Menü Tanımlama";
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
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuAdi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuAdiTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rezervasyonMenuTanimBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuResimDosya)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuResimDosyaImageEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuEkranSira)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuEkranSiraTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForMenuTip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MenuTipTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
			this.ResumeLayout(false);

        }

		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private System.Windows.Forms.BindingSource rezervasyonMenuTanimBindingSource;
		private DevExpress.XtraLayout.LayoutControlItem ItemForMenuAdi;
		private DevExpress.XtraLayout.LayoutControlItem ItemForMenuResimDosya;
		private DevExpress.XtraLayout.LayoutControlItem ItemForMenuEkranSira;
		private DevExpress.XtraLayout.LayoutControlItem ItemForMenuTip;
		private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
		private Base.Components.TextEditRenvivel MenuAdiTextEditRenvivel;
		private DevExpress.XtraEditors.ImageEdit MenuResimDosyaImageEdit;
		private Base.Components.TextEditRenvivel MenuEkranSiraTextEditRenvivel;
		private Base.Components.TextEditRenvivel MenuTipTextEditRenvivel;
		private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
		private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
	}
}
