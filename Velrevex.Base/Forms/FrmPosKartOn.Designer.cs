namespace Velrevex.Base.Forms
{
    partial class FrmPosKartOn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosKartOn));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.Tanım = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditOdaNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAdSoyad = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditCinCout = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAcenta = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRezNo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKartNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.KartNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.posKartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForLimitKontrolu = new DevExpress.XtraLayout.LayoutControlItem();
            this.LimitKontroluComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForLimitTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.LimitTutarComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexEditableGridviewInheritance1 = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosKartTip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosOdenmezIkramId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitKontrolu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLimitTutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuncellemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ItemForPosKartTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosKartTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForRezId = new DevExpress.XtraLayout.LayoutControlItem();
            this.RezIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForPosOdenmezIkramId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosOdenmezIkramIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForIndirimOrani = new DevExpress.XtraLayout.LayoutControlItem();
            this.IndirimOraniTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.Tanım)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdaNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdSoyad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCinCout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAcenta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRezNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKartNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KartNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posKartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitKontrolu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitKontroluComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitTutarComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKartTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKartTipComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRezId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosOdenmezIkramId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOdenmezIkramIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIndirimOrani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndirimOraniTextEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditOdaNo);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRezNo);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditAdSoyad);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditCinCout);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditAcenta);
            this.velrevexDataLayoutControl1.Controls.Add(this.KartNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosOdenmezIkramIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.LimitKontroluComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosKartTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.LimitTutarComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.RezIdTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.IndirimOraniTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.posKartBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(635, 678);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(635, 678);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 678);
            this.pcNavigation.Size = new System.Drawing.Size(635, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(631, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 709);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(635, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(629, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(629, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.Tanım,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(615, 658);
            // 
            // Tanım
            // 
            this.Tanım.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Tanım.CaptionImageOptions.SvgImage")));
            this.Tanım.CustomizationFormText = "Tanım";
            this.Tanım.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem2});
            this.Tanım.Location = new System.Drawing.Point(0, 0);
            this.Tanım.Name = "Tanım";
            this.Tanım.Size = new System.Drawing.Size(615, 154);
            this.Tanım.Text = "Misafir Bilgileri";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditOdaNo;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(295, 24);
            this.layoutControlItem1.Text = "Oda No";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(77, 13);
            // 
            // textEditOdaNo
            // 
            this.textEditOdaNo.Location = new System.Drawing.Point(113, 58);
            this.textEditOdaNo.Name = "textEditOdaNo";
            this.textEditOdaNo.Size = new System.Drawing.Size(202, 20);
            this.textEditOdaNo.StyleController = this.velrevexDataLayoutControl1;
            this.textEditOdaNo.TabIndex = 4;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditAdSoyad;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(591, 24);
            this.layoutControlItem3.Text = "Adı Soyadı";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(77, 13);
            // 
            // textEditAdSoyad
            // 
            this.textEditAdSoyad.Location = new System.Drawing.Point(113, 82);
            this.textEditAdSoyad.Name = "textEditAdSoyad";
            this.textEditAdSoyad.Size = new System.Drawing.Size(498, 20);
            this.textEditAdSoyad.StyleController = this.velrevexDataLayoutControl1;
            this.textEditAdSoyad.TabIndex = 6;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditCinCout;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(591, 24);
            this.layoutControlItem4.Text = "Cin - Cout Tarihi";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(77, 13);
            // 
            // textEditCinCout
            // 
            this.textEditCinCout.Location = new System.Drawing.Point(113, 106);
            this.textEditCinCout.Name = "textEditCinCout";
            this.textEditCinCout.Size = new System.Drawing.Size(498, 20);
            this.textEditCinCout.StyleController = this.velrevexDataLayoutControl1;
            this.textEditCinCout.TabIndex = 7;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditAcenta;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(591, 24);
            this.layoutControlItem5.Text = "Acenta";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(77, 13);
            // 
            // textEditAcenta
            // 
            this.textEditAcenta.Location = new System.Drawing.Point(113, 130);
            this.textEditAcenta.Name = "textEditAcenta";
            this.textEditAcenta.Size = new System.Drawing.Size(498, 20);
            this.textEditAcenta.StyleController = this.velrevexDataLayoutControl1;
            this.textEditAcenta.TabIndex = 8;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.textEditRezNo;
            this.layoutControlItem2.Location = new System.Drawing.Point(295, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(296, 24);
            this.layoutControlItem2.Text = "Rez No";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(77, 13);
            // 
            // textEditRezNo
            // 
            this.textEditRezNo.Location = new System.Drawing.Point(408, 58);
            this.textEditRezNo.Name = "textEditRezNo";
            this.textEditRezNo.Size = new System.Drawing.Size(203, 20);
            this.textEditRezNo.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRezNo.TabIndex = 5;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.SvgImage")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKartNo,
            this.ItemForLimitKontrolu,
            this.ItemForLimitTutar,
            this.layoutControlItem6,
            this.ItemForPosKartTip,
            this.ItemForRezId,
            this.ItemForPosOdenmezIkramId,
            this.ItemForIndirimOrani});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 154);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(615, 504);
            this.layoutControlGroup3.Text = "Kart Bilgileri";
            // 
            // ItemForKartNo
            // 
            this.ItemForKartNo.Control = this.KartNoTextEditRenvivel;
            this.ItemForKartNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForKartNo.Name = "ItemForKartNo";
            this.ItemForKartNo.Size = new System.Drawing.Size(591, 24);
            this.ItemForKartNo.Text = "Kart No";
            this.ItemForKartNo.TextSize = new System.Drawing.Size(77, 13);
            // 
            // KartNoTextEditRenvivel
            // 
            this.KartNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "KartNo", true));
            this.KartNoTextEditRenvivel.Location = new System.Drawing.Point(113, 236);
            this.KartNoTextEditRenvivel.Name = "KartNoTextEditRenvivel";
            this.KartNoTextEditRenvivel.Size = new System.Drawing.Size(498, 20);
            this.KartNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KartNoTextEditRenvivel.TabIndex = 9;
            // 
            // posKartBindingSource
            // 
            this.posKartBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.PosKart);
            // 
            // ItemForLimitKontrolu
            // 
            this.ItemForLimitKontrolu.Control = this.LimitKontroluComboBoxEditRenvivel;
            this.ItemForLimitKontrolu.Location = new System.Drawing.Point(0, 120);
            this.ItemForLimitKontrolu.Name = "ItemForLimitKontrolu";
            this.ItemForLimitKontrolu.Size = new System.Drawing.Size(591, 24);
            this.ItemForLimitKontrolu.Text = "Limit Kontrolu";
            this.ItemForLimitKontrolu.TextSize = new System.Drawing.Size(77, 13);
            // 
            // LimitKontroluComboBoxEditRenvivel
            // 
            this.LimitKontroluComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "LimitKontrolu", true));
            this.LimitKontroluComboBoxEditRenvivel.Location = new System.Drawing.Point(113, 332);
            this.LimitKontroluComboBoxEditRenvivel.Name = "LimitKontroluComboBoxEditRenvivel";
            this.LimitKontroluComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LimitKontroluComboBoxEditRenvivel.Size = new System.Drawing.Size(498, 20);
            this.LimitKontroluComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.LimitKontroluComboBoxEditRenvivel.TabIndex = 11;
            // 
            // ItemForLimitTutar
            // 
            this.ItemForLimitTutar.Control = this.LimitTutarComboBoxEditRenvivel;
            this.ItemForLimitTutar.Location = new System.Drawing.Point(0, 144);
            this.ItemForLimitTutar.Name = "ItemForLimitTutar";
            this.ItemForLimitTutar.Size = new System.Drawing.Size(591, 24);
            this.ItemForLimitTutar.Text = "Limit Tutar";
            this.ItemForLimitTutar.TextSize = new System.Drawing.Size(77, 13);
            // 
            // LimitTutarComboBoxEditRenvivel
            // 
            this.LimitTutarComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "LimitTutar", true));
            this.LimitTutarComboBoxEditRenvivel.Location = new System.Drawing.Point(113, 356);
            this.LimitTutarComboBoxEditRenvivel.Name = "LimitTutarComboBoxEditRenvivel";
            this.LimitTutarComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LimitTutarComboBoxEditRenvivel.Size = new System.Drawing.Size(498, 20);
            this.LimitTutarComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.LimitTutarComboBoxEditRenvivel.TabIndex = 13;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(591, 278);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.filtilkref = 0;
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(24, 380);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.RefFiltreAct = null;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1});
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(587, 274);
            this.velrevexEditableGridviewInheritance1.TabIndex = 14;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colKartNo,
            this.colPosKartTip,
            this.colPosOdenmezIkramId,
            this.colLimitKontrolu,
            this.colLimitTutar,
            this.colGuncellemeTarihi,
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            // 
            // colKartNo
            // 
            this.colKartNo.Caption = "Kart Numarası";
            this.colKartNo.FieldName = "KartNo";
            this.colKartNo.Name = "colKartNo";
            this.colKartNo.OptionsColumn.AllowEdit = false;
            this.colKartNo.Visible = true;
            this.colKartNo.VisibleIndex = 1;
            // 
            // colPosKartTip
            // 
            this.colPosKartTip.Caption = "Kart Tipi";
            this.colPosKartTip.FieldName = "PosKartTip";
            this.colPosKartTip.Name = "colPosKartTip";
            this.colPosKartTip.OptionsColumn.AllowEdit = false;
            this.colPosKartTip.Visible = true;
            this.colPosKartTip.VisibleIndex = 2;
            // 
            // colPosOdenmezIkramId
            // 
            this.colPosOdenmezIkramId.Caption = "Ödenmez Adı";
            this.colPosOdenmezIkramId.FieldName = "PosOdenmezIkramId";
            this.colPosOdenmezIkramId.Name = "colPosOdenmezIkramId";
            this.colPosOdenmezIkramId.OptionsColumn.AllowEdit = false;
            this.colPosOdenmezIkramId.Visible = true;
            this.colPosOdenmezIkramId.VisibleIndex = 4;
            // 
            // colLimitKontrolu
            // 
            this.colLimitKontrolu.Caption = "Limit Kontrol";
            this.colLimitKontrolu.FieldName = "LimitKontrolu";
            this.colLimitKontrolu.Name = "colLimitKontrolu";
            this.colLimitKontrolu.OptionsColumn.AllowEdit = false;
            // 
            // colLimitTutar
            // 
            this.colLimitTutar.Caption = "Limit Tutarı";
            this.colLimitTutar.FieldName = "LimitTutar";
            this.colLimitTutar.Name = "colLimitTutar";
            this.colLimitTutar.OptionsColumn.AllowEdit = false;
            // 
            // colGuncellemeTarihi
            // 
            this.colGuncellemeTarihi.Caption = "Kayıt Tarihi";
            this.colGuncellemeTarihi.FieldName = "GuncellemeTarihi";
            this.colGuncellemeTarihi.Name = "colGuncellemeTarihi";
            this.colGuncellemeTarihi.OptionsColumn.AllowEdit = false;
            this.colGuncellemeTarihi.Visible = true;
            this.colGuncellemeTarihi.VisibleIndex = 5;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "Sil";
            this.gridColumn1.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn1.MaxWidth = 50;
            this.gridColumn1.MinWidth = 50;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 50;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AccessibleDescription = "";
            this.repositoryItemButtonEdit1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.repositoryItemButtonEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.repositoryItemButtonEdit1.AppearanceReadOnly.Options.UseFont = true;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Sil", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "İndirim Oranı";
            this.gridColumn2.FieldName = "IndirimOrani";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            // 
            // ItemForPosKartTip
            // 
            this.ItemForPosKartTip.Control = this.PosKartTipComboBoxEditRenvivel;
            this.ItemForPosKartTip.Location = new System.Drawing.Point(0, 48);
            this.ItemForPosKartTip.Name = "ItemForPosKartTip";
            this.ItemForPosKartTip.Size = new System.Drawing.Size(591, 24);
            this.ItemForPosKartTip.Text = "Kart Tipi";
            this.ItemForPosKartTip.TextSize = new System.Drawing.Size(77, 13);
            // 
            // PosKartTipComboBoxEditRenvivel
            // 
            this.PosKartTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "PosKartTip", true));
            this.PosKartTipComboBoxEditRenvivel.Location = new System.Drawing.Point(113, 260);
            this.PosKartTipComboBoxEditRenvivel.Name = "PosKartTipComboBoxEditRenvivel";
            this.PosKartTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosKartTipComboBoxEditRenvivel.Size = new System.Drawing.Size(498, 20);
            this.PosKartTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosKartTipComboBoxEditRenvivel.TabIndex = 12;
            // 
            // ItemForRezId
            // 
            this.ItemForRezId.Control = this.RezIdTextEdit;
            this.ItemForRezId.Enabled = false;
            this.ItemForRezId.Location = new System.Drawing.Point(0, 0);
            this.ItemForRezId.Name = "ItemForRezId";
            this.ItemForRezId.Size = new System.Drawing.Size(591, 24);
            this.ItemForRezId.Text = "Rez Id";
            this.ItemForRezId.TextSize = new System.Drawing.Size(77, 13);
            // 
            // RezIdTextEdit
            // 
            this.RezIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "RezId", true));
            this.RezIdTextEdit.Location = new System.Drawing.Point(113, 212);
            this.RezIdTextEdit.Name = "RezIdTextEdit";
            this.RezIdTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.RezIdTextEdit.Size = new System.Drawing.Size(498, 20);
            this.RezIdTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.RezIdTextEdit.TabIndex = 15;
            // 
            // ItemForPosOdenmezIkramId
            // 
            this.ItemForPosOdenmezIkramId.Control = this.PosOdenmezIkramIdLookUpEditRenvivel;
            this.ItemForPosOdenmezIkramId.Location = new System.Drawing.Point(0, 72);
            this.ItemForPosOdenmezIkramId.Name = "ItemForPosOdenmezIkramId";
            this.ItemForPosOdenmezIkramId.Size = new System.Drawing.Size(591, 24);
            this.ItemForPosOdenmezIkramId.Text = "Ödenmez Adı";
            this.ItemForPosOdenmezIkramId.TextSize = new System.Drawing.Size(77, 13);
            // 
            // PosOdenmezIkramIdLookUpEditRenvivel
            // 
            this.PosOdenmezIkramIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "PosOdenmezIkramId", true));
            this.PosOdenmezIkramIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosOdenmezIkramIdLookUpEditRenvivel.Location = new System.Drawing.Point(113, 284);
            this.PosOdenmezIkramIdLookUpEditRenvivel.Name = "PosOdenmezIkramIdLookUpEditRenvivel";
            this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosOdenmezIkramIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosOdenmezIkramIdLookUpEditRenvivel.Size = new System.Drawing.Size(498, 20);
            this.PosOdenmezIkramIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosOdenmezIkramIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // ItemForIndirimOrani
            // 
            this.ItemForIndirimOrani.Control = this.IndirimOraniTextEditRenvivel;
            this.ItemForIndirimOrani.Location = new System.Drawing.Point(0, 96);
            this.ItemForIndirimOrani.Name = "ItemForIndirimOrani";
            this.ItemForIndirimOrani.Size = new System.Drawing.Size(591, 24);
            this.ItemForIndirimOrani.Text = "İndirim Oranı";
            this.ItemForIndirimOrani.TextSize = new System.Drawing.Size(77, 13);
            // 
            // IndirimOraniTextEditRenvivel
            // 
            this.IndirimOraniTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posKartBindingSource, "IndirimOrani", true));
            this.IndirimOraniTextEditRenvivel.Location = new System.Drawing.Point(113, 308);
            this.IndirimOraniTextEditRenvivel.Name = "IndirimOraniTextEditRenvivel";
            this.IndirimOraniTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.IndirimOraniTextEditRenvivel.Properties.MaxLength = 2;
            this.IndirimOraniTextEditRenvivel.Size = new System.Drawing.Size(498, 20);
            this.IndirimOraniTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IndirimOraniTextEditRenvivel.TabIndex = 16;
            // 
            // FrmPosKartOn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 792);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosKartOn.IconOptions.Icon")));
            this.Name = "FrmPosKartOn";
            this.Text = "P.O.S Kart Tanımlama (FrmPosKartOn)";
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
            ((System.ComponentModel.ISupportInitialize)(this.Tanım)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditOdaNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdSoyad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCinCout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAcenta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRezNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKartNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KartNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posKartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitKontrolu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitKontroluComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLimitTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LimitTutarComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKartTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKartTipComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRezId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RezIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosOdenmezIkramId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosOdenmezIkramIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIndirimOrani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IndirimOraniTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource posKartBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup Tanım;
        private DevExpress.XtraEditors.TextEdit textEditOdaNo;
        private DevExpress.XtraEditors.TextEdit textEditRezNo;
        private DevExpress.XtraEditors.TextEdit textEditAdSoyad;
        private DevExpress.XtraEditors.TextEdit textEditCinCout;
        private DevExpress.XtraEditors.TextEdit textEditAcenta;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Components.TextEditRenvivel KartNoTextEditRenvivel;
        private Components.LookUpEditRenvivel PosOdenmezIkramIdLookUpEditRenvivel;
        private Components.ComboBoxEditRenvivel LimitKontroluComboBoxEditRenvivel;
        private Components.ComboBoxEditRenvivel PosKartTipComboBoxEditRenvivel;
        private Components.ComboBoxEditRenvivel LimitTutarComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKartNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosOdenmezIkramId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitKontrolu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosKartTip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLimitTutar;
        private Components.UserContol.VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colKartNo;
        private DevExpress.XtraGrid.Columns.GridColumn colPosKartTip;
        private DevExpress.XtraGrid.Columns.GridColumn colPosOdenmezIkramId;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitKontrolu;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitTutar;
        private DevExpress.XtraGrid.Columns.GridColumn colGuncellemeTarihi;
        private DevExpress.XtraEditors.TextEdit RezIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRezId;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private Components.TextEditRenvivel IndirimOraniTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIndirimOrani;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
