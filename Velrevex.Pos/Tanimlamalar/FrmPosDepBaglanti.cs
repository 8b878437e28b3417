/*
 * Edits one record that links a POS department to front-office departments in a desktop form. The
 * entity constructor asks the shared data layer for the model and stores it as both baseentity and
 * AnaModel. It then builds the controls, hands AnaModel to ViewModel and binds it. DataSourceAt
 * points the binding source at ViewModel, gives an unsaved record a code and name taken from the
 * clock, and fills the two front-office department lookups from in-memory data. The designer code
 * places nine editors in four titled groups, each bound to one property of the record.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Pos;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;

namespace Velrevex.Pos.Tanimlamalar
{
    /// <summary>
    /// The base form supplies velrevexDataLayoutControl1, the navigator and the button dock that
    /// InitializeComponent adjusts here.
    /// </summary>
    public class FrmPosDepBaglanti : Base.Forms.BaseTanimFormOzel, IEditForm
    {
        /// <summary>
        /// Every editor binds through this source: the designer gives it only the record type, and
        /// DataSourceAt later gives it the live record.
        /// </summary>
        private System.Windows.Forms.BindingSource posDepBaglantiBindingSource;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        /// <summary>
        /// These three lookups bind PosDepId, DepkodId and DepkodIndirimId in that order; only the
        /// second and third get a list in DataSourceAt.
        /// </summary>
        private Base.Components.LookUpEditRenvivel lookUpEditRenvivel1;
        private Base.Components.LookUpEditRenvivel lookUpEditRenvivel2;
        private Base.Components.LookUpEditRenvivel lookUpEditRenvivel3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Base.Components.ComboBoxEditRenvivel PosKategoriTipComboBoxEditRenvivel;
        private Base.Components.LookUpEditRenvivel PosAltKategorilerIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel PosSatKodIdLookUpEditRenvivel;
        private Base.Components.LookUpEditRenvivel PosKdvTipiIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosKdvTipiId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosKategoriTip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosAltKategorilerId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPosSatKodId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        /// <summary>
        /// Owns the binding source, so disposing it in Dispose releases the binding source too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls; no model is set, so DataSourceAt must not run from here.
        /// </summary>
        public FrmPosDepBaglanti()
        {
            InitializeComponent();
        }
        public FrmPosDepBaglanti(LinkIViewModel entity)
        {
            // The cast throws if the created model is not a PosDepBaglanti; AnaModel and
            // baseentity must be set before the binding steps below read them.
            baseentity = (PosDepBaglanti)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            // Must run before DataSourceAt, which binds the layout to ViewModel; binding first
            // would attach a null source.
            BasedenView();
            DataSourceAt();
        }
        public override void DataSourceAt()
        {
            // Replaces the design-time type with the actual record, so the editors show and write
            // its values.
            posDepBaglantiBindingSource.DataSource = ViewModel;
            // Id 0 marks a record not yet saved, so only new records get a generated code and
            // name.
            if (AnaModel.Id == 0)
            {
                // The using block disposes the context when it ends, so it must not be reused
                // afterwards.
                using (var _ = datastatic._dbContextyeni)

                {
                    // Kodu is the whole seconds since the Unix epoch in UTC, as text, and Adi
                    // copies it; for example, 90 seconds past the epoch gives "90" for both. Two
                    // new records opened in the same second get equal codes.
                    var bench = _.Set<PosDepBaglanti>().OrderByDescending(x => x.Id).FirstOrDefault();
                    (AnaModel as PosDepBaglanti).Kodu = ((int)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
                    (AnaModel as PosDepBaglanti).Adi =  (AnaModel as PosDepBaglanti).Kodu;
                }
            }
            // Regular and discount front-office lists use the same filter: departments that are
            // neither deleted nor passive.
            lookUpEditRenvivel2.Properties.DataSource = Interface.Data.ReadRam<Depkod>(x=>x.Silinmis==false&&x.Pasif==false);
            lookUpEditRenvivel3.Properties.DataSource = Interface.Data.ReadRam<Depkod>(x=>x.Silinmis==false&&x.Pasif==false);
            // Depkod is no POS model, so the lookups do not name their columns themselves.
            lookUpEditRenvivel2.Properties.DisplayMember = lookUpEditRenvivel3.Properties.DisplayMember = "Adi";
            // ValueMember makes each lookup's EditValue, and so DepkodId or DepkodIndirimId, a
            // Depkod Id, while the list shows Adi.
            lookUpEditRenvivel2.Properties.ValueMember = lookUpEditRenvivel3.Properties.ValueMember = "Id";
        }
        public override void baseentityoku(LinkIViewModel entity)
        {
            baseentityoku2<PosDepBaglanti>(entity);
        }
        public override void BasedenView()
        {
            // DataSourceAt binds whatever this leaves in ViewModel.
            ViewModel = AnaModel;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// From the top, the groups are: definition (name and code), POS department, link details,
        /// VAT and front office, then empty space. Every binding has formatting turned on and
        /// targets EditValue.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosDepBaglanti));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosKdvTipiId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosKdvTipiIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRenvivel2 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRenvivel3 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPosKategoriTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosKategoriTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForPosAltKategorilerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosAltKategorilerIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForPosSatKodId = new DevExpress.XtraLayout.LayoutControlItem();
            this.PosSatKodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditRenvivel1 = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.posDepBaglantiBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKdvTipiId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKdvTipiIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKategoriTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKategoriTipComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategorilerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDepBaglantiBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.lookUpEditRenvivel3);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosKategoriTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosAltKategorilerIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosSatKodIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PosKdvTipiIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.posDepBaglantiBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(867, 404);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(867, 404);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 404);
            this.pcNavigation.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.pcNavigation.Size = new System.Drawing.Size(867, 38);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(863, 34);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 442);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 103);
            this.dockbtn.Size = new System.Drawing.Size(867, 103);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(4, 34);
            this.dockbtn_Container.Size = new System.Drawing.Size(859, 65);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(859, 65);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.emptySpaceItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(867, 404);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosKdvTipiId,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 264);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(867, 114);
            this.layoutControlGroup3.Text = "KDV - Önbüro";
            // 
            // ItemForPosKdvTipiId
            // 
            this.ItemForPosKdvTipiId.Control = this.PosKdvTipiIdLookUpEditRenvivel;
            this.ItemForPosKdvTipiId.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosKdvTipiId.Name = "ItemForPosKdvTipiId";
            this.ItemForPosKdvTipiId.Size = new System.Drawing.Size(859, 26);
            this.ItemForPosKdvTipiId.Text = "POS Kdv Tipi : ";
            this.ItemForPosKdvTipiId.TextSize = new System.Drawing.Size(169, 16);
            // 
            // PosKdvTipiIdLookUpEditRenvivel
            // 
            this.PosKdvTipiIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "PosKdvTipiId", true));
            this.PosKdvTipiIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosKdvTipiIdLookUpEditRenvivel.Location = new System.Drawing.Point(189, 297);
            this.PosKdvTipiIdLookUpEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosKdvTipiIdLookUpEditRenvivel.Name = "PosKdvTipiIdLookUpEditRenvivel";
            this.PosKdvTipiIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosKdvTipiIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosKdvTipiIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosKdvTipiIdLookUpEditRenvivel.Size = new System.Drawing.Size(672, 22);
            this.PosKdvTipiIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosKdvTipiIdLookUpEditRenvivel.TabIndex = 17;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEditRenvivel2;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "ItemForDepkodId";
            this.layoutControlItem2.Size = new System.Drawing.Size(859, 26);
            this.layoutControlItem2.Text = "Önbüro Departmanı : ";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(169, 16);
            // 
            // lookUpEditRenvivel2
            // 
            this.lookUpEditRenvivel2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "DepkodId", true));
            this.lookUpEditRenvivel2.EnterMoveNextControl = true;
            this.lookUpEditRenvivel2.Location = new System.Drawing.Point(189, 323);
            this.lookUpEditRenvivel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditRenvivel2.Name = "lookUpEditRenvivel2";
            this.lookUpEditRenvivel2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivel2.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel2.Size = new System.Drawing.Size(672, 22);
            this.lookUpEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivel2.TabIndex = 11;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lookUpEditRenvivel3;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "ItemForDepkodIndirimId";
            this.layoutControlItem3.Size = new System.Drawing.Size(859, 26);
            this.layoutControlItem3.Text = "Önbüro Indirim Departmanı : ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(169, 16);
            // 
            // lookUpEditRenvivel3
            // 
            this.lookUpEditRenvivel3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "DepkodIndirimId", true));
            this.lookUpEditRenvivel3.EnterMoveNextControl = true;
            this.lookUpEditRenvivel3.Location = new System.Drawing.Point(189, 349);
            this.lookUpEditRenvivel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditRenvivel3.Name = "lookUpEditRenvivel3";
            this.lookUpEditRenvivel3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivel3.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel3.Size = new System.Drawing.Size(672, 22);
            this.lookUpEditRenvivel3.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivel3.TabIndex = 12;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForPosKategoriTip,
            this.ItemForPosAltKategorilerId,
            this.ItemForPosSatKodId});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 150);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(867, 114);
            this.layoutControlGroup4.Text = "Bağlantı Ayrıntı";
            // 
            // ItemForPosKategoriTip
            // 
            this.ItemForPosKategoriTip.Control = this.PosKategoriTipComboBoxEditRenvivel;
            this.ItemForPosKategoriTip.Location = new System.Drawing.Point(0, 0);
            this.ItemForPosKategoriTip.Name = "ItemForPosKategoriTip";
            this.ItemForPosKategoriTip.Size = new System.Drawing.Size(859, 26);
            this.ItemForPosKategoriTip.Text = "POS Kategorisi : ";
            this.ItemForPosKategoriTip.TextSize = new System.Drawing.Size(169, 16);
            // 
            // PosKategoriTipComboBoxEditRenvivel
            // 
            this.PosKategoriTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "PosKategoriTip", true));
            this.PosKategoriTipComboBoxEditRenvivel.Location = new System.Drawing.Point(189, 183);
            this.PosKategoriTipComboBoxEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosKategoriTipComboBoxEditRenvivel.Name = "PosKategoriTipComboBoxEditRenvivel";
            this.PosKategoriTipComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosKategoriTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosKategoriTipComboBoxEditRenvivel.Size = new System.Drawing.Size(672, 22);
            this.PosKategoriTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosKategoriTipComboBoxEditRenvivel.TabIndex = 14;
            // 
            // ItemForPosAltKategorilerId
            // 
            this.ItemForPosAltKategorilerId.Control = this.PosAltKategorilerIdLookUpEditRenvivel;
            this.ItemForPosAltKategorilerId.Location = new System.Drawing.Point(0, 26);
            this.ItemForPosAltKategorilerId.Name = "ItemForPosAltKategorilerId";
            this.ItemForPosAltKategorilerId.Size = new System.Drawing.Size(859, 26);
            this.ItemForPosAltKategorilerId.Text = "POS Alt Kategorisi : ";
            this.ItemForPosAltKategorilerId.TextSize = new System.Drawing.Size(169, 16);
            // 
            // PosAltKategorilerIdLookUpEditRenvivel
            // 
            this.PosAltKategorilerIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "PosAltKategorilerId", true));
            this.PosAltKategorilerIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosAltKategorilerIdLookUpEditRenvivel.Location = new System.Drawing.Point(189, 209);
            this.PosAltKategorilerIdLookUpEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosAltKategorilerIdLookUpEditRenvivel.Name = "PosAltKategorilerIdLookUpEditRenvivel";
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosAltKategorilerIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosAltKategorilerIdLookUpEditRenvivel.Size = new System.Drawing.Size(672, 22);
            this.PosAltKategorilerIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosAltKategorilerIdLookUpEditRenvivel.TabIndex = 15;
            // 
            // ItemForPosSatKodId
            // 
            this.ItemForPosSatKodId.Control = this.PosSatKodIdLookUpEditRenvivel;
            this.ItemForPosSatKodId.Location = new System.Drawing.Point(0, 52);
            this.ItemForPosSatKodId.Name = "ItemForPosSatKodId";
            this.ItemForPosSatKodId.Size = new System.Drawing.Size(859, 26);
            this.ItemForPosSatKodId.Text = "POS Satış Kodu : ";
            this.ItemForPosSatKodId.TextSize = new System.Drawing.Size(169, 16);
            // 
            // PosSatKodIdLookUpEditRenvivel
            // 
            this.PosSatKodIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "PosSatKodId", true));
            this.PosSatKodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.PosSatKodIdLookUpEditRenvivel.Location = new System.Drawing.Point(189, 235);
            this.PosSatKodIdLookUpEditRenvivel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.PosSatKodIdLookUpEditRenvivel.Name = "PosSatKodIdLookUpEditRenvivel";
            this.PosSatKodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.PosSatKodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PosSatKodIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.PosSatKodIdLookUpEditRenvivel.Size = new System.Drawing.Size(672, 22);
            this.PosSatKodIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PosSatKodIdLookUpEditRenvivel.TabIndex = 16;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 88);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup5.Size = new System.Drawing.Size(867, 62);
            this.layoutControlGroup5.Text = "Departman";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lookUpEditRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "ItemForPosDepId";
            this.layoutControlItem1.Size = new System.Drawing.Size(859, 26);
            this.layoutControlItem1.Text = "POS Departmanı : ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(169, 16);
            // 
            // lookUpEditRenvivel1
            // 
            this.lookUpEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "PosDepId", true));
            this.lookUpEditRenvivel1.EnterMoveNextControl = true;
            this.lookUpEditRenvivel1.Location = new System.Drawing.Point(189, 121);
            this.lookUpEditRenvivel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lookUpEditRenvivel1.Name = "lookUpEditRenvivel1";
            this.lookUpEditRenvivel1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookUpEditRenvivel1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditRenvivel1.Properties.NullText = "[Seçiniz...]";
            this.lookUpEditRenvivel1.Size = new System.Drawing.Size(672, 22);
            this.lookUpEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.lookUpEditRenvivel1.TabIndex = 10;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAdi,
            this.ItemForKodu});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 2, 2);
            this.layoutControlGroup6.Size = new System.Drawing.Size(867, 88);
            this.layoutControlGroup6.Text = "Tanım Detay";
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 0);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(859, 26);
            this.ItemForAdi.Text = "Tanim Adi : ";
            this.ItemForAdi.TextSize = new System.Drawing.Size(169, 16);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(189, 33);
            this.AdiTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(672, 22);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 9;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 26);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(859, 26);
            this.ItemForKodu.Text = "Tanim Kodu : ";
            this.ItemForKodu.TextSize = new System.Drawing.Size(169, 16);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.posDepBaglantiBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(189, 59);
            this.KoduTextEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(672, 22);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 8;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 378);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(867, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // posDepBaglantiBindingSource
            // 
            this.posDepBaglantiBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosDepBaglanti);
            // 
            // FrmPosDepBaglanti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(867, 545);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosDepBaglanti.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.Name = "FrmPosDepBaglanti";
            this.Text = "POS - Önbüro Departman Bağlantıları";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKdvTipiId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKdvTipiIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosKategoriTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosKategoriTipComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosAltKategorilerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosAltKategorilerIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPosSatKodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosSatKodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDepBaglantiBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
