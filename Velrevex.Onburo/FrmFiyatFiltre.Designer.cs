namespace Velrevex.Onburo
{
    partial class FrmFiyatFiltre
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiyatFiltre));
            this.fiyatFiltreBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnlasmaBitisTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAnlasmaTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSatisBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSatisBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKonaklamaBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKonaklamaBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnlasmaBitisTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.AnlasmaTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.SatisBaslangicDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.SatisBitisDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.KonaklamaBaslangicDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.KonaklamaBitisDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fiyatFiltreBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaBitisTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaBitisTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaBitisTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.AnlasmaBitisTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AnlasmaTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisBaslangicDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisBitisDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaBaslangicDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaBitisDateEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.fiyatFiltreBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(559, 323);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(559, 323);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 323);
            this.pcNavigation.Size = new System.Drawing.Size(559, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(555, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 354);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(559, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(553, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(553, 53);
            // 
            // fiyatFiltreBindingSource
            // 
            this.fiyatFiltreBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.FiyatFiltre);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(559, 323);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnlasmaBitisTarihi,
            this.ItemForAnlasmaTarihi,
            this.ItemForSatisBaslangic,
            this.ItemForSatisBitis,
            this.ItemForKonaklamaBaslangic,
            this.ItemForKonaklamaBitis});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(559, 323);
            this.layoutControlGroup3.Text = "Filtreler";
            // 
            // ItemForAnlasmaBitisTarihi
            // 
            this.ItemForAnlasmaBitisTarihi.Control = this.AnlasmaBitisTarihiDateEditRenvivel;
            this.ItemForAnlasmaBitisTarihi.Location = new System.Drawing.Point(245, 0);
            this.ItemForAnlasmaBitisTarihi.Name = "ItemForAnlasmaBitisTarihi";
            this.ItemForAnlasmaBitisTarihi.Size = new System.Drawing.Size(290, 24);
            this.ItemForAnlasmaBitisTarihi.Text = "Anlasma Bitiş";
            this.ItemForAnlasmaBitisTarihi.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForAnlasmaTarihi
            // 
            this.ItemForAnlasmaTarihi.Control = this.AnlasmaTarihiDateEditRenvivel;
            this.ItemForAnlasmaTarihi.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnlasmaTarihi.Name = "ItemForAnlasmaTarihi";
            this.ItemForAnlasmaTarihi.Size = new System.Drawing.Size(245, 24);
            this.ItemForAnlasmaTarihi.Text = "Anlasma Başlangıç";
            this.ItemForAnlasmaTarihi.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForSatisBaslangic
            // 
            this.ItemForSatisBaslangic.Control = this.SatisBaslangicDateEditRenvivel;
            this.ItemForSatisBaslangic.Location = new System.Drawing.Point(0, 24);
            this.ItemForSatisBaslangic.Name = "ItemForSatisBaslangic";
            this.ItemForSatisBaslangic.Size = new System.Drawing.Size(245, 24);
            this.ItemForSatisBaslangic.Text = "Satis Baslangic";
            this.ItemForSatisBaslangic.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForSatisBitis
            // 
            this.ItemForSatisBitis.Control = this.SatisBitisDateEditRenvivel;
            this.ItemForSatisBitis.Location = new System.Drawing.Point(245, 24);
            this.ItemForSatisBitis.Name = "ItemForSatisBitis";
            this.ItemForSatisBitis.Size = new System.Drawing.Size(290, 24);
            this.ItemForSatisBitis.Text = "Satis Bitis";
            this.ItemForSatisBitis.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForKonaklamaBaslangic
            // 
            this.ItemForKonaklamaBaslangic.Control = this.KonaklamaBaslangicDateEditRenvivel;
            this.ItemForKonaklamaBaslangic.Location = new System.Drawing.Point(0, 48);
            this.ItemForKonaklamaBaslangic.Name = "ItemForKonaklamaBaslangic";
            this.ItemForKonaklamaBaslangic.Size = new System.Drawing.Size(245, 230);
            this.ItemForKonaklamaBaslangic.Text = "Konaklama Baslangic";
            this.ItemForKonaklamaBaslangic.TextSize = new System.Drawing.Size(98, 13);
            // 
            // ItemForKonaklamaBitis
            // 
            this.ItemForKonaklamaBitis.Control = this.KonaklamaBitisDateEditRenvivel;
            this.ItemForKonaklamaBitis.Location = new System.Drawing.Point(245, 48);
            this.ItemForKonaklamaBitis.Name = "ItemForKonaklamaBitis";
            this.ItemForKonaklamaBitis.Size = new System.Drawing.Size(290, 230);
            this.ItemForKonaklamaBitis.Text = "Konaklama Bitis";
            this.ItemForKonaklamaBitis.TextSize = new System.Drawing.Size(98, 13);
            // 
            // AnlasmaBitisTarihiDateEditRenvivel
            // 
            this.AnlasmaBitisTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fiyatFiltreBindingSource, "AnlasmaBitisTarihi", true));
            this.AnlasmaBitisTarihiDateEditRenvivel.EditValue = null;
            this.AnlasmaBitisTarihiDateEditRenvivel.Location = new System.Drawing.Point(369, 35);
            this.AnlasmaBitisTarihiDateEditRenvivel.Name = "AnlasmaBitisTarihiDateEditRenvivel";
            this.AnlasmaBitisTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.AnlasmaBitisTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.AnlasmaBitisTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.AnlasmaBitisTarihiDateEditRenvivel.Size = new System.Drawing.Size(176, 20);
            this.AnlasmaBitisTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AnlasmaBitisTarihiDateEditRenvivel.TabIndex = 10;
            // 
            // AnlasmaTarihiDateEditRenvivel
            // 
            this.AnlasmaTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fiyatFiltreBindingSource, "AnlasmaTarihi", true));
            this.AnlasmaTarihiDateEditRenvivel.EditValue = null;
            this.AnlasmaTarihiDateEditRenvivel.Location = new System.Drawing.Point(124, 35);
            this.AnlasmaTarihiDateEditRenvivel.Name = "AnlasmaTarihiDateEditRenvivel";
            this.AnlasmaTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.AnlasmaTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.AnlasmaTarihiDateEditRenvivel.Size = new System.Drawing.Size(131, 20);
            this.AnlasmaTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AnlasmaTarihiDateEditRenvivel.TabIndex = 11;
            // 
            // SatisBaslangicDateEditRenvivel
            // 
            this.SatisBaslangicDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fiyatFiltreBindingSource, "SatisBaslangic", true));
            this.SatisBaslangicDateEditRenvivel.EditValue = null;
            this.SatisBaslangicDateEditRenvivel.Location = new System.Drawing.Point(124, 59);
            this.SatisBaslangicDateEditRenvivel.Name = "SatisBaslangicDateEditRenvivel";
            this.SatisBaslangicDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.SatisBaslangicDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatisBaslangicDateEditRenvivel.Size = new System.Drawing.Size(131, 20);
            this.SatisBaslangicDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SatisBaslangicDateEditRenvivel.TabIndex = 12;
            // 
            // SatisBitisDateEditRenvivel
            // 
            this.SatisBitisDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fiyatFiltreBindingSource, "SatisBitis", true));
            this.SatisBitisDateEditRenvivel.EditValue = null;
            this.SatisBitisDateEditRenvivel.Location = new System.Drawing.Point(369, 59);
            this.SatisBitisDateEditRenvivel.Name = "SatisBitisDateEditRenvivel";
            this.SatisBitisDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.SatisBitisDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatisBitisDateEditRenvivel.Size = new System.Drawing.Size(176, 20);
            this.SatisBitisDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SatisBitisDateEditRenvivel.TabIndex = 13;
            // 
            // KonaklamaBaslangicDateEditRenvivel
            // 
            this.KonaklamaBaslangicDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fiyatFiltreBindingSource, "KonaklamaBaslangic", true));
            this.KonaklamaBaslangicDateEditRenvivel.EditValue = null;
            this.KonaklamaBaslangicDateEditRenvivel.Location = new System.Drawing.Point(124, 83);
            this.KonaklamaBaslangicDateEditRenvivel.Name = "KonaklamaBaslangicDateEditRenvivel";
            this.KonaklamaBaslangicDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.KonaklamaBaslangicDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KonaklamaBaslangicDateEditRenvivel.Size = new System.Drawing.Size(131, 20);
            this.KonaklamaBaslangicDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaBaslangicDateEditRenvivel.TabIndex = 14;
            // 
            // KonaklamaBitisDateEditRenvivel
            // 
            this.KonaklamaBitisDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.fiyatFiltreBindingSource, "KonaklamaBitis", true));
            this.KonaklamaBitisDateEditRenvivel.EditValue = null;
            this.KonaklamaBitisDateEditRenvivel.Location = new System.Drawing.Point(369, 83);
            this.KonaklamaBitisDateEditRenvivel.Name = "KonaklamaBitisDateEditRenvivel";
            this.KonaklamaBitisDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.KonaklamaBitisDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KonaklamaBitisDateEditRenvivel.Size = new System.Drawing.Size(176, 20);
            this.KonaklamaBitisDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaBitisDateEditRenvivel.TabIndex = 15;
            // 
            // FrmFiyatFiltre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(559, 437);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFiyatFiltre.IconOptions.Icon")));
            this.Name = "FrmFiyatFiltre";
            this.Text = "Fiyat Filtre...";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fiyatFiltreBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaBitisTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaBitisTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaBitisTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource fiyatFiltreBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnlasmaBitisTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnlasmaTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatisBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatisBitis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaBitis;
        private Base.Components.DateEditRenvivel AnlasmaBitisTarihiDateEditRenvivel;
        private Base.Components.DateEditRenvivel AnlasmaTarihiDateEditRenvivel;
        private Base.Components.DateEditRenvivel SatisBaslangicDateEditRenvivel;
        private Base.Components.DateEditRenvivel SatisBitisDateEditRenvivel;
        private Base.Components.DateEditRenvivel KonaklamaBaslangicDateEditRenvivel;
        private Base.Components.DateEditRenvivel KonaklamaBitisDateEditRenvivel;
    }
}
