/*
 * Edits one UpgradeOdaFiyat record on a layout form built on BaseTanimFormOzel.
 * InitializeComponent creates twelve editors and binds each one by property name to
 * upgradeOdaFiyatBindingSource, whose source at first is only the model type. The entity
 * constructor stores the incoming entity and calls AsenkronOku when not in design mode.
 * BasedenView casts AnaModel into ViewModel, and DataSourceAt hands ViewModel to the binding
 * source. BasedenView therefore has to run before DataSourceAt, or the editors show a stale or
 * null record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Velrevex;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Velrevex.Onburo
{
    /// <summary>
    /// Edit form for a single UpgradeOdaFiyat record. Each editor binds by property name, so
    /// renaming a model property silently breaks its binding.
    /// </summary>
    public class FrmUpgradeTanim : Velrevex.Base.Forms.BaseTanimFormOzel
    {

        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private System.Windows.Forms.BindingSource upgradeOdaFiyatBindingSource;
        /// <summary>
        /// Typing is disabled on both combo boxes, so a value can only come from their drop-down
        /// list or from the bound property.
        /// </summary>
        private Velrevex.Base.Components.ComboBoxEditRenvivel UpgredeTipiComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel UpgrCarpanComboBoxEditRenvivel;
        /// <summary>
        /// Despite its name, this editor binds to YeniOdaKonumId, the new location.
        /// </summary>
        private Velrevex.Base.Components.LookUpEditRenvivel OdaKonumIdLookUpEditRenvivel;
        /// <summary>
        /// Despite its name, this editor binds to EskiOdaKonumId, the old location.
        /// </summary>
        private Velrevex.Base.Components.LookUpEditRenvivel FiyatKonumIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBasTar;
        private Velrevex.Base.Components.DateEditRenvivel BasTarDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSS;
        /// <summary>
        /// SS, Cind, Cind3 and Tutar share the n2 numeric mask, edit format and display format, so
        /// input and display are held to two decimal places.
        /// </summary>
        private Velrevex.Base.Components.TextEditRenvivel SSTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCind;
        private Velrevex.Base.Components.TextEditRenvivel CindTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCind3;
        private Velrevex.Base.Components.TextEditRenvivel Cind3TextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBitTar;
        private Velrevex.Base.Components.DateEditRenvivel BitTarDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaKonumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFiyatKonumId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpgredeTipi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpgrCarpan;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTutar;
        private Velrevex.Base.Components.TextEditRenvivel TutarTextEditRenvivel;
        /// <summary>
        /// Like the two location lookups and the DepkodId lookup, this lookup accepts null input
        /// and shows its placeholder text while empty.
        /// </summary>
        private Velrevex.Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private Velrevex.Base.Components.LookUpEditRenvivel DepkodIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepkodId;

        /// <summary>
        /// Builds the controls and hooks Load, but sets no entity and starts no read, so the
        /// editors stay bound to the bare model type.
        /// </summary>
        public FrmUpgradeTanim()
        {
            this.Init();
            this.Load += new System.EventHandler(this.FrmUpgradeTanim_Load);
        }

        private void FrmUpgradeTanim_Load(object sender, EventArgs e)
        {}

        private void Init()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must agree with the cast in BasedenView, or that cast throws.
        /// </summary>
        protected override Type GetEntityType()
        {
            return typeof(UpgradeOdaFiyat);
        }

        public FrmUpgradeTanim(Velrevex.Interface.LinkIViewModel entity)
        {
            // Init must run first because DataSourceAt dereferences the binding source that
            // InitializeComponent creates.
            this.Init();
            if (!this.DesignMode)
            {
                this.entity = entity;
                this.AsenkronOku();
            }
        }

        public override void DataSourceAt()
        { 
            // Replaces the design-time type source with the live record. A null ViewModel leaves
            // the editors with no current item.
            this.upgradeOdaFiyatBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            // Throws InvalidCastException if AnaModel is not an UpgradeOdaFiyat. A null AnaModel
            // gives a null ViewModel.
            ViewModel = (UpgradeOdaFiyat)AnaModel;
        }

        /// <summary>
        /// Owns the binding source, because InitializeComponent creates it with this container, so
        /// disposing the container frees the binding source as well.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran; when disposing is false,
            // the managed components are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit or SuspendLayout at the top is paired with an EndInit or ResumeLayout at
        /// the bottom, so a new editor needs both halves. Tab indexes 0 to 11 follow the rows from
        /// top to bottom. The 456-pixel field group and the 344-pixel empty space together fill the
        /// 800-pixel layout width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgradeTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBasTar = new DevExpress.XtraLayout.LayoutControlItem();
            this.BasTarDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.upgradeOdaFiyatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForSS = new DevExpress.XtraLayout.LayoutControlItem();
            this.SSTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForCind = new DevExpress.XtraLayout.LayoutControlItem();
            this.CindTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForCind3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Cind3TextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForBitTar = new DevExpress.XtraLayout.LayoutControlItem();
            this.BitTarDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForOdaKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForUpgredeTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpgredeTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForUpgrCarpan = new DevExpress.XtraLayout.LayoutControlItem();
            this.UpgrCarpanComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.TutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDepkodId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepkodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForFiyatKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.FiyatKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBasTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upgradeOdaFiyatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SSTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CindTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCind3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cind3TextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitTar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpgredeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgredeTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpgrCarpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgrCarpanComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiyatKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiyatKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.UpgredeTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.UpgrCarpanComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.FiyatKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BasTarDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BitTarDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepkodIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SSTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CindTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Cind3TextEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(800, 336);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 336);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 336);
            // 
            // ListeNavigator
            // 
            // 
            // ListeNavigator.Buttons
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.TabIndex = 0;
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 367);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(800, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(794, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(794, 53);
            this.funcButon1.TabIndex = 0;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 336);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(456, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(344, 336);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBasTar,
            this.ItemForSS,
            this.ItemForCind,
            this.ItemForCind3,
            this.ItemForBitTar,
            this.ItemForOdaKonumId,
            this.ItemForUpgredeTipi,
            this.ItemForUpgrCarpan,
            this.ItemForTutar,
            this.ItemForDepkodId,
            this.ItemForFiyatKonumId,
            this.ItemForDovizId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(456, 336);
            this.layoutControlGroup3.Text = "Konum Upgrade Bilgileri";
            // 
            // ItemForBasTar
            // 
            this.ItemForBasTar.Control = this.BasTarDateEditRenvivel;
            this.ItemForBasTar.Location = new System.Drawing.Point(0, 0);
            this.ItemForBasTar.Name = "ItemForBasTar";
            this.ItemForBasTar.Size = new System.Drawing.Size(432, 24);
            this.ItemForBasTar.Text = "Başlangıç Tarihi";
            this.ItemForBasTar.TextSize = new System.Drawing.Size(73, 13);
            // 
            // BasTarDateEditRenvivel
            // 
            this.BasTarDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "BasTar", true));
            this.BasTarDateEditRenvivel.EditValue = null;
            this.BasTarDateEditRenvivel.Location = new System.Drawing.Point(99, 35);
            this.BasTarDateEditRenvivel.Name = "BasTarDateEditRenvivel";
            this.BasTarDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BasTarDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BasTarDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BasTarDateEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.BasTarDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BasTarDateEditRenvivel.TabIndex = 0;
            // 
            // upgradeOdaFiyatBindingSource
            // 
            this.upgradeOdaFiyatBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.UpgradeOdaFiyat);
            // 
            // ItemForSS
            // 
            this.ItemForSS.Control = this.SSTextEditRenvivel;
            this.ItemForSS.Location = new System.Drawing.Point(0, 48);
            this.ItemForSS.Name = "ItemForSS";
            this.ItemForSS.Size = new System.Drawing.Size(139, 24);
            this.ItemForSS.Text = "SS";
            this.ItemForSS.TextSize = new System.Drawing.Size(73, 13);
            // 
            // SSTextEditRenvivel
            // 
            this.SSTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "SS", true));
            this.SSTextEditRenvivel.Location = new System.Drawing.Point(99, 83);
            this.SSTextEditRenvivel.Name = "SSTextEditRenvivel";
            this.SSTextEditRenvivel.Properties.DisplayFormat.FormatString = "n2";
            this.SSTextEditRenvivel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SSTextEditRenvivel.Properties.EditFormat.FormatString = "n2";
            this.SSTextEditRenvivel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SSTextEditRenvivel.Properties.Mask.EditMask = "n2";
            this.SSTextEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.SSTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.SSTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SSTextEditRenvivel.TabIndex = 2;
            // 
            // ItemForCind
            // 
            this.ItemForCind.Control = this.CindTextEditRenvivel;
            this.ItemForCind.Location = new System.Drawing.Point(139, 48);
            this.ItemForCind.Name = "ItemForCind";
            this.ItemForCind.Size = new System.Drawing.Size(139, 24);
            this.ItemForCind.Text = "Cind";
            this.ItemForCind.TextSize = new System.Drawing.Size(73, 13);
            // 
            // CindTextEditRenvivel
            // 
            this.CindTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "Cind", true));
            this.CindTextEditRenvivel.Location = new System.Drawing.Point(238, 83);
            this.CindTextEditRenvivel.Name = "CindTextEditRenvivel";
            this.CindTextEditRenvivel.Properties.DisplayFormat.FormatString = "n2";
            this.CindTextEditRenvivel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CindTextEditRenvivel.Properties.EditFormat.FormatString = "n2";
            this.CindTextEditRenvivel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.CindTextEditRenvivel.Properties.Mask.EditMask = "n2";
            this.CindTextEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.CindTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.CindTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CindTextEditRenvivel.TabIndex = 3;
            // 
            // ItemForCind3
            // 
            this.ItemForCind3.Control = this.Cind3TextEditRenvivel;
            this.ItemForCind3.Location = new System.Drawing.Point(278, 48);
            this.ItemForCind3.Name = "ItemForCind3";
            this.ItemForCind3.Size = new System.Drawing.Size(154, 24);
            this.ItemForCind3.Text = "Cind3";
            this.ItemForCind3.TextSize = new System.Drawing.Size(73, 13);
            // 
            // Cind3TextEditRenvivel
            // 
            this.Cind3TextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "Cind3", true));
            this.Cind3TextEditRenvivel.Location = new System.Drawing.Point(377, 83);
            this.Cind3TextEditRenvivel.Name = "Cind3TextEditRenvivel";
            this.Cind3TextEditRenvivel.Properties.DisplayFormat.FormatString = "n2";
            this.Cind3TextEditRenvivel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Cind3TextEditRenvivel.Properties.EditFormat.FormatString = "n2";
            this.Cind3TextEditRenvivel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Cind3TextEditRenvivel.Properties.Mask.EditMask = "n2";
            this.Cind3TextEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Cind3TextEditRenvivel.Size = new System.Drawing.Size(65, 20);
            this.Cind3TextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Cind3TextEditRenvivel.TabIndex = 4;
            // 
            // ItemForBitTar
            // 
            this.ItemForBitTar.Control = this.BitTarDateEditRenvivel;
            this.ItemForBitTar.Location = new System.Drawing.Point(0, 24);
            this.ItemForBitTar.Name = "ItemForBitTar";
            this.ItemForBitTar.Size = new System.Drawing.Size(432, 24);
            this.ItemForBitTar.Text = "Bitiş Tarihi";
            this.ItemForBitTar.TextSize = new System.Drawing.Size(73, 13);
            // 
            // BitTarDateEditRenvivel
            // 
            this.BitTarDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "BitTar", true));
            this.BitTarDateEditRenvivel.EditValue = null;
            this.BitTarDateEditRenvivel.Location = new System.Drawing.Point(99, 59);
            this.BitTarDateEditRenvivel.Name = "BitTarDateEditRenvivel";
            this.BitTarDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BitTarDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BitTarDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.BitTarDateEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.BitTarDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BitTarDateEditRenvivel.TabIndex = 1;
            // 
            // ItemForOdaKonumId
            // 
            this.ItemForOdaKonumId.Control = this.OdaKonumIdLookUpEditRenvivel;
            this.ItemForOdaKonumId.Location = new System.Drawing.Point(0, 96);
            this.ItemForOdaKonumId.Name = "ItemForOdaKonumId";
            this.ItemForOdaKonumId.Size = new System.Drawing.Size(432, 24);
            this.ItemForOdaKonumId.Text = "Yeni Konum";
            this.ItemForOdaKonumId.TextSize = new System.Drawing.Size(73, 13);
            // 
            // OdaKonumIdLookUpEditRenvivel
            // 
            this.OdaKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "YeniOdaKonumId", true));
            this.OdaKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(99, 131);
            this.OdaKonumIdLookUpEditRenvivel.Name = "OdaKonumIdLookUpEditRenvivel";
            this.OdaKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.OdaKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaKonumIdLookUpEditRenvivel.TabIndex = 6;
            // 
            // ItemForUpgredeTipi
            // 
            this.ItemForUpgredeTipi.Control = this.UpgredeTipiComboBoxEditRenvivel;
            this.ItemForUpgredeTipi.Location = new System.Drawing.Point(0, 120);
            this.ItemForUpgredeTipi.Name = "ItemForUpgredeTipi";
            this.ItemForUpgredeTipi.Size = new System.Drawing.Size(237, 24);
            this.ItemForUpgredeTipi.Text = "Tipi";
            this.ItemForUpgredeTipi.TextSize = new System.Drawing.Size(73, 13);
            // 
            // UpgredeTipiComboBoxEditRenvivel
            // 
            this.UpgredeTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "UpgredeTipi", true));
            this.UpgredeTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(99, 155);
            this.UpgredeTipiComboBoxEditRenvivel.Name = "UpgredeTipiComboBoxEditRenvivel";
            this.UpgredeTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgredeTipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UpgredeTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(148, 20);
            this.UpgredeTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UpgredeTipiComboBoxEditRenvivel.TabIndex = 7;
            // 
            // ItemForUpgrCarpan
            // 
            this.ItemForUpgrCarpan.Control = this.UpgrCarpanComboBoxEditRenvivel;
            this.ItemForUpgrCarpan.Location = new System.Drawing.Point(237, 120);
            this.ItemForUpgrCarpan.Name = "ItemForUpgrCarpan";
            this.ItemForUpgrCarpan.Size = new System.Drawing.Size(195, 24);
            this.ItemForUpgrCarpan.Text = "Çarpan";
            this.ItemForUpgrCarpan.TextSize = new System.Drawing.Size(73, 13);
            // 
            // UpgrCarpanComboBoxEditRenvivel
            // 
            this.UpgrCarpanComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "UpgrCarpan", true));
            this.UpgrCarpanComboBoxEditRenvivel.Location = new System.Drawing.Point(336, 155);
            this.UpgrCarpanComboBoxEditRenvivel.Name = "UpgrCarpanComboBoxEditRenvivel";
            this.UpgrCarpanComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.UpgrCarpanComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.UpgrCarpanComboBoxEditRenvivel.Size = new System.Drawing.Size(106, 20);
            this.UpgrCarpanComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UpgrCarpanComboBoxEditRenvivel.TabIndex = 8;
            // 
            // ItemForTutar
            // 
            this.ItemForTutar.Control = this.TutarTextEditRenvivel;
            this.ItemForTutar.Location = new System.Drawing.Point(0, 144);
            this.ItemForTutar.Name = "ItemForTutar";
            this.ItemForTutar.Size = new System.Drawing.Size(139, 24);
            this.ItemForTutar.Text = "Tutar";
            this.ItemForTutar.TextSize = new System.Drawing.Size(73, 13);
            // 
            // TutarTextEditRenvivel
            // 
            this.TutarTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "Tutar", true));
            this.TutarTextEditRenvivel.Location = new System.Drawing.Point(99, 179);
            this.TutarTextEditRenvivel.Name = "TutarTextEditRenvivel";
            this.TutarTextEditRenvivel.Properties.DisplayFormat.FormatString = "n2";
            this.TutarTextEditRenvivel.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TutarTextEditRenvivel.Properties.EditFormat.FormatString = "n2";
            this.TutarTextEditRenvivel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TutarTextEditRenvivel.Properties.Mask.EditMask = "n2";
            this.TutarTextEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TutarTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.TutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TutarTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForDepkodId
            // 
            this.ItemForDepkodId.Control = this.DepkodIdLookUpEditRenvivel;
            this.ItemForDepkodId.Location = new System.Drawing.Point(0, 168);
            this.ItemForDepkodId.Name = "ItemForDepkodId";
            this.ItemForDepkodId.Size = new System.Drawing.Size(432, 123);
            this.ItemForDepkodId.Text = "Departman";
            this.ItemForDepkodId.TextSize = new System.Drawing.Size(73, 13);
            // 
            // DepkodIdLookUpEditRenvivel
            // 
            this.DepkodIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "DepkodId", true));
            this.DepkodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DepkodIdLookUpEditRenvivel.Location = new System.Drawing.Point(99, 203);
            this.DepkodIdLookUpEditRenvivel.Name = "DepkodIdLookUpEditRenvivel";
            this.DepkodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DepkodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepkodIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DepkodIdLookUpEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.DepkodIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepkodIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // ItemForFiyatKonumId
            // 
            this.ItemForFiyatKonumId.Control = this.FiyatKonumIdLookUpEditRenvivel;
            this.ItemForFiyatKonumId.Location = new System.Drawing.Point(0, 72);
            this.ItemForFiyatKonumId.Name = "ItemForFiyatKonumId";
            this.ItemForFiyatKonumId.Size = new System.Drawing.Size(432, 24);
            this.ItemForFiyatKonumId.Text = "Eski Konum";
            this.ItemForFiyatKonumId.TextSize = new System.Drawing.Size(73, 13);
            // 
            // FiyatKonumIdLookUpEditRenvivel
            // 
            this.FiyatKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "EskiOdaKonumId", true));
            this.FiyatKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.FiyatKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(99, 107);
            this.FiyatKonumIdLookUpEditRenvivel.Name = "FiyatKonumIdLookUpEditRenvivel";
            this.FiyatKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FiyatKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FiyatKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.FiyatKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(343, 20);
            this.FiyatKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FiyatKonumIdLookUpEditRenvivel.TabIndex = 5;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new System.Drawing.Point(139, 144);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(293, 24);
            this.ItemForDovizId.Text = "Doviz";
            this.ItemForDovizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDovizId.TextSize = new System.Drawing.Size(35, 13);
            this.ItemForDovizId.TextToControlDistance = 5;
            // 
            // DovizIdLookUpEditRenvivel
            // 
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.upgradeOdaFiyatBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(193, 179);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(249, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 10;
            // 
            // FrmUpgradeTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmUpgradeTanim.IconOptions.Icon")));
            this.Name = "FrmUpgradeTanim";
            this.Text = "Konum Upgrade Tanımlama...";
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBasTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BasTarDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upgradeOdaFiyatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SSTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CindTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCind3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cind3TextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBitTar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BitTarDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpgredeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgredeTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUpgrCarpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpgrCarpanComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFiyatKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FiyatKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
