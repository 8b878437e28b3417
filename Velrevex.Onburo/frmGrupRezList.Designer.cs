namespace Velrevex.Onburo
{
    partial class FrmGrupRezList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrevex.Onburo.FrmGrupRezList));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbSilinmis = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.popupContainerEditRenvivel1 = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.voucherNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.btnTemizle = new DevExpress.XtraEditors.SimpleButton();
            this.acentaAdiPopupEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.btnFiltre = new DevExpress.XtraEditors.SimpleButton();
            this.cinTarihFilterStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.coutTarihStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.cinTarihFilterEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.coutTarihEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.rezNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.IslenmeTarihStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.IslenmeTarihEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.SatTarihStartDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.SatTarihEndDateEdit = new Velrevex.Base.Components.VelrevexDateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(Velrevex.Base.Forms.BekleForm), true, true);
            this.txtgrupadi = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pansiyonpopup = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSilinmis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaAdiPopupEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrupadi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pansiyonpopup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 521);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1241, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1235, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1235, 53);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1241, 125);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Filtreler";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.pansiyonpopup);
            this.layoutControl1.Controls.Add(this.txtgrupadi);
            this.layoutControl1.Controls.Add(this.cmbSilinmis);
            this.layoutControl1.Controls.Add(this.popupContainerEditRenvivel1);
            this.layoutControl1.Controls.Add(this.voucherNoTextEditRenvivel);
            this.layoutControl1.Controls.Add(this.btnTemizle);
            this.layoutControl1.Controls.Add(this.acentaAdiPopupEditRenvivel);
            this.layoutControl1.Controls.Add(this.btnFiltre);
            this.layoutControl1.Controls.Add(this.cinTarihFilterStartDateEdit);
            this.layoutControl1.Controls.Add(this.coutTarihStartDateEdit);
            this.layoutControl1.Controls.Add(this.cinTarihFilterEndDateEdit);
            this.layoutControl1.Controls.Add(this.coutTarihEndDateEdit);
            this.layoutControl1.Controls.Add(this.rezNoTextEditRenvivel);
            this.layoutControl1.Controls.Add(this.IslenmeTarihStartDateEdit);
            this.layoutControl1.Controls.Add(this.IslenmeTarihEndDateEdit);
            this.layoutControl1.Controls.Add(this.SatTarihStartDateEdit);
            this.layoutControl1.Controls.Add(this.SatTarihEndDateEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1237, 477);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbSilinmis
            // 
            this.cmbSilinmis.EditValue = "Hariç";
            this.cmbSilinmis.Location = new System.Drawing.Point(383, 76);
            this.cmbSilinmis.Name = "cmbSilinmis";
            this.cmbSilinmis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSilinmis.Properties.Items.AddRange(new object[] {
            "Hariç",
            "Dahil",
            "Sadece Silinenler"});
            this.cmbSilinmis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSilinmis.Size = new System.Drawing.Size(169, 20);
            this.cmbSilinmis.StyleController = this.layoutControl1;
            this.cmbSilinmis.TabIndex = 18;
            // 
            // popupContainerEditRenvivel1
            // 
            this.popupContainerEditRenvivel1.DataSource = null;
            this.popupContainerEditRenvivel1.Location = new System.Drawing.Point(383, 52);
            this.popupContainerEditRenvivel1.Name = "popupContainerEditRenvivel1";
            this.popupContainerEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivel1.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivel1.Size = new System.Drawing.Size(169, 20);
            this.popupContainerEditRenvivel1.StyleController = this.layoutControl1;
            this.popupContainerEditRenvivel1.TabIndex = 16;
            // 
            // voucherNoTextEditRenvivel
            // 
            this.voucherNoTextEditRenvivel.Location = new System.Drawing.Point(112, 4);
            this.voucherNoTextEditRenvivel.Name = "voucherNoTextEditRenvivel";
            this.voucherNoTextEditRenvivel.Size = new System.Drawing.Size(159, 20);
            this.voucherNoTextEditRenvivel.StyleController = this.layoutControl1;
            this.voucherNoTextEditRenvivel.TabIndex = 13;
            // 
            // btnTemizle
            // 
            this.btnTemizle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTemizle.ImageOptions.Image")));
            this.btnTemizle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnTemizle.Location = new System.Drawing.Point(1117, 4);
            this.btnTemizle.Name = "btnTemizle";
            this.btnTemizle.Size = new System.Drawing.Size(116, 31);
            this.btnTemizle.StyleController = this.layoutControl1;
            this.btnTemizle.TabIndex = 12;
            this.btnTemizle.Text = "Filtreleri Temizle";
            // 
            // acentaAdiPopupEditRenvivel
            // 
            this.acentaAdiPopupEditRenvivel.DataSource = null;
            this.acentaAdiPopupEditRenvivel.Location = new System.Drawing.Point(383, 4);
            this.acentaAdiPopupEditRenvivel.Name = "acentaAdiPopupEditRenvivel";
            this.acentaAdiPopupEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.acentaAdiPopupEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.acentaAdiPopupEditRenvivel.Size = new System.Drawing.Size(169, 20);
            this.acentaAdiPopupEditRenvivel.StyleController = this.layoutControl1;
            this.acentaAdiPopupEditRenvivel.TabIndex = 5;
            // 
            // btnFiltre
            // 
            this.btnFiltre.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltre.ImageOptions.Image")));
            this.btnFiltre.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFiltre.Location = new System.Drawing.Point(1013, 4);
            this.btnFiltre.Name = "btnFiltre";
            this.btnFiltre.Size = new System.Drawing.Size(100, 31);
            this.btnFiltre.StyleController = this.layoutControl1;
            this.btnFiltre.TabIndex = 9;
            this.btnFiltre.Text = "Filtrele";
            // 
            // cinTarihFilterStartDateEdit
            // 
            this.cinTarihFilterStartDateEdit.EditValue = null;
            this.cinTarihFilterStartDateEdit.Location = new System.Drawing.Point(664, 4);
            this.cinTarihFilterStartDateEdit.Name = "cinTarihFilterStartDateEdit";
            this.cinTarihFilterStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cinTarihFilterStartDateEdit.Size = new System.Drawing.Size(116, 20);
            this.cinTarihFilterStartDateEdit.StyleController = this.layoutControl1;
            this.cinTarihFilterStartDateEdit.TabIndex = 0;
            // 
            // coutTarihStartDateEdit
            // 
            this.coutTarihStartDateEdit.EditValue = null;
            this.coutTarihStartDateEdit.Location = new System.Drawing.Point(664, 52);
            this.coutTarihStartDateEdit.Name = "coutTarihStartDateEdit";
            this.coutTarihStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.coutTarihStartDateEdit.Size = new System.Drawing.Size(116, 20);
            this.coutTarihStartDateEdit.StyleController = this.layoutControl1;
            this.coutTarihStartDateEdit.TabIndex = 2;
            // 
            // cinTarihFilterEndDateEdit
            // 
            this.cinTarihFilterEndDateEdit.EditValue = null;
            this.cinTarihFilterEndDateEdit.Location = new System.Drawing.Point(664, 28);
            this.cinTarihFilterEndDateEdit.Name = "cinTarihFilterEndDateEdit";
            this.cinTarihFilterEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cinTarihFilterEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.cinTarihFilterEndDateEdit.Size = new System.Drawing.Size(116, 20);
            this.cinTarihFilterEndDateEdit.StyleController = this.layoutControl1;
            this.cinTarihFilterEndDateEdit.TabIndex = 1;
            // 
            // coutTarihEndDateEdit
            // 
            this.coutTarihEndDateEdit.EditValue = null;
            this.coutTarihEndDateEdit.Location = new System.Drawing.Point(664, 76);
            this.coutTarihEndDateEdit.Name = "coutTarihEndDateEdit";
            this.coutTarihEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.coutTarihEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.coutTarihEndDateEdit.Size = new System.Drawing.Size(116, 20);
            this.coutTarihEndDateEdit.StyleController = this.layoutControl1;
            this.coutTarihEndDateEdit.TabIndex = 3;
            // 
            // rezNoTextEditRenvivel
            // 
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(112, 28);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(159, 20);
            this.rezNoTextEditRenvivel.StyleController = this.layoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 13;
            // 
            // IslenmeTarihStartDateEdit
            // 
            this.IslenmeTarihStartDateEdit.EditValue = null;
            this.IslenmeTarihStartDateEdit.Location = new System.Drawing.Point(892, 4);
            this.IslenmeTarihStartDateEdit.Name = "IslenmeTarihStartDateEdit";
            this.IslenmeTarihStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.IslenmeTarihStartDateEdit.Size = new System.Drawing.Size(117, 20);
            this.IslenmeTarihStartDateEdit.StyleController = this.layoutControl1;
            this.IslenmeTarihStartDateEdit.TabIndex = 3;
            // 
            // IslenmeTarihEndDateEdit
            // 
            this.IslenmeTarihEndDateEdit.EditValue = null;
            this.IslenmeTarihEndDateEdit.Location = new System.Drawing.Point(892, 28);
            this.IslenmeTarihEndDateEdit.Name = "IslenmeTarihEndDateEdit";
            this.IslenmeTarihEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IslenmeTarihEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.IslenmeTarihEndDateEdit.Size = new System.Drawing.Size(117, 20);
            this.IslenmeTarihEndDateEdit.StyleController = this.layoutControl1;
            this.IslenmeTarihEndDateEdit.TabIndex = 3;
            // 
            // SatTarihStartDateEdit
            // 
            this.SatTarihStartDateEdit.EditValue = null;
            this.SatTarihStartDateEdit.Location = new System.Drawing.Point(892, 52);
            this.SatTarihStartDateEdit.Name = "SatTarihStartDateEdit";
            this.SatTarihStartDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihStartDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihStartDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatTarihStartDateEdit.Size = new System.Drawing.Size(117, 20);
            this.SatTarihStartDateEdit.StyleController = this.layoutControl1;
            this.SatTarihStartDateEdit.TabIndex = 3;
            // 
            // SatTarihEndDateEdit
            // 
            this.SatTarihEndDateEdit.EditValue = null;
            this.SatTarihEndDateEdit.Location = new System.Drawing.Point(892, 76);
            this.SatTarihEndDateEdit.Name = "SatTarihEndDateEdit";
            this.SatTarihEndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihEndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SatTarihEndDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatTarihEndDateEdit.Size = new System.Drawing.Size(117, 20);
            this.SatTarihEndDateEdit.StyleController = this.layoutControl1;
            this.SatTarihEndDateEdit.TabIndex = 3;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1237, 477);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem11,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(271, 473);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.voucherNoTextEditRenvivel;
            this.layoutControlItem9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem9.ImageOptions.Image")));
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem9.Text = "Voucher No";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.acentaAdiPopupEditRenvivel;
            this.layoutControlItem3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem3.ImageOptions.Image")));
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem3.Text = "Acenta";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rezNoTextEditRenvivel;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem11.ImageOptions.Image")));
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(271, 24);
            this.layoutControlItem11.Text = "Rez. No";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem2});
            this.layoutControlGroup3.Location = new System.Drawing.Point(552, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(228, 473);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cinTarihFilterStartDateEdit;
            this.layoutControlItem6.CustomizationFormText = "C/In Başlangıç";
            this.layoutControlItem6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem6.ImageOptions.Image")));
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem6.Text = "C/In Başlangıç";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cinTarihFilterEndDateEdit;
            this.layoutControlItem1.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem1.ImageOptions.Image")));
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem1.Text = "C/In Bitiş";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.coutTarihStartDateEdit;
            this.layoutControlItem7.CustomizationFormText = "C/Out Tarihi";
            this.layoutControlItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem7.ImageOptions.Image")));
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(228, 24);
            this.layoutControlItem7.Text = "C/Out Başlangıç";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.coutTarihEndDateEdit;
            this.layoutControlItem2.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem2.ImageOptions.Image")));
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(228, 401);
            this.layoutControlItem2.Text = "C/Out Bitiş";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlGroup6});
            this.layoutControlGroup4.Location = new System.Drawing.Point(780, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(453, 473);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.IslenmeTarihStartDateEdit;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem16.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem16.ImageOptions.Image")));
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem16.Text = "İşlenme Başlangıç";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.IslenmeTarihEndDateEdit;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem17.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem17.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem17.ImageOptions.Image")));
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem17.Text = "İşlenme Bitiş";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.SatTarihStartDateEdit;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem18.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem18.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem18.ImageOptions.Image")));
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(229, 24);
            this.layoutControlItem18.Text = "Satış Başlangıç";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.SatTarihEndDateEdit;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem19.CustomizationFormText = "C/In Tarihi";
            this.layoutControlItem19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem19.ImageOptions.Image")));
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(229, 401);
            this.layoutControlItem19.Text = "Satış Bitiş";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem10});
            this.layoutControlGroup6.Location = new System.Drawing.Point(229, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(224, 473);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnTemizle;
            this.layoutControlItem8.Location = new System.Drawing.Point(104, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(120, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(120, 473);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnFiltre;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(120, 35);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(100, 35);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(104, 473);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem20,
            this.layoutControlItem3,
            this.layoutControlItem5});
            this.layoutControlGroup5.Location = new System.Drawing.Point(271, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(281, 473);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.popupContainerEditRenvivel1;
            this.layoutControlItem14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem14.ImageOptions.Image")));
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem14.Text = "Rez Durumu";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(105, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.cmbSilinmis;
            this.layoutControlItem20.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem20.ImageOptions.Image")));
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(281, 401);
            this.layoutControlItem20.Text = "Silinmiş";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(105, 16);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // txtgrupadi
            // 
            this.txtgrupadi.Location = new System.Drawing.Point(112, 52);
            this.txtgrupadi.Name = "txtgrupadi";
            this.txtgrupadi.Size = new System.Drawing.Size(159, 20);
            this.txtgrupadi.StyleController = this.layoutControl1;
            this.txtgrupadi.TabIndex = 19;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtgrupadi;
            this.layoutControlItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem4.ImageOptions.Image")));
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(271, 425);
            this.layoutControlItem4.Text = "Grup Adı";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 16);
            // 
            // pansiyonpopup
            // 
            this.pansiyonpopup.DataSource = null;
            this.pansiyonpopup.Location = new System.Drawing.Point(383, 28);
            this.pansiyonpopup.Name = "pansiyonpopup";
            this.pansiyonpopup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pansiyonpopup.Properties.ShowPopupCloseButton = false;
            this.pansiyonpopup.Size = new System.Drawing.Size(169, 20);
            this.pansiyonpopup.StyleController = this.layoutControl1;
            this.pansiyonpopup.TabIndex = 20;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.pansiyonpopup;
            this.layoutControlItem5.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlItem5.ImageOptions.Image")));
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem5.Text = "Pansiyon";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(105, 16);
            // 
            // FrmGrupRezList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 604);
            this.Controls.Add(this.groupControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmGrupRezList.IconOptions.Icon")));
            this.Name = "FrmGrupRezList";
            this.Text = "Grup Rezervasyon Listeleri";
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.groupControl1, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSilinmis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.voucherNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaAdiPopupEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cinTarihFilterEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coutTarihEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslenmeTarihEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihStartDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatTarihEndDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtgrupadi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pansiyonpopup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Velrevex.Base.Components.VelrevexDateEdit cinTarihFilterStartDateEdit;
        private Velrevex.Base.Components.VelrevexDateEdit coutTarihStartDateEdit;
        private Velrevex.Base.Components.VelrevexDateEdit cinTarihFilterEndDateEdit;
        private Velrevex.Base.Components.VelrevexDateEdit coutTarihEndDateEdit;
        private Velrevex.Base.Components.PopupContainerEditRenvivel acentaAdiPopupEditRenvivel;
        private DevExpress.XtraEditors.SimpleButton btnFiltre;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private Base.Components.TextEditRenvivel voucherNoTextEditRenvivel;
        private Base.Components.TextEditRenvivel rezNoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private Base.Components.VelrevexDateEdit IslenmeTarihStartDateEdit;
        private Base.Components.VelrevexDateEdit IslenmeTarihEndDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.SimpleButton btnTemizle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private Base.Components.VelrevexDateEdit SatTarihStartDateEdit;
        private Base.Components.VelrevexDateEdit SatTarihEndDateEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private Base.Components.PopupContainerEditRenvivel popupContainerEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private Base.Components.ComboBoxEditRenvivel cmbSilinmis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private Base.Components.TextEditRenvivel txtgrupadi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private Base.Components.PopupContainerEditRenvivel pansiyonpopup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
