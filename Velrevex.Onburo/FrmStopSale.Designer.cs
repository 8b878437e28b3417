namespace Velrevex.Onburo
{
    partial class FrmStopSale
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStopSale));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnlasmaTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnlasmaTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.stopSaleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForSatisBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.SatisBaslangicDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForSatisBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.SatisBitisDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForKonaklamaBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.KonaklamaBaslangicDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForKonaklamaBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.KonaklamaBitisDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForStopSaleAcentalar = new DevExpress.XtraLayout.LayoutControlItem();
            this.StopSaleAcentalarPopupContainerEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.ItemForStopSalePazarlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.StopSalePazarlarPopupContainerEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.ItemForStopSaleOdaKonumular = new DevExpress.XtraLayout.LayoutControlItem();
            this.StopSaleOdaKonumularPopupContainerEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForStopSaleDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.StopSaleDurumuComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.EbIndirimUygulamaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForEbIndirimUygulama = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopSaleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSaleAcentalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSaleAcentalarPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSalePazarlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSalePazarlarPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSaleOdaKonumular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSaleOdaKonumularPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSaleDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSaleDurumuComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EbIndirimUygulamaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEbIndirimUygulama)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisBaslangicDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisBitisDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaBaslangicDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaBitisDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AnlasmaTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.StopSaleAcentalarPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.StopSalePazarlarPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.StopSaleOdaKonumularPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.StopSaleDurumuComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EbIndirimUygulamaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(554, 267);
            this.velrevexDataLayoutControl1.TabIndex = 1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(554, 267);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 267);
            this.pcNavigation.Size = new System.Drawing.Size(554, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(550, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 298);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 76);
            this.dockbtn.Size = new System.Drawing.Size(554, 76);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(548, 46);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(548, 46);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(554, 267);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnlasmaTarihi,
            this.ItemForSatisBaslangic,
            this.ItemForSatisBitis,
            this.ItemForKonaklamaBaslangic,
            this.ItemForKonaklamaBitis,
            this.ItemForStopSaleAcentalar,
            this.ItemForStopSalePazarlar,
            this.ItemForStopSaleOdaKonumular,
            this.ItemForAciklama,
            this.ItemForStopSaleDurumu,
            this.ItemForEbIndirimUygulama});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(554, 267);
            this.layoutControlGroup3.Text = "Stop Sale Bilgileri";
            // 
            // ItemForAnlasmaTarihi
            // 
            this.ItemForAnlasmaTarihi.Control = this.AnlasmaTarihiDateEditRenvivel;
            this.ItemForAnlasmaTarihi.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnlasmaTarihi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAnlasmaTarihi.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForAnlasmaTarihi.Name = "ItemForAnlasmaTarihi";
            this.ItemForAnlasmaTarihi.Size = new System.Drawing.Size(530, 24);
            this.ItemForAnlasmaTarihi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAnlasmaTarihi.Text = "Oluşturma Tarihi";
            this.ItemForAnlasmaTarihi.TextSize = new System.Drawing.Size(121, 13);
            // 
            // AnlasmaTarihiDateEditRenvivel
            // 
            this.AnlasmaTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "AnlasmaTarihi", true));
            this.AnlasmaTarihiDateEditRenvivel.EditValue = null;
            this.AnlasmaTarihiDateEditRenvivel.Location = new System.Drawing.Point(147, 35);
            this.AnlasmaTarihiDateEditRenvivel.Name = "AnlasmaTarihiDateEditRenvivel";
            this.AnlasmaTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AnlasmaTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.AnlasmaTarihiDateEditRenvivel.Size = new System.Drawing.Size(113, 20);
            this.AnlasmaTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AnlasmaTarihiDateEditRenvivel.TabIndex = 9;
            // 
            // stopSaleBindingSource
            // 
            this.stopSaleBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.StopSale);
            // 
            // ItemForSatisBaslangic
            // 
            this.ItemForSatisBaslangic.Control = this.SatisBaslangicDateEditRenvivel;
            this.ItemForSatisBaslangic.Location = new System.Drawing.Point(0, 24);
            this.ItemForSatisBaslangic.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForSatisBaslangic.MinSize = new System.Drawing.Size(156, 24);
            this.ItemForSatisBaslangic.Name = "ItemForSatisBaslangic";
            this.ItemForSatisBaslangic.Size = new System.Drawing.Size(250, 24);
            this.ItemForSatisBaslangic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSatisBaslangic.Text = "Satış Başlangıç/Bitiş";
            this.ItemForSatisBaslangic.TextSize = new System.Drawing.Size(121, 13);
            // 
            // SatisBaslangicDateEditRenvivel
            // 
            this.SatisBaslangicDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "SatisBaslangic", true));
            this.SatisBaslangicDateEditRenvivel.EditValue = null;
            this.SatisBaslangicDateEditRenvivel.Location = new System.Drawing.Point(147, 59);
            this.SatisBaslangicDateEditRenvivel.Name = "SatisBaslangicDateEditRenvivel";
            this.SatisBaslangicDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisBaslangicDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.SatisBaslangicDateEditRenvivel.Size = new System.Drawing.Size(113, 20);
            this.SatisBaslangicDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SatisBaslangicDateEditRenvivel.TabIndex = 4;
            // 
            // ItemForSatisBitis
            // 
            this.ItemForSatisBitis.Control = this.SatisBitisDateEditRenvivel;
            this.ItemForSatisBitis.Location = new System.Drawing.Point(250, 24);
            this.ItemForSatisBitis.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForSatisBitis.MinSize = new System.Drawing.Size(54, 24);
            this.ItemForSatisBitis.Name = "ItemForSatisBitis";
            this.ItemForSatisBitis.Size = new System.Drawing.Size(280, 24);
            this.ItemForSatisBitis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSatisBitis.Text = "Satis Bitis";
            this.ItemForSatisBitis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSatisBitis.TextVisible = false;
            // 
            // SatisBitisDateEditRenvivel
            // 
            this.SatisBitisDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "SatisBitis", true));
            this.SatisBitisDateEditRenvivel.EditValue = null;
            this.SatisBitisDateEditRenvivel.Location = new System.Drawing.Point(264, 59);
            this.SatisBitisDateEditRenvivel.Name = "SatisBitisDateEditRenvivel";
            this.SatisBitisDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatisBitisDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.SatisBitisDateEditRenvivel.Size = new System.Drawing.Size(146, 20);
            this.SatisBitisDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SatisBitisDateEditRenvivel.TabIndex = 5;
            // 
            // ItemForKonaklamaBaslangic
            // 
            this.ItemForKonaklamaBaslangic.Control = this.KonaklamaBaslangicDateEditRenvivel;
            this.ItemForKonaklamaBaslangic.Location = new System.Drawing.Point(0, 48);
            this.ItemForKonaklamaBaslangic.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForKonaklamaBaslangic.MinSize = new System.Drawing.Size(218, 24);
            this.ItemForKonaklamaBaslangic.Name = "ItemForKonaklamaBaslangic";
            this.ItemForKonaklamaBaslangic.Size = new System.Drawing.Size(250, 24);
            this.ItemForKonaklamaBaslangic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKonaklamaBaslangic.Text = "Konaklama Başlangıç/Bitiş";
            this.ItemForKonaklamaBaslangic.TextSize = new System.Drawing.Size(121, 13);
            // 
            // KonaklamaBaslangicDateEditRenvivel
            // 
            this.KonaklamaBaslangicDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "KonaklamaBaslangic", true));
            this.KonaklamaBaslangicDateEditRenvivel.EditValue = null;
            this.KonaklamaBaslangicDateEditRenvivel.Location = new System.Drawing.Point(147, 83);
            this.KonaklamaBaslangicDateEditRenvivel.Name = "KonaklamaBaslangicDateEditRenvivel";
            this.KonaklamaBaslangicDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonaklamaBaslangicDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.KonaklamaBaslangicDateEditRenvivel.Size = new System.Drawing.Size(113, 20);
            this.KonaklamaBaslangicDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaBaslangicDateEditRenvivel.TabIndex = 6;
            // 
            // ItemForKonaklamaBitis
            // 
            this.ItemForKonaklamaBitis.Control = this.KonaklamaBitisDateEditRenvivel;
            this.ItemForKonaklamaBitis.Location = new System.Drawing.Point(250, 48);
            this.ItemForKonaklamaBitis.MaxSize = new System.Drawing.Size(150, 0);
            this.ItemForKonaklamaBitis.MinSize = new System.Drawing.Size(54, 24);
            this.ItemForKonaklamaBitis.Name = "ItemForKonaklamaBitis";
            this.ItemForKonaklamaBitis.Size = new System.Drawing.Size(280, 24);
            this.ItemForKonaklamaBitis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKonaklamaBitis.Text = "Konaklama Bitis";
            this.ItemForKonaklamaBitis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKonaklamaBitis.TextVisible = false;
            // 
            // KonaklamaBitisDateEditRenvivel
            // 
            this.KonaklamaBitisDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "KonaklamaBitis", true));
            this.KonaklamaBitisDateEditRenvivel.EditValue = null;
            this.KonaklamaBitisDateEditRenvivel.Location = new System.Drawing.Point(264, 83);
            this.KonaklamaBitisDateEditRenvivel.Name = "KonaklamaBitisDateEditRenvivel";
            this.KonaklamaBitisDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonaklamaBitisDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.KonaklamaBitisDateEditRenvivel.Size = new System.Drawing.Size(146, 20);
            this.KonaklamaBitisDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaBitisDateEditRenvivel.TabIndex = 7;
            // 
            // ItemForStopSaleAcentalar
            // 
            this.ItemForStopSaleAcentalar.Control = this.StopSaleAcentalarPopupContainerEditRenvivel;
            this.ItemForStopSaleAcentalar.Location = new System.Drawing.Point(0, 72);
            this.ItemForStopSaleAcentalar.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForStopSaleAcentalar.MinSize = new System.Drawing.Size(189, 24);
            this.ItemForStopSaleAcentalar.Name = "ItemForStopSaleAcentalar";
            this.ItemForStopSaleAcentalar.Size = new System.Drawing.Size(530, 24);
            this.ItemForStopSaleAcentalar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForStopSaleAcentalar.Text = "Stop Sale Acentalar";
            this.ItemForStopSaleAcentalar.TextSize = new System.Drawing.Size(121, 13);
            // 
            // StopSaleAcentalarPopupContainerEditRenvivel
            // 
            this.StopSaleAcentalarPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.stopSaleBindingSource, "StopSaleAcentalar", true));
            this.StopSaleAcentalarPopupContainerEditRenvivel.DataSource = null;
            this.StopSaleAcentalarPopupContainerEditRenvivel.Location = new System.Drawing.Point(147, 107);
            this.StopSaleAcentalarPopupContainerEditRenvivel.Name = "StopSaleAcentalarPopupContainerEditRenvivel";
            this.StopSaleAcentalarPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StopSaleAcentalarPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.StopSaleAcentalarPopupContainerEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.StopSaleAcentalarPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.StopSaleAcentalarPopupContainerEditRenvivel.TabIndex = 10;
            // 
            // ItemForStopSalePazarlar
            // 
            this.ItemForStopSalePazarlar.Control = this.StopSalePazarlarPopupContainerEditRenvivel;
            this.ItemForStopSalePazarlar.Location = new System.Drawing.Point(0, 96);
            this.ItemForStopSalePazarlar.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForStopSalePazarlar.MinSize = new System.Drawing.Size(189, 24);
            this.ItemForStopSalePazarlar.Name = "ItemForStopSalePazarlar";
            this.ItemForStopSalePazarlar.Size = new System.Drawing.Size(530, 24);
            this.ItemForStopSalePazarlar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForStopSalePazarlar.Text = "Stop Sale Pazarlar";
            this.ItemForStopSalePazarlar.TextSize = new System.Drawing.Size(121, 13);
            // 
            // StopSalePazarlarPopupContainerEditRenvivel
            // 
            this.StopSalePazarlarPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.stopSaleBindingSource, "StopSalePazarlar", true));
            this.StopSalePazarlarPopupContainerEditRenvivel.DataSource = null;
            this.StopSalePazarlarPopupContainerEditRenvivel.Location = new System.Drawing.Point(147, 131);
            this.StopSalePazarlarPopupContainerEditRenvivel.Name = "StopSalePazarlarPopupContainerEditRenvivel";
            this.StopSalePazarlarPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StopSalePazarlarPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.StopSalePazarlarPopupContainerEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.StopSalePazarlarPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.StopSalePazarlarPopupContainerEditRenvivel.TabIndex = 11;
            // 
            // ItemForStopSaleOdaKonumular
            // 
            this.ItemForStopSaleOdaKonumular.Control = this.StopSaleOdaKonumularPopupContainerEditRenvivel;
            this.ItemForStopSaleOdaKonumular.Location = new System.Drawing.Point(0, 120);
            this.ItemForStopSaleOdaKonumular.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForStopSaleOdaKonumular.MinSize = new System.Drawing.Size(189, 24);
            this.ItemForStopSaleOdaKonumular.Name = "ItemForStopSaleOdaKonumular";
            this.ItemForStopSaleOdaKonumular.Size = new System.Drawing.Size(530, 24);
            this.ItemForStopSaleOdaKonumular.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForStopSaleOdaKonumular.Text = "Stop Sale Oda Konumlar";
            this.ItemForStopSaleOdaKonumular.TextSize = new System.Drawing.Size(121, 13);
            // 
            // StopSaleOdaKonumularPopupContainerEditRenvivel
            // 
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.stopSaleBindingSource, "StopSaleOdaKonumular", true));
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.DataSource = null;
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.Location = new System.Drawing.Point(147, 155);
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.Name = "StopSaleOdaKonumularPopupContainerEditRenvivel";
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.StopSaleOdaKonumularPopupContainerEditRenvivel.TabIndex = 12;
            // 
            // ItemForAciklama
            // 
            this.ItemForAciklama.Control = this.AciklamaTextEditRenvivel;
            this.ItemForAciklama.Location = new System.Drawing.Point(0, 168);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new System.Drawing.Size(530, 24);
            this.ItemForAciklama.Text = "Açıklama";
            this.ItemForAciklama.TextSize = new System.Drawing.Size(121, 13);
            // 
            // AciklamaTextEditRenvivel
            // 
            this.AciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.stopSaleBindingSource, "Aciklama", true));
            this.AciklamaTextEditRenvivel.Location = new System.Drawing.Point(147, 203);
            this.AciklamaTextEditRenvivel.Name = "AciklamaTextEditRenvivel";
            this.AciklamaTextEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.AciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaTextEditRenvivel.TabIndex = 14;
            // 
            // ItemForStopSaleDurumu
            // 
            this.ItemForStopSaleDurumu.Control = this.StopSaleDurumuComboBoxEditRenvivel;
            this.ItemForStopSaleDurumu.Location = new System.Drawing.Point(0, 144);
            this.ItemForStopSaleDurumu.Name = "ItemForStopSaleDurumu";
            this.ItemForStopSaleDurumu.Size = new System.Drawing.Size(530, 24);
            this.ItemForStopSaleDurumu.Text = "Stop Sale Durumu";
            this.ItemForStopSaleDurumu.TextSize = new System.Drawing.Size(121, 13);
            // 
            // StopSaleDurumuComboBoxEditRenvivel
            // 
            this.StopSaleDurumuComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "StopSaleDurumu", true));
            this.StopSaleDurumuComboBoxEditRenvivel.Location = new System.Drawing.Point(147, 179);
            this.StopSaleDurumuComboBoxEditRenvivel.Name = "StopSaleDurumuComboBoxEditRenvivel";
            this.StopSaleDurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StopSaleDurumuComboBoxEditRenvivel.Size = new System.Drawing.Size(393, 20);
            this.StopSaleDurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.StopSaleDurumuComboBoxEditRenvivel.TabIndex = 15;
            // 
            // EbIndirimUygulamaCheckEditRenvivel
            // 
            this.EbIndirimUygulamaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.stopSaleBindingSource, "EbIndirimUygulama", true));
            this.EbIndirimUygulamaCheckEditRenvivel.Location = new System.Drawing.Point(14, 227);
            this.EbIndirimUygulamaCheckEditRenvivel.Name = "EbIndirimUygulamaCheckEditRenvivel";
            this.EbIndirimUygulamaCheckEditRenvivel.Properties.Caption = "Açık Satışlarda Eb Paketini Uygulama";
            this.EbIndirimUygulamaCheckEditRenvivel.Size = new System.Drawing.Size(526, 20);
            this.EbIndirimUygulamaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EbIndirimUygulamaCheckEditRenvivel.TabIndex = 16;
            // 
            // ItemForEbIndirimUygulama
            // 
            this.ItemForEbIndirimUygulama.Control = this.EbIndirimUygulamaCheckEditRenvivel;
            this.ItemForEbIndirimUygulama.Location = new System.Drawing.Point(0, 192);
            this.ItemForEbIndirimUygulama.Name = "ItemForEbIndirimUygulama";
            this.ItemForEbIndirimUygulama.Size = new System.Drawing.Size(530, 30);
            this.ItemForEbIndirimUygulama.Text = "Eb Indirim Uygulama";
            this.ItemForEbIndirimUygulama.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForEbIndirimUygulama.TextVisible = false;
            // 
            // FrmStopSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 374);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmStopSale.IconOptions.Icon")));
            this.Name = "FrmStopSale";
            this.Text = "Stop Sale Girişi..";
            this.Load += new System.EventHandler(this.FrmStopSale_Load_1);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stopSaleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSaleAcentalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSaleAcentalarPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSalePazarlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSalePazarlarPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSaleOdaKonumular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSaleOdaKonumularPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStopSaleDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StopSaleDurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EbIndirimUygulamaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEbIndirimUygulama)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Velrevex.Base.Components.DateEditRenvivel SatisBaslangicDateEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel SatisBitisDateEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel KonaklamaBaslangicDateEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel KonaklamaBitisDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatisBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatisBitis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaBitis;
        private Velrevex.Base.Components.DateEditRenvivel AnlasmaTarihiDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnlasmaTarihi;
        private System.Windows.Forms.BindingSource stopSaleBindingSource;
        private Velrevex.Base.Components.PopupContainerEditRenvivel StopSaleAcentalarPopupContainerEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStopSaleAcentalar;
        private Velrevex.Base.Components.PopupContainerEditRenvivel StopSalePazarlarPopupContainerEditRenvivel;
        private Velrevex.Base.Components.PopupContainerEditRenvivel StopSaleOdaKonumularPopupContainerEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStopSalePazarlar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStopSaleOdaKonumular;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private Velrevex.Base.Components.TextEditRenvivel AciklamaTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.ComboBoxEditRenvivel StopSaleDurumuComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStopSaleDurumu;
        private Velrevex.Base.Components.CheckEditRenvivel EbIndirimUygulamaCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEbIndirimUygulama;


    }
}
