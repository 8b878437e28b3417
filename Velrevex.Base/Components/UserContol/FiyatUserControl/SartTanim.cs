/*
 * Shows the dates and night limits of one `Sart` in a DevExpress layout and binds them for two-way
 * editing. The host sets `Fiyatdatasource` and then calls `DataYuklendi`. That method passes the
 * model to `EkranDoldur`, which rebinds every editor to it. `EkranDoldur` also sends the model's
 * validation errors to the hosting form and titles the group from the first rate. The control's
 * own `IHataAlici` members do nothing.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Base.Components.UserContol.FiyatUserControl
{
    public class SartTanim : BaseFiyatKontrol,IHataAlici
    {
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DateEditRenvivel AnlasmaTarihiDateEditRenvivel;
        private DateEditRenvivel SatisBaslangicDateEditRenvivel;
        private DateEditRenvivel SatisBitisDateEditRenvivel;
        private DateEditRenvivel KonaklamaBaslangicDateEditRenvivel;
        private DateEditRenvivel KonaklamaBitisDateEditRenvivel;
        private TextEditRenvivel MinKonaklamaGecesiTextEditRenvivel;
        private TextEditRenvivel MaxKonaklamaGecesiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAnlasmaTarihi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatisBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatisBitis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaBaslangic;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaBitis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinKonaklamaGecesi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaxKonaklamaGecesi;
        private ComboBoxEditRenvivel comboBoxEditRenvivel1;
        private System.Windows.Forms.BindingSource sartBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.ComponentModel.IContainer components = null;

        public SartTanim() : base()
        { Init(); }
        
        private void Init()
        {
            
            // The designer setup has to run before anything touches the editor fields;
            // `EkranDoldur` dereferences them.
            InitializeComponent();
        }

        /// <summary>
        /// Skipped when no model is loaded or when running inside the designer, where the model and
        /// hosting form are not real.
        /// </summary>
        public override void DataYuklendi()
        {
            var model = (Sart)Fiyatdatasource;
            if (model != null)
            {
                if (!IsInDesignMode)
                {
                    EkranDoldur(model);
                }
            }
        }

        /// <summary>
        /// `DesignMode` alone is false during a UserControl's constructor and in nested controls.
        /// The license-manager check and the process-name check cover those cases.
        /// </summary>
        private bool IsInDesignMode
            => (DesignMode || System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime) || System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv";

        /// <summary>
        /// Runs again on every data load. Clearing first is needed because WinForms throws when a
        /// second `Binding` is added for a property that is already bound.
        /// </summary>
        private void EkranDoldur(Sart sart)
        {
            AnlasmaTarihiDateEditRenvivel.DataBindings.Clear();
            SatisBaslangicDateEditRenvivel.DataBindings.Clear();
            SatisBitisDateEditRenvivel.DataBindings.Clear();
            KonaklamaBaslangicDateEditRenvivel.DataBindings.Clear();
            KonaklamaBitisDateEditRenvivel.DataBindings.Clear();
            MinKonaklamaGecesiTextEditRenvivel.DataBindings.Clear();
            MaxKonaklamaGecesiTextEditRenvivel.DataBindings.Clear();

            // The `true` argument turns on formatting, so a null model value shows as an empty
            // editor instead of failing conversion.
            AnlasmaTarihiDateEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.AnlasmaTarihi),true));
            SatisBaslangicDateEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.SatisBaslangic),true));
            SatisBitisDateEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.SatisBitis),true));
            KonaklamaBaslangicDateEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.KonaklamaBaslangic),true));
            KonaklamaBitisDateEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.KonaklamaBitis),true));

            MinKonaklamaGecesiTextEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.MinKonaklamaGecesi),true));
            MaxKonaklamaGecesiTextEditRenvivel.DataBindings.Add(new Binding("EditValue", sart, nameof(Sart.MaxKonaklamaGecesi),true));

            // Only the combo box is bound through this source (to `GirisKonaklama`). The other
            // editors bind directly to the model above.
            sartBindingSource.DataSource = sart;

            // Validation errors raised by the model go to the hosting form. The casts require
            // `FindForm()` to return a `BaseForm` that implements `IHataAlici`.
            sart.SetHataAlici((IHataAlici)(BaseForm)FindForm(), null);
            // `Count > 0` guarantees `FirstOrDefault()` returns an element. For example, a first
            // rate whose `Adi` is "Oda" gives the title "Oda-Rate Bilgileri".
            if(sart.Rateler.Count > 0)
            {
                layoutControlGroup1.Text = $"{sart.Rateler.FirstOrDefault().Adi}-Rate Bilgileri";
            }
            else
            {
                layoutControlGroup1.Text = $"Rate Bilgileri";
            }
            
        }
        #region IHataAlici Üyeleri


        /// <summary>
        /// Left empty because `EkranDoldur` points the model's errors at the form, not at this
        /// control.
        /// </summary>
        public void HataGoster(IModelResultList hatalar, EnBaseModel hataobj)
        {
        }

        public EnBaseModel HataAnaModelim()
        {
            return null;
        }

        public void HataTamizle(IModelResultList MRlar)
        {
        }

        #endregion

        /// <summary>
        /// Disposes only the designer container, which owns `sartBindingSource`.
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
        /// Designer layout. The group's "Şartlar" title is replaced on every load, and the editors'
        /// empty initial values are overwritten once the bindings are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.AnlasmaTarihiDateEditRenvivel = new DateEditRenvivel();
            this.SatisBaslangicDateEditRenvivel = new DateEditRenvivel();
            this.SatisBitisDateEditRenvivel = new DateEditRenvivel();
            this.KonaklamaBaslangicDateEditRenvivel = new DateEditRenvivel();
            this.KonaklamaBitisDateEditRenvivel = new DateEditRenvivel();
            this.MinKonaklamaGecesiTextEditRenvivel = new TextEditRenvivel();
            this.MaxKonaklamaGecesiTextEditRenvivel = new TextEditRenvivel();
            this.comboBoxEditRenvivel1 = new ComboBoxEditRenvivel();
            this.sartBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAnlasmaTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSatisBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKonaklamaBaslangic = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMinKonaklamaGecesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSatisBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForKonaklamaBitis = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMaxKonaklamaGecesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinKonaklamaGecesiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxKonaklamaGecesiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sartBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBaslangic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinKonaklamaGecesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBitis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxKonaklamaGecesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.AnlasmaTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisBaslangicDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisBitisDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaBaslangicDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaBitisDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MinKonaklamaGecesiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MaxKonaklamaGecesiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.comboBoxEditRenvivel1);
            this.velrevexDataLayoutControl1.DataSource = this.sartBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.Root;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(772, 114);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // AnlasmaTarihiDateEditRenvivel
            // 
            this.AnlasmaTarihiDateEditRenvivel.EditValue = null;
            this.AnlasmaTarihiDateEditRenvivel.Location = new System.Drawing.Point(125, 32);
            this.AnlasmaTarihiDateEditRenvivel.Name = "AnlasmaTarihiDateEditRenvivel";
            this.AnlasmaTarihiDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AnlasmaTarihiDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.AnlasmaTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.AnlasmaTarihiDateEditRenvivel.Size = new System.Drawing.Size(135, 20);
            this.AnlasmaTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AnlasmaTarihiDateEditRenvivel.TabIndex = 4;
            // 
            // SatisBaslangicDateEditRenvivel
            // 
            this.SatisBaslangicDateEditRenvivel.EditValue = null;
            this.SatisBaslangicDateEditRenvivel.Location = new System.Drawing.Point(125, 56);
            this.SatisBaslangicDateEditRenvivel.Name = "SatisBaslangicDateEditRenvivel";
            this.SatisBaslangicDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SatisBaslangicDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.SatisBaslangicDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatisBaslangicDateEditRenvivel.Size = new System.Drawing.Size(135, 20);
            this.SatisBaslangicDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SatisBaslangicDateEditRenvivel.TabIndex = 5;
            // 
            // SatisBitisDateEditRenvivel
            // 
            this.SatisBitisDateEditRenvivel.EditValue = null;
            this.SatisBitisDateEditRenvivel.Location = new System.Drawing.Point(375, 56);
            this.SatisBitisDateEditRenvivel.Name = "SatisBitisDateEditRenvivel";
            this.SatisBitisDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SatisBitisDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.SatisBitisDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.SatisBitisDateEditRenvivel.Size = new System.Drawing.Size(134, 20);
            this.SatisBitisDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SatisBitisDateEditRenvivel.TabIndex = 6;
            // 
            // KonaklamaBaslangicDateEditRenvivel
            // 
            this.KonaklamaBaslangicDateEditRenvivel.EditValue = null;
            this.KonaklamaBaslangicDateEditRenvivel.Location = new System.Drawing.Point(125, 80);
            this.KonaklamaBaslangicDateEditRenvivel.Name = "KonaklamaBaslangicDateEditRenvivel";
            this.KonaklamaBaslangicDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KonaklamaBaslangicDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.KonaklamaBaslangicDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KonaklamaBaslangicDateEditRenvivel.Size = new System.Drawing.Size(135, 20);
            this.KonaklamaBaslangicDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaBaslangicDateEditRenvivel.TabIndex = 7;
            // 
            // KonaklamaBitisDateEditRenvivel
            // 
            this.KonaklamaBitisDateEditRenvivel.EditValue = null;
            this.KonaklamaBitisDateEditRenvivel.Location = new System.Drawing.Point(375, 80);
            this.KonaklamaBitisDateEditRenvivel.Name = "KonaklamaBitisDateEditRenvivel";
            this.KonaklamaBitisDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KonaklamaBitisDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.KonaklamaBitisDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.KonaklamaBitisDateEditRenvivel.Size = new System.Drawing.Size(134, 20);
            this.KonaklamaBitisDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaBitisDateEditRenvivel.TabIndex = 8;
            // 
            // MinKonaklamaGecesiTextEditRenvivel
            // 
            this.MinKonaklamaGecesiTextEditRenvivel.Location = new System.Drawing.Point(624, 32);
            this.MinKonaklamaGecesiTextEditRenvivel.Name = "MinKonaklamaGecesiTextEditRenvivel";
            this.MinKonaklamaGecesiTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MinKonaklamaGecesiTextEditRenvivel.Size = new System.Drawing.Size(134, 20);
            this.MinKonaklamaGecesiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MinKonaklamaGecesiTextEditRenvivel.TabIndex = 9;
            // 
            // MaxKonaklamaGecesiTextEditRenvivel
            // 
            this.MaxKonaklamaGecesiTextEditRenvivel.Location = new System.Drawing.Point(624, 56);
            this.MaxKonaklamaGecesiTextEditRenvivel.Name = "MaxKonaklamaGecesiTextEditRenvivel";
            this.MaxKonaklamaGecesiTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MaxKonaklamaGecesiTextEditRenvivel.Size = new System.Drawing.Size(134, 20);
            this.MaxKonaklamaGecesiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MaxKonaklamaGecesiTextEditRenvivel.TabIndex = 10;
            // 
            // comboBoxEditRenvivel1
            // 
            this.comboBoxEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sartBindingSource, "GirisKonaklama", true));
            this.comboBoxEditRenvivel1.Location = new System.Drawing.Point(624, 80);
            this.comboBoxEditRenvivel1.Name = "comboBoxEditRenvivel1";
            this.comboBoxEditRenvivel1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.comboBoxEditRenvivel1.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.comboBoxEditRenvivel1.Size = new System.Drawing.Size(134, 20);
            this.comboBoxEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.comboBoxEditRenvivel1.TabIndex = 12;
            // 
            // sartBindingSource
            // 
            this.sartBindingSource.DataSource = typeof(Sart);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(772, 114);
            this.Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAnlasmaTarihi,
            this.ItemForSatisBaslangic,
            this.ItemForKonaklamaBaslangic,
            this.ItemForSatisBitis,
            this.ItemForKonaklamaBitis,
            this.emptySpaceItem1,
            this.ItemForMinKonaklamaGecesi,
            this.ItemForMaxKonaklamaGecesi,
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(772, 114);
            this.layoutControlGroup1.Text = "Şartlar";
            // 
            // ItemForAnlasmaTarihi
            // 
            this.ItemForAnlasmaTarihi.Control = this.AnlasmaTarihiDateEditRenvivel;
            this.ItemForAnlasmaTarihi.Location = new System.Drawing.Point(0, 0);
            this.ItemForAnlasmaTarihi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForAnlasmaTarihi.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForAnlasmaTarihi.Name = "ItemForAnlasmaTarihi";
            this.ItemForAnlasmaTarihi.Size = new System.Drawing.Size(250, 24);
            this.ItemForAnlasmaTarihi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAnlasmaTarihi.Text = "Anlasma Tarihi";
            this.ItemForAnlasmaTarihi.TextSize = new System.Drawing.Size(108, 13);
            // 
            // ItemForSatisBaslangic
            // 
            this.ItemForSatisBaslangic.Control = this.SatisBaslangicDateEditRenvivel;
            this.ItemForSatisBaslangic.Location = new System.Drawing.Point(0, 24);
            this.ItemForSatisBaslangic.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForSatisBaslangic.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForSatisBaslangic.Name = "ItemForSatisBaslangic";
            this.ItemForSatisBaslangic.Size = new System.Drawing.Size(250, 24);
            this.ItemForSatisBaslangic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSatisBaslangic.Text = "Satis Baslangic";
            this.ItemForSatisBaslangic.TextSize = new System.Drawing.Size(108, 13);
            // 
            // ItemForKonaklamaBaslangic
            // 
            this.ItemForKonaklamaBaslangic.Control = this.KonaklamaBaslangicDateEditRenvivel;
            this.ItemForKonaklamaBaslangic.Location = new System.Drawing.Point(0, 48);
            this.ItemForKonaklamaBaslangic.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForKonaklamaBaslangic.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForKonaklamaBaslangic.Name = "ItemForKonaklamaBaslangic";
            this.ItemForKonaklamaBaslangic.Size = new System.Drawing.Size(250, 24);
            this.ItemForKonaklamaBaslangic.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKonaklamaBaslangic.Text = "Konaklama Baslangic";
            this.ItemForKonaklamaBaslangic.TextSize = new System.Drawing.Size(108, 13);
            // 
            // ItemForMinKonaklamaGecesi
            // 
            this.ItemForMinKonaklamaGecesi.Control = this.MinKonaklamaGecesiTextEditRenvivel;
            this.ItemForMinKonaklamaGecesi.Location = new System.Drawing.Point(499, 0);
            this.ItemForMinKonaklamaGecesi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMinKonaklamaGecesi.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForMinKonaklamaGecesi.Name = "ItemForMinKonaklamaGecesi";
            this.ItemForMinKonaklamaGecesi.Size = new System.Drawing.Size(249, 24);
            this.ItemForMinKonaklamaGecesi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMinKonaklamaGecesi.Text = "Min Konaklama Gecesi";
            this.ItemForMinKonaklamaGecesi.TextSize = new System.Drawing.Size(108, 13);
            // 
            // ItemForSatisBitis
            // 
            this.ItemForSatisBitis.Control = this.SatisBitisDateEditRenvivel;
            this.ItemForSatisBitis.Location = new System.Drawing.Point(250, 24);
            this.ItemForSatisBitis.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForSatisBitis.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForSatisBitis.Name = "ItemForSatisBitis";
            this.ItemForSatisBitis.Size = new System.Drawing.Size(249, 24);
            this.ItemForSatisBitis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSatisBitis.Text = "Satis Bitis";
            this.ItemForSatisBitis.TextSize = new System.Drawing.Size(108, 13);
            // 
            // ItemForKonaklamaBitis
            // 
            this.ItemForKonaklamaBitis.Control = this.KonaklamaBitisDateEditRenvivel;
            this.ItemForKonaklamaBitis.Location = new System.Drawing.Point(250, 48);
            this.ItemForKonaklamaBitis.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForKonaklamaBitis.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForKonaklamaBitis.Name = "ItemForKonaklamaBitis";
            this.ItemForKonaklamaBitis.Size = new System.Drawing.Size(249, 24);
            this.ItemForKonaklamaBitis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKonaklamaBitis.Text = "Konaklama Bitis";
            this.ItemForKonaklamaBitis.TextSize = new System.Drawing.Size(108, 13);
            // 
            // ItemForMaxKonaklamaGecesi
            // 
            this.ItemForMaxKonaklamaGecesi.Control = this.MaxKonaklamaGecesiTextEditRenvivel;
            this.ItemForMaxKonaklamaGecesi.Location = new System.Drawing.Point(499, 24);
            this.ItemForMaxKonaklamaGecesi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMaxKonaklamaGecesi.MinSize = new System.Drawing.Size(165, 24);
            this.ItemForMaxKonaklamaGecesi.Name = "ItemForMaxKonaklamaGecesi";
            this.ItemForMaxKonaklamaGecesi.Size = new System.Drawing.Size(249, 24);
            this.ItemForMaxKonaklamaGecesi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMaxKonaklamaGecesi.Text = "Max Konaklama Gecesi";
            this.ItemForMaxKonaklamaGecesi.TextSize = new System.Drawing.Size(108, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.comboBoxEditRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(499, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(165, 24);
            this.layoutControlItem1.Name = "ItemForGirisKonaklama";
            this.layoutControlItem1.Size = new System.Drawing.Size(249, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Giris Konaklama";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(108, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(250, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(249, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SartTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.velrevexDataLayoutControl1);
            this.Name = "SartTanim";
            this.Size = new System.Drawing.Size(772, 114);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnlasmaTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBaslangicDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisBitisDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBaslangicDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaBitisDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinKonaklamaGecesiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaxKonaklamaGecesiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sartBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAnlasmaTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBaslangic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinKonaklamaGecesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatisBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaBitis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaxKonaklamaGecesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
   
}
