namespace Velrevex.Onburo
{
    partial class ServisTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServisTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBitis = new DevExpress.XtraLayout.LayoutEditItem();
            this.servislerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemTimeSpanEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit();
            this.ItemForDosyaTuru = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ItemForKategori = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ItemForDakika = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ItemForBaslangic = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemTimeSpanEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit();
            this.ItemForRaporId = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemLookUpEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutEditItem();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ItemForServislerBaglantilar = new DevExpress.XtraLayout.LayoutControlItem();
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForDosyaAyrac = new DevExpress.XtraLayout.LayoutControlItem();
            this.DosyaAyracComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForServisTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.servistip = new DevExpress.XtraEditors.LookUpEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servislerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeSpanEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDosyaTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKategori)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDakika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeSpanEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRaporId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForServislerBaglantilar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServislerBaglantilarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDosyaAyrac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DosyaAyracComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForServisTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servistip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.ServislerBaglantilarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.DosyaAyracComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.servistip);
            this.velrevexDataLayoutControl1.DataSource = this.servislerBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(507, 485);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(507, 485);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 485);
            this.pcNavigation.Size = new System.Drawing.Size(507, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(503, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 516);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(507, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(501, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(501, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(507, 485);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBitis,
            this.ItemForDosyaTuru,
            this.ItemForKategori,
            this.ItemForDakika,
            this.ItemForBaslangic,
            this.ItemForRaporId,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForServislerBaglantilar,
            this.emptySpaceItem1,
            this.ItemForDosyaAyrac,
            this.ItemForServisTipi});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(507, 485);
            this.layoutControlGroup3.Text = "Servis Tanım Bilgileri";
            // 
            // ItemForBitis
            // 
            this.ItemForBitis.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForBitis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "Bitis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForBitis.Edit = this.repositoryItemTimeSpanEdit2;
            this.ItemForBitis.FillControlToClientArea = true;
            this.ItemForBitis.Location = new System.Drawing.Point(0, 216);
            this.ItemForBitis.Name = "ItemForBitis";
            this.ItemForBitis.Size = new System.Drawing.Size(483, 24);
            this.ItemForBitis.Text = "Bitis";
            this.ItemForBitis.TextSize = new System.Drawing.Size(61, 13);
            // 
            // servislerBindingSource
            // 
            this.servislerBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Servisler);
            // 
            // repositoryItemTimeSpanEdit2
            // 
            this.repositoryItemTimeSpanEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeSpanEdit2.Name = "repositoryItemTimeSpanEdit2";
            // 
            // ItemForDosyaTuru
            // 
            this.ItemForDosyaTuru.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForDosyaTuru.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "DosyaTuru", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForDosyaTuru.Edit = this.repositoryItemImageComboBox2;
            this.ItemForDosyaTuru.FillControlToClientArea = true;
            this.ItemForDosyaTuru.Location = new System.Drawing.Point(0, 120);
            this.ItemForDosyaTuru.Name = "ItemForDosyaTuru";
            this.ItemForDosyaTuru.Size = new System.Drawing.Size(483, 24);
            this.ItemForDosyaTuru.Text = "Dosya Turu";
            this.ItemForDosyaTuru.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Txt", Velrevex.Interface.DosyaTuru.Txt, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Xml", Velrevex.Interface.DosyaTuru.Xml, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Json", Velrevex.Interface.DosyaTuru.Json, 2)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // ItemForKategori
            // 
            this.ItemForKategori.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForKategori.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "Kategori", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForKategori.Edit = this.repositoryItemImageComboBox1;
            this.ItemForKategori.FillControlToClientArea = true;
            this.ItemForKategori.Location = new System.Drawing.Point(0, 72);
            this.ItemForKategori.Name = "ItemForKategori";
            this.ItemForKategori.Size = new System.Drawing.Size(483, 24);
            this.ItemForKategori.Text = "Kategori";
            this.ItemForKategori.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemImageComboBox1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("ExportFile", Velrevex.Interface.ServisKategori.ExportFile, 0)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // ItemForDakika
            // 
            this.ItemForDakika.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForDakika.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "Dakika", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForDakika.Edit = this.repositoryItemTextEdit1;
            this.ItemForDakika.FillControlToClientArea = true;
            this.ItemForDakika.Location = new System.Drawing.Point(0, 168);
            this.ItemForDakika.Name = "ItemForDakika";
            this.ItemForDakika.Size = new System.Drawing.Size(483, 24);
            this.ItemForDakika.Text = "Dakika";
            this.ItemForDakika.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemTextEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemTextEdit1.Mask.EditMask = "N0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // ItemForBaslangic
            // 
            this.ItemForBaslangic.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForBaslangic.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "Baslangic", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForBaslangic.Edit = this.repositoryItemTimeSpanEdit1;
            this.ItemForBaslangic.FillControlToClientArea = true;
            this.ItemForBaslangic.Location = new System.Drawing.Point(0, 192);
            this.ItemForBaslangic.Name = "ItemForBaslangic";
            this.ItemForBaslangic.Size = new System.Drawing.Size(483, 24);
            this.ItemForBaslangic.Text = "Baslangic";
            this.ItemForBaslangic.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemTimeSpanEdit1
            // 
            this.repositoryItemTimeSpanEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemTimeSpanEdit1.Name = "repositoryItemTimeSpanEdit1";
            // 
            // ItemForRaporId
            // 
            this.ItemForRaporId.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForRaporId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "RaporId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForRaporId.Edit = this.repositoryItemLookUpEditRenvivel1;
            this.ItemForRaporId.FillControlToClientArea = true;
            this.ItemForRaporId.Location = new System.Drawing.Point(0, 96);
            this.ItemForRaporId.Name = "ItemForRaporId";
            this.ItemForRaporId.Size = new System.Drawing.Size(483, 24);
            this.ItemForRaporId.Text = "Rapor Id";
            this.ItemForRaporId.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemLookUpEditRenvivel1
            // 
            this.repositoryItemLookUpEditRenvivel1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemLookUpEditRenvivel1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.repositoryItemLookUpEditRenvivel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel1.Name = "repositoryItemLookUpEditRenvivel1";
            this.repositoryItemLookUpEditRenvivel1.NullText = "";
            this.repositoryItemLookUpEditRenvivel1.UseCtrlScroll = false;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForKodu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "Kodu", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForKodu.Edit = this.repositoryItemTextEdit2;
            this.ItemForKodu.FillControlToClientArea = true;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(483, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForAdi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "Adi", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ItemForAdi.Edit = this.repositoryItemTextEdit3;
            this.ItemForAdi.FillControlToClientArea = true;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(483, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(61, 13);
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // ItemForServislerBaglantilar
            // 
            this.ItemForServislerBaglantilar.Control = this.ServislerBaglantilarVelrevexEditableGridviewInheritance;
            this.ItemForServislerBaglantilar.Location = new System.Drawing.Point(0, 254);
            this.ItemForServislerBaglantilar.Name = "ItemForServislerBaglantilar";
            this.ItemForServislerBaglantilar.Size = new System.Drawing.Size(483, 186);
            this.ItemForServislerBaglantilar.StartNewLine = true;
            this.ItemForServislerBaglantilar.Text = "Servisler Baglantilar";
            this.ItemForServislerBaglantilar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForServislerBaglantilar.TextVisible = false;
            // 
            // ServislerBaglantilarVelrevexEditableGridviewInheritance
            // 
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("RenvivelDataSource", this.servislerBindingSource, "ServislerBaglantilar", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.Glink = null;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(14, 289);
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.Name = "ServislerBaglantilarVelrevexEditableGridviewInheritance";
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.Repository = null;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(479, 182);
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.TabIndex = 1;
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.ServislerBaglantilarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ServislerBaglantilarVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(483, 14);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForDosyaAyrac
            // 
            this.ItemForDosyaAyrac.Control = this.DosyaAyracComboBoxEditRenvivel;
            this.ItemForDosyaAyrac.Location = new System.Drawing.Point(0, 144);
            this.ItemForDosyaAyrac.Name = "ItemForDosyaAyrac";
            this.ItemForDosyaAyrac.Size = new System.Drawing.Size(483, 24);
            this.ItemForDosyaAyrac.Text = "Dosya Ayrac";
            this.ItemForDosyaAyrac.TextSize = new System.Drawing.Size(61, 13);
            // 
            // DosyaAyracComboBoxEditRenvivel
            // 
            this.DosyaAyracComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "DosyaAyrac", true));
            this.DosyaAyracComboBoxEditRenvivel.Location = new System.Drawing.Point(87, 179);
            this.DosyaAyracComboBoxEditRenvivel.Name = "DosyaAyracComboBoxEditRenvivel";
            this.DosyaAyracComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DosyaAyracComboBoxEditRenvivel.Size = new System.Drawing.Size(406, 20);
            this.DosyaAyracComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DosyaAyracComboBoxEditRenvivel.TabIndex = 0;
            // 
            // ItemForServisTipi
            // 
            this.ItemForServisTipi.Control = this.servistip;
            this.ItemForServisTipi.Location = new System.Drawing.Point(0, 48);
            this.ItemForServisTipi.Name = "ItemForServisTipi";
            this.ItemForServisTipi.Size = new System.Drawing.Size(483, 24);
            this.ItemForServisTipi.Text = "Servis Tipi";
            this.ItemForServisTipi.TextSize = new System.Drawing.Size(61, 13);
            // 
            // servistip
            // 
            this.servistip.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.servislerBindingSource, "ServisTipi", true));
            this.servistip.Location = new System.Drawing.Point(87, 83);
            this.servistip.Name = "servistip";
            this.servistip.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.servistip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.servistip.Properties.NullText = "";
            this.servistip.Size = new System.Drawing.Size(406, 20);
            this.servistip.StyleController = this.velrevexDataLayoutControl1;
            this.servistip.TabIndex = 5;
            // 
            // ServisTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 599);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ServisTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ServisTanim";
            this.Text = "Banka Kodu Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servislerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeSpanEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDosyaTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKategori)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDakika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeSpanEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRaporId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForServislerBaglantilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ServislerBaglantilarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDosyaAyrac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DosyaAyracComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForServisTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servistip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.BindingSource servislerBindingSource;
        private DevExpress.XtraLayout.LayoutEditItem ItemForBitis;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit repositoryItemTimeSpanEdit2;
        private DevExpress.XtraLayout.LayoutEditItem ItemForDosyaTuru;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraLayout.LayoutEditItem ItemForKategori;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraLayout.LayoutEditItem ItemForDakika;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraLayout.LayoutEditItem ItemForBaslangic;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeSpanEdit repositoryItemTimeSpanEdit1;
        private DevExpress.XtraLayout.LayoutEditItem ItemForRaporId;
        private Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel repositoryItemLookUpEditRenvivel1;
        private DevExpress.XtraLayout.LayoutEditItem ItemForKodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraLayout.LayoutEditItem ItemForAdi;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance ServislerBaglantilarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForServislerBaglantilar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDosyaAyrac;
        private Velrevex.Base.Components.ComboBoxEditRenvivel DosyaAyracComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForServisTipi;
        private DevExpress.XtraEditors.LookUpEdit servistip;
    }
}
