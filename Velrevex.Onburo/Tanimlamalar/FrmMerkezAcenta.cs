/*
 * Shows an edit form for one MerkezAcenta record. The entity constructor creates the model through
 * GenelStaticler.RenvivelData.CreateModel and stores it as both baseentity and AnaModel. It then
 * builds the controls, copies AnaModel into ViewModel, and binds ViewModel to
 * merkezAcentaBindingSource, which feeds the layout control. Only the Kodu, Adi and Pasif editors
 * are data-bound and visible; the other seven layout items sit in HiddenItems with unbound
 * editors.
 */
using DevExpress.XtraLayout;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
  public class FrmMerkezAcenta : BaseTanimFormOzel, IEditForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici, IDisposable
  {
    #region Tasarim Forms
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlItem ItemForRateId;
    private LayoutControlItem ItemForMerkezPazarId;
    private LayoutControlItem ItemForSirketId;
    private LayoutControlItem ItemForIzciId;
    private LayoutControlItem ItemForId;
    private LayoutControlItem ItemForGuncellemeTarihi;
    private LayoutControlItem ItemForSilinmis;
    private TextEditRenvivel RateIdTextEditRenvivel;
    private TextEditRenvivel MerkezPazarIdTextEditRenvivel;
    private TextEditRenvivel SirketIdTextEditRenvivel;
    private TextEditRenvivel IzciIdTextEditRenvivel;
    private TextEditRenvivel IdTextEditRenvivel;
    private DateEditRenvivel GuncellemeTarihiDateEditRenvivel;
    private CheckEditRenvivel SilinmisCheckEditRenvivel;
    private BindingSource merkezAcentaBindingSource;
    private TextEditRenvivel KoduTextEditRenvivel;
    private TextEditRenvivel AdiTextEditRenvivel;
    private CheckEditRenvivel PasifCheckEditRenvivel;
    #endregion

    #region ElementsADefinition
    private LayoutControlGroup layoutControlGroup4;
    private LayoutControlItem ItemForKodu;
    private LayoutControlItem ItemForAdi;
    private LayoutControlItem ItemForPasif;
    #endregion
    private System.ComponentModel.IContainer components = null;
    public FrmMerkezAcenta()
    {
      InitializeComponent();
    }
    public FrmMerkezAcenta(LinkIViewModel entity)
    {
      // The cast throws InvalidCastException if CreateModel returns anything other than a
      // MerkezAcenta.
      this.baseentity = (MerkezAcenta)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
      this.AnaModel = (IBaseModel)baseentity;
      this.InitializeComponent();
      // Must come after AnaModel is set, because it copies AnaModel into ViewModel.
      BasedenView();
      // Must come last: it needs the binding source created in InitializeComponent and the
      // ViewModel set just above.
      DataSourceAt();
    }
    public override void baseentityoku(LinkIViewModel entity)
    {
      base.baseentityoku2<MerkezAcenta>(entity);
    }
    public override void DataSourceAt()
    {
      // Replaces the design-time typeof(MerkezAcenta) source with the live instance, so the Kodu,
      // Adi and Pasif bindings show its values.
      this.merkezAcentaBindingSource.DataSource = (object)base.ViewModel;
    }
    public override void BasedenView()
    {
      this.ViewModel = (IViewModel)this.AnaModel;
    }
    protected override void Dispose(bool disposing)
    {
      // components is non-null only after InitializeComponent, and it owns
      // merkezAcentaBindingSource.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMerkezAcenta));
      this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
      this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.merkezAcentaBindingSource = new System.Windows.Forms.BindingSource(components);
      this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
      this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
      this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
      this.ItemForRateId = new DevExpress.XtraLayout.LayoutControlItem();
      this.RateIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.ItemForMerkezPazarId = new DevExpress.XtraLayout.LayoutControlItem();
      this.MerkezPazarIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.ItemForSirketId = new DevExpress.XtraLayout.LayoutControlItem();
      this.SirketIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.ItemForIzciId = new DevExpress.XtraLayout.LayoutControlItem();
      this.IzciIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.ItemForId = new DevExpress.XtraLayout.LayoutControlItem();
      this.IdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
      this.ItemForGuncellemeTarihi = new DevExpress.XtraLayout.LayoutControlItem();
      this.GuncellemeTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
      this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
      this.SilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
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
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.merkezAcentaBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForRateId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RateIdTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMerkezPazarId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.MerkezPazarIdTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SirketIdTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForIzciId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.IzciIdTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.IdTextEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForGuncellemeTarihi)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // velrevexDataLayoutControl1
      // 
      this.velrevexDataLayoutControl1.Controls.Add(this.RateIdTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.MerkezPazarIdTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.SirketIdTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.IzciIdTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.IdTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.GuncellemeTarihiDateEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
      this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
      this.velrevexDataLayoutControl1.DataSource = this.merkezAcentaBindingSource;
      this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForRateId,
            this.ItemForMerkezPazarId,
            this.ItemForSirketId,
            this.ItemForIzciId,
            this.ItemForId,
            this.ItemForGuncellemeTarihi,
            this.ItemForSilinmis});
      this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
      this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(640, 323);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
      this.layoutControlGroup1.Size = new System.Drawing.Size(640, 323);
      // 
      // pcNavigation
      // 
      this.pcNavigation.Location = new System.Drawing.Point(0, 323);
      this.pcNavigation.Size = new System.Drawing.Size(640, 31);
      // 
      // ListeNavigator
      // 
      this.ListeNavigator.Buttons.Append.Visible = false;
      this.ListeNavigator.Buttons.CancelEdit.Visible = false;
      this.ListeNavigator.Buttons.EndEdit.Visible = false;
      this.ListeNavigator.Buttons.NextPage.Visible = false;
      this.ListeNavigator.Buttons.PrevPage.Visible = false;
      this.ListeNavigator.Buttons.Remove.Visible = false;
      this.ListeNavigator.Size = new System.Drawing.Size(636, 27);
      // 
      // panel1
      // 
      this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
      // 
      // dockbtn
      // 
      this.dockbtn.Location = new System.Drawing.Point(0, 354);
      this.dockbtn.Options.AllowFloating = false;
      this.dockbtn.Options.ShowAutoHideButton = false;
      this.dockbtn.Options.ShowCloseButton = false;
      this.dockbtn.Size = new System.Drawing.Size(640, 89);
      // 
      // dockbtn_Container
      // 
      this.dockbtn_Container.Size = new System.Drawing.Size(634, 59);
      // 
      // funcButon1
      // 
      this.funcButon1.Size = new System.Drawing.Size(634, 59);
      // 
      // layoutControlGroup2
      // 
      this.layoutControlGroup2.AllowDrawBackground = false;
      this.layoutControlGroup2.GroupBordersVisible = false;
      this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
      this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup2.Name = "autoGeneratedGroup0";
      this.layoutControlGroup2.Size = new System.Drawing.Size(640, 323);
      // 
      // layoutControlGroup4
      // 
      this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif});
      this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup4.Name = "layoutControlGroup4";
      this.layoutControlGroup4.Size = new System.Drawing.Size(640, 323);
      this.layoutControlGroup4.Text = "Genel Bilgiler";
      // 
      // ItemForKodu
      // 
      this.ItemForKodu.Control = this.KoduTextEditRenvivel;
      this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
      this.ItemForKodu.MaxSize = new System.Drawing.Size(150, 24);
      this.ItemForKodu.MinSize = new System.Drawing.Size(90, 24);
      this.ItemForKodu.Name = "ItemForKodu";
      this.ItemForKodu.Size = new System.Drawing.Size(616, 24);
      this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.ItemForKodu.Text = "Kodu";
      this.ItemForKodu.TextSize = new System.Drawing.Size(24, 13);
      // 
      // KoduTextEditRenvivel
      // 
      this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.merkezAcentaBindingSource, "Kodu", true));
      this.KoduTextEditRenvivel.Location = new System.Drawing.Point(50, 35);
      this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
      this.KoduTextEditRenvivel.Size = new System.Drawing.Size(110, 20);
      this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.KoduTextEditRenvivel.TabIndex = 26;
      // 
      // merkezAcentaBindingSource
      // 
      this.merkezAcentaBindingSource.DataSource = typeof(MerkezAcenta);
      // 
      // ItemForAdi
      // 
      this.ItemForAdi.Control = this.AdiTextEditRenvivel;
      this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
      this.ItemForAdi.MaxSize = new System.Drawing.Size(200, 24);
      this.ItemForAdi.MinSize = new System.Drawing.Size(90, 24);
      this.ItemForAdi.Name = "ItemForAdi";
      this.ItemForAdi.Size = new System.Drawing.Size(616, 24);
      this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.ItemForAdi.Text = "Adi";
      this.ItemForAdi.TextSize = new System.Drawing.Size(24, 13);
      // 
      // AdiTextEditRenvivel
      // 
      this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.merkezAcentaBindingSource, "Adi", true));
      this.AdiTextEditRenvivel.Location = new System.Drawing.Point(50, 59);
      this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
      this.AdiTextEditRenvivel.Size = new System.Drawing.Size(160, 20);
      this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.AdiTextEditRenvivel.TabIndex = 27;
      // 
      // ItemForPasif
      // 
      this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
      this.ItemForPasif.Location = new System.Drawing.Point(0, 48);
      this.ItemForPasif.Name = "ItemForPasif";
      this.ItemForPasif.Size = new System.Drawing.Size(616, 230);
      this.ItemForPasif.Text = "Pasif";
      this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
      this.ItemForPasif.TextVisible = false;
      // 
      // PasifCheckEditRenvivel
      // 
      this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.merkezAcentaBindingSource, "Pasif", true));
      this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(14, 83);
      this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
      this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
      this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(612, 20);
      this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.PasifCheckEditRenvivel.TabIndex = 28;
      // 
      // ItemForRateId
      // 
      this.ItemForRateId.Control = this.RateIdTextEditRenvivel;
      this.ItemForRateId.Location = new System.Drawing.Point(390, 0);
      this.ItemForRateId.Name = "ItemForRateId";
      this.ItemForRateId.Size = new System.Drawing.Size(390, 24);
      this.ItemForRateId.Text = "Rate Id";
      this.ItemForRateId.TextSize = new System.Drawing.Size(50, 20);
      // 
      // RateIdTextEditRenvivel
      // 
      this.RateIdTextEditRenvivel.Location = new System.Drawing.Point(497, 12);
      this.RateIdTextEditRenvivel.Name = "RateIdTextEditRenvivel";
      this.RateIdTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.RateIdTextEditRenvivel.Size = new System.Drawing.Size(291, 20);
      this.RateIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.RateIdTextEditRenvivel.TabIndex = 15;
      // 
      // ItemForMerkezPazarId
      // 
      this.ItemForMerkezPazarId.Control = this.MerkezPazarIdTextEditRenvivel;
      this.ItemForMerkezPazarId.Location = new System.Drawing.Point(0, 24);
      this.ItemForMerkezPazarId.Name = "ItemForMerkezPazarId";
      this.ItemForMerkezPazarId.Size = new System.Drawing.Size(390, 24);
      this.ItemForMerkezPazarId.Text = "Merkez Pazar Id";
      this.ItemForMerkezPazarId.TextSize = new System.Drawing.Size(50, 20);
      // 
      // MerkezPazarIdTextEditRenvivel
      // 
      this.MerkezPazarIdTextEditRenvivel.Location = new System.Drawing.Point(107, 36);
      this.MerkezPazarIdTextEditRenvivel.Name = "MerkezPazarIdTextEditRenvivel";
      this.MerkezPazarIdTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.MerkezPazarIdTextEditRenvivel.Size = new System.Drawing.Size(291, 20);
      this.MerkezPazarIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.MerkezPazarIdTextEditRenvivel.TabIndex = 16;
      // 
      // ItemForSirketId
      // 
      this.ItemForSirketId.Control = this.SirketIdTextEditRenvivel;
      this.ItemForSirketId.Location = new System.Drawing.Point(390, 48);
      this.ItemForSirketId.Name = "ItemForSirketId";
      this.ItemForSirketId.Size = new System.Drawing.Size(390, 24);
      this.ItemForSirketId.Text = "Sirket Id";
      this.ItemForSirketId.TextSize = new System.Drawing.Size(50, 20);
      // 
      // SirketIdTextEditRenvivel
      // 
      this.SirketIdTextEditRenvivel.Location = new System.Drawing.Point(497, 60);
      this.SirketIdTextEditRenvivel.Name = "SirketIdTextEditRenvivel";
      this.SirketIdTextEditRenvivel.Size = new System.Drawing.Size(291, 20);
      this.SirketIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.SirketIdTextEditRenvivel.TabIndex = 20;
      // 
      // ItemForIzciId
      // 
      this.ItemForIzciId.Control = this.IzciIdTextEditRenvivel;
      this.ItemForIzciId.Location = new System.Drawing.Point(390, 48);
      this.ItemForIzciId.Name = "ItemForIzciId";
      this.ItemForIzciId.Size = new System.Drawing.Size(390, 48);
      this.ItemForIzciId.Text = "Izci Id";
      this.ItemForIzciId.TextSize = new System.Drawing.Size(50, 20);
      // 
      // IzciIdTextEditRenvivel
      // 
      this.IzciIdTextEditRenvivel.Location = new System.Drawing.Point(497, 84);
      this.IzciIdTextEditRenvivel.Name = "IzciIdTextEditRenvivel";
      this.IzciIdTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.IzciIdTextEditRenvivel.Size = new System.Drawing.Size(291, 20);
      this.IzciIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.IzciIdTextEditRenvivel.TabIndex = 21;
      // 
      // ItemForId
      // 
      this.ItemForId.Control = this.IdTextEditRenvivel;
      this.ItemForId.Location = new System.Drawing.Point(0, 72);
      this.ItemForId.Name = "ItemForId";
      this.ItemForId.Size = new System.Drawing.Size(390, 24);
      this.ItemForId.Text = "Id";
      this.ItemForId.TextSize = new System.Drawing.Size(50, 20);
      // 
      // IdTextEditRenvivel
      // 
      this.IdTextEditRenvivel.Location = new System.Drawing.Point(107, 84);
      this.IdTextEditRenvivel.Name = "IdTextEditRenvivel";
      this.IdTextEditRenvivel.Size = new System.Drawing.Size(291, 20);
      this.IdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.IdTextEditRenvivel.TabIndex = 22;
      // 
      // ItemForGuncellemeTarihi
      // 
      this.ItemForGuncellemeTarihi.Control = this.GuncellemeTarihiDateEditRenvivel;
      this.ItemForGuncellemeTarihi.Location = new System.Drawing.Point(0, 72);
      this.ItemForGuncellemeTarihi.Name = "ItemForGuncellemeTarihi";
      this.ItemForGuncellemeTarihi.Size = new System.Drawing.Size(390, 48);
      this.ItemForGuncellemeTarihi.Text = "Guncelleme Tarihi";
      this.ItemForGuncellemeTarihi.TextSize = new System.Drawing.Size(50, 20);
      // 
      // GuncellemeTarihiDateEditRenvivel
      // 
      this.GuncellemeTarihiDateEditRenvivel.EditValue = null;
      this.GuncellemeTarihiDateEditRenvivel.Location = new System.Drawing.Point(107, 108);
      this.GuncellemeTarihiDateEditRenvivel.Name = "GuncellemeTarihiDateEditRenvivel";
      this.GuncellemeTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.GuncellemeTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.GuncellemeTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
      this.GuncellemeTarihiDateEditRenvivel.Size = new System.Drawing.Size(291, 20);
      this.GuncellemeTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.GuncellemeTarihiDateEditRenvivel.TabIndex = 23;
      // 
      // ItemForSilinmis
      // 
      this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
      this.ItemForSilinmis.Location = new System.Drawing.Point(0, 120);
      this.ItemForSilinmis.Name = "ItemForSilinmis";
      this.ItemForSilinmis.Size = new System.Drawing.Size(780, 190);
      this.ItemForSilinmis.Text = "Silinmis";
      this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
      this.ItemForSilinmis.TextVisible = false;
      // 
      // SilinmisCheckEditRenvivel
      // 
      this.SilinmisCheckEditRenvivel.Location = new System.Drawing.Point(12, 132);
      this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
      this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
      this.SilinmisCheckEditRenvivel.Size = new System.Drawing.Size(776, 20);
      this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
      this.SilinmisCheckEditRenvivel.TabIndex = 24;
      // 
      // FrmMerkezAcenta
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(640, 443);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMerkezAcenta.IconOptions.Icon")));
      this.Name = "FrmMerkezAcenta";
      this.Text = "Merkez Acenta Tanımlama";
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
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.merkezAcentaBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForRateId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RateIdTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForMerkezPazarId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.MerkezPazarIdTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SirketIdTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForIzciId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IzciIdTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IdTextEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForGuncellemeTarihi)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).EndInit();
      this.ResumeLayout(false);

    }
  }
}
