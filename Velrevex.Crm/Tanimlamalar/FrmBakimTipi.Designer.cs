namespace Velrevex.Crm.Tanimlamalar
{
    partial class FrmBakimTipi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bakimTipiBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel gunTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgun;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.CheckEditRenvivel PazartesiCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel SaliCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel CarsambaCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PersembeCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel CumaCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel CtesiCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PazarCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPazartesi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSali;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCarsamba;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPersembe;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCuma;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCtesi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPazar;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBakimTipi));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.bakimTipiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgun = new DevExpress.XtraLayout.LayoutControlItem();
            this.gunTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPazartesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.PazartesiCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForSali = new DevExpress.XtraLayout.LayoutControlItem();
            this.SaliCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForCarsamba = new DevExpress.XtraLayout.LayoutControlItem();
            this.CarsambaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPersembe = new DevExpress.XtraLayout.LayoutControlItem();
            this.PersembeCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForCuma = new DevExpress.XtraLayout.LayoutControlItem();
            this.CumaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForCtesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.CtesiCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPazar = new DevExpress.XtraLayout.LayoutControlItem();
            this.PazarCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimTipiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gunTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPazartesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PazartesiCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaliCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarsamba)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarsambaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPersembe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersembeCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCuma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CumaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCtesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtesiCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPazar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PazarCheckEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.gunTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PazartesiCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SaliCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CarsambaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PersembeCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CumaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CtesiCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PazarCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.bakimTipiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(708, 357);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(708, 357);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 357);
            this.pcNavigation.Size = new System.Drawing.Size(708, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(704, 27);
            this.ListeNavigator.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(304, 202);
            this.panel1.Size = new System.Drawing.Size(10, 10);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(8, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 388);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(708, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(702, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(702, 53);
            this.funcButon1.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(708, 357);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForgun});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(708, 130);
            this.layoutControlGroup3.Text = "Bakım Tipi Tanımlama";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(684, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(55, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(81, 48);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(29, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 1;
            // 
            // bakimTipiBindingSource
            // 
            this.bakimTipiBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.BakimTipi);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(82, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(684, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adı";
            this.ItemForAdi.TextSize = new System.Drawing.Size(55, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(81, 72);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(179, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForgun
            // 
            this.ItemForgun.Control = this.gunTextEditRenvivel;
            this.ItemForgun.Location = new System.Drawing.Point(0, 48);
            this.ItemForgun.MaxSize = new System.Drawing.Size(100, 24);
            this.ItemForgun.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForgun.Name = "ItemForgun";
            this.ItemForgun.Size = new System.Drawing.Size(684, 24);
            this.ItemForgun.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgun.Text = "Bakım Günü";
            this.ItemForgun.TextSize = new System.Drawing.Size(55, 13);
            // 
            // gunTextEditRenvivel
            // 
            this.gunTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "gun", true));
            this.gunTextEditRenvivel.Location = new System.Drawing.Point(81, 96);
            this.gunTextEditRenvivel.Name = "gunTextEditRenvivel";
            this.gunTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gunTextEditRenvivel.Size = new System.Drawing.Size(29, 20);
            this.gunTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gunTextEditRenvivel.TabIndex = 2;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPazartesi,
            this.ItemForSali,
            this.ItemForCarsamba,
            this.ItemForPersembe,
            this.ItemForCuma,
            this.ItemForCtesi,
            this.ItemForPazar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 130);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(708, 227);
            this.layoutControlGroup4.Text = "Bakım Yapılmayacak Günler";
            // 
            // ItemForPazartesi
            // 
            this.ItemForPazartesi.Control = this.PazartesiCheckEditRenvivel;
            this.ItemForPazartesi.Location = new System.Drawing.Point(0, 0);
            this.ItemForPazartesi.Name = "ItemForPazartesi";
            this.ItemForPazartesi.Size = new System.Drawing.Size(684, 24);
            this.ItemForPazartesi.Text = "Pazartesi";
            this.ItemForPazartesi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPazartesi.TextVisible = false;
            // 
            // PazartesiCheckEditRenvivel
            // 
            this.PazartesiCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Pazartesi", true));
            this.PazartesiCheckEditRenvivel.Location = new System.Drawing.Point(14, 178);
            this.PazartesiCheckEditRenvivel.Name = "PazartesiCheckEditRenvivel";
            this.PazartesiCheckEditRenvivel.Properties.Caption = "Pazartesi";
            this.PazartesiCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.PazartesiCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PazartesiCheckEditRenvivel.TabIndex = 4;
            // 
            // ItemForSali
            // 
            this.ItemForSali.Control = this.SaliCheckEditRenvivel;
            this.ItemForSali.Location = new System.Drawing.Point(0, 24);
            this.ItemForSali.Name = "ItemForSali";
            this.ItemForSali.Size = new System.Drawing.Size(684, 24);
            this.ItemForSali.Text = "Sali";
            this.ItemForSali.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSali.TextVisible = false;
            // 
            // SaliCheckEditRenvivel
            // 
            this.SaliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Sali", true));
            this.SaliCheckEditRenvivel.Location = new System.Drawing.Point(14, 202);
            this.SaliCheckEditRenvivel.Name = "SaliCheckEditRenvivel";
            this.SaliCheckEditRenvivel.Properties.Caption = "Salı";
            this.SaliCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.SaliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SaliCheckEditRenvivel.TabIndex = 5;
            // 
            // ItemForCarsamba
            // 
            this.ItemForCarsamba.Control = this.CarsambaCheckEditRenvivel;
            this.ItemForCarsamba.Location = new System.Drawing.Point(0, 48);
            this.ItemForCarsamba.Name = "ItemForCarsamba";
            this.ItemForCarsamba.Size = new System.Drawing.Size(684, 24);
            this.ItemForCarsamba.Text = "Carsamba";
            this.ItemForCarsamba.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCarsamba.TextVisible = false;
            // 
            // CarsambaCheckEditRenvivel
            // 
            this.CarsambaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Carsamba", true));
            this.CarsambaCheckEditRenvivel.Location = new System.Drawing.Point(14, 226);
            this.CarsambaCheckEditRenvivel.Name = "CarsambaCheckEditRenvivel";
            this.CarsambaCheckEditRenvivel.Properties.Caption = "Çarşamba";
            this.CarsambaCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.CarsambaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CarsambaCheckEditRenvivel.TabIndex = 6;
            // 
            // ItemForPersembe
            // 
            this.ItemForPersembe.Control = this.PersembeCheckEditRenvivel;
            this.ItemForPersembe.Location = new System.Drawing.Point(0, 72);
            this.ItemForPersembe.Name = "ItemForPersembe";
            this.ItemForPersembe.Size = new System.Drawing.Size(684, 24);
            this.ItemForPersembe.Text = "Persembe";
            this.ItemForPersembe.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPersembe.TextVisible = false;
            // 
            // PersembeCheckEditRenvivel
            // 
            this.PersembeCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Persembe", true));
            this.PersembeCheckEditRenvivel.Location = new System.Drawing.Point(14, 250);
            this.PersembeCheckEditRenvivel.Name = "PersembeCheckEditRenvivel";
            this.PersembeCheckEditRenvivel.Properties.Caption = "Perşembe";
            this.PersembeCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.PersembeCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PersembeCheckEditRenvivel.TabIndex = 7;
            // 
            // ItemForCuma
            // 
            this.ItemForCuma.Control = this.CumaCheckEditRenvivel;
            this.ItemForCuma.Location = new System.Drawing.Point(0, 96);
            this.ItemForCuma.Name = "ItemForCuma";
            this.ItemForCuma.Size = new System.Drawing.Size(684, 24);
            this.ItemForCuma.Text = "Cuma";
            this.ItemForCuma.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCuma.TextVisible = false;
            // 
            // CumaCheckEditRenvivel
            // 
            this.CumaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Cuma", true));
            this.CumaCheckEditRenvivel.Location = new System.Drawing.Point(14, 274);
            this.CumaCheckEditRenvivel.Name = "CumaCheckEditRenvivel";
            this.CumaCheckEditRenvivel.Properties.Caption = "Cuma";
            this.CumaCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.CumaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CumaCheckEditRenvivel.TabIndex = 8;
            // 
            // ItemForCtesi
            // 
            this.ItemForCtesi.Control = this.CtesiCheckEditRenvivel;
            this.ItemForCtesi.Location = new System.Drawing.Point(0, 120);
            this.ItemForCtesi.Name = "ItemForCtesi";
            this.ItemForCtesi.Size = new System.Drawing.Size(684, 24);
            this.ItemForCtesi.Text = "Ctesi";
            this.ItemForCtesi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCtesi.TextVisible = false;
            // 
            // CtesiCheckEditRenvivel
            // 
            this.CtesiCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Ctesi", true));
            this.CtesiCheckEditRenvivel.Location = new System.Drawing.Point(14, 298);
            this.CtesiCheckEditRenvivel.Name = "CtesiCheckEditRenvivel";
            this.CtesiCheckEditRenvivel.Properties.Caption = "Cumartesi";
            this.CtesiCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.CtesiCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CtesiCheckEditRenvivel.TabIndex = 9;
            // 
            // ItemForPazar
            // 
            this.ItemForPazar.Control = this.PazarCheckEditRenvivel;
            this.ItemForPazar.Location = new System.Drawing.Point(0, 144);
            this.ItemForPazar.Name = "ItemForPazar";
            this.ItemForPazar.Size = new System.Drawing.Size(684, 25);
            this.ItemForPazar.Text = "Pazar";
            this.ItemForPazar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPazar.TextVisible = false;
            // 
            // PazarCheckEditRenvivel
            // 
            this.PazarCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bakimTipiBindingSource, "Pazar", true));
            this.PazarCheckEditRenvivel.Location = new System.Drawing.Point(14, 322);
            this.PazarCheckEditRenvivel.Name = "PazarCheckEditRenvivel";
            this.PazarCheckEditRenvivel.Properties.Caption = "Pazar";
            this.PazarCheckEditRenvivel.Size = new System.Drawing.Size(680, 20);
            this.PazarCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PazarCheckEditRenvivel.TabIndex = 10;
            // 
            // FrmBakimTipi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 471);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBakimTipi.IconOptions.Icon")));
            this.Name = "FrmBakimTipi";
            this.Text = "Makina Bakım Tipi Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bakimTipiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gunTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPazartesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PazartesiCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarsamba)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarsambaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPersembe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PersembeCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCuma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CumaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCtesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CtesiCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPazar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PazarCheckEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

    }
}
