namespace Velrevex.Onburo {
	partial class FrmFatura {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFatura));
			this.TarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
			this.faturaBindingSource = new System.Windows.Forms.BindingSource();
			this.TipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
			this.AciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.FatSiraGrid = new Velrevex.Base.Components.UserContol.FaturaSiraGrid();
			this.AltTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
			this.velrevexGridControl1 = new Velrevex.Base.Components.VelrevexGridControl();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.ItemForFaturaSiralar = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForTarih = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForAltTip = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ke = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.cbearsiv = new System.Windows.Forms.CheckBox();
			this.layoutcontrolkagit = new DevExpress.XtraLayout.LayoutControlItem();
			this.comboform = new Velrevex.Base.Components.ComboBoxEditRenvivel();
			this.layoutcontrolkopya = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEditkopya = new DevExpress.XtraEditors.SpinEdit();
			this.ItemForAlternatifAdresler = new DevExpress.XtraLayout.LayoutControlItem();
			this.AlternatifAdreslerPopUpContainerFaturaMusteri = new Velrevex.Base.Components.PopUpContainerFaturaMusteri();
			this.ItemForFaturaSeriId = new DevExpress.XtraLayout.LayoutControlItem();
			this.LookUpEditSeri = new Velrevex.Base.Components.LookUpEditRenvivel();
			this.ItemForNo = new DevExpress.XtraLayout.LayoutControlItem();
			this.NoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.lookupbaglanti = new Velrevex.Base.Components.LookUpEditRenvivel();
			this.textEditNetToplam = new Velrevex.Base.Components.TextEditRenvivel();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEditMatrahToplam = new Velrevex.Base.Components.TextEditRenvivel();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEditKdvToplam = new Velrevex.Base.Components.TextEditRenvivel();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEditGenelToplam = new Velrevex.Base.Components.TextEditRenvivel();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.textEditKv = new Velrevex.Base.Components.TextEditRenvivel();
			this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
			this.velrevexDataLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
			this.pcNavigation.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
			this.dockbtn.SuspendLayout();
			this.dockbtn_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.faturaBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TipComboBoxEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FatSiraGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AltTipComboBoxEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaSiralar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAltTip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ke)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutcontrolkagit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboform.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutcontrolkopya)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditkopya.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlternatifAdresler)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AlternatifAdreslerPopUpContainerFaturaMusteri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaSeriId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LookUpEditSeri.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NoTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupbaglanti.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNetToplam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMatrahToplam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKdvToplam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditGenelToplam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKv.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
			this.SuspendLayout();
			// 
			// velrevexDataLayoutControl1
			// 
			this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
			this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
			this.velrevexDataLayoutControl1.Controls.Add(this.lookupbaglanti);
			this.velrevexDataLayoutControl1.Controls.Add(this.comboform);
			this.velrevexDataLayoutControl1.Controls.Add(this.cbearsiv);
			this.velrevexDataLayoutControl1.Controls.Add(this.textEditGenelToplam);
			this.velrevexDataLayoutControl1.Controls.Add(this.textEditKdvToplam);
			this.velrevexDataLayoutControl1.Controls.Add(this.textEditMatrahToplam);
			this.velrevexDataLayoutControl1.Controls.Add(this.textEditKv);
			this.velrevexDataLayoutControl1.Controls.Add(this.textEditNetToplam);
			this.velrevexDataLayoutControl1.Controls.Add(this.TarihDateEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.TipComboBoxEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AltTipComboBoxEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.FatSiraGrid);
			this.velrevexDataLayoutControl1.Controls.Add(this.NoTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.LookUpEditSeri);
			this.velrevexDataLayoutControl1.Controls.Add(this.AlternatifAdreslerPopUpContainerFaturaMusteri);
			this.velrevexDataLayoutControl1.Controls.Add(this.textEditkopya);
			this.velrevexDataLayoutControl1.DataSource = this.faturaBindingSource;
			this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1026, 236, 650, 400);
			this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1096, 440);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForFaturaSiralar,
			this.layoutControlGroup3,
			this.layoutControlGroup2,
			this.layoutControlGroup4});
			this.layoutControlGroup1.Size = new System.Drawing.Size(1096, 440);
			this.layoutControlGroup1.TextVisible = true;
			// 
			// pcNavigation
			// 
			this.pcNavigation.Location = new System.Drawing.Point(0, 440);
			this.pcNavigation.Size = new System.Drawing.Size(1096, 31);
			// 
			// ListeNavigator
			// 
			this.ListeNavigator.Buttons.Append.Visible = false;
			this.ListeNavigator.Buttons.CancelEdit.Visible = false;
			this.ListeNavigator.Buttons.EndEdit.Visible = false;
			this.ListeNavigator.Buttons.NextPage.Visible = false;
			this.ListeNavigator.Buttons.PrevPage.Visible = false;
			this.ListeNavigator.Buttons.Remove.Visible = false;
			this.ListeNavigator.Size = new System.Drawing.Size(1092, 27);
			// 
			// panel1
			// 
			this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
			// 
			// dockbtn
			// 
			this.dockbtn.Location = new System.Drawing.Point(0, 471);
			this.dockbtn.Options.AllowFloating = false;
			this.dockbtn.Options.ShowAutoHideButton = false;
			this.dockbtn.Options.ShowCloseButton = false;
			this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
			this.dockbtn.Size = new System.Drawing.Size(1096, 83);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Size = new System.Drawing.Size(1090, 53);
			// 
			// funcButon1
			// 
			this.funcButon1.Size = new System.Drawing.Size(1090, 53);
			// 
			// TarihDateEditRenvivel
			// 
			this.TarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.faturaBindingSource, "Tarih", true));
			this.TarihDateEditRenvivel.EditValue = null;
			this.TarihDateEditRenvivel.Location = new System.Drawing.Point(317, 45);
			this.TarihDateEditRenvivel.Name = "TarihDateEditRenvivel";
			this.TarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.TarihDateEditRenvivel.Size = new System.Drawing.Size(124, 20);
			this.TarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.TarihDateEditRenvivel.TabIndex = 4;
			// 
			// faturaBindingSource
			// 
			this.faturaBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Fatura);
			// 
			// TipComboBoxEditRenvivel
			// 
			this.TipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.faturaBindingSource, "Tip", true));
			this.TipComboBoxEditRenvivel.Enabled = false;
			this.TipComboBoxEditRenvivel.Location = new System.Drawing.Point(528, 45);
			this.TipComboBoxEditRenvivel.Name = "TipComboBoxEditRenvivel";
			this.TipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TipComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.TipComboBoxEditRenvivel.Size = new System.Drawing.Size(123, 20);
			this.TipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.TipComboBoxEditRenvivel.TabIndex = 5;
			// 
			// AciklamaTextEditRenvivel
			// 
			this.AciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.faturaBindingSource, "Aciklama", true));
			this.AciklamaTextEditRenvivel.Location = new System.Drawing.Point(107, 105);
			this.AciklamaTextEditRenvivel.Name = "AciklamaTextEditRenvivel";
			this.AciklamaTextEditRenvivel.Size = new System.Drawing.Size(287, 20);
			this.AciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AciklamaTextEditRenvivel.TabIndex = 7;
			// 
			// FatSiraGrid
			// 
			this.FatSiraGrid.AnaGridLayoutControl = null;
			this.FatSiraGrid.RenvivelListForm = this;
			this.FatSiraGrid.Cursor = System.Windows.Forms.Cursors.Default;
			this.FatSiraGrid.DataBindings.Add(new System.Windows.Forms.Binding("dtsource", this.faturaBindingSource, "FaturaSiralar", true));
			this.FatSiraGrid.DblClickAction = null;
			this.FatSiraGrid.DisabledColumns = null;
			this.FatSiraGrid.dtsource = null;
			this.FatSiraGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.FatSiraGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.FatSiraGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.FatSiraGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.FatSiraGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.FatSiraGrid.filtilkref = 0;
			this.FatSiraGrid.Glink = null;
			this.FatSiraGrid.GridTopluData = null;
			this.FatSiraGrid.LinkIGraph = null;
			this.FatSiraGrid.Location = new System.Drawing.Point(12, 177);
			this.FatSiraGrid.Name = "FatSiraGrid";
			this.FatSiraGrid.Ozet = null;
			this.FatSiraGrid.RefFiltreAct = null;
			this.FatSiraGrid.RSource = null;
			this.FatSiraGrid.Size = new System.Drawing.Size(1072, 191);
			this.FatSiraGrid.splitterItem1 = null;
			this.FatSiraGrid.TabIndex = 1;
			// 
			// AltTipComboBoxEditRenvivel
			// 
			this.AltTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.faturaBindingSource, "AltTip", true));
			this.AltTipComboBoxEditRenvivel.Enabled = false;
			this.AltTipComboBoxEditRenvivel.Location = new System.Drawing.Point(655, 45);
			this.AltTipComboBoxEditRenvivel.Name = "AltTipComboBoxEditRenvivel";
			this.AltTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.AltTipComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.AltTipComboBoxEditRenvivel.Size = new System.Drawing.Size(207, 20);
			this.AltTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AltTipComboBoxEditRenvivel.TabIndex = 6;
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
			this.velrevexGridControl1.filtilkref = 0;
			this.velrevexGridControl1.Glink = null;
			this.velrevexGridControl1.GridTopluData = null;
			this.velrevexGridControl1.LinkIGraph = null;
			this.velrevexGridControl1.Location = new System.Drawing.Point(0, 0);
			this.velrevexGridControl1.Name = "velrevexGridControl1";
			this.velrevexGridControl1.Ozet = null;
			this.velrevexGridControl1.RefFiltreAct = null;
			this.velrevexGridControl1.RSource = null;
			this.velrevexGridControl1.Size = new System.Drawing.Size(100, 200);
			this.velrevexGridControl1.splitterItem1 = null;
			this.velrevexGridControl1.TabIndex = 1;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(385, 24);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(527, 24);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// ItemForFaturaSiralar
			// 
			this.ItemForFaturaSiralar.Control = this.FatSiraGrid;
			this.ItemForFaturaSiralar.Location = new System.Drawing.Point(0, 165);
			this.ItemForFaturaSiralar.Name = "ItemForFaturaSiralar";
			this.ItemForFaturaSiralar.Size = new System.Drawing.Size(1076, 195);
			this.ItemForFaturaSiralar.StartNewLine = true;
			this.ItemForFaturaSiralar.Text = "Fatura Siralar";
			this.ItemForFaturaSiralar.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForFaturaSiralar.TextVisible = false;
			// 
			// ItemForTarih
			// 
			this.ItemForTarih.Control = this.TarihDateEditRenvivel;
			this.ItemForTarih.Location = new System.Drawing.Point(210, 0);
			this.ItemForTarih.MinSize = new System.Drawing.Size(129, 24);
			this.ItemForTarih.Name = "ItemForTarih";
			this.ItemForTarih.Size = new System.Drawing.Size(211, 25);
			this.ItemForTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForTarih.Text = "Fatura Tarihi : ";
			this.ItemForTarih.TextSize = new System.Drawing.Size(71, 13);
			// 
			// ItemForTip
			// 
			this.ItemForTip.Control = this.TipComboBoxEditRenvivel;
			this.ItemForTip.Location = new System.Drawing.Point(421, 0);
			this.ItemForTip.MinSize = new System.Drawing.Size(50, 25);
			this.ItemForTip.Name = "ItemForTip";
			this.ItemForTip.Size = new System.Drawing.Size(210, 25);
			this.ItemForTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForTip.Text = "Fatura Tipi : ";
			this.ItemForTip.TextSize = new System.Drawing.Size(71, 13);
			// 
			// ItemForAltTip
			// 
			this.ItemForAltTip.Control = this.AltTipComboBoxEditRenvivel;
			this.ItemForAltTip.Location = new System.Drawing.Point(631, 0);
			this.ItemForAltTip.MinSize = new System.Drawing.Size(129, 24);
			this.ItemForAltTip.Name = "ItemForAltTip";
			this.ItemForAltTip.Size = new System.Drawing.Size(211, 25);
			this.ItemForAltTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAltTip.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForAltTip.TextVisible = false;
			// 
			// ItemForAciklama
			// 
			this.ItemForAciklama.Control = this.AciklamaTextEditRenvivel;
			this.ItemForAciklama.Location = new System.Drawing.Point(0, 60);
			this.ItemForAciklama.MinSize = new System.Drawing.Size(137, 24);
			this.ItemForAciklama.Name = "ItemForAciklama";
			this.ItemForAciklama.Size = new System.Drawing.Size(374, 36);
			this.ItemForAciklama.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAciklama.Text = "Aciklama";
			this.ItemForAciklama.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.ItemForTarih,
			this.ItemForTip,
			this.ke,
			this.ItemForAltTip,
			this.layoutControlItem1,
			this.layoutcontrolkagit,
			this.layoutcontrolkopya,
			this.ItemForAlternatifAdresler,
			this.ItemForAciklama,
			this.ItemForFaturaSeriId,
			this.ItemForNo,
			this.layoutControlItem8});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(866, 165);
			this.layoutControlGroup2.Text = "Üst Fatura Bilgileri";
			// 
			// ke
			// 
			this.ke.AllowHotTrack = false;
			this.ke.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.ke.AppearanceItemCaption.Options.UseFont = true;
			this.ke.AppearanceItemCaption.Options.UseTextOptions = true;
			this.ke.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.ke.Location = new System.Drawing.Point(0, 96);
			this.ke.Name = "ke";
			this.ke.Size = new System.Drawing.Size(210, 24);
			this.ke.Text = ".";
			this.ke.TextSize = new System.Drawing.Size(71, 0);
			this.ke.TextVisible = true;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.cbearsiv;
			this.layoutControlItem1.Location = new System.Drawing.Point(631, 96);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(211, 24);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// cbearsiv
			// 
			this.cbearsiv.Location = new System.Drawing.Point(655, 141);
			this.cbearsiv.Name = "cbearsiv";
			this.cbearsiv.Size = new System.Drawing.Size(207, 20);
			this.cbearsiv.TabIndex = 23;
			this.cbearsiv.Text = "Earşiv Çıktısı Al";
			this.cbearsiv.UseVisualStyleBackColor = true;
			this.cbearsiv.Visible = false;
			// 
			// layoutcontrolkagit
			// 
			this.layoutcontrolkagit.Control = this.comboform;
			this.layoutcontrolkagit.Location = new System.Drawing.Point(210, 96);
			this.layoutcontrolkagit.Name = "layoutcontrolkagit";
			this.layoutcontrolkagit.Size = new System.Drawing.Size(211, 24);
			this.layoutcontrolkagit.Text = "Kağıt Türü : ";
			this.layoutcontrolkagit.TextSize = new System.Drawing.Size(71, 13);
			// 
			// comboform
			// 
			this.comboform.EditValue = "Sürekli Form";
			this.comboform.Location = new System.Drawing.Point(317, 141);
			this.comboform.Name = "comboform";
			this.comboform.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboform.Properties.Items.AddRange(new object[] {
			"Sürekli Form",
			"A4"});
			this.comboform.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboform.Size = new System.Drawing.Size(124, 20);
			this.comboform.StyleController = this.velrevexDataLayoutControl1;
			this.comboform.TabIndex = 24;
			this.comboform.SelectedIndexChanged += new System.EventHandler(this.comboform_SelectedIndexChanged);
			// 
			// layoutcontrolkopya
			// 
			this.layoutcontrolkopya.Control = this.textEditkopya;
			this.layoutcontrolkopya.Location = new System.Drawing.Point(421, 96);
			this.layoutcontrolkopya.Name = "layoutcontrolkopya";
			this.layoutcontrolkopya.Size = new System.Drawing.Size(210, 24);
			this.layoutcontrolkopya.Text = "Kopya Adedi : ";
			this.layoutcontrolkopya.TextSize = new System.Drawing.Size(71, 13);
			// 
			// textEditkopya
			// 
			this.textEditkopya.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.textEditkopya.Location = new System.Drawing.Point(528, 141);
			this.textEditkopya.Name = "textEditkopya";
			this.textEditkopya.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.textEditkopya.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.textEditkopya.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.textEditkopya.Properties.MaxValue = new decimal(new int[] {
			3,
			0,
			0,
			0});
			this.textEditkopya.Size = new System.Drawing.Size(123, 20);
			this.textEditkopya.StyleController = this.velrevexDataLayoutControl1;
			this.textEditkopya.TabIndex = 25;
			// 
			// ItemForAlternatifAdresler
			// 
			this.ItemForAlternatifAdresler.Control = this.AlternatifAdreslerPopUpContainerFaturaMusteri;
			this.ItemForAlternatifAdresler.Location = new System.Drawing.Point(0, 25);
			this.ItemForAlternatifAdresler.MinSize = new System.Drawing.Size(137, 24);
			this.ItemForAlternatifAdresler.Name = "ItemForAlternatifAdresler";
			this.ItemForAlternatifAdresler.Size = new System.Drawing.Size(842, 35);
			this.ItemForAlternatifAdresler.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAlternatifAdresler.Text = "Fatura Başlığı";
			this.ItemForAlternatifAdresler.TextSize = new System.Drawing.Size(71, 13);
			// 
			// AlternatifAdreslerPopUpContainerFaturaMusteri
			// 
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.faturaBindingSource, "AlternatifAdresler", true));
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.Location = new System.Drawing.Point(107, 70);
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.Name = "AlternatifAdreslerPopUpContainerFaturaMusteri";
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.Properties.EditValue = null;
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.Properties.ShowPopupCloseButton = false;
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.Size = new System.Drawing.Size(755, 20);
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.StyleController = this.velrevexDataLayoutControl1;
			this.AlternatifAdreslerPopUpContainerFaturaMusteri.TabIndex = 22;
			// 
			// ItemForFaturaSeriId
			// 
			this.ItemForFaturaSeriId.Control = this.LookUpEditSeri;
			this.ItemForFaturaSeriId.Location = new System.Drawing.Point(374, 60);
			this.ItemForFaturaSeriId.MinSize = new System.Drawing.Size(137, 24);
			this.ItemForFaturaSeriId.Name = "ItemForFaturaSeriId";
			this.ItemForFaturaSeriId.Size = new System.Drawing.Size(238, 36);
			this.ItemForFaturaSeriId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForFaturaSeriId.Text = "Fatura Serisi :";
			this.ItemForFaturaSeriId.TextSize = new System.Drawing.Size(71, 13);
			// 
			// LookUpEditSeri
			// 
			this.LookUpEditSeri.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.faturaBindingSource, "FaturaSeriId", true));
			this.LookUpEditSeri.EnterMoveNextControl = true;
			this.LookUpEditSeri.Location = new System.Drawing.Point(481, 105);
			this.LookUpEditSeri.Name = "LookUpEditSeri";
			this.LookUpEditSeri.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.LookUpEditSeri.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.LookUpEditSeri.Properties.NullText = "[Seçiniz...]";
			this.LookUpEditSeri.Properties.ReadOnly = true;
			this.LookUpEditSeri.Size = new System.Drawing.Size(151, 20);
			this.LookUpEditSeri.StyleController = this.velrevexDataLayoutControl1;
			this.LookUpEditSeri.TabIndex = 21;
			// 
			// ItemForNo
			// 
			this.ItemForNo.Control = this.NoTextEditRenvivel;
			this.ItemForNo.Location = new System.Drawing.Point(612, 60);
			this.ItemForNo.MinSize = new System.Drawing.Size(137, 24);
			this.ItemForNo.Name = "ItemForNo";
			this.ItemForNo.Size = new System.Drawing.Size(230, 36);
			this.ItemForNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForNo.Text = "No";
			this.ItemForNo.TextSize = new System.Drawing.Size(71, 13);
			// 
			// NoTextEditRenvivel
			// 
			this.NoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.faturaBindingSource, "FaturaNo", true));
			this.NoTextEditRenvivel.Location = new System.Drawing.Point(719, 105);
			this.NoTextEditRenvivel.Name = "NoTextEditRenvivel";
			this.NoTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.NoTextEditRenvivel.Size = new System.Drawing.Size(143, 20);
			this.NoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.NoTextEditRenvivel.TabIndex = 18;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.lookupbaglanti;
			this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(210, 25);
			this.layoutControlItem8.Text = "Bağlantı";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(71, 13);
			// 
			// lookupbaglanti
			// 
			this.lookupbaglanti.EnterMoveNextControl = true;
			this.lookupbaglanti.Location = new System.Drawing.Point(107, 45);
			this.lookupbaglanti.Name = "lookupbaglanti";
			this.lookupbaglanti.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lookupbaglanti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookupbaglanti.Properties.NullText = "[Seçiniz...]";
			this.lookupbaglanti.Size = new System.Drawing.Size(123, 20);
			this.lookupbaglanti.StyleController = this.velrevexDataLayoutControl1;
			this.lookupbaglanti.TabIndex = 27;
			// 
			// textEditNetToplam
			// 
			this.textEditNetToplam.EditValue = "";
			this.textEditNetToplam.Location = new System.Drawing.Point(973, 45);
			this.textEditNetToplam.Name = "textEditNetToplam";
			this.textEditNetToplam.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditNetToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditNetToplam.Properties.Mask.EditMask = "f2";
			this.textEditNetToplam.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditNetToplam.Properties.ReadOnly = true;
			this.textEditNetToplam.Size = new System.Drawing.Size(99, 20);
			this.textEditNetToplam.StyleController = this.velrevexDataLayoutControl1;
			this.textEditNetToplam.TabIndex = 11;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.textEditNetToplam;
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(186, 24);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(186, 24);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "Net Toplam :";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem2,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.layoutControlItem6,
			this.layoutControlItem3});
			this.layoutControlGroup3.Location = new System.Drawing.Point(866, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(210, 165);
			this.layoutControlGroup3.Text = "Toplam";
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.textEditMatrahToplam;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem4.MaxSize = new System.Drawing.Size(186, 24);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(129, 24);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(186, 24);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "Matrah :";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(71, 13);
			// 
			// textEditMatrahToplam
			// 
			this.textEditMatrahToplam.Location = new System.Drawing.Point(973, 69);
			this.textEditMatrahToplam.Name = "textEditMatrahToplam";
			this.textEditMatrahToplam.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditMatrahToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditMatrahToplam.Properties.Mask.EditMask = "f2";
			this.textEditMatrahToplam.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditMatrahToplam.Properties.ReadOnly = true;
			this.textEditMatrahToplam.Size = new System.Drawing.Size(99, 20);
			this.textEditMatrahToplam.StyleController = this.velrevexDataLayoutControl1;
			this.textEditMatrahToplam.TabIndex = 13;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.textEditKdvToplam;
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 48);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(186, 24);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(129, 24);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(186, 24);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.Text = "Kdv :";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(71, 13);
			// 
			// textEditKdvToplam
			// 
			this.textEditKdvToplam.Location = new System.Drawing.Point(973, 93);
			this.textEditKdvToplam.Name = "textEditKdvToplam";
			this.textEditKdvToplam.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditKdvToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditKdvToplam.Properties.Mask.EditMask = "f2";
			this.textEditKdvToplam.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditKdvToplam.Properties.ReadOnly = true;
			this.textEditKdvToplam.Size = new System.Drawing.Size(99, 20);
			this.textEditKdvToplam.StyleController = this.velrevexDataLayoutControl1;
			this.textEditKdvToplam.TabIndex = 14;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.textEditGenelToplam;
			this.layoutControlItem6.Location = new System.Drawing.Point(0, 96);
			this.layoutControlItem6.MaxSize = new System.Drawing.Size(186, 24);
			this.layoutControlItem6.MinSize = new System.Drawing.Size(129, 24);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(186, 24);
			this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem6.Text = "Genel Toplam :";
			this.layoutControlItem6.TextSize = new System.Drawing.Size(71, 13);
			// 
			// textEditGenelToplam
			// 
			this.textEditGenelToplam.Location = new System.Drawing.Point(973, 141);
			this.textEditGenelToplam.Name = "textEditGenelToplam";
			this.textEditGenelToplam.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditGenelToplam.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditGenelToplam.Properties.Mask.EditMask = "f2";
			this.textEditGenelToplam.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditGenelToplam.Properties.ReadOnly = true;
			this.textEditGenelToplam.Size = new System.Drawing.Size(99, 20);
			this.textEditGenelToplam.StyleController = this.velrevexDataLayoutControl1;
			this.textEditGenelToplam.TabIndex = 15;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.textEditKv;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 72);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(186, 24);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(129, 24);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(186, 24);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.Text = "Kv Tutar:";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(71, 13);
			// 
			// textEditKv
			// 
			this.textEditKv.Location = new System.Drawing.Point(973, 117);
			this.textEditKv.Name = "textEditKv";
			this.textEditKv.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditKv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditKv.Properties.Mask.EditMask = "f2";
			this.textEditKv.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditKv.Properties.ReadOnly = true;
			this.textEditKv.Size = new System.Drawing.Size(99, 20);
			this.textEditKv.StyleController = this.velrevexDataLayoutControl1;
			this.textEditKv.TabIndex = 12;
			// 
			// layoutControlGroup4
			// 
			this.layoutControlGroup4.AllowDrawBackground = false;
			this.layoutControlGroup4.GroupBordersVisible = false;
			this.layoutControlGroup4.Location = new System.Drawing.Point(0, 360);
			this.layoutControlGroup4.Name = "autoGeneratedGroup0";
			this.layoutControlGroup4.Size = new System.Drawing.Size(1076, 60);
			// 
			// FrmFatura
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1096, 554);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmFatura.IconOptions.Icon")));
			this.Name = "FrmFatura";
			this.Text = "Fatura";
			this.Load += new System.EventHandler(this.FrmFatura_Load);
			((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
			this.velrevexDataLayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
			this.pcNavigation.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.dockbtn.ResumeLayout(false);
			this.dockbtn_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.faturaBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TipComboBoxEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FatSiraGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AltTipComboBoxEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.velrevexGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaSiralar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForTip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAltTip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ke)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutcontrolkagit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboform.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutcontrolkopya)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditkopya.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlternatifAdresler)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AlternatifAdreslerPopUpContainerFaturaMusteri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForFaturaSeriId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LookUpEditSeri.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NoTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupbaglanti.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNetToplam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMatrahToplam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKdvToplam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditGenelToplam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKv.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.BindingSource faturaBindingSource;
		private Velrevex.Base.Components.DateEditRenvivel TarihDateEditRenvivel;
		private Velrevex.Base.Components.TextEditRenvivel AciklamaTextEditRenvivel;
		private Velrevex.Base.Components.UserContol.FaturaSiraGrid FatSiraGrid;
		private Velrevex.Base.Components.VelrevexGridControl velrevexGridControl1;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private Velrevex.Base.Components.ComboBoxEditRenvivel TipComboBoxEditRenvivel;
		private Velrevex.Base.Components.ComboBoxEditRenvivel AltTipComboBoxEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForFaturaSiralar;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem ItemForTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForTip;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAltTip;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
		private Velrevex.Base.Components.TextEditRenvivel textEditNetToplam;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private Velrevex.Base.Components.TextEditRenvivel textEditGenelToplam;
		private Velrevex.Base.Components.TextEditRenvivel textEditKdvToplam;
		private Velrevex.Base.Components.TextEditRenvivel textEditMatrahToplam;
		private Velrevex.Base.Components.TextEditRenvivel textEditKv;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
		private Velrevex.Base.Components.TextEditRenvivel NoTextEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForNo;
		private DevExpress.XtraLayout.LayoutControlItem ItemForFaturaSeriId;
		private Velrevex.Base.Components.LookUpEditRenvivel LookUpEditSeri;
		private Velrevex.Base.Components.PopUpContainerFaturaMusteri AlternatifAdreslerPopUpContainerFaturaMusteri;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAlternatifAdresler;
		private System.Windows.Forms.CheckBox cbearsiv;
		private DevExpress.XtraLayout.EmptySpaceItem ke;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private Velrevex.Base.Components.ComboBoxEditRenvivel comboform;
		private DevExpress.XtraLayout.LayoutControlItem layoutcontrolkagit;
		private DevExpress.XtraLayout.LayoutControlItem layoutcontrolkopya;
		private DevExpress.XtraEditors.SpinEdit textEditkopya;
		private Velrevex.Base.Components.LookUpEditRenvivel lookupbaglanti;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
	}
}
