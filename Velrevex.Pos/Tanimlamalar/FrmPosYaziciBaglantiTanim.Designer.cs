namespace Velrevex.Pos.Tanimlamalar
{
    partial class FrmPosYaziciBaglantiTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrevex.Pos.Tanimlamalar.FrmPosYaziciBaglantiTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosKategoriTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosKategoriTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.posYaziciBaglantiBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForPosAltKategorilerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosAltKategorilerIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForPosSatKodId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosSatKodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosYazicilarId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosYazicilarIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForPosYaziciDizaynId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosYaziciDizaynIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosYaziciTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosYaziciTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForPosYazicilar = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosYazicilarComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForPosAltKategoriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosAltKategorilerComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForPosSatKod = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosSatKodComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKategoriTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKategoriTipComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posYaziciBaglantiBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategorilerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYazicilarId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYazicilarIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYaziciDizaynId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYaziciDizaynIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYaziciTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYaziciTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYazicilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYazicilarComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategoriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodComboBoxEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.PosKategoriTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosYazicilarComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosYazicilarIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosYaziciDizaynIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosYaziciTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.posYaziciBaglantiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosAltKategoriler,
            this.ItemForPosSatKod,
            this.ItemForPosYazicilar});
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(565, 324);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(565, 324);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 324);
            this.pcNavigation.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pcNavigation.Size = new System.Drawing.Size(565, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ListeNavigator.Size = new System.Drawing.Size(561, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 355);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(565, 84);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(559, 54);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(559, 54);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(565, 324);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(565, 324);
            this.layoutControlGroup3.Text = "Yazıcı Bağlantı Tanım";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosKategoriTip,
            this.ItemForPosAltKategorilerId,
            this.ItemForPosSatKodId});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 55);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(557, 103);
            this.layoutControlGroup4.Text = "Yazıcı Bağlantısı";
            // 
            // ItemForPosKategoriTip
            // 
            this.ItemForPosKategoriTip.Control = this.PosKategoriTipComboBoxEditRenvivel;
            this.ItemForPosKategoriTip.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosKategoriTip.Name = "ItemForPosKategoriTip";
            this.ItemForPosKategoriTip.Size = new System.Drawing.Size(549, 24);
            this.ItemForPosKategoriTip.Text = "Yazıcı Kategorisi : ";
            this.ItemForPosKategoriTip.TextSize = new System.Drawing.Size(102, 13);
            // 
            // PosKategoriTipComboBoxEditRenvivel
            // 
            this.PosKategoriTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosKategoriTip", true));
            this.PosKategoriTipComboBoxEditRenvivel.Location = new System.Drawing.Point(122, 122);
            this.PosKategoriTipComboBoxEditRenvivel.Name = "PosKategoriTipComboBoxEditRenvivel";
            this.PosKategoriTipComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosKategoriTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosKategoriTipComboBoxEditRenvivel.Size = new System.Drawing.Size(433, 20);
            this.PosKategoriTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosKategoriTipComboBoxEditRenvivel.TabIndex = 4;
            // 
            // posYaziciBaglantiBindingSource
            // 
            this.posYaziciBaglantiBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosYaziciBaglanti);
            // 
            // ItemForPosAltKategorilerId
            // 
            this.ItemForPosAltKategorilerId.Control = this.PosAltKategorilerIdLookUpEditRenvivel;
            this.ItemForPosAltKategorilerId.Location = new System.Drawing.Point(0, 24);
            this.ItemForPosAltKategorilerId.Name = "ItemForPosAltKategorilerId";
            this.ItemForPosAltKategorilerId.Size = new System.Drawing.Size(549, 24);
            this.ItemForPosAltKategorilerId.Text = "Yazıcı Alt Kategorisi : ";
            this.ItemForPosAltKategorilerId.TextSize = new System.Drawing.Size(102, 13);
            // 
            // PosAltKategorilerIdLookUpEditRenvivel
            // 
            this.PosAltKategorilerIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosAltKategorilerId", true));
            this.PosAltKategorilerIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosAltKategorilerIdLookUpEditRenvivel.Location = new System.Drawing.Point(122, 146);
            this.PosAltKategorilerIdLookUpEditRenvivel.Name = "PosAltKategorilerIdLookUpEditRenvivel";
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosAltKategorilerIdLookUpEditRenvivel.Size = new System.Drawing.Size(433, 20);
            this.PosAltKategorilerIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosAltKategorilerIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // ItemForPosSatKodId
            // 
            this.ItemForPosSatKodId.Control = this.PosSatKodIdLookUpEditRenvivel;
            this.ItemForPosSatKodId.Location = new System.Drawing.Point(0, 48);
            this.ItemForPosSatKodId.Name = "ItemForPosSatKodId";
            this.ItemForPosSatKodId.Size = new System.Drawing.Size(549, 24);
            this.ItemForPosSatKodId.Text = "Yazıcı Ürün Bağ : ";
            this.ItemForPosSatKodId.TextSize = new System.Drawing.Size(102, 13);
            // 
            // PosSatKodIdLookUpEditRenvivel
            // 
            this.PosSatKodIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosSatKodId", true));
            this.PosSatKodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosSatKodIdLookUpEditRenvivel.Location = new System.Drawing.Point(122, 170);
            this.PosSatKodIdLookUpEditRenvivel.Name = "PosSatKodIdLookUpEditRenvivel";
            this.PosSatKodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosSatKodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosSatKodIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosSatKodIdLookUpEditRenvivel.Size = new System.Drawing.Size(433, 20);
            this.PosSatKodIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosSatKodIdLookUpEditRenvivel.TabIndex = 9;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosYazicilarId,
            this.ItemForPosYaziciDizaynId});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 158);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(557, 122);
            this.layoutControlGroup5.Text = "Çıktı Ayarları";
            // 
            // ItemForPosYazicilarId
            // 
            this.ItemForPosYazicilarId.Control = this.PosYazicilarIdLookUpEditRenvivel;
            this.ItemForPosYazicilarId.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosYazicilarId.Name = "ItemForPosYazicilarId";
            this.ItemForPosYazicilarId.Size = new System.Drawing.Size(549, 24);
            this.ItemForPosYazicilarId.Text = "Yazıcı : ";
            this.ItemForPosYazicilarId.TextSize = new System.Drawing.Size(102, 13);
            // 
            // PosYazicilarIdLookUpEditRenvivel
            // 
            this.PosYazicilarIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosYazicilarId", true));
            this.PosYazicilarIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosYazicilarIdLookUpEditRenvivel.Location = new System.Drawing.Point(122, 225);
            this.PosYazicilarIdLookUpEditRenvivel.Name = "PosYazicilarIdLookUpEditRenvivel";
            this.PosYazicilarIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosYazicilarIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosYazicilarIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosYazicilarIdLookUpEditRenvivel.Size = new System.Drawing.Size(433, 20);
            this.PosYazicilarIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosYazicilarIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // ItemForPosYaziciDizaynId
            // 
            this.ItemForPosYaziciDizaynId.Control = this.PosYaziciDizaynIdLookUpEditRenvivel;
            this.ItemForPosYaziciDizaynId.Location = new System.Drawing.Point(0, 24);
            this.ItemForPosYaziciDizaynId.Name = "ItemForPosYaziciDizaynId";
            this.ItemForPosYaziciDizaynId.Size = new System.Drawing.Size(549, 67);
            this.ItemForPosYaziciDizaynId.Text = "Dizayn : ";
            this.ItemForPosYaziciDizaynId.TextSize = new System.Drawing.Size(102, 13);
            // 
            // PosYaziciDizaynIdLookUpEditRenvivel
            // 
            this.PosYaziciDizaynIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosYaziciDizaynId", true));
            this.PosYaziciDizaynIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosYaziciDizaynIdLookUpEditRenvivel.Location = new System.Drawing.Point(122, 249);
            this.PosYaziciDizaynIdLookUpEditRenvivel.Name = "PosYaziciDizaynIdLookUpEditRenvivel";
            this.PosYaziciDizaynIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosYaziciDizaynIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosYaziciDizaynIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosYaziciDizaynIdLookUpEditRenvivel.Size = new System.Drawing.Size(433, 20);
            this.PosYaziciDizaynIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosYaziciDizaynIdLookUpEditRenvivel.TabIndex = 12;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosYaziciTipi});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(557, 55);
            this.layoutControlGroup6.Text = "Yazıcı Tipi";
            // 
            // ItemForPosYaziciTipi
            // 
            this.ItemForPosYaziciTipi.Control = this.PosYaziciTipiComboBoxEditRenvivel;
            this.ItemForPosYaziciTipi.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosYaziciTipi.Name = "ItemForPosYaziciTipi";
            this.ItemForPosYaziciTipi.Size = new System.Drawing.Size(549, 24);
            this.ItemForPosYaziciTipi.Text = "Yazıcı Tipi : ";
            this.ItemForPosYaziciTipi.TextSize = new System.Drawing.Size(102, 13);
            // 
            // PosYaziciTipiComboBoxEditRenvivel
            // 
            this.PosYaziciTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosYaziciTipi", true));
            this.PosYaziciTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(122, 67);
            this.PosYaziciTipiComboBoxEditRenvivel.Name = "PosYaziciTipiComboBoxEditRenvivel";
            this.PosYaziciTipiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosYaziciTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosYaziciTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(433, 20);
            this.PosYaziciTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosYaziciTipiComboBoxEditRenvivel.TabIndex = 14;
            // 
            // ItemForPosYazicilar
            // 
            this.ItemForPosYazicilar.Control = this.PosYazicilarComboBoxEditRenvivel;
            this.ItemForPosYazicilar.Location = new System.Drawing.Point(0, 72);
            this.ItemForPosYazicilar.Name = "ItemForPosYazicilar";
            this.ItemForPosYazicilar.Size = new System.Drawing.Size(278, 24);
            this.ItemForPosYazicilar.Text = "Pos Yazicilar";
            this.ItemForPosYazicilar.TextSize = new System.Drawing.Size(120, 20);
            // 
            // PosYazicilarComboBoxEditRenvivel
            // 
            this.PosYazicilarComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosYazicilar", true));
            this.PosYazicilarComboBoxEditRenvivel.Location = new System.Drawing.Point(124, 130);
            this.PosYazicilarComboBoxEditRenvivel.Name = "PosYazicilarComboBoxEditRenvivel";
            this.PosYazicilarComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosYazicilarComboBoxEditRenvivel.Size = new System.Drawing.Size(174, 20);
            this.PosYazicilarComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosYazicilarComboBoxEditRenvivel.TabIndex = 7;
            // 
            // ItemForPosAltKategoriler
            // 
            this.ItemForPosAltKategoriler.Control = this.PosAltKategorilerComboBoxEditRenvivel;
            this.ItemForPosAltKategoriler.Location = new System.Drawing.Point(0, 24);
            this.ItemForPosAltKategoriler.Name = "ItemForPosAltKategoriler";
            this.ItemForPosAltKategoriler.Size = new System.Drawing.Size(278, 24);
            this.ItemForPosAltKategoriler.Text = "Pos Alt Kategoriler";
            this.ItemForPosAltKategoriler.TextSize = new System.Drawing.Size(120, 20);
            // 
            // PosAltKategorilerComboBoxEditRenvivel
            // 
            this.PosAltKategorilerComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosAltKategoriler", true));
            this.PosAltKategorilerComboBoxEditRenvivel.Location = new System.Drawing.Point(124, 82);
            this.PosAltKategorilerComboBoxEditRenvivel.Name = "PosAltKategorilerComboBoxEditRenvivel";
            this.PosAltKategorilerComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosAltKategorilerComboBoxEditRenvivel.Size = new System.Drawing.Size(174, 20);
            this.PosAltKategorilerComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosAltKategorilerComboBoxEditRenvivel.TabIndex = 5;
            // 
            // ItemForPosSatKod
            // 
            this.ItemForPosSatKod.Control = this.PosSatKodComboBoxEditRenvivel;
            this.ItemForPosSatKod.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosSatKod.Name = "ItemForPosSatKod";
            this.ItemForPosSatKod.Size = new System.Drawing.Size(278, 24);
            this.ItemForPosSatKod.Text = "Pos Sat Kod";
            this.ItemForPosSatKod.TextSize = new System.Drawing.Size(120, 20);
            // 
            // PosSatKodComboBoxEditRenvivel
            // 
            this.PosSatKodComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posYaziciBaglantiBindingSource, "PosSatKod", true));
            this.PosSatKodComboBoxEditRenvivel.Location = new System.Drawing.Point(124, 58);
            this.PosSatKodComboBoxEditRenvivel.Name = "PosSatKodComboBoxEditRenvivel";
            this.PosSatKodComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosSatKodComboBoxEditRenvivel.Size = new System.Drawing.Size(174, 20);
            this.PosSatKodComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosSatKodComboBoxEditRenvivel.TabIndex = 6;
            // 
            // FrmPosYaziciBaglantiTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 439);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosYaziciBaglantiTanim.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "FrmPosYaziciBaglantiTanim";
            this.Text = "Yazıcı Bağlantıları Tanımlama - (FrmPosYaziciBaglantiTanim)";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKategoriTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKategoriTipComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posYaziciBaglantiBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategorilerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYazicilarId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYazicilarIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYaziciDizaynId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYaziciDizaynIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYaziciTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYaziciTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosYazicilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosYazicilarComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategoriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodComboBoxEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource posYaziciBaglantiBindingSource;
        private Base.Components.ComboBoxEditRenvivel PosKategoriTipComboBoxEditRenvivel;
        private Base.Components.ComboBoxEditRenvivel PosAltKategorilerComboBoxEditRenvivel;
        private Base.Components.ComboBoxEditRenvivel PosSatKodComboBoxEditRenvivel;
        private Base.Components.ComboBoxEditRenvivel PosYazicilarComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosYazicilar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosKategoriTip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategoriler;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKod;
        private Base.Components.LookUpEditRenvivel PosSatKodIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel PosYazicilarIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel PosAltKategorilerIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategorilerId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKodId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosYazicilarId;
        private Base.Components.LookUpEditRenvivel PosYaziciDizaynIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosYaziciDizaynId;
        private Base.Components.ComboBoxEditRenvivel PosYaziciTipiComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosYaziciTipi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
    }
}
