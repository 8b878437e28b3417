namespace Velrevex.Onburo
{
    partial class FrmExtraFolio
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
            this.rezViewerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezStatusComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForgecelemeAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeAcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezgecelemeodaid = new Velrevex.Base.Components.PopupContainerEditRenvivelTekSecim();
            this.ItemForrezVoucher = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezVoucherTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemePansiyonId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemePansiyonIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezSatisTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSatisTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezCinTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCinTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForgecelemePax = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemePaxTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeFre = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeFreTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezRezDetayEkAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkAciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemeGecelemeMusteriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeMusterilerMCokluMusteri = new Velrevex.Base.Components.MCokluMusteri();
            this.ItemForrezRezDetayEkIslenmeTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezCoutTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCoutTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezTuruComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForgecelemeChi = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeChiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeBeb = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeBebTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeOdaSayisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaSayisiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeOdaKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeFiyatKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeFiyatKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForrezRezDetayEkVipId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkVipIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezRezDetayEkUlkeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeGecelemeDetayEkOdemeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeGecelemeDetayEkPazarId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelememusteriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelememusterilerMCokluMusteri = new Velrevex.Base.Components.MCokluMusteri();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezgecelemeodaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePansiyonId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePansiyonIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSatisTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePaxTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFreTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkIslenmeTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTuruComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeChiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeBeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeBebTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaSayisiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkVipId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkUlkeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkOdemeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkPazarId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelememusteriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.rezNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCinTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCoutTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezStatusComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezTuruComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezSatisTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezVoucherTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkIslenmeTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkAciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeAcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaSayisiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezgecelemeodaid);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemePaxTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeChiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeFreTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeBebTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeFiyatKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemePansiyonIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelememusterilerMCokluMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeMusterilerMCokluMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkVipIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkUlkeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelememusteriler});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1104, 434);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1104, 434);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 434);
            this.pcNavigation.Size = new System.Drawing.Size(1104, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1100, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 465);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 68);
            this.dockbtn.Size = new System.Drawing.Size(1104, 68);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1096, 40);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1096, 40);
            // 
            // rezViewerBindingSource
            // 
            this.rezViewerBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.RezViewer);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1104, 434);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup7,
            this.ItemForrezRezDetayEkAciklama,
            this.layoutControlGroup6,
            this.layoutControlGroup8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1104, 434);
            this.layoutControlGroup3.Text = "Extra Folio";
            // 
            // ItemForrezNo
            // 
            this.ItemForrezNo.Control = this.rezNoTextEditRenvivel;
            this.ItemForrezNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezNo.Name = "ItemForrezNo";
            this.ItemForrezNo.Size = new System.Drawing.Size(415, 24);
            this.ItemForrezNo.Text = "No";
            this.ItemForrezNo.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezNoTextEditRenvivel
            // 
            this.rezNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewerBindingSource, "rez.No", true));
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(84, 32);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.rezNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForrezStatus
            // 
            this.ItemForrezStatus.Control = this.rezStatusComboBoxEditRenvivel;
            this.ItemForrezStatus.Location = new System.Drawing.Point(0, 168);
            this.ItemForrezStatus.Name = "ItemForrezStatus";
            this.ItemForrezStatus.Size = new System.Drawing.Size(641, 24);
            this.ItemForrezStatus.Text = "Durumu";
            this.ItemForrezStatus.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezStatusComboBoxEditRenvivel
            // 
            this.rezStatusComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.Status", true));
            this.rezStatusComboBoxEditRenvivel.Location = new System.Drawing.Point(523, 302);
            this.rezStatusComboBoxEditRenvivel.Name = "rezStatusComboBoxEditRenvivel";
            this.rezStatusComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezStatusComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezStatusComboBoxEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.rezStatusComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezStatusComboBoxEditRenvivel.TabIndex = 7;
            // 
            // ItemForgecelemeAcentaId
            // 
            this.ItemForgecelemeAcentaId.Control = this.gecelemeAcentaIdLookUpEditRenvivel;
            this.ItemForgecelemeAcentaId.Location = new System.Drawing.Point(0, 24);
            this.ItemForgecelemeAcentaId.Name = "ItemForgecelemeAcentaId";
            this.ItemForgecelemeAcentaId.Size = new System.Drawing.Size(415, 24);
            this.ItemForgecelemeAcentaId.Text = "Acenta";
            this.ItemForgecelemeAcentaId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemeAcentaIdLookUpEditRenvivel
            // 
            this.gecelemeAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.AcentaId", true));
            this.gecelemeAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(84, 56);
            this.gecelemeAcentaIdLookUpEditRenvivel.Name = "gecelemeAcentaIdLookUpEditRenvivel";
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.gecelemeAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeAcentaIdLookUpEditRenvivel.TabIndex = 16;
            // 
            // ItemForgecelemeOdaId
            // 
            this.ItemForgecelemeOdaId.Control = this.rezgecelemeodaid;
            this.ItemForgecelemeOdaId.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeOdaId.Name = "ItemForgecelemeOdaId";
            this.ItemForgecelemeOdaId.Size = new System.Drawing.Size(415, 24);
            this.ItemForgecelemeOdaId.Text = "Oda No";
            this.ItemForgecelemeOdaId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezgecelemeodaid
            // 
            this.rezgecelemeodaid.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaId", true));
            this.rezgecelemeodaid.DataSource = null;
            this.rezgecelemeodaid.EditValue = "";
            this.rezgecelemeodaid.EditValue = null;
            this.rezgecelemeodaid.Location = new System.Drawing.Point(84, 242);
            this.rezgecelemeodaid.Name = "rezgecelemeodaid";
            this.rezgecelemeodaid.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rezgecelemeodaid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezgecelemeodaid.Properties.ShowPopupCloseButton = false;
            this.rezgecelemeodaid.Size = new System.Drawing.Size(341, 20);
            this.rezgecelemeodaid.StyleController = this.velrevexDataLayoutControl1;
            this.rezgecelemeodaid.TabIndex = 18;
            // 
            // ItemForrezVoucher
            // 
            this.ItemForrezVoucher.Control = this.rezVoucherTextEditRenvivel;
            this.ItemForrezVoucher.Location = new System.Drawing.Point(0, 144);
            this.ItemForrezVoucher.Name = "ItemForrezVoucher";
            this.ItemForrezVoucher.Size = new System.Drawing.Size(415, 24);
            this.ItemForrezVoucher.Text = "Voucher";
            this.ItemForrezVoucher.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezVoucherTextEditRenvivel
            // 
            this.rezVoucherTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.Voucher", true));
            this.rezVoucherTextEditRenvivel.Location = new System.Drawing.Point(84, 176);
            this.rezVoucherTextEditRenvivel.Name = "rezVoucherTextEditRenvivel";
            this.rezVoucherTextEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.rezVoucherTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezVoucherTextEditRenvivel.TabIndex = 11;
            // 
            // ItemForgecelemePansiyonId
            // 
            this.ItemForgecelemePansiyonId.Control = this.gecelemePansiyonIdLookUpEditRenvivel;
            this.ItemForgecelemePansiyonId.Location = new System.Drawing.Point(0, 96);
            this.ItemForgecelemePansiyonId.Name = "ItemForgecelemePansiyonId";
            this.ItemForgecelemePansiyonId.Size = new System.Drawing.Size(641, 24);
            this.ItemForgecelemePansiyonId.Text = "Pansiyon";
            this.ItemForgecelemePansiyonId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemePansiyonIdLookUpEditRenvivel
            // 
            this.gecelemePansiyonIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.PansiyonId", true));
            this.gecelemePansiyonIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemePansiyonIdLookUpEditRenvivel.Location = new System.Drawing.Point(523, 230);
            this.gecelemePansiyonIdLookUpEditRenvivel.Name = "gecelemePansiyonIdLookUpEditRenvivel";
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemePansiyonIdLookUpEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.gecelemePansiyonIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemePansiyonIdLookUpEditRenvivel.TabIndex = 25;
            // 
            // ItemForrezSatisTarih
            // 
            this.ItemForrezSatisTarih.Control = this.rezSatisTarihDateEditRenvivel;
            this.ItemForrezSatisTarih.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezSatisTarih.Name = "ItemForrezSatisTarih";
            this.ItemForrezSatisTarih.Size = new System.Drawing.Size(415, 24);
            this.ItemForrezSatisTarih.Text = "Satış Tarihi";
            this.ItemForrezSatisTarih.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezSatisTarihDateEditRenvivel
            // 
            this.rezSatisTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.SatisTarih", true));
            this.rezSatisTarihDateEditRenvivel.EditValue = null;
            this.rezSatisTarihDateEditRenvivel.Location = new System.Drawing.Point(84, 80);
            this.rezSatisTarihDateEditRenvivel.Name = "rezSatisTarihDateEditRenvivel";
            this.rezSatisTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezSatisTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rezSatisTarihDateEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.rezSatisTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSatisTarihDateEditRenvivel.TabIndex = 10;
            // 
            // ItemForrezCinTarih
            // 
            this.ItemForrezCinTarih.Control = this.rezCinTarihDateEditRenvivel;
            this.ItemForrezCinTarih.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezCinTarih.Name = "ItemForrezCinTarih";
            this.ItemForrezCinTarih.Size = new System.Drawing.Size(415, 24);
            this.ItemForrezCinTarih.Text = "C-In Tarihi";
            this.ItemForrezCinTarih.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezCinTarihDateEditRenvivel
            // 
            this.rezCinTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.CinTarih", true));
            this.rezCinTarihDateEditRenvivel.EditValue = null;
            this.rezCinTarihDateEditRenvivel.Location = new System.Drawing.Point(84, 128);
            this.rezCinTarihDateEditRenvivel.Name = "rezCinTarihDateEditRenvivel";
            this.rezCinTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rezCinTarihDateEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.rezCinTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezCinTarihDateEditRenvivel.TabIndex = 5;
            // 
            // ItemForgecelemePax
            // 
            this.ItemForgecelemePax.Control = this.gecelemePaxTextEditRenvivel;
            this.ItemForgecelemePax.Location = new System.Drawing.Point(258, 0);
            this.ItemForgecelemePax.Name = "ItemForgecelemePax";
            this.ItemForgecelemePax.Size = new System.Drawing.Size(205, 32);
            this.ItemForgecelemePax.Text = "Pax";
            this.ItemForgecelemePax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithControl;
            this.ItemForgecelemePax.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemePax.TextToControlDistance = 5;
            // 
            // gecelemePaxTextEditRenvivel
            // 
            this.gecelemePaxTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.Pax", true));
            this.gecelemePaxTextEditRenvivel.Location = new System.Drawing.Point(317, 392);
            this.gecelemePaxTextEditRenvivel.Name = "gecelemePaxTextEditRenvivel";
            this.gecelemePaxTextEditRenvivel.Size = new System.Drawing.Size(156, 20);
            this.gecelemePaxTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemePaxTextEditRenvivel.TabIndex = 19;
            // 
            // ItemForgecelemeFre
            // 
            this.ItemForgecelemeFre.Control = this.gecelemeFreTextEditRenvivel;
            this.ItemForgecelemeFre.Location = new System.Drawing.Point(669, 0);
            this.ItemForgecelemeFre.Name = "ItemForgecelemeFre";
            this.ItemForgecelemeFre.Size = new System.Drawing.Size(205, 32);
            this.ItemForgecelemeFre.Text = "Free";
            this.ItemForgecelemeFre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithControl;
            this.ItemForgecelemeFre.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeFre.TextToControlDistance = 5;
            // 
            // gecelemeFreTextEditRenvivel
            // 
            this.gecelemeFreTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.Fre", true));
            this.gecelemeFreTextEditRenvivel.Location = new System.Drawing.Point(728, 392);
            this.gecelemeFreTextEditRenvivel.Name = "gecelemeFreTextEditRenvivel";
            this.gecelemeFreTextEditRenvivel.Size = new System.Drawing.Size(156, 20);
            this.gecelemeFreTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFreTextEditRenvivel.TabIndex = 21;
            // 
            // ItemForrezRezDetayEkAciklama
            // 
            this.ItemForrezRezDetayEkAciklama.Control = this.rezRezDetayEkAciklamaTextEditRenvivel;
            this.ItemForrezRezDetayEkAciklama.Location = new System.Drawing.Point(439, 336);
            this.ItemForrezRezDetayEkAciklama.Name = "ItemForrezRezDetayEkAciklama";
            this.ItemForrezRezDetayEkAciklama.Size = new System.Drawing.Size(665, 24);
            this.ItemForrezRezDetayEkAciklama.Text = "Açıklama";
            this.ItemForrezRezDetayEkAciklama.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezRezDetayEkAciklamaTextEditRenvivel
            // 
            this.rezRezDetayEkAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewerBindingSource, "rez.RezDetayEk.Aciklama", true));
            this.rezRezDetayEkAciklamaTextEditRenvivel.Location = new System.Drawing.Point(511, 338);
            this.rezRezDetayEkAciklamaTextEditRenvivel.Name = "rezRezDetayEkAciklamaTextEditRenvivel";
            this.rezRezDetayEkAciklamaTextEditRenvivel.Size = new System.Drawing.Size(591, 20);
            this.rezRezDetayEkAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkAciklamaTextEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeGecelemeMusteriler});
            this.layoutControlGroup5.Location = new System.Drawing.Point(439, 0);
            this.layoutControlGroup5.Name = "innerAutoGeneratedGroup3";
            this.layoutControlGroup5.Size = new System.Drawing.Size(665, 102);
            this.layoutControlGroup5.Text = "Folio Kişi Bilgisi";
            // 
            // ItemForgecelemeGecelemeMusteriler
            // 
            this.ItemForgecelemeGecelemeMusteriler.Control = this.gecelemeGecelemeMusterilerMCokluMusteri;
            this.ItemForgecelemeGecelemeMusteriler.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.Name = "ItemForgecelemeGecelemeMusteriler";
            this.ItemForgecelemeGecelemeMusteriler.Size = new System.Drawing.Size(641, 60);
            this.ItemForgecelemeGecelemeMusteriler.StartNewLine = true;
            this.ItemForgecelemeGecelemeMusteriler.Text = "Geceleme Musteriler";
            this.ItemForgecelemeGecelemeMusteriler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.TextVisible = false;
            // 
            // gecelemeGecelemeMusterilerMCokluMusteri
            // 
            this.gecelemeGecelemeMusterilerMCokluMusteri.AAltModel = null;
            this.gecelemeGecelemeMusterilerMCokluMusteri.DataBindings.Add(new System.Windows.Forms.Binding("AAltModel", this.rezViewerBindingSource, "geceleme.GecelemeMusteriler", true));
            this.gecelemeGecelemeMusterilerMCokluMusteri.liste = null;
            this.gecelemeGecelemeMusterilerMCokluMusteri.Location = new System.Drawing.Point(453, 32);
            this.gecelemeGecelemeMusterilerMCokluMusteri.Name = "gecelemeGecelemeMusterilerMCokluMusteri";
            this.gecelemeGecelemeMusterilerMCokluMusteri.Size = new System.Drawing.Size(637, 56);
            this.gecelemeGecelemeMusterilerMCokluMusteri.TabIndex = 27;
            // 
            // ItemForrezRezDetayEkIslenmeTarih
            // 
            this.ItemForrezRezDetayEkIslenmeTarih.Control = this.rezRezDetayEkIslenmeTarihDateEditRenvivel;
            this.ItemForrezRezDetayEkIslenmeTarih.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezRezDetayEkIslenmeTarih.Name = "ItemForrezRezDetayEkIslenmeTarih";
            this.ItemForrezRezDetayEkIslenmeTarih.Size = new System.Drawing.Size(415, 24);
            this.ItemForrezRezDetayEkIslenmeTarih.Text = "İşlenme Tarihi";
            this.ItemForrezRezDetayEkIslenmeTarih.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezRezDetayEkIslenmeTarihDateEditRenvivel
            // 
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.RezDetayEk.IslenmeTarih", true));
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.EditValue = null;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Location = new System.Drawing.Point(84, 104);
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Name = "rezRezDetayEkIslenmeTarihDateEditRenvivel";
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.TabIndex = 12;
            // 
            // ItemForrezCoutTarih
            // 
            this.ItemForrezCoutTarih.Control = this.rezCoutTarihDateEditRenvivel;
            this.ItemForrezCoutTarih.Location = new System.Drawing.Point(0, 120);
            this.ItemForrezCoutTarih.Name = "ItemForrezCoutTarih";
            this.ItemForrezCoutTarih.Size = new System.Drawing.Size(415, 24);
            this.ItemForrezCoutTarih.Text = "C-Out Tarihi";
            this.ItemForrezCoutTarih.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezCoutTarihDateEditRenvivel
            // 
            this.rezCoutTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.CoutTarih", true));
            this.rezCoutTarihDateEditRenvivel.EditValue = null;
            this.rezCoutTarihDateEditRenvivel.Location = new System.Drawing.Point(84, 152);
            this.rezCoutTarihDateEditRenvivel.Name = "rezCoutTarihDateEditRenvivel";
            this.rezCoutTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rezCoutTarihDateEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.rezCoutTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezCoutTarihDateEditRenvivel.TabIndex = 6;
            // 
            // ItemForrezTuru
            // 
            this.ItemForrezTuru.Control = this.rezTuruComboBoxEditRenvivel;
            this.ItemForrezTuru.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezTuru.Name = "ItemForrezTuru";
            this.ItemForrezTuru.Size = new System.Drawing.Size(641, 24);
            this.ItemForrezTuru.Text = "Türü";
            this.ItemForrezTuru.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezTuruComboBoxEditRenvivel
            // 
            this.rezTuruComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.Turu", true));
            this.rezTuruComboBoxEditRenvivel.Location = new System.Drawing.Point(523, 134);
            this.rezTuruComboBoxEditRenvivel.Name = "rezTuruComboBoxEditRenvivel";
            this.rezTuruComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezTuruComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezTuruComboBoxEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.rezTuruComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezTuruComboBoxEditRenvivel.TabIndex = 9;
            // 
            // ItemForgecelemeChi
            // 
            this.ItemForgecelemeChi.Control = this.gecelemeChiTextEditRenvivel;
            this.ItemForgecelemeChi.Location = new System.Drawing.Point(463, 0);
            this.ItemForgecelemeChi.Name = "ItemForgecelemeChi";
            this.ItemForgecelemeChi.Size = new System.Drawing.Size(206, 32);
            this.ItemForgecelemeChi.Text = "Child";
            this.ItemForgecelemeChi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithControl;
            this.ItemForgecelemeChi.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeChi.TextToControlDistance = 5;
            // 
            // gecelemeChiTextEditRenvivel
            // 
            this.gecelemeChiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.Chi", true));
            this.gecelemeChiTextEditRenvivel.Location = new System.Drawing.Point(522, 392);
            this.gecelemeChiTextEditRenvivel.Name = "gecelemeChiTextEditRenvivel";
            this.gecelemeChiTextEditRenvivel.Size = new System.Drawing.Size(157, 20);
            this.gecelemeChiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeChiTextEditRenvivel.TabIndex = 20;
            // 
            // ItemForgecelemeBeb
            // 
            this.ItemForgecelemeBeb.Control = this.gecelemeBebTextEditRenvivel;
            this.ItemForgecelemeBeb.Location = new System.Drawing.Point(874, 0);
            this.ItemForgecelemeBeb.Name = "ItemForgecelemeBeb";
            this.ItemForgecelemeBeb.Size = new System.Drawing.Size(206, 32);
            this.ItemForgecelemeBeb.Text = "Bebek";
            this.ItemForgecelemeBeb.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AlignWithControl;
            this.ItemForgecelemeBeb.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeBeb.TextToControlDistance = 5;
            // 
            // gecelemeBebTextEditRenvivel
            // 
            this.gecelemeBebTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.Beb", true));
            this.gecelemeBebTextEditRenvivel.Location = new System.Drawing.Point(933, 392);
            this.gecelemeBebTextEditRenvivel.Name = "gecelemeBebTextEditRenvivel";
            this.gecelemeBebTextEditRenvivel.Size = new System.Drawing.Size(157, 20);
            this.gecelemeBebTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeBebTextEditRenvivel.TabIndex = 22;
            // 
            // ItemForgecelemeOdaSayisi
            // 
            this.ItemForgecelemeOdaSayisi.Control = this.gecelemeOdaSayisiTextEditRenvivel;
            this.ItemForgecelemeOdaSayisi.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeOdaSayisi.Name = "ItemForgecelemeOdaSayisi";
            this.ItemForgecelemeOdaSayisi.Size = new System.Drawing.Size(258, 32);
            this.ItemForgecelemeOdaSayisi.Text = "Oda Sayisi";
            this.ItemForgecelemeOdaSayisi.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemeOdaSayisiTextEditRenvivel
            // 
            this.gecelemeOdaSayisiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaSayisi", true));
            this.gecelemeOdaSayisiTextEditRenvivel.Location = new System.Drawing.Point(84, 392);
            this.gecelemeOdaSayisiTextEditRenvivel.Name = "gecelemeOdaSayisiTextEditRenvivel";
            this.gecelemeOdaSayisiTextEditRenvivel.Size = new System.Drawing.Size(184, 20);
            this.gecelemeOdaSayisiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaSayisiTextEditRenvivel.TabIndex = 17;
            // 
            // ItemForgecelemeOdaKonumId
            // 
            this.ItemForgecelemeOdaKonumId.Control = this.gecelemeOdaKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeOdaKonumId.Location = new System.Drawing.Point(0, 24);
            this.ItemForgecelemeOdaKonumId.Name = "ItemForgecelemeOdaKonumId";
            this.ItemForgecelemeOdaKonumId.Size = new System.Drawing.Size(415, 24);
            this.ItemForgecelemeOdaKonumId.Text = "Oda Konumu";
            this.ItemForgecelemeOdaKonumId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemeOdaKonumIdLookUpEditRenvivel
            // 
            this.gecelemeOdaKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.OdaKonumId", true));
            this.gecelemeOdaKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(84, 266);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Name = "gecelemeOdaKonumIdLookUpEditRenvivel";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.TabIndex = 23;
            // 
            // ItemForgecelemeFiyatKonumId
            // 
            this.ItemForgecelemeFiyatKonumId.Control = this.gecelemeFiyatKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeFiyatKonumId.Location = new System.Drawing.Point(0, 48);
            this.ItemForgecelemeFiyatKonumId.Name = "ItemForgecelemeFiyatKonumId";
            this.ItemForgecelemeFiyatKonumId.Size = new System.Drawing.Size(415, 60);
            this.ItemForgecelemeFiyatKonumId.Text = "Fiyat Konumu";
            this.ItemForgecelemeFiyatKonumId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemeFiyatKonumIdLookUpEditRenvivel
            // 
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.FiyatKonumId", true));
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(84, 290);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Name = "gecelemeFiyatKonumIdLookUpEditRenvivel";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(341, 20);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.TabIndex = 24;
            // 
            // ItemForrezTipi
            // 
            this.ItemForrezTipi.Control = this.rezTipiComboBoxEditRenvivel;
            this.ItemForrezTipi.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezTipi.Name = "ItemForrezTipi";
            this.ItemForrezTipi.Size = new System.Drawing.Size(641, 24);
            this.ItemForrezTipi.Text = "Tipi";
            this.ItemForrezTipi.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezTipiComboBoxEditRenvivel
            // 
            this.rezTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.Tipi", true));
            this.rezTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(523, 158);
            this.rezTipiComboBoxEditRenvivel.Name = "rezTipiComboBoxEditRenvivel";
            this.rezTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezTipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.rezTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezTipiComboBoxEditRenvivel.TabIndex = 8;
            // 
            // ItemForrezRezDetayEkVipId
            // 
            this.ItemForrezRezDetayEkVipId.Control = this.rezRezDetayEkVipIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkVipId.Location = new System.Drawing.Point(0, 120);
            this.ItemForrezRezDetayEkVipId.Name = "ItemForrezRezDetayEkVipId";
            this.ItemForrezRezDetayEkVipId.Size = new System.Drawing.Size(641, 24);
            this.ItemForrezRezDetayEkVipId.Text = "Vip";
            this.ItemForrezRezDetayEkVipId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezRezDetayEkVipIdLookUpEditRenvivel
            // 
            this.rezRezDetayEkVipIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.RezDetayEk.VipId", true));
            this.rezRezDetayEkVipIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Location = new System.Drawing.Point(523, 254);
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Name = "rezRezDetayEkVipIdLookUpEditRenvivel";
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.rezRezDetayEkVipIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.TabIndex = 28;
            // 
            // ItemForrezRezDetayEkUlkeId
            // 
            this.ItemForrezRezDetayEkUlkeId.Control = this.rezRezDetayEkUlkeIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkUlkeId.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezRezDetayEkUlkeId.Name = "ItemForrezRezDetayEkUlkeId";
            this.ItemForrezRezDetayEkUlkeId.Size = new System.Drawing.Size(641, 24);
            this.ItemForrezRezDetayEkUlkeId.Text = "Ülke";
            this.ItemForrezRezDetayEkUlkeId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // rezRezDetayEkUlkeIdLookUpEditRenvivel
            // 
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "rez.RezDetayEk.UlkeId", true));
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Location = new System.Drawing.Point(523, 206);
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Name = "rezRezDetayEkUlkeIdLookUpEditRenvivel";
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.TabIndex = 29;
            // 
            // ItemForgecelemeGecelemeDetayEkOdemeId
            // 
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Control = this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Location = new System.Drawing.Point(0, 48);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Name = "ItemForgecelemeGecelemeDetayEkOdemeId";
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Size = new System.Drawing.Size(641, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Text = "Ödeme";
            this.ItemForgecelemeGecelemeDetayEkOdemeId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel
            // 
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.GecelemeDetayEk.OdemeId", true));
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Location = new System.Drawing.Point(523, 182);
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Name = "gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel";
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.TabIndex = 30;
            // 
            // ItemForgecelemeGecelemeDetayEkPazarId
            // 
            this.ItemForgecelemeGecelemeDetayEkPazarId.Control = this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
            this.ItemForgecelemeGecelemeDetayEkPazarId.Location = new System.Drawing.Point(0, 144);
            this.ItemForgecelemeGecelemeDetayEkPazarId.Name = "ItemForgecelemeGecelemeDetayEkPazarId";
            this.ItemForgecelemeGecelemeDetayEkPazarId.Size = new System.Drawing.Size(641, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.Text = "Pazar";
            this.ItemForgecelemeGecelemeDetayEkPazarId.TextSize = new System.Drawing.Size(66, 13);
            // 
            // gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel
            // 
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewerBindingSource, "geceleme.GecelemeDetayEk.PazarId", true));
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Location = new System.Drawing.Point(523, 278);
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Name = "gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel";
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Size = new System.Drawing.Size(567, 20);
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.TabIndex = 31;
            // 
            // ItemForgecelememusteriler
            // 
            this.ItemForgecelememusteriler.Control = this.gecelememusterilerMCokluMusteri;
            this.ItemForgecelememusteriler.Location = new System.Drawing.Point(0, 120);
            this.ItemForgecelememusteriler.Name = "ItemForgecelememusteriler";
            this.ItemForgecelememusteriler.Size = new System.Drawing.Size(931, 169);
            this.ItemForgecelememusteriler.StartNewLine = true;
            this.ItemForgecelememusteriler.Text = "gecelememusteriler";
            this.ItemForgecelememusteriler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForgecelememusteriler.TextVisible = false;
            // 
            // gecelememusterilerMCokluMusteri
            // 
            this.gecelememusterilerMCokluMusteri.AAltModel = null;
            this.gecelememusterilerMCokluMusteri.DataBindings.Add(new System.Windows.Forms.Binding("AAltModel", this.rezViewerBindingSource, "gecelememusteriler", true));
            this.gecelememusterilerMCokluMusteri.liste = null;
            this.gecelememusterilerMCokluMusteri.Location = new System.Drawing.Point(24, 162);
            this.gecelememusterilerMCokluMusteri.Name = "gecelememusterilerMCokluMusteri";
            this.gecelememusterilerMCokluMusteri.Size = new System.Drawing.Size(927, 165);
            this.gecelememusterilerMCokluMusteri.TabIndex = 26;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezNo,
            this.ItemForgecelemeAcentaId,
            this.ItemForrezSatisTarih,
            this.ItemForrezRezDetayEkIslenmeTarih,
            this.ItemForrezCinTarih,
            this.ItemForrezCoutTarih,
            this.ItemForrezVoucher});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(439, 210);
            this.layoutControlGroup4.Text = "Genel Bilgiler";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemePansiyonId,
            this.ItemForgecelemeGecelemeDetayEkOdemeId,
            this.ItemForrezTuru,
            this.ItemForrezRezDetayEkUlkeId,
            this.ItemForrezRezDetayEkVipId,
            this.ItemForgecelemeGecelemeDetayEkPazarId,
            this.ItemForrezStatus,
            this.ItemForrezTipi});
            this.layoutControlGroup6.Location = new System.Drawing.Point(439, 102);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(665, 234);
            this.layoutControlGroup6.Text = "Diğer Bilgiler";
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeOdaId,
            this.ItemForgecelemeOdaKonumId,
            this.ItemForgecelemeFiyatKonumId});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 210);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(439, 150);
            this.layoutControlGroup7.Text = "Oda";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeOdaSayisi,
            this.ItemForgecelemePax,
            this.ItemForgecelemeChi,
            this.ItemForgecelemeFre,
            this.ItemForgecelemeBeb});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 360);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(1104, 74);
            this.layoutControlGroup8.Text = "Kişi Sayısı";
            // 
            // FrmExtraFolio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 533);
            this.Name = "FrmExtraFolio";
            this.Text = "Extra Folio";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rezViewerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezgecelemeodaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePansiyonId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePansiyonIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSatisTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePaxTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFreTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkIslenmeTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTuruComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeChiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeBeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeBebTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaSayisiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkVipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkUlkeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkOdemeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkPazarId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelememusteriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Velrevex.Data.Model.Onburo.RezViewer RezView;
        private Velrevex.Base.Components.TextEditRenvivel rezNoTextEditRenvivel;
        private System.Windows.Forms.BindingSource rezViewerBindingSource;
        private Velrevex.Base.Components.DateEditRenvivel rezCinTarihDateEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel rezCoutTarihDateEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel rezStatusComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel rezTipiComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel rezTuruComboBoxEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel rezSatisTarihDateEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel rezVoucherTextEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel rezRezDetayEkIslenmeTarihDateEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel rezRezDetayEkAciklamaTextEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeAcentaIdLookUpEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel gecelemeOdaSayisiTextEditRenvivel;
        private Velrevex.Base.Components.PopupContainerEditRenvivelTekSecim rezgecelemeodaid;
        private Velrevex.Base.Components.TextEditRenvivel gecelemePaxTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel gecelemeChiTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel gecelemeFreTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel gecelemeBebTextEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeOdaKonumIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeFiyatKonumIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemePansiyonIdLookUpEditRenvivel;
        private Velrevex.Base.Components.MCokluMusteri gecelememusterilerMCokluMusteri;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezCinTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezCoutTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezStatus;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezTuru;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezSatisTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezVoucher;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezDetayEkIslenmeTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezDetayEkAciklama;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeAcentaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeOdaSayisi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeOdaId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemePax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeChi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeFre;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeBeb;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeOdaKonumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeFiyatKonumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemePansiyonId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelememusteriler;
        private Velrevex.Base.Components.MCokluMusteri gecelemeGecelemeMusterilerMCokluMusteri;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeGecelemeMusteriler;
        private Velrevex.Base.Components.LookUpEditRenvivel rezRezDetayEkVipIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel rezRezDetayEkUlkeIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezDetayEkVipId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForrezRezDetayEkUlkeId;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeGecelemeDetayEkOdemeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForgecelemeGecelemeDetayEkPazarId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
    }
}
