namespace Velrevex.Onburo
{
    partial class FrmDovboz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDovboz));
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForTarih = new DevExpress.XtraLayout.LayoutControlItem();
			this.TarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
			this.dovbozBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ItemForAlinan_DovizId = new DevExpress.XtraLayout.LayoutControlItem();
			this.Alinan_DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
			this.ItemForAlinanTutar = new DevExpress.XtraLayout.LayoutControlItem();
			this.AlinanTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForIslemKur = new DevExpress.XtraLayout.LayoutControlItem();
			this.IslemKurTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForVerilen_DovizId = new DevExpress.XtraLayout.LayoutControlItem();
			this.Verilen_DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
			this.ItemForVerilenTutar = new DevExpress.XtraLayout.LayoutControlItem();
			this.VerilenTutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
			this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
			this.AciklamaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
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
			((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dovbozBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlinan_DovizId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Alinan_DovizIdLookUpEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlinanTutar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AlinanTutarTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIslemKur)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IslemKurTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForVerilen_DovizId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Verilen_DovizIdLookUpEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForVerilenTutar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VerilenTutarTextEditRenvivel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			this.SuspendLayout();
			// 
			// velrevexDataLayoutControl1
			// 
			this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
			this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
			this.velrevexDataLayoutControl1.Controls.Add(this.searchLookUpEdit1);
			this.velrevexDataLayoutControl1.Controls.Add(this.Alinan_DovizIdLookUpEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.Verilen_DovizIdLookUpEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.TarihDateEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.IslemKurTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AlinanTutarTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.VerilenTutarTextEditRenvivel);
			this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaTextEdit);
			this.velrevexDataLayoutControl1.DataSource = this.dovbozBindingSource;
			this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
			this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(698, 274);
			this.velrevexDataLayoutControl1.TabIndex = 0;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
			this.layoutControlGroup1.Size = new System.Drawing.Size(698, 274);
			// 
			// pcNavigation
			// 
			this.pcNavigation.Location = new System.Drawing.Point(0, 274);
			this.pcNavigation.Size = new System.Drawing.Size(698, 31);
			this.pcNavigation.Visible = false;
			// 
			// ListeNavigator
			// 
			this.ListeNavigator.Buttons.Append.Visible = false;
			this.ListeNavigator.Buttons.CancelEdit.Visible = false;
			this.ListeNavigator.Buttons.EndEdit.Visible = false;
			this.ListeNavigator.Buttons.NextPage.Visible = false;
			this.ListeNavigator.Buttons.PrevPage.Visible = false;
			this.ListeNavigator.Buttons.Remove.Visible = false;
			this.ListeNavigator.Size = new System.Drawing.Size(694, 27);
			// 
			// panel1
			// 
			this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
			// 
			// dockbtn
			// 
			this.dockbtn.Location = new System.Drawing.Point(0, 305);
			this.dockbtn.Options.AllowFloating = false;
			this.dockbtn.Options.ShowAutoHideButton = false;
			this.dockbtn.Options.ShowCloseButton = false;
			this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
			this.dockbtn.Size = new System.Drawing.Size(698, 83);
			// 
			// dockbtn_Container
			// 
			this.dockbtn_Container.Size = new System.Drawing.Size(692, 53);
			// 
			// funcButon1
			// 
			this.funcButon1.Size = new System.Drawing.Size(692, 53);
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AllowDrawBackground = false;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "autoGeneratedGroup0";
			this.layoutControlGroup2.Size = new System.Drawing.Size(698, 274);
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForTarih,
            this.ItemForAlinan_DovizId,
            this.ItemForAlinanTutar,
            this.ItemForIslemKur,
            this.ItemForVerilen_DovizId,
            this.ItemForVerilenTutar,
            this.ItemForAciklama,
            this.layoutControlItem1});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup3.Name = "layoutControlGroup3";
			this.layoutControlGroup3.Size = new System.Drawing.Size(698, 274);
			this.layoutControlGroup3.Text = "Doviz Bozum";
			// 
			// ItemForTarih
			// 
			this.ItemForTarih.Control = this.TarihDateEditRenvivel;
			this.ItemForTarih.Location = new System.Drawing.Point(0, 24);
			this.ItemForTarih.MaxSize = new System.Drawing.Size(200, 24);
			this.ItemForTarih.MinSize = new System.Drawing.Size(50, 24);
			this.ItemForTarih.Name = "ItemForTarih";
			this.ItemForTarih.Size = new System.Drawing.Size(674, 24);
			this.ItemForTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForTarih.Text = "Tarih";
			this.ItemForTarih.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForTarih.TextSize = new System.Drawing.Size(80, 13);
			this.ItemForTarih.TextToControlDistance = 5;
			// 
			// TarihDateEditRenvivel
			// 
			this.TarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "Tarih", true));
			this.TarihDateEditRenvivel.EditValue = null;
			this.TarihDateEditRenvivel.Location = new System.Drawing.Point(99, 59);
			this.TarihDateEditRenvivel.Name = "TarihDateEditRenvivel";
			this.TarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.TarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.TarihDateEditRenvivel.Size = new System.Drawing.Size(111, 20);
			this.TarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.TarihDateEditRenvivel.TabIndex = 3;
			// 
			// dovbozBindingSource
			// 
			this.dovbozBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Dovboz);
			// 
			// ItemForAlinan_DovizId
			// 
			this.ItemForAlinan_DovizId.Control = this.Alinan_DovizIdLookUpEditRenvivel;
			this.ItemForAlinan_DovizId.Location = new System.Drawing.Point(0, 48);
			this.ItemForAlinan_DovizId.MaxSize = new System.Drawing.Size(300, 24);
			this.ItemForAlinan_DovizId.MinSize = new System.Drawing.Size(80, 24);
			this.ItemForAlinan_DovizId.Name = "ItemForAlinan_DovizId";
			this.ItemForAlinan_DovizId.Size = new System.Drawing.Size(674, 24);
			this.ItemForAlinan_DovizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAlinan_DovizId.Text = "Alınan Doviz";
			this.ItemForAlinan_DovizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForAlinan_DovizId.TextSize = new System.Drawing.Size(80, 13);
			this.ItemForAlinan_DovizId.TextToControlDistance = 5;
			// 
			// Alinan_DovizIdLookUpEditRenvivel
			// 
			this.Alinan_DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "Alinan_DovizId", true));
			this.Alinan_DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
			this.Alinan_DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(99, 83);
			this.Alinan_DovizIdLookUpEditRenvivel.Name = "Alinan_DovizIdLookUpEditRenvivel";
			this.Alinan_DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.Alinan_DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Alinan_DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
			this.Alinan_DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(211, 20);
			this.Alinan_DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.Alinan_DovizIdLookUpEditRenvivel.TabIndex = 4;
			// 
			// ItemForAlinanTutar
			// 
			this.ItemForAlinanTutar.Control = this.AlinanTutarTextEditRenvivel;
			this.ItemForAlinanTutar.Location = new System.Drawing.Point(0, 72);
			this.ItemForAlinanTutar.MaxSize = new System.Drawing.Size(200, 24);
			this.ItemForAlinanTutar.MinSize = new System.Drawing.Size(50, 24);
			this.ItemForAlinanTutar.Name = "ItemForAlinanTutar";
			this.ItemForAlinanTutar.Size = new System.Drawing.Size(674, 24);
			this.ItemForAlinanTutar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForAlinanTutar.Text = "Alinan Tutar";
			this.ItemForAlinanTutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForAlinanTutar.TextSize = new System.Drawing.Size(80, 13);
			this.ItemForAlinanTutar.TextToControlDistance = 5;
			// 
			// AlinanTutarTextEditRenvivel
			// 
			this.AlinanTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "AlinanTutar", true));
			this.AlinanTutarTextEditRenvivel.Location = new System.Drawing.Point(99, 107);
			this.AlinanTutarTextEditRenvivel.Name = "AlinanTutarTextEditRenvivel";
			this.AlinanTutarTextEditRenvivel.Size = new System.Drawing.Size(111, 20);
			this.AlinanTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.AlinanTutarTextEditRenvivel.TabIndex = 5;
			// 
			// ItemForIslemKur
			// 
			this.ItemForIslemKur.Control = this.IslemKurTextEditRenvivel;
			this.ItemForIslemKur.Location = new System.Drawing.Point(0, 96);
			this.ItemForIslemKur.MaxSize = new System.Drawing.Size(200, 24);
			this.ItemForIslemKur.MinSize = new System.Drawing.Size(50, 24);
			this.ItemForIslemKur.Name = "ItemForIslemKur";
			this.ItemForIslemKur.Size = new System.Drawing.Size(674, 24);
			this.ItemForIslemKur.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForIslemKur.Text = "İşlem Kuru";
			this.ItemForIslemKur.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForIslemKur.TextSize = new System.Drawing.Size(80, 13);
			this.ItemForIslemKur.TextToControlDistance = 5;
			// 
			// IslemKurTextEditRenvivel
			// 
			this.IslemKurTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "IslemKur", true));
			this.IslemKurTextEditRenvivel.Location = new System.Drawing.Point(99, 131);
			this.IslemKurTextEditRenvivel.Name = "IslemKurTextEditRenvivel";
			this.IslemKurTextEditRenvivel.Properties.ReadOnly = true;
			this.IslemKurTextEditRenvivel.Size = new System.Drawing.Size(111, 20);
			this.IslemKurTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.IslemKurTextEditRenvivel.TabIndex = 6;
			// 
			// ItemForVerilen_DovizId
			// 
			this.ItemForVerilen_DovizId.Control = this.Verilen_DovizIdLookUpEditRenvivel;
			this.ItemForVerilen_DovizId.Location = new System.Drawing.Point(0, 120);
			this.ItemForVerilen_DovizId.MaxSize = new System.Drawing.Size(300, 24);
			this.ItemForVerilen_DovizId.MinSize = new System.Drawing.Size(143, 24);
			this.ItemForVerilen_DovizId.Name = "ItemForVerilen_DovizId";
			this.ItemForVerilen_DovizId.Size = new System.Drawing.Size(674, 24);
			this.ItemForVerilen_DovizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForVerilen_DovizId.Text = "Verilen Doviz";
			this.ItemForVerilen_DovizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForVerilen_DovizId.TextSize = new System.Drawing.Size(77, 13);
			this.ItemForVerilen_DovizId.TextToControlDistance = 9;
			// 
			// Verilen_DovizIdLookUpEditRenvivel
			// 
			this.Verilen_DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "Verilen_DovizId", true));
			this.Verilen_DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
			this.Verilen_DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(100, 155);
			this.Verilen_DovizIdLookUpEditRenvivel.Name = "Verilen_DovizIdLookUpEditRenvivel";
			this.Verilen_DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.Verilen_DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.Verilen_DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
			this.Verilen_DovizIdLookUpEditRenvivel.Properties.ReadOnly = true;
			this.Verilen_DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(210, 20);
			this.Verilen_DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.Verilen_DovizIdLookUpEditRenvivel.TabIndex = 7;
			// 
			// ItemForVerilenTutar
			// 
			this.ItemForVerilenTutar.Control = this.VerilenTutarTextEditRenvivel;
			this.ItemForVerilenTutar.Location = new System.Drawing.Point(0, 144);
			this.ItemForVerilenTutar.MaxSize = new System.Drawing.Size(200, 24);
			this.ItemForVerilenTutar.MinSize = new System.Drawing.Size(50, 24);
			this.ItemForVerilenTutar.Name = "ItemForVerilenTutar";
			this.ItemForVerilenTutar.Size = new System.Drawing.Size(674, 24);
			this.ItemForVerilenTutar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.ItemForVerilenTutar.Text = "Verilen Tutar";
			this.ItemForVerilenTutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForVerilenTutar.TextSize = new System.Drawing.Size(80, 13);
			this.ItemForVerilenTutar.TextToControlDistance = 5;
			// 
			// VerilenTutarTextEditRenvivel
			// 
			this.VerilenTutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "VerilenTutar", true));
			this.VerilenTutarTextEditRenvivel.Location = new System.Drawing.Point(99, 179);
			this.VerilenTutarTextEditRenvivel.Name = "VerilenTutarTextEditRenvivel";
			this.VerilenTutarTextEditRenvivel.Properties.ReadOnly = true;
			this.VerilenTutarTextEditRenvivel.Size = new System.Drawing.Size(111, 20);
			this.VerilenTutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
			this.VerilenTutarTextEditRenvivel.TabIndex = 0;
			// 
			// ItemForAciklama
			// 
			this.ItemForAciklama.Control = this.AciklamaTextEdit;
			this.ItemForAciklama.Location = new System.Drawing.Point(0, 168);
			this.ItemForAciklama.Name = "ItemForAciklama";
			this.ItemForAciklama.Size = new System.Drawing.Size(674, 61);
			this.ItemForAciklama.Text = "Aciklama";
			this.ItemForAciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.ItemForAciklama.TextSize = new System.Drawing.Size(80, 20);
			this.ItemForAciklama.TextToControlDistance = 5;
			// 
			// AciklamaTextEdit
			// 
			this.AciklamaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dovbozBindingSource, "Aciklama", true));
			this.AciklamaTextEdit.Location = new System.Drawing.Point(99, 203);
			this.AciklamaTextEdit.Name = "AciklamaTextEdit";
			this.AciklamaTextEdit.Size = new System.Drawing.Size(585, 20);
			this.AciklamaTextEdit.StyleController = this.velrevexDataLayoutControl1;
			this.AciklamaTextEdit.TabIndex = 8;
			// 
			// searchLookUpEdit1
			// 
			this.searchLookUpEdit1.EditValue = "Aramak İçin Yazınız";
			this.searchLookUpEdit1.Location = new System.Drawing.Point(99, 35);
			this.searchLookUpEdit1.Name = "searchLookUpEdit1";
			this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.searchLookUpEdit1.Properties.NullText = "Aramak için yazınız..";
			this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
			this.searchLookUpEdit1.Size = new System.Drawing.Size(211, 20);
			this.searchLookUpEdit1.StyleController = this.velrevexDataLayoutControl1;
			this.searchLookUpEdit1.TabIndex = 9;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.searchLookUpEdit1;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(300, 24);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(139, 24);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(674, 24);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.Text = "Misafir";
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(80, 13);
			this.layoutControlItem1.TextToControlDistance = 5;
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.ColumnFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// FrmDovboz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(698, 388);
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDovboz.IconOptions.Icon")));
			this.Name = "FrmDovboz";
			this.Text = "Doviz Bozum Listesi";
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
			((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dovbozBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlinan_DovizId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Alinan_DovizIdLookUpEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlinanTutar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AlinanTutarTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForIslemKur)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IslemKurTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForVerilen_DovizId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Verilen_DovizIdLookUpEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForVerilenTutar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VerilenTutarTextEditRenvivel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.BindingSource dovbozBindingSource;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem ItemForTarih;
		private DevExpress.XtraLayout.LayoutControlItem ItemForIslemKur;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAlinanTutar;
		private DevExpress.XtraLayout.LayoutControlItem ItemForVerilenTutar;
		private Base.Components.LookUpEditRenvivel Alinan_DovizIdLookUpEditRenvivel;
		private Base.Components.LookUpEditRenvivel Verilen_DovizIdLookUpEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAlinan_DovizId;
		private DevExpress.XtraLayout.LayoutControlItem ItemForVerilen_DovizId;
		private Base.Components.DateEditRenvivel TarihDateEditRenvivel;
		private Base.Components.TextEditRenvivel IslemKurTextEditRenvivel;
		private Base.Components.TextEditRenvivel AlinanTutarTextEditRenvivel;
		private Base.Components.TextEditRenvivel VerilenTutarTextEditRenvivel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraEditors.TextEdit AciklamaTextEdit;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
		private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
	}
}
