/*
 * Form for entering and editing a single Teknik record. The constructor optionally reads a room id
 * and type from the entity's "Oda" parameter through reflection, then creates the model, stores it
 * as both baseentity and AnaModel, and calls AsenkronOku, all before any control exists.
 * BasedenView stamps defaults onto unsaved records and publishes the model as ViewModel.
 * DataSourceAt binds whatever ViewModel holds, so it sees those defaults only after BasedenView
 * has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;


namespace Velrevex.Onburo
{
    public class ArizaTanimIc : BaseTanimFormOzel
    {
        private DateEditRenvivel ArizaTarihiDateEditRenvivel;
        private System.Windows.Forms.BindingSource teknikBindingSource;
        private LookUpEditRenvivel OdaIdLookUpEditRenvivel;
        private MemoEditRenvivel ArizaAciklamaMemoEditRenvivel;
        private CheckEditRenvivel ArizaGiderildiCheckEditRenvivel;
        private MemoEditRenvivel ArizaGiderildiAciklamaMemoEditRenvivel;
        private TextEditRenvivel KoduTextEditRenvivel;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem ItemForArizaTarihi;
        private LayoutControlItem ItemForOdaId;
        private LayoutControlItem ItemForArizaAciklama;
        private LayoutControlItem ItemForArizaGiderildi;
        private LayoutControlItem ItemForArizaGiderildiAciklama;
        private LayoutControlItem ItemForKodu;
        private DateEditRenvivel ArizaGiderildiTarihiDateEditRenvivel;
        private LayoutControlItem ItemForArizaGiderildiTarihi;
        private ComboBoxEditRenvivel HouseKeepingTipComboBoxEditRenvivel;
        private LayoutControlItem ItemForHouseKeepingTip;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Replaces the designer's typeof(Teknik) data source with the live ViewModel, so all eight
        /// editors bound through teknikBindingSource follow it.
        /// </summary>
        public override void DataSourceAt()
        {
            teknikBindingSource.DataSource = this.ViewModel;
        }

        /// <summary>
        /// The Teknik casts in BasedenView and the constructor depend on this type.
        /// </summary>
        protected override System.Type GetEntityType()
        {
            return typeof(Teknik);
        }

        public override void BasedenView()
        {
            // Throws InvalidCastException if baseentity is not a Teknik.
            var teknik = (Teknik)baseentity;
            // Id 0 marks an unsaved record. The defaults and hidden completion fields apply only
            // then, so saved records keep their stored values.
            if (teknik.Id == 0)
            {
                // Local time here, while Kodu below is built from UTC.
                teknik.ArizaTarihi = DateTime.Now;
                // Seconds since the Unix epoch in UTC, fraction included, formatted with the
                // current culture; 90.5 seconds gives "90.5" or "90,5".
                teknik.Kodu = (System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalSeconds.ToString();
                // Still 0 when the constructor found no "Oda" parameter.
                teknik.OdaId = this.odaid;
                teknik.HouseKeepingTip = this.houseKeepingTip;
                // The completion fields are only hidden; their bound properties keep whatever
                // values the new model holds.
                this.ItemForArizaGiderildi.Visibility = LayoutVisibility.Never;
                this.ItemForArizaGiderildiAciklama.Visibility = LayoutVisibility.Never;
                this.ItemForArizaGiderildiTarihi.Visibility = LayoutVisibility.Never;
            }
            // AnaModel is the same object as baseentity, set in the constructor, so the defaults
            // above reach the bound ViewModel.
            ViewModel = (Teknik)AnaModel;
        }


        /// <summary>
        /// Holds the enum's default value unless the "Oda" parameter supplies a TeknikTip.
        /// </summary>
        Velrevex.Interface.HouseKeepingTip houseKeepingTip;






        int odaid = 0;
        /// <summary>
        /// Builds only the controls; no model is created or read.
        /// </summary>
        public ArizaTanimIc()
        {
            InitializeComponent();
        }
        public ArizaTanimIc(Velrevex.Interface.LinkIViewModel entity)
        {
            if (this.DesignMode == false)
            {
                this.entity = entity;

                // The "Oda" parameter must expose an Oda property holding an Oda and a TeknikTip
                // property convertible to HouseKeepingTip. Without the parameter, odaid stays 0.
                if (entity.parametreler.GetParam("Oda") != null)
                {
                    object item = entity.parametreler.GetParam("Oda");
                    // If the Oda property holds something other than an Oda, the as-cast yields
                    // null and reading OdaEntity.Id below throws.
                    Oda OdaEntity = item.GetType().GetProperty("Oda").GetValue(item, null) as Oda;
                    this.houseKeepingTip = (Velrevex.Interface.HouseKeepingTip)item.GetType().GetProperty("TeknikTip").GetValue(item, null);
                    odaid = OdaEntity.Id;
                }
                // The model is created and read before InitializeComponent, so no control exists
                // yet here.
                baseentity = (Teknik)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                AnaModel = baseentity;
                AsenkronOku();
            }
            InitializeComponent();
            // Subscribed only after InitializeComponent has created the check box.
            this.ArizaGiderildiCheckEditRenvivel.EditValueChanged += ArizaGiderildiCheckEditRenvivel_EditValueChanged;
        }

        private void ArizaGiderildiCheckEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The components container owns teknikBindingSource, so disposing it also releases the
        /// binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor binds EditValue to the Teknik property of the same name, with formatting
        /// enabled. Rows are ordered by Y position: type 0, date 24, code 48, room 72, description
        /// 96, then completion flag and date side by side at 131, and result text at 155. Room,
        /// type and completion date are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArizaTanimIc));
            this.teknikBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForArizaAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArizaAciklamaMemoEditRenvivel = new Velrevex.Base.Components.MemoEditRenvivel();
            this.ItemForArizaGiderildi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArizaGiderildiCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForArizaGiderildiAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArizaGiderildiAciklamaMemoEditRenvivel = new Velrevex.Base.Components.MemoEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForArizaTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArizaTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForArizaGiderildiTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ArizaGiderildiTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForHouseKeepingTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.HouseKeepingTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teknikBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaAciklamaMemoEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaGiderildi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaGiderildiAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiAciklamaMemoEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaGiderildiTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHouseKeepingTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HouseKeepingTipComboBoxEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.ArizaTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ArizaAciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ArizaGiderildiCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ArizaGiderildiAciklamaMemoEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ArizaGiderildiTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HouseKeepingTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.teknikBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(860, 255);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(860, 255);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 255);
            this.pcNavigation.Size = new System.Drawing.Size(860, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(856, 27);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 286);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(860, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(854, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(854, 53);
            // 
            // teknikBindingSource
            // 
            this.teknikBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Teknik);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOdaId,
            this.ItemForArizaAciklama,
            this.ItemForArizaGiderildi,
            this.ItemForArizaGiderildiAciklama,
            this.ItemForKodu,
            this.ItemForArizaTarihi,
            this.ItemForArizaGiderildiTarihi,
            this.ItemForHouseKeepingTip});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(840, 235);
            // 
            // ItemForOdaId
            // 
            this.ItemForOdaId.Control = this.OdaIdLookUpEditRenvivel;
            this.ItemForOdaId.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForOdaId.ImageOptions.Image")));
            this.ItemForOdaId.Location = new System.Drawing.Point(0, 72);
            this.ItemForOdaId.Name = "ItemForOdaId";
            this.ItemForOdaId.Size = new System.Drawing.Size(840, 24);
            this.ItemForOdaId.Text = "Oda";
            this.ItemForOdaId.TextSize = new System.Drawing.Size(140, 16);
            // 
            // OdaIdLookUpEditRenvivel
            // 
            this.OdaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "OdaId", true));
            this.OdaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OdaIdLookUpEditRenvivel.Location = new System.Drawing.Point(164, 84);
            this.OdaIdLookUpEditRenvivel.Name = "OdaIdLookUpEditRenvivel";
            this.OdaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OdaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OdaIdLookUpEditRenvivel.Properties.ReadOnly = true;
            this.OdaIdLookUpEditRenvivel.Size = new System.Drawing.Size(684, 20);
            this.OdaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdaIdLookUpEditRenvivel.TabIndex = 5;
            // 
            // ItemForArizaAciklama
            // 
            this.ItemForArizaAciklama.Control = this.ArizaAciklamaMemoEditRenvivel;
            this.ItemForArizaAciklama.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForArizaAciklama.ImageOptions.Image")));
            this.ItemForArizaAciklama.Location = new System.Drawing.Point(0, 96);
            this.ItemForArizaAciklama.Name = "ItemForArizaAciklama";
            this.ItemForArizaAciklama.Size = new System.Drawing.Size(840, 35);
            this.ItemForArizaAciklama.StartNewLine = true;
            this.ItemForArizaAciklama.Text = "İşlem Aciklama";
            this.ItemForArizaAciklama.TextSize = new System.Drawing.Size(140, 16);
            // 
            // ArizaAciklamaMemoEditRenvivel
            // 
            this.ArizaAciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "ArizaAciklama", true));
            this.ArizaAciklamaMemoEditRenvivel.Location = new System.Drawing.Point(164, 108);
            this.ArizaAciklamaMemoEditRenvivel.Name = "ArizaAciklamaMemoEditRenvivel";
            this.ArizaAciklamaMemoEditRenvivel.Size = new System.Drawing.Size(684, 31);
            this.ArizaAciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ArizaAciklamaMemoEditRenvivel.TabIndex = 6;
            // 
            // ItemForArizaGiderildi
            // 
            this.ItemForArizaGiderildi.Control = this.ArizaGiderildiCheckEditRenvivel;
            this.ItemForArizaGiderildi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForArizaGiderildi.ImageOptions.Image")));
            this.ItemForArizaGiderildi.Location = new System.Drawing.Point(0, 131);
            this.ItemForArizaGiderildi.Name = "ItemForArizaGiderildi";
            this.ItemForArizaGiderildi.Size = new System.Drawing.Size(420, 24);
            this.ItemForArizaGiderildi.Text = "Ariza Giderildi";
            this.ItemForArizaGiderildi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForArizaGiderildi.TextVisible = false;
            // 
            // ArizaGiderildiCheckEditRenvivel
            // 
            this.ArizaGiderildiCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "ArizaGiderildi", true));
            this.ArizaGiderildiCheckEditRenvivel.Location = new System.Drawing.Point(12, 143);
            this.ArizaGiderildiCheckEditRenvivel.Name = "ArizaGiderildiCheckEditRenvivel";
            this.ArizaGiderildiCheckEditRenvivel.Properties.Caption = "İşlem Tamamlandı";
            this.ArizaGiderildiCheckEditRenvivel.Size = new System.Drawing.Size(416, 20);
            this.ArizaGiderildiCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ArizaGiderildiCheckEditRenvivel.TabIndex = 7;
            // 
            // ItemForArizaGiderildiAciklama
            // 
            this.ItemForArizaGiderildiAciklama.Control = this.ArizaGiderildiAciklamaMemoEditRenvivel;
            this.ItemForArizaGiderildiAciklama.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForArizaGiderildiAciklama.ImageOptions.Image")));
            this.ItemForArizaGiderildiAciklama.Location = new System.Drawing.Point(0, 155);
            this.ItemForArizaGiderildiAciklama.Name = "ItemForArizaGiderildiAciklama";
            this.ItemForArizaGiderildiAciklama.Size = new System.Drawing.Size(840, 80);
            this.ItemForArizaGiderildiAciklama.StartNewLine = true;
            this.ItemForArizaGiderildiAciklama.Text = "İşlem Sonuç Açıklama";
            this.ItemForArizaGiderildiAciklama.TextSize = new System.Drawing.Size(140, 16);
            // 
            // ArizaGiderildiAciklamaMemoEditRenvivel
            // 
            this.ArizaGiderildiAciklamaMemoEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "ArizaGiderildiAciklama", true));
            this.ArizaGiderildiAciklamaMemoEditRenvivel.Location = new System.Drawing.Point(164, 167);
            this.ArizaGiderildiAciklamaMemoEditRenvivel.Name = "ArizaGiderildiAciklamaMemoEditRenvivel";
            this.ArizaGiderildiAciklamaMemoEditRenvivel.Size = new System.Drawing.Size(684, 76);
            this.ArizaGiderildiAciklamaMemoEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ArizaGiderildiAciklamaMemoEditRenvivel.TabIndex = 8;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForKodu.ImageOptions.Image")));
            this.ItemForKodu.Location = new System.Drawing.Point(0, 48);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(840, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(140, 16);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(164, 60);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(684, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForArizaTarihi
            // 
            this.ItemForArizaTarihi.Control = this.ArizaTarihiDateEditRenvivel;
            this.ItemForArizaTarihi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForArizaTarihi.ImageOptions.Image")));
            this.ItemForArizaTarihi.Location = new System.Drawing.Point(0, 24);
            this.ItemForArizaTarihi.Name = "ItemForArizaTarihi";
            this.ItemForArizaTarihi.Size = new System.Drawing.Size(840, 24);
            this.ItemForArizaTarihi.Text = "İşlem Tarihi";
            this.ItemForArizaTarihi.TextSize = new System.Drawing.Size(140, 16);
            // 
            // ArizaTarihiDateEditRenvivel
            // 
            this.ArizaTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "ArizaTarihi", true));
            this.ArizaTarihiDateEditRenvivel.EditValue = null;
            this.ArizaTarihiDateEditRenvivel.Location = new System.Drawing.Point(164, 36);
            this.ArizaTarihiDateEditRenvivel.Name = "ArizaTarihiDateEditRenvivel";
            this.ArizaTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArizaTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArizaTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ArizaTarihiDateEditRenvivel.Size = new System.Drawing.Size(684, 20);
            this.ArizaTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ArizaTarihiDateEditRenvivel.TabIndex = 4;
            // 
            // ItemForArizaGiderildiTarihi
            // 
            this.ItemForArizaGiderildiTarihi.Control = this.ArizaGiderildiTarihiDateEditRenvivel;
            this.ItemForArizaGiderildiTarihi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForArizaGiderildiTarihi.ImageOptions.Image")));
            this.ItemForArizaGiderildiTarihi.Location = new System.Drawing.Point(420, 131);
            this.ItemForArizaGiderildiTarihi.Name = "ItemForArizaGiderildiTarihi";
            this.ItemForArizaGiderildiTarihi.Size = new System.Drawing.Size(420, 24);
            this.ItemForArizaGiderildiTarihi.Text = "İşlem Tamamlanma Tarihi";
            this.ItemForArizaGiderildiTarihi.TextSize = new System.Drawing.Size(140, 16);
            // 
            // ArizaGiderildiTarihiDateEditRenvivel
            // 
            this.ArizaGiderildiTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "ArizaGiderildiTarihi", true));
            this.ArizaGiderildiTarihiDateEditRenvivel.EditValue = null;
            this.ArizaGiderildiTarihiDateEditRenvivel.Location = new System.Drawing.Point(584, 143);
            this.ArizaGiderildiTarihiDateEditRenvivel.Name = "ArizaGiderildiTarihiDateEditRenvivel";
            this.ArizaGiderildiTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArizaGiderildiTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ArizaGiderildiTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.ArizaGiderildiTarihiDateEditRenvivel.Properties.ReadOnly = true;
            this.ArizaGiderildiTarihiDateEditRenvivel.Size = new System.Drawing.Size(264, 20);
            this.ArizaGiderildiTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ArizaGiderildiTarihiDateEditRenvivel.TabIndex = 10;
            // 
            // ItemForHouseKeepingTip
            // 
            this.ItemForHouseKeepingTip.Control = this.HouseKeepingTipComboBoxEditRenvivel;
            this.ItemForHouseKeepingTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ItemForHouseKeepingTip.ImageOptions.Image")));
            this.ItemForHouseKeepingTip.Location = new System.Drawing.Point(0, 0);
            this.ItemForHouseKeepingTip.Name = "ItemForHouseKeepingTip";
            this.ItemForHouseKeepingTip.Size = new System.Drawing.Size(840, 24);
            this.ItemForHouseKeepingTip.Text = "House Keeping Tip";
            this.ItemForHouseKeepingTip.TextSize = new System.Drawing.Size(140, 16);
            // 
            // HouseKeepingTipComboBoxEditRenvivel
            // 
            this.HouseKeepingTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.teknikBindingSource, "HouseKeepingTip", true));
            this.HouseKeepingTipComboBoxEditRenvivel.Location = new System.Drawing.Point(164, 12);
            this.HouseKeepingTipComboBoxEditRenvivel.Name = "HouseKeepingTipComboBoxEditRenvivel";
            this.HouseKeepingTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HouseKeepingTipComboBoxEditRenvivel.Properties.ReadOnly = true;
            this.HouseKeepingTipComboBoxEditRenvivel.Size = new System.Drawing.Size(684, 20);
            this.HouseKeepingTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HouseKeepingTipComboBoxEditRenvivel.TabIndex = 11;
            // 
            // ArizaTanimIc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 369);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ArizaTanimIc.IconOptions.Icon")));
            this.Name = "ArizaTanimIc";
            this.Text = "İstek & Ariza Girişi";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teknikBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaAciklamaMemoEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaGiderildi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaGiderildiAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiAciklamaMemoEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArizaGiderildiTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArizaGiderildiTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHouseKeepingTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HouseKeepingTipComboBoxEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
