using Velrevex;

namespace Velrevex.Onburo
{
    partial class OdaTanim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrevex.Onburo.OdaTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.odaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRenvivel1 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRenvivel2 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRenvivel3 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForHayali = new DevExpress.XtraLayout.LayoutControlItem();
            this.HayaliCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditRenvivel1 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.KapasiteTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOdaOzellik = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaOzellikPopupContainerEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.ItemForOdaTemizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaTemizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PrefixTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForPrefix = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHayali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HayaliCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KapasiteTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaOzellik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaOzellikPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaTemizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaTemizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrefixTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrefix)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivel3);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.checkEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.KapasiteTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HayaliCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaOzellikPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaTemizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PrefixTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.odaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdi});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(682, 112, 650, 483);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(612, 313);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.layoutControlGroup1.Size = new System.Drawing.Size(612, 313);
            this.layoutControlGroup1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInRuntime;
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 313);
            this.pcNavigation.Size = new System.Drawing.Size(612, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(608, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 344);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(612, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(606, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(606, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(612, 313);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.ItemForHayali,
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.ItemForOdaOzellik,
            this.ItemForOdaTemizId,
            this.layoutControlItem7,
            this.ItemForOnbReferansId,
            this.ItemForPrefix});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(612, 313);
            this.layoutControlGroup3.Text = "Oda Bilgileri";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.KoduTextEditRenvivel;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem5.Name = "ItemForKodu";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Oda Numarası";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(87, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(73, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 0;
            // 
            // odaBindingSource
            // 
            this.odaBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Oda);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEditRenvivel1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem2.Name = "ItemForOdaKonumId";
            this.layoutControlItem2.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Oda Konumu";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // lookUpEditRenvivel1
            // 
            this.lookUpEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "OdaKonumId", true));
            this.lookUpEditRenvivel1.EnterMoveNextControl = true;
            this.lookUpEditRenvivel1.Location = new System.Drawing.Point(87, 59);
            this.lookUpEditRenvivel1.Name = "lookUpEditRenvivel1";
            this.lookUpEditRenvivel1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivel1.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel1.Size = new System.Drawing.Size(223, 20);
            this.lookUpEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivel1.TabIndex = 2;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lookUpEditRenvivel2;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem3.Name = "ItemForKatId";
            this.layoutControlItem3.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Kat";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // lookUpEditRenvivel2
            // 
            this.lookUpEditRenvivel2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "KatId", true));
            this.lookUpEditRenvivel2.EnterMoveNextControl = true;
            this.lookUpEditRenvivel2.Location = new System.Drawing.Point(87, 83);
            this.lookUpEditRenvivel2.Name = "lookUpEditRenvivel2";
            this.lookUpEditRenvivel2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivel2.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel2.Size = new System.Drawing.Size(223, 20);
            this.lookUpEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivel2.TabIndex = 3;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUpEditRenvivel3;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem4.Name = "ItemForMaidId";
            this.layoutControlItem4.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Maid";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // lookUpEditRenvivel3
            // 
            this.lookUpEditRenvivel3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "MaidId", true));
            this.lookUpEditRenvivel3.EnterMoveNextControl = true;
            this.lookUpEditRenvivel3.Location = new System.Drawing.Point(87, 131);
            this.lookUpEditRenvivel3.Name = "lookUpEditRenvivel3";
            this.lookUpEditRenvivel3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivel3.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel3.Size = new System.Drawing.Size(223, 20);
            this.lookUpEditRenvivel3.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivel3.TabIndex = 5;
            // 
            // ItemForHayali
            // 
            this.ItemForHayali.Control = this.HayaliCheckEditRenvivel;
            this.ItemForHayali.Location = new System.Drawing.Point(0, 216);
            this.ItemForHayali.Name = "ItemForHayali";
            this.ItemForHayali.Size = new System.Drawing.Size(588, 24);
            this.ItemForHayali.Text = "Hayali";
            this.ItemForHayali.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHayali.TextVisible = false;
            // 
            // HayaliCheckEditRenvivel
            // 
            this.HayaliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "Hayali", true));
            this.HayaliCheckEditRenvivel.Location = new System.Drawing.Point(14, 251);
            this.HayaliCheckEditRenvivel.Name = "HayaliCheckEditRenvivel";
            this.HayaliCheckEditRenvivel.Properties.Caption = "Hayali Oda";
            this.HayaliCheckEditRenvivel.Size = new System.Drawing.Size(584, 20);
            this.HayaliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HayaliCheckEditRenvivel.TabIndex = 8;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEditRenvivel1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem6.Name = "ItemForPasif";
            this.layoutControlItem6.Size = new System.Drawing.Size(588, 28);
            this.layoutControlItem6.Text = "Pasif";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // checkEditRenvivel1
            // 
            this.checkEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "Pasif", true));
            this.checkEditRenvivel1.Location = new System.Drawing.Point(14, 275);
            this.checkEditRenvivel1.Name = "checkEditRenvivel1";
            this.checkEditRenvivel1.Properties.Caption = "Pasif";
            this.checkEditRenvivel1.Size = new System.Drawing.Size(584, 20);
            this.checkEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.checkEditRenvivel1.TabIndex = 9;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.KapasiteTextEditRenvivel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem1.Name = "ItemForKapasite";
            this.layoutControlItem1.Size = new System.Drawing.Size(588, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Kapasite";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // KapasiteTextEditRenvivel
            // 
            this.KapasiteTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "Kapasite", true));
            this.KapasiteTextEditRenvivel.Location = new System.Drawing.Point(87, 155);
            this.KapasiteTextEditRenvivel.Name = "KapasiteTextEditRenvivel";
            this.KapasiteTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.KapasiteTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KapasiteTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForOdaOzellik
            // 
            this.ItemForOdaOzellik.Control = this.OdaOzellikPopupContainerEditRenvivel;
            this.ItemForOdaOzellik.Location = new System.Drawing.Point(0, 144);
            this.ItemForOdaOzellik.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForOdaOzellik.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForOdaOzellik.Name = "ItemForOdaOzellik";
            this.ItemForOdaOzellik.Size = new System.Drawing.Size(588, 24);
            this.ItemForOdaOzellik.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOdaOzellik.Text = "Oda Ozellik";
            this.ItemForOdaOzellik.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForOdaOzellik.TextSize = new System.Drawing.Size(68, 20);
            this.ItemForOdaOzellik.TextToControlDistance = 5;
            // 
            // OdaOzellikPopupContainerEditRenvivel
            // 
            this.OdaOzellikPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.odaBindingSource, "OdaOzellik", true));
            this.OdaOzellikPopupContainerEditRenvivel.DataSource = null;
            this.OdaOzellikPopupContainerEditRenvivel.Location = new System.Drawing.Point(87, 179);
            this.OdaOzellikPopupContainerEditRenvivel.Name = "OdaOzellikPopupContainerEditRenvivel";
            this.OdaOzellikPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaOzellikPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.OdaOzellikPopupContainerEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.OdaOzellikPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaOzellikPopupContainerEditRenvivel.TabIndex = 7;
            // 
            // ItemForOdaTemizId
            // 
            this.ItemForOdaTemizId.Control = this.OdaTemizIdLookUpEditRenvivel;
            this.ItemForOdaTemizId.Location = new System.Drawing.Point(0, 72);
            this.ItemForOdaTemizId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForOdaTemizId.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForOdaTemizId.Name = "ItemForOdaTemizId";
            this.ItemForOdaTemizId.Size = new System.Drawing.Size(588, 24);
            this.ItemForOdaTemizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOdaTemizId.Text = "H/K Durumu";
            this.ItemForOdaTemizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForOdaTemizId.TextSize = new System.Drawing.Size(68, 20);
            this.ItemForOdaTemizId.TextToControlDistance = 5;
            // 
            // OdaTemizIdLookUpEditRenvivel
            // 
            this.OdaTemizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "OdaTemizId", true));
            this.OdaTemizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaTemizIdLookUpEditRenvivel.Location = new System.Drawing.Point(87, 107);
            this.OdaTemizIdLookUpEditRenvivel.Name = "OdaTemizIdLookUpEditRenvivel";
            this.OdaTemizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaTemizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaTemizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaTemizIdLookUpEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.OdaTemizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaTemizIdLookUpEditRenvivel.TabIndex = 4;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.AdiTextEditRenvivel;
            this.layoutControlItem7.Location = new System.Drawing.Point(150, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(127, 24);
            this.layoutControlItem7.Name = "ItemForAdi";
            this.layoutControlItem7.Size = new System.Drawing.Size(438, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Adı";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(68, 20);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(237, 35);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(73, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 168);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(588, 24);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(68, 20);
            this.ItemForOnbReferansId.TextToControlDistance = 5;
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(87, 203);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(223, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(382, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(68, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.Location = new System.Drawing.Point(84, 36);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(306, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 9;
            // 
            // PrefixTextEditRenvivel
            // 
            this.PrefixTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.odaBindingSource, "Prefix", true));
            this.PrefixTextEditRenvivel.Location = new System.Drawing.Point(87, 227);
            this.PrefixTextEditRenvivel.Name = "PrefixTextEditRenvivel";
            this.PrefixTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.PrefixTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PrefixTextEditRenvivel.TabIndex = 11;
            // 
            // ItemForPrefix
            // 
            this.ItemForPrefix.Control = this.PrefixTextEditRenvivel;
            this.ItemForPrefix.Location = new System.Drawing.Point(0, 192);
            this.ItemForPrefix.MaxSize = new System.Drawing.Size(127, 24);
            this.ItemForPrefix.MinSize = new System.Drawing.Size(127, 24);
            this.ItemForPrefix.Name = "ItemForPrefix";
            this.ItemForPrefix.Size = new System.Drawing.Size(588, 24);
            this.ItemForPrefix.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPrefix.Text = "Prefix";
            this.ItemForPrefix.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForPrefix.TextSize = new System.Drawing.Size(68, 20);
            this.ItemForPrefix.TextToControlDistance = 5;
            // 
            // OdaTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 427);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OdaTanim.IconOptions.Icon")));
            this.Name = "OdaTanim";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Text = "Oda Numarası Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHayali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HayaliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KapasiteTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaOzellik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaOzellikPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaTemizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaTemizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrefixTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrefix)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private System.Windows.Forms.BindingSource odaBindingSource;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditRenvivel1;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditRenvivel2;
        private Velrevex.Base.Components.LookUpEditRenvivel lookUpEditRenvivel3;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.CheckEditRenvivel checkEditRenvivel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private Base.Components.TextEditRenvivel KapasiteTextEditRenvivel;
        private Base.Components.CheckEditRenvivel HayaliCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHayali;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Base.Components.PopupContainerEditRenvivel OdaOzellikPopupContainerEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaOzellik;
        private Base.Components.LookUpEditRenvivel OdaTemizIdLookUpEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaTemizId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Base.Components.LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        private Base.Components.TextEditRenvivel PrefixTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrefix;
    }
}
