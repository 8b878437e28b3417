namespace Velrevex.Muhasebe 
{
	partial class FrmKurumsal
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

		#region Component Designer generated code

		/// <summary> 
		/// Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKurumsal));
            this.kurumsalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForUnvan = new DevExpress.XtraLayout.LayoutControlItem();
            this.UnvanTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForVergiNoTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.VergiNoTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForTcknVkn = new DevExpress.XtraLayout.LayoutControlItem();
            this.TcknVknTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForVergiDaire = new DevExpress.XtraLayout.LayoutControlItem();
            this.VergiDaireTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresAdresText = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresAdresTextTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKurumsalHesaplar = new DevExpress.XtraLayout.LayoutControlItem();
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAdresCaddeSokak = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresCaddeSokakTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresBinaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresBinaAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresBlokAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresBlokAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresBinaNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresBinaNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresKasabaKoy = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresKasabaKoyTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresDaireNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresDaireNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresAdresIlId = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresAdresIlIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForAdresAdresIlceId = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresAdresIlceIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForAdresPostaKutusu = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresPostaKutusuTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresMahalle = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresMahalleTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAdresAdresUlkeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresAdresUlkeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.kurumsalHesapBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
            this.velrevexGridControl2 = new Velrevex.Base.Components.VelrevexGridControl();
            this.ItemForAdres = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdresTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.velrevexEditableGridview1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridview();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnvan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnvanTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiNoTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiNoTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTcknVkn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcknVknTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiDaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiDaireTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresTextTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKurumsalHesaplar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumsalHesaplarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresCaddeSokak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresCaddeSokakTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresBinaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresBinaAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresBlokAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresBlokAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresBinaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresBinaNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresKasabaKoy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresKasabaKoyTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresDaireNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresDaireNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresIlId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresIlIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresIlceId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresIlceIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresPostaKutusu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresPostaKutusuTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresMahalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresMahalleTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresUlkeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresUlkeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurumsalHesapBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.UnvanTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.VergiNoTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TcknVknTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.VergiDaireTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresAdresTextTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresPostaKutusuTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresDaireNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresCaddeSokakTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresMahalleTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresBlokAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresBinaAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresBinaNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresKasabaKoyTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KurumsalHesaplarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresAdresIlIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresAdresIlceIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdresAdresUlkeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.kurumsalHesapBindingSource, "Hesap", true));
            this.velrevexDataLayoutControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kurumsalHesapBindingSource, "Hesap", true));
            this.velrevexDataLayoutControl1.DataSource = this.kurumsalBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdres});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 646);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 646);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 646);
            this.pcNavigation.Size = new System.Drawing.Size(800, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(796, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 677);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            // 
            // kurumsalBindingSource
            // 
            this.kurumsalBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Kurumsal);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 646);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUnvan,
            this.ItemForVergiNoTipi,
            this.ItemForTcknVkn,
            this.ItemForVergiDaire,
            this.ItemForAdresAdresText});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(800, 165);
            this.layoutControlGroup3.Text = "Cari Bilgileri";
            // 
            // ItemForUnvan
            // 
            this.ItemForUnvan.Control = this.UnvanTextEditRenvivel;
            this.ItemForUnvan.Location = new System.Drawing.Point(0, 0);
            this.ItemForUnvan.Name = "ItemForUnvan";
            this.ItemForUnvan.Size = new System.Drawing.Size(776, 24);
            this.ItemForUnvan.Text = "Ünvan";
            this.ItemForUnvan.TextSize = new System.Drawing.Size(69, 13);
            // 
            // UnvanTextEditRenvivel
            // 
            this.UnvanTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Unvan", true));
            this.UnvanTextEditRenvivel.Location = new System.Drawing.Point(95, 35);
            this.UnvanTextEditRenvivel.Name = "UnvanTextEditRenvivel";
            this.UnvanTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.UnvanTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UnvanTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForVergiNoTipi
            // 
            this.ItemForVergiNoTipi.Control = this.VergiNoTipiComboBoxEditRenvivel;
            this.ItemForVergiNoTipi.Location = new System.Drawing.Point(0, 24);
            this.ItemForVergiNoTipi.Name = "ItemForVergiNoTipi";
            this.ItemForVergiNoTipi.Size = new System.Drawing.Size(776, 24);
            this.ItemForVergiNoTipi.Text = "Vergi No Tipi";
            this.ItemForVergiNoTipi.TextSize = new System.Drawing.Size(69, 13);
            // 
            // VergiNoTipiComboBoxEditRenvivel
            // 
            this.VergiNoTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "VergiNoTipi", true));
            this.VergiNoTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(95, 59);
            this.VergiNoTipiComboBoxEditRenvivel.Name = "VergiNoTipiComboBoxEditRenvivel";
            this.VergiNoTipiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.VergiNoTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VergiNoTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.VergiNoTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.VergiNoTipiComboBoxEditRenvivel.TabIndex = 5;
            // 
            // ItemForTcknVkn
            // 
            this.ItemForTcknVkn.Control = this.TcknVknTextEditRenvivel;
            this.ItemForTcknVkn.Location = new System.Drawing.Point(0, 72);
            this.ItemForTcknVkn.Name = "ItemForTcknVkn";
            this.ItemForTcknVkn.Size = new System.Drawing.Size(776, 24);
            this.ItemForTcknVkn.Text = "TC / VKN";
            this.ItemForTcknVkn.TextSize = new System.Drawing.Size(69, 13);
            // 
            // TcknVknTextEditRenvivel
            // 
            this.TcknVknTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "TcknVkn", true));
            this.TcknVknTextEditRenvivel.Location = new System.Drawing.Point(95, 107);
            this.TcknVknTextEditRenvivel.Name = "TcknVknTextEditRenvivel";
            this.TcknVknTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.TcknVknTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TcknVknTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForVergiDaire
            // 
            this.ItemForVergiDaire.Control = this.VergiDaireTextEditRenvivel;
            this.ItemForVergiDaire.Location = new System.Drawing.Point(0, 48);
            this.ItemForVergiDaire.Name = "ItemForVergiDaire";
            this.ItemForVergiDaire.Size = new System.Drawing.Size(776, 24);
            this.ItemForVergiDaire.Text = "VD. Adı";
            this.ItemForVergiDaire.TextSize = new System.Drawing.Size(69, 13);
            // 
            // VergiDaireTextEditRenvivel
            // 
            this.VergiDaireTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "VergiDaire", true));
            this.VergiDaireTextEditRenvivel.Location = new System.Drawing.Point(95, 83);
            this.VergiDaireTextEditRenvivel.Name = "VergiDaireTextEditRenvivel";
            this.VergiDaireTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.VergiDaireTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.VergiDaireTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForAdresAdresText
            // 
            this.ItemForAdresAdresText.Control = this.AdresAdresTextTextEditRenvivel;
            this.ItemForAdresAdresText.Location = new System.Drawing.Point(0, 96);
            this.ItemForAdresAdresText.Name = "ItemForAdresAdresText";
            this.ItemForAdresAdresText.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresAdresText.Text = "Cari Adresi";
            this.ItemForAdresAdresText.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresAdresTextTextEditRenvivel
            // 
            this.AdresAdresTextTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.AdresText", true));
            this.AdresAdresTextTextEditRenvivel.Location = new System.Drawing.Point(95, 131);
            this.AdresAdresTextTextEditRenvivel.Name = "AdresAdresTextTextEditRenvivel";
            this.AdresAdresTextTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresAdresTextTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresAdresTextTextEditRenvivel.TabIndex = 10;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKurumsalHesaplar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 402);
            this.layoutControlGroup4.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup4.Size = new System.Drawing.Size(800, 244);
            this.layoutControlGroup4.Text = "Cari Profiline Bağlı Hesaplar";
            // 
            // ItemForKurumsalHesaplar
            // 
            this.ItemForKurumsalHesaplar.Control = this.KurumsalHesaplarVelrevexEditableGridviewInheritance;
            this.ItemForKurumsalHesaplar.Location = new System.Drawing.Point(0, 0);
            this.ItemForKurumsalHesaplar.Name = "ItemForKurumsalHesaplar";
            this.ItemForKurumsalHesaplar.Size = new System.Drawing.Size(776, 199);
            this.ItemForKurumsalHesaplar.StartNewLine = true;
            this.ItemForKurumsalHesaplar.Text = "Kurumsal Hesaplar";
            this.ItemForKurumsalHesaplar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKurumsalHesaplar.TextVisible = false;
            // 
            // KurumsalHesaplarVelrevexEditableGridviewInheritance
            // 
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("RenvivelDataSource", this.kurumsalBindingSource, "KurumsalHesaplar", true));
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.Glink = null;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(14, 437);
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.MainView = this.gridView2;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.Name = "KurumsalHesaplarVelrevexEditableGridviewInheritance";
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.Repository = null;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(772, 195);
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.TabIndex = 25;
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.KurumsalHesaplarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.KurumsalHesaplarVelrevexEditableGridviewInheritance;
            this.gridView2.Name = "gridView2";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdresCaddeSokak,
            this.ItemForAdresBinaAdi,
            this.ItemForAdresBlokAdi,
            this.ItemForAdresBinaNo,
            this.ItemForAdresKasabaKoy,
            this.ItemForAdresDaireNo,
            this.ItemForAdresAdresIlId,
            this.ItemForAdresAdresIlceId,
            this.ItemForAdresPostaKutusu,
            this.ItemForAdresMahalle,
            this.ItemForAdresAdresUlkeId});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 165);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(800, 237);
            this.layoutControlGroup7.Text = "Adres Detayları";
            // 
            // ItemForAdresCaddeSokak
            // 
            this.ItemForAdresCaddeSokak.Control = this.AdresCaddeSokakTextEditRenvivel;
            this.ItemForAdresCaddeSokak.Location = new System.Drawing.Point(0, 96);
            this.ItemForAdresCaddeSokak.Name = "ItemForAdresCaddeSokak";
            this.ItemForAdresCaddeSokak.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresCaddeSokak.Text = "Cadde / Sokak";
            this.ItemForAdresCaddeSokak.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresCaddeSokakTextEditRenvivel
            // 
            this.AdresCaddeSokakTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.CaddeSokak", true));
            this.AdresCaddeSokakTextEditRenvivel.Location = new System.Drawing.Point(95, 296);
            this.AdresCaddeSokakTextEditRenvivel.Name = "AdresCaddeSokakTextEditRenvivel";
            this.AdresCaddeSokakTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresCaddeSokakTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresCaddeSokakTextEditRenvivel.TabIndex = 13;
            // 
            // ItemForAdresBinaAdi
            // 
            this.ItemForAdresBinaAdi.Control = this.AdresBinaAdiTextEditRenvivel;
            this.ItemForAdresBinaAdi.Location = new System.Drawing.Point(0, 144);
            this.ItemForAdresBinaAdi.Name = "ItemForAdresBinaAdi";
            this.ItemForAdresBinaAdi.Size = new System.Drawing.Size(194, 24);
            this.ItemForAdresBinaAdi.Text = "Bina Adı";
            this.ItemForAdresBinaAdi.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresBinaAdiTextEditRenvivel
            // 
            this.AdresBinaAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.BinaAdi", true));
            this.AdresBinaAdiTextEditRenvivel.Location = new System.Drawing.Point(95, 344);
            this.AdresBinaAdiTextEditRenvivel.Name = "AdresBinaAdiTextEditRenvivel";
            this.AdresBinaAdiTextEditRenvivel.Size = new System.Drawing.Size(109, 20);
            this.AdresBinaAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresBinaAdiTextEditRenvivel.TabIndex = 16;
            // 
            // ItemForAdresBlokAdi
            // 
            this.ItemForAdresBlokAdi.Control = this.AdresBlokAdiTextEditRenvivel;
            this.ItemForAdresBlokAdi.Location = new System.Drawing.Point(372, 144);
            this.ItemForAdresBlokAdi.Name = "ItemForAdresBlokAdi";
            this.ItemForAdresBlokAdi.Size = new System.Drawing.Size(190, 24);
            this.ItemForAdresBlokAdi.Text = "Blok Adı";
            this.ItemForAdresBlokAdi.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresBlokAdiTextEditRenvivel
            // 
            this.AdresBlokAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.BlokAdi", true));
            this.AdresBlokAdiTextEditRenvivel.Location = new System.Drawing.Point(467, 344);
            this.AdresBlokAdiTextEditRenvivel.Name = "AdresBlokAdiTextEditRenvivel";
            this.AdresBlokAdiTextEditRenvivel.Size = new System.Drawing.Size(105, 20);
            this.AdresBlokAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresBlokAdiTextEditRenvivel.TabIndex = 15;
            // 
            // ItemForAdresBinaNo
            // 
            this.ItemForAdresBinaNo.Control = this.AdresBinaNoTextEditRenvivel;
            this.ItemForAdresBinaNo.Location = new System.Drawing.Point(562, 144);
            this.ItemForAdresBinaNo.Name = "ItemForAdresBinaNo";
            this.ItemForAdresBinaNo.Size = new System.Drawing.Size(214, 24);
            this.ItemForAdresBinaNo.Text = "Bina No";
            this.ItemForAdresBinaNo.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresBinaNoTextEditRenvivel
            // 
            this.AdresBinaNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.BinaNo", true));
            this.AdresBinaNoTextEditRenvivel.Location = new System.Drawing.Point(657, 344);
            this.AdresBinaNoTextEditRenvivel.Name = "AdresBinaNoTextEditRenvivel";
            this.AdresBinaNoTextEditRenvivel.Size = new System.Drawing.Size(129, 20);
            this.AdresBinaNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresBinaNoTextEditRenvivel.TabIndex = 17;
            // 
            // ItemForAdresKasabaKoy
            // 
            this.ItemForAdresKasabaKoy.Control = this.AdresKasabaKoyTextEditRenvivel;
            this.ItemForAdresKasabaKoy.Location = new System.Drawing.Point(0, 120);
            this.ItemForAdresKasabaKoy.Name = "ItemForAdresKasabaKoy";
            this.ItemForAdresKasabaKoy.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresKasabaKoy.Text = "Kasaba / Köy";
            this.ItemForAdresKasabaKoy.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresKasabaKoyTextEditRenvivel
            // 
            this.AdresKasabaKoyTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.KasabaKoy", true));
            this.AdresKasabaKoyTextEditRenvivel.Location = new System.Drawing.Point(95, 320);
            this.AdresKasabaKoyTextEditRenvivel.Name = "AdresKasabaKoyTextEditRenvivel";
            this.AdresKasabaKoyTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresKasabaKoyTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresKasabaKoyTextEditRenvivel.TabIndex = 18;
            // 
            // ItemForAdresDaireNo
            // 
            this.ItemForAdresDaireNo.Control = this.AdresDaireNoTextEditRenvivel;
            this.ItemForAdresDaireNo.Location = new System.Drawing.Point(194, 144);
            this.ItemForAdresDaireNo.Name = "ItemForAdresDaireNo";
            this.ItemForAdresDaireNo.Size = new System.Drawing.Size(178, 24);
            this.ItemForAdresDaireNo.Text = "Daire No";
            this.ItemForAdresDaireNo.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresDaireNoTextEditRenvivel
            // 
            this.AdresDaireNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.DaireNo", true));
            this.AdresDaireNoTextEditRenvivel.Location = new System.Drawing.Point(289, 344);
            this.AdresDaireNoTextEditRenvivel.Name = "AdresDaireNoTextEditRenvivel";
            this.AdresDaireNoTextEditRenvivel.Size = new System.Drawing.Size(93, 20);
            this.AdresDaireNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresDaireNoTextEditRenvivel.TabIndex = 12;
            // 
            // ItemForAdresAdresIlId
            // 
            this.ItemForAdresAdresIlId.Control = this.AdresAdresIlIdLookUpEditRenvivel;
            this.ItemForAdresAdresIlId.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdresAdresIlId.Name = "ItemForAdresAdresIlId";
            this.ItemForAdresAdresIlId.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresAdresIlId.Text = "İl";
            this.ItemForAdresAdresIlId.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresAdresIlIdLookUpEditRenvivel
            // 
            this.AdresAdresIlIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.AdresIlId", true));
            this.AdresAdresIlIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.AdresAdresIlIdLookUpEditRenvivel.Location = new System.Drawing.Point(95, 224);
            this.AdresAdresIlIdLookUpEditRenvivel.Name = "AdresAdresIlIdLookUpEditRenvivel";
            this.AdresAdresIlIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AdresAdresIlIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AdresAdresIlIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.AdresAdresIlIdLookUpEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresAdresIlIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresAdresIlIdLookUpEditRenvivel.TabIndex = 26;
            // 
            // ItemForAdresAdresIlceId
            // 
            this.ItemForAdresAdresIlceId.Control = this.AdresAdresIlceIdLookUpEditRenvivel;
            this.ItemForAdresAdresIlceId.Location = new System.Drawing.Point(0, 48);
            this.ItemForAdresAdresIlceId.Name = "ItemForAdresAdresIlceId";
            this.ItemForAdresAdresIlceId.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresAdresIlceId.Text = "İlçe";
            this.ItemForAdresAdresIlceId.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresAdresIlceIdLookUpEditRenvivel
            // 
            this.AdresAdresIlceIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.AdresIlceId", true));
            this.AdresAdresIlceIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.AdresAdresIlceIdLookUpEditRenvivel.Location = new System.Drawing.Point(95, 248);
            this.AdresAdresIlceIdLookUpEditRenvivel.Name = "AdresAdresIlceIdLookUpEditRenvivel";
            this.AdresAdresIlceIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AdresAdresIlceIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AdresAdresIlceIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.AdresAdresIlceIdLookUpEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresAdresIlceIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresAdresIlceIdLookUpEditRenvivel.TabIndex = 27;
            // 
            // ItemForAdresPostaKutusu
            // 
            this.ItemForAdresPostaKutusu.Control = this.AdresPostaKutusuTextEditRenvivel;
            this.ItemForAdresPostaKutusu.Location = new System.Drawing.Point(0, 168);
            this.ItemForAdresPostaKutusu.Name = "ItemForAdresPostaKutusu";
            this.ItemForAdresPostaKutusu.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresPostaKutusu.Text = "Posta Kutusu";
            this.ItemForAdresPostaKutusu.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresPostaKutusuTextEditRenvivel
            // 
            this.AdresPostaKutusuTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.PostaKutusu", true));
            this.AdresPostaKutusuTextEditRenvivel.Location = new System.Drawing.Point(95, 368);
            this.AdresPostaKutusuTextEditRenvivel.Name = "AdresPostaKutusuTextEditRenvivel";
            this.AdresPostaKutusuTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresPostaKutusuTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresPostaKutusuTextEditRenvivel.TabIndex = 11;
            // 
            // ItemForAdresMahalle
            // 
            this.ItemForAdresMahalle.Control = this.AdresMahalleTextEditRenvivel;
            this.ItemForAdresMahalle.Location = new System.Drawing.Point(0, 72);
            this.ItemForAdresMahalle.Name = "ItemForAdresMahalle";
            this.ItemForAdresMahalle.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresMahalle.Text = "Mahalle";
            this.ItemForAdresMahalle.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresMahalleTextEditRenvivel
            // 
            this.AdresMahalleTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.Mahalle", true));
            this.AdresMahalleTextEditRenvivel.Location = new System.Drawing.Point(95, 272);
            this.AdresMahalleTextEditRenvivel.Name = "AdresMahalleTextEditRenvivel";
            this.AdresMahalleTextEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresMahalleTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresMahalleTextEditRenvivel.TabIndex = 14;
            // 
            // ItemForAdresAdresUlkeId
            // 
            this.ItemForAdresAdresUlkeId.Control = this.AdresAdresUlkeIdLookUpEditRenvivel;
            this.ItemForAdresAdresUlkeId.Location = new System.Drawing.Point(0, 0);
            this.ItemForAdresAdresUlkeId.Name = "ItemForAdresAdresUlkeId";
            this.ItemForAdresAdresUlkeId.Size = new System.Drawing.Size(776, 24);
            this.ItemForAdresAdresUlkeId.Text = "Ülke";
            this.ItemForAdresAdresUlkeId.TextSize = new System.Drawing.Size(69, 13);
            // 
            // AdresAdresUlkeIdLookUpEditRenvivel
            // 
            this.AdresAdresUlkeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.kurumsalBindingSource, "Adres.AdresUlkeId", true));
            this.AdresAdresUlkeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.AdresAdresUlkeIdLookUpEditRenvivel.Location = new System.Drawing.Point(95, 200);
            this.AdresAdresUlkeIdLookUpEditRenvivel.Name = "AdresAdresUlkeIdLookUpEditRenvivel";
            this.AdresAdresUlkeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AdresAdresUlkeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AdresAdresUlkeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.AdresAdresUlkeIdLookUpEditRenvivel.Size = new System.Drawing.Size(691, 20);
            this.AdresAdresUlkeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdresAdresUlkeIdLookUpEditRenvivel.TabIndex = 28;
            // 
            // kurumsalHesapBindingSource
            // 
            this.kurumsalHesapBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.KurumsalHesap);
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
            this.velrevexGridControl1.Size = new System.Drawing.Size(100, 200);
            this.velrevexGridControl1.splitterItem1 = null;
            this.velrevexGridControl1.TabIndex = 1;
            // 
            // velrevexGridControl2
            // 
            this.velrevexGridControl2.AnaGridLayoutControl = null;
            this.velrevexGridControl2.RenvivelListForm = null;
            this.velrevexGridControl2.DblClickAction = null;
            this.velrevexGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.velrevexGridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.velrevexGridControl2.Glink = null;
            this.velrevexGridControl2.GridTopluData = null;
            this.velrevexGridControl2.LinkIGraph = null;
            this.velrevexGridControl2.Location = new System.Drawing.Point(0, 0);
            this.velrevexGridControl2.Name = "velrevexGridControl2";
            this.velrevexGridControl2.Ozet = null;
            this.velrevexGridControl2.RSource = null;
            this.velrevexGridControl2.Size = new System.Drawing.Size(100, 200);
            this.velrevexGridControl2.splitterItem1 = null;
            this.velrevexGridControl2.TabIndex = 1;
            // 
            // ItemForAdres
            // 
            this.ItemForAdres.Control = this.AdresTextEdit;
            this.ItemForAdres.Location = new System.Drawing.Point(0, 96);
            this.ItemForAdres.Name = "ItemForAdres";
            this.ItemForAdres.Size = new System.Drawing.Size(780, 220);
            this.ItemForAdres.StartNewLine = true;
            this.ItemForAdres.Text = "Adres";
            this.ItemForAdres.TextSize = new System.Drawing.Size(50, 20);
            // 
            // AdresTextEdit
            // 
            this.AdresTextEdit.Location = new System.Drawing.Point(0, 0);
            this.AdresTextEdit.Name = "AdresTextEdit";
            this.AdresTextEdit.Size = new System.Drawing.Size(0, 20);
            this.AdresTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdresTextEdit.TabIndex = 8;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 165);
            this.layoutControlGroup5.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup5.Size = new System.Drawing.Size(780, 45);
            this.layoutControlGroup5.Text = "Adres";
            // 
            // velrevexEditableGridview1
            // 
            this.velrevexEditableGridview1.DataSourceRenvivel = null;
            this.velrevexEditableGridview1.Location = new System.Drawing.Point(0, 0);
            this.velrevexEditableGridview1.Name = "velrevexEditableGridview1";
            this.velrevexEditableGridview1.Size = new System.Drawing.Size(921, 404);
            this.velrevexEditableGridview1.TabIndex = 0;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(0, 0);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(400, 200);
            this.velrevexEditableGridviewInheritance1.TabIndex = 0;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 165);
            this.layoutControlGroup6.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup6.Size = new System.Drawing.Size(780, 45);
            this.layoutControlGroup6.Text = "Adres";
            // 
            // FrmKurumsal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 760);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmKurumsal.IconOptions.Icon")));
            this.Name = "FrmKurumsal";
            this.Text = "FrmKurumsal";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kurumsalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnvan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnvanTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiNoTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiNoTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTcknVkn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TcknVknTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiDaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiDaireTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresTextTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKurumsalHesaplar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumsalHesaplarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresCaddeSokak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresCaddeSokakTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresBinaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresBinaAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresBlokAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresBlokAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresBinaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresBinaNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresKasabaKoy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresKasabaKoyTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresDaireNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresDaireNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresIlId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresIlIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresIlceId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresIlceIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresPostaKutusu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresPostaKutusuTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresMahalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresMahalleTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdresAdresUlkeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresAdresUlkeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kurumsalHesapBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdresTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private Base.Components.TextEditRenvivel UnvanTextEditRenvivel;
        private System.Windows.Forms.BindingSource kurumsalBindingSource;
        private Base.Components.ComboBoxEditRenvivel VergiNoTipiComboBoxEditRenvivel;
        private Base.Components.TextEditRenvivel TcknVknTextEditRenvivel;
        private Base.Components.TextEditRenvivel VergiDaireTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnvan;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVergiNoTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTcknVkn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVergiDaire;
        private Base.Components.VelrevexGridControl velrevexGridControl1;
        private Base.Components.VelrevexGridControl velrevexGridControl2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdres;
        private DevExpress.XtraEditors.TextEdit AdresTextEdit;
        private System.Windows.Forms.BindingSource kurumsalHesapBindingSource;
        private Base.Components.TextEditRenvivel AdresAdresTextTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresPostaKutusuTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresDaireNoTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresCaddeSokakTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresMahalleTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresBlokAdiTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresBinaAdiTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresBinaNoTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdresKasabaKoyTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresAdresText;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresPostaKutusu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresDaireNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresCaddeSokak;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresMahalle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresBlokAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresBinaAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresBinaNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresKasabaKoy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresAdresIlId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresAdresIlceId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdresAdresUlkeId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private Base.Components.UserContol.VelrevexEditableGridview velrevexEditableGridview1;
        private Base.Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private Base.Components.UserContol.VelrevexEditableGridviewInheritance KurumsalHesaplarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKurumsalHesaplar;
        private Base.Components.LookUpEditRenvivel AdresAdresIlIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel AdresAdresIlceIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel AdresAdresUlkeIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
    }
}
