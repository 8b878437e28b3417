namespace Velrevex.Base.Components.UserContol
{
    partial class FrmAIDMisafirDetay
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAIDMisafirDetay));
            this.velrevexDataLayoutControl1 = new Velrevex.Base.Components.VelrevexDataLayoutControl();
            this.SoyadTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.aIDMusteriViewBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MisafirTuruTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CintarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.CouttarihDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OdaAdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DogumTarihiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.EvlilikTarihiDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.OdaKonumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CinSaatiTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.CoutSaatTimeSpanEdit = new DevExpress.XtraEditors.TimeSpanEdit();
            this.AdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOdaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOdaKonum = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMisafirTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDogumTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEvlilikTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCintarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCinSaati = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSoyad = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCouttarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCoutSaat = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAd = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SoyadTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIDMusteriViewBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MisafirTuruTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CintarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CintarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CouttarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CouttarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaAdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvlilikTarihiDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvlilikTarihiDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaKonumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CinSaatiTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoutSaatTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaKonum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMisafirTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDogumTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEvlilikTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCintarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCinSaati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoyad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCouttarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCoutSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.SoyadTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.MisafirTuruTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CintarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CouttarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaAdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.DogumTarihiDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.EvlilikTarihiDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaKonumTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CinSaatiTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CoutSaatTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdTextEdit);
            this.velrevexDataLayoutControl1.DataSource = this.aIDMusteriViewBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(371, 309);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // SoyadTextEdit
            // 
            this.SoyadTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "Soyad", true));
            this.SoyadTextEdit.Location = new System.Drawing.Point(91, 50);
            this.SoyadTextEdit.Name = "SoyadTextEdit";
            this.SoyadTextEdit.Size = new System.Drawing.Size(275, 20);
            this.SoyadTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SoyadTextEdit.TabIndex = 5;
            // 
            // aIDMusteriViewBindingSource
            // 
            this.aIDMusteriViewBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.Views.AIDMusteriView);
            // 
            // MisafirTuruTextEdit
            // 
            this.MisafirTuruTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "MisafirTuru", true));
            this.MisafirTuruTextEdit.Location = new System.Drawing.Point(91, 122);
            this.MisafirTuruTextEdit.Name = "MisafirTuruTextEdit";
            this.MisafirTuruTextEdit.Size = new System.Drawing.Size(275, 20);
            this.MisafirTuruTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MisafirTuruTextEdit.TabIndex = 6;
            // 
            // CintarihDateEdit
            // 
            this.CintarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "Cintarih", true));
            this.CintarihDateEdit.EditValue = null;
            this.CintarihDateEdit.Location = new System.Drawing.Point(91, 194);
            this.CintarihDateEdit.Name = "CintarihDateEdit";
            this.CintarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CintarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CintarihDateEdit.Size = new System.Drawing.Size(275, 20);
            this.CintarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CintarihDateEdit.TabIndex = 8;
            // 
            // CouttarihDateEdit
            // 
            this.CouttarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "Couttarih", true));
            this.CouttarihDateEdit.EditValue = null;
            this.CouttarihDateEdit.Location = new System.Drawing.Point(91, 218);
            this.CouttarihDateEdit.Name = "CouttarihDateEdit";
            this.CouttarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CouttarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CouttarihDateEdit.Size = new System.Drawing.Size(275, 20);
            this.CouttarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CouttarihDateEdit.TabIndex = 9;
            // 
            // OdaAdiTextEdit
            // 
            this.OdaAdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "OdaAdi", true));
            this.OdaAdiTextEdit.Location = new System.Drawing.Point(91, 74);
            this.OdaAdiTextEdit.Name = "OdaAdiTextEdit";
            this.OdaAdiTextEdit.Size = new System.Drawing.Size(275, 20);
            this.OdaAdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OdaAdiTextEdit.TabIndex = 10;
            // 
            // DogumTarihiDateEdit
            // 
            this.DogumTarihiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "DogumTarihi", true));
            this.DogumTarihiDateEdit.EditValue = null;
            this.DogumTarihiDateEdit.Location = new System.Drawing.Point(91, 146);
            this.DogumTarihiDateEdit.Name = "DogumTarihiDateEdit";
            this.DogumTarihiDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DogumTarihiDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DogumTarihiDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DogumTarihiDateEdit.Size = new System.Drawing.Size(275, 20);
            this.DogumTarihiDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.DogumTarihiDateEdit.TabIndex = 11;
            // 
            // EvlilikTarihiDateEdit
            // 
            this.EvlilikTarihiDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "EvlilikTarihi", true));
            this.EvlilikTarihiDateEdit.EditValue = null;
            this.EvlilikTarihiDateEdit.Location = new System.Drawing.Point(91, 170);
            this.EvlilikTarihiDateEdit.Name = "EvlilikTarihiDateEdit";
            this.EvlilikTarihiDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EvlilikTarihiDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EvlilikTarihiDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EvlilikTarihiDateEdit.Size = new System.Drawing.Size(275, 20);
            this.EvlilikTarihiDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.EvlilikTarihiDateEdit.TabIndex = 12;
            // 
            // OdaKonumTextEdit
            // 
            this.OdaKonumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "OdaKonum", true));
            this.OdaKonumTextEdit.Location = new System.Drawing.Point(91, 98);
            this.OdaKonumTextEdit.Name = "OdaKonumTextEdit";
            this.OdaKonumTextEdit.Size = new System.Drawing.Size(275, 20);
            this.OdaKonumTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OdaKonumTextEdit.TabIndex = 13;
            // 
            // CinSaatiTimeSpanEdit
            // 
            this.CinSaatiTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "CinSaati", true));
            this.CinSaatiTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.CinSaatiTimeSpanEdit.Location = new System.Drawing.Point(91, 242);
            this.CinSaatiTimeSpanEdit.Name = "CinSaatiTimeSpanEdit";
            this.CinSaatiTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CinSaatiTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CinSaatiTimeSpanEdit.Size = new System.Drawing.Size(275, 20);
            this.CinSaatiTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CinSaatiTimeSpanEdit.TabIndex = 15;
            // 
            // CoutSaatTimeSpanEdit
            // 
            this.CoutSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "CoutSaat", true));
            this.CoutSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.CoutSaatTimeSpanEdit.Location = new System.Drawing.Point(91, 266);
            this.CoutSaatTimeSpanEdit.Name = "CoutSaatTimeSpanEdit";
            this.CoutSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CoutSaatTimeSpanEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CoutSaatTimeSpanEdit.Size = new System.Drawing.Size(275, 20);
            this.CoutSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.CoutSaatTimeSpanEdit.TabIndex = 16;
            // 
            // AdTextEdit
            // 
            this.AdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.aIDMusteriViewBindingSource, "Ad", true));
            this.AdTextEdit.Location = new System.Drawing.Point(91, 26);
            this.AdTextEdit.Name = "AdTextEdit";
            this.AdTextEdit.Size = new System.Drawing.Size(275, 20);
            this.AdTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdTextEdit.TabIndex = 17;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(371, 309);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AllowDrawBackground = false;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "autoGeneratedGroup0";
            this.layoutControlGroup1.Size = new System.Drawing.Size(371, 309);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup2.CaptionImageOptions.Image")));
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOdaAdi,
            this.ItemForOdaKonum,
            this.ItemForMisafirTuru,
            this.ItemForDogumTarihi,
            this.ItemForEvlilikTarihi,
            this.ItemForCintarih,
            this.ItemForCinSaati,
            this.ItemForSoyad,
            this.ItemForCouttarih,
            this.ItemForCoutSaat,
            this.ItemForAd});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(371, 309);
            this.layoutControlGroup2.Text = "Misafir Detayları";
            // 
            // ItemForOdaAdi
            // 
            this.ItemForOdaAdi.Control = this.OdaAdiTextEdit;
            this.ItemForOdaAdi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForOdaAdi.ImageOptions.Image")));
            this.ItemForOdaAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForOdaAdi.Name = "ItemForOdaAdi";
            this.ItemForOdaAdi.Size = new System.Drawing.Size(365, 24);
            this.ItemForOdaAdi.Text = "Oda Adi";
            this.ItemForOdaAdi.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForOdaKonum
            // 
            this.ItemForOdaKonum.Control = this.OdaKonumTextEdit;
            this.ItemForOdaKonum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForOdaKonum.ImageOptions.Image")));
            this.ItemForOdaKonum.Location = new System.Drawing.Point(0, 72);
            this.ItemForOdaKonum.Name = "ItemForOdaKonum";
            this.ItemForOdaKonum.Size = new System.Drawing.Size(365, 24);
            this.ItemForOdaKonum.Text = "Oda Konum";
            this.ItemForOdaKonum.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForMisafirTuru
            // 
            this.ItemForMisafirTuru.Control = this.MisafirTuruTextEdit;
            this.ItemForMisafirTuru.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForMisafirTuru.ImageOptions.Image")));
            this.ItemForMisafirTuru.Location = new System.Drawing.Point(0, 96);
            this.ItemForMisafirTuru.Name = "ItemForMisafirTuru";
            this.ItemForMisafirTuru.Size = new System.Drawing.Size(365, 24);
            this.ItemForMisafirTuru.Text = "Misafir Turu";
            this.ItemForMisafirTuru.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForDogumTarihi
            // 
            this.ItemForDogumTarihi.Control = this.DogumTarihiDateEdit;
            this.ItemForDogumTarihi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForDogumTarihi.ImageOptions.Image")));
            this.ItemForDogumTarihi.Location = new System.Drawing.Point(0, 120);
            this.ItemForDogumTarihi.Name = "ItemForDogumTarihi";
            this.ItemForDogumTarihi.Size = new System.Drawing.Size(365, 24);
            this.ItemForDogumTarihi.Text = "Dogum Tarihi";
            this.ItemForDogumTarihi.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForEvlilikTarihi
            // 
            this.ItemForEvlilikTarihi.Control = this.EvlilikTarihiDateEdit;
            this.ItemForEvlilikTarihi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForEvlilikTarihi.ImageOptions.Image")));
            this.ItemForEvlilikTarihi.Location = new System.Drawing.Point(0, 144);
            this.ItemForEvlilikTarihi.Name = "ItemForEvlilikTarihi";
            this.ItemForEvlilikTarihi.Size = new System.Drawing.Size(365, 24);
            this.ItemForEvlilikTarihi.Text = "Evlilik Tarihi";
            this.ItemForEvlilikTarihi.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForCintarih
            // 
            this.ItemForCintarih.Control = this.CintarihDateEdit;
            this.ItemForCintarih.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForCintarih.ImageOptions.Image")));
            this.ItemForCintarih.Location = new System.Drawing.Point(0, 168);
            this.ItemForCintarih.Name = "ItemForCintarih";
            this.ItemForCintarih.Size = new System.Drawing.Size(365, 24);
            this.ItemForCintarih.Text = "Cintarih";
            this.ItemForCintarih.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForCinSaati
            // 
            this.ItemForCinSaati.Control = this.CinSaatiTimeSpanEdit;
            this.ItemForCinSaati.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForCinSaati.ImageOptions.Image")));
            this.ItemForCinSaati.Location = new System.Drawing.Point(0, 216);
            this.ItemForCinSaati.Name = "ItemForCinSaati";
            this.ItemForCinSaati.Size = new System.Drawing.Size(365, 24);
            this.ItemForCinSaati.Text = "Cin Saati";
            this.ItemForCinSaati.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForSoyad
            // 
            this.ItemForSoyad.Control = this.SoyadTextEdit;
            this.ItemForSoyad.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForSoyad.ImageOptions.Image")));
            this.ItemForSoyad.Location = new System.Drawing.Point(0, 24);
            this.ItemForSoyad.Name = "ItemForSoyad";
            this.ItemForSoyad.Size = new System.Drawing.Size(365, 24);
            this.ItemForSoyad.Text = "Soyad";
            this.ItemForSoyad.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForCouttarih
            // 
            this.ItemForCouttarih.Control = this.CouttarihDateEdit;
            this.ItemForCouttarih.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForCouttarih.ImageOptions.Image")));
            this.ItemForCouttarih.Location = new System.Drawing.Point(0, 192);
            this.ItemForCouttarih.Name = "ItemForCouttarih";
            this.ItemForCouttarih.Size = new System.Drawing.Size(365, 24);
            this.ItemForCouttarih.Text = "Couttarih";
            this.ItemForCouttarih.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForCoutSaat
            // 
            this.ItemForCoutSaat.Control = this.CoutSaatTimeSpanEdit;
            this.ItemForCoutSaat.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForCoutSaat.ImageOptions.Image")));
            this.ItemForCoutSaat.Location = new System.Drawing.Point(0, 240);
            this.ItemForCoutSaat.Name = "ItemForCoutSaat";
            this.ItemForCoutSaat.Size = new System.Drawing.Size(365, 42);
            this.ItemForCoutSaat.Text = "Cout Saat";
            this.ItemForCoutSaat.TextSize = new System.Drawing.Size(83, 16);
            // 
            // ItemForAd
            // 
            this.ItemForAd.Control = this.AdTextEdit;
            this.ItemForAd.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForAd.ImageOptions.Image")));
            this.ItemForAd.Location = new System.Drawing.Point(0, 0);
            this.ItemForAd.Name = "ItemForAd";
            this.ItemForAd.Size = new System.Drawing.Size(365, 24);
            this.ItemForAd.Text = "Ad";
            this.ItemForAd.TextSize = new System.Drawing.Size(83, 16);
            // 
            // FrmAIDMisafirDetay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "FrmAIDMisafirDetay";
            this.Size = new System.Drawing.Size(371, 309);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SoyadTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aIDMusteriViewBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MisafirTuruTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CintarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CintarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CouttarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CouttarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaAdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvlilikTarihiDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvlilikTarihiDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaKonumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CinSaatiTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CoutSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaKonum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMisafirTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDogumTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEvlilikTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCintarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCinSaati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoyad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCouttarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCoutSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource aIDMusteriViewBindingSource;
        private DevExpress.XtraEditors.TextEdit SoyadTextEdit;
        private DevExpress.XtraEditors.TextEdit MisafirTuruTextEdit;
        private DevExpress.XtraEditors.DateEdit CintarihDateEdit;
        private DevExpress.XtraEditors.DateEdit CouttarihDateEdit;
        private DevExpress.XtraEditors.TextEdit OdaAdiTextEdit;
        private DevExpress.XtraEditors.DateEdit DogumTarihiDateEdit;
        private DevExpress.XtraEditors.DateEdit EvlilikTarihiDateEdit;
        private DevExpress.XtraEditors.TextEdit OdaKonumTextEdit;
        private DevExpress.XtraEditors.TimeSpanEdit CinSaatiTimeSpanEdit;
        private DevExpress.XtraEditors.TimeSpanEdit CoutSaatTimeSpanEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMisafirTuru;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDogumTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSoyad;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaKonum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEvlilikTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCintarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCouttarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCinSaati;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCoutSaat;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit AdTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAd;
    }
}
