/*
 * Shows one ExtraDepkod record for editing in a layout of bound editors placed inside the
 * inherited definition frame. The constructor that takes a view-model link creates the model,
 * builds the controls, hands the model to ViewModel and points the binding source at it. Several
 * rows (Depkod, Doviz, Tutar, and in the handler also Depozit Basim Tipi) are shown only while the
 * deposit fee state is Ucretli. They are hidden at load for any other state and toggled whenever
 * the user changes that combo box.
 */
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Velrevex.Interface;
using Velrevex.Data.Model.Onburo;
using Velrevex.Base.Components;
using DevExpress.XtraDataLayout;

namespace Velrevex.Onburo.Tanimlamalar
{
  /// <summary>
  /// Edit form for one ExtraDepkod record; the editors are bound through extraDepkodBindingSource,
  /// whose design-time type is ExtraDepkod.
  /// </summary>
  public class ExtraDepkodTanim : BaseTanimFormOzel, IEditForm
  {
    /// <summary>
    /// Each editor binds its EditValue through this source to a model property named by a string in
    /// InitializeComponent, so renaming a model property breaks that editor's binding rather than
    /// the build.
    /// </summary>
    private BindingSource extraDepkodBindingSource;
    // Controls of the definition frame that this designer code places (the frame itself does not hold them).
    private DevExpress.XtraEditors.SimpleButton btnGonder = new DevExpress.XtraEditors.SimpleButton(), btnCiktiGoster = new DevExpress.XtraEditors.SimpleButton(), btnCikti = new DevExpress.XtraEditors.SimpleButton();
    /// <summary>
    /// These four components are created with the instance, before InitializeComponent runs, which
    /// only sets their options.
    /// </summary>
    private DevExpress.XtraGrid.GridControl gridControl1 = new DevExpress.XtraGrid.GridControl();
    private DevExpress.XtraBars.Docking.DockManager dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
    private DevExpress.LookAndFeel.UserLookAndFeel commonSkinLook1 = new DevExpress.LookAndFeel.UserLookAndFeel();
    private DevExpress.XtraBars.Docking.DockPanel dockbarGroup1 = new DevExpress.XtraBars.Docking.DockPanel();
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlItem ItemForKodu;
    private LayoutControlItem ItemForAdi;
    /// <summary>
    /// Sits in layoutControlItem1, whose label is hidden; the checkbox's own caption carries the
    /// text.
    /// </summary>
    private CheckEditRenvivel PasifCheckEditRenvivel;
    private ComboBoxEditRenvivel DepozitUcretDurumuComboBoxEditRenvivel;
    private TextEditRenvivel KoduTextEditRenvivel;
    private TextEditRenvivel AdiTextEditRenvivel;
    private LayoutControlItem ItemForDepozitUcretDurumu;
    private LayoutControlItem layoutControlItem1;
    private LookUpEditRenvivel DovizIdLookUpEditRenvivel;
    private LookUpEditRenvivel DepkodIdLookUpEditRenvivel;
    private LayoutControlItem ItemForDovizId;
    private LayoutControlItem ItemForDepkodId;
    private TextEdit TutarTextEdit;
    private LayoutControlItem ItemForTutar;
    private ComboBoxEditRenvivel DepozitBasimTipiComboBoxEditRenvivel;
    private LayoutControlItem ItemForDepozitBasimTipi;

    /// <summary>
    /// The binding source is created with this container, so disposing the form disposes it too.
    /// </summary>
    private System.ComponentModel.IContainer components = null;


    /// <summary>
    /// Builds the controls only, with no model bound.
    /// </summary>
    public ExtraDepkodTanim()
    {
      // With no model, ViewModel stays unset and the binding source keeps its design-time type, so
      // the editors show no record.
      Init();
    }

    /// <summary>
    /// Order matters: the model must exist before BasedenView copies it into ViewModel, and
    /// DataSourceAt binds that ViewModel.
    /// </summary>
    public ExtraDepkodTanim(LinkIViewModel entity)
    {
      // The cast throws InvalidCastException if CreateModel returns anything other than an
      // ExtraDepkod.
      this.baseentity =
             (ExtraDepkod)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
      AnaModel = this.baseentity;
      Init();
      BasedenView();
      DataSourceAt();
      // The controls exist only after Init, so hiding the layout items has to follow it.
      if (((ExtraDepkod)this.baseentity).DepozitUcretDurumu != DepozitUcretDurumu.Ucretli)
      {
        ItemForDepkodId.Visibility = LayoutVisibility.Never;
        ItemForDovizId.Visibility = LayoutVisibility.Never;
        ItemForTutar.Visibility = LayoutVisibility.Never;
      }
      // Subscribed only after binding, so the values DataSourceAt pushes into the editor do not
      // run the handler.
      DepozitUcretDurumuComboBoxEditRenvivel.EditValueChanged += DepozitUcretDurumuComboBoxEditRenvivel_EditValueChanged;
    }

    /// <summary>
    /// Example: choosing Ucretli sets the four rows to Always; any other value sets them to Never.
    /// The other layout items are left as they are.
    /// </summary>
    private void DepozitUcretDurumuComboBoxEditRenvivel_EditValueChanged(object sender, EventArgs e)
    {
      // Compares against the enum member name as text, so renaming DepozitUcretDurumu.Ucretli
      // stops this from matching.
      if (DepozitUcretDurumuComboBoxEditRenvivel.EditValue.ToString() != "Ucretli")
      {
        ItemForDepkodId.Visibility = LayoutVisibility.Never;
        ItemForDovizId.Visibility = LayoutVisibility.Never;
        ItemForTutar.Visibility = LayoutVisibility.Never;
        ItemForDepozitBasimTipi.Visibility = LayoutVisibility.Never;
      }
      else
      {
        ItemForDepkodId.Visibility = LayoutVisibility.Always;
        ItemForDovizId.Visibility = LayoutVisibility.Always;
        ItemForTutar.Visibility = LayoutVisibility.Always;
        ItemForDepozitBasimTipi.Visibility = LayoutVisibility.Always;
      }
    }

    // Component initializer
    public void Init()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Passes ExtraDepkod as the type argument so the shared loader reads the entity as this model
    /// type.
    /// </summary>
    public override void baseentityoku(LinkIViewModel entity)
    {
      baseentityoku2<ExtraDepkod>(entity);
    }

    // Bind Datasource
    public override void DataSourceAt()
    {
      // Depends on BasedenView having set ViewModel first.
      extraDepkodBindingSource.DataSource = this.ViewModel;
    }

    // Bind model to view
    public override void BasedenView()
    {
      // Throws InvalidCastException if AnaModel does not implement IViewModel.
      this.ViewModel = (IViewModel)AnaModel;
    }


    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Only managed components are disposed here, and only when called from Dispose rather than a
      // finalizer.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      // Called in both cases so the inherited frame releases its own controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraDepkodTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.extraDepkodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDepozitUcretDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepozitUcretDurumuComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDepkodId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepkodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.TutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DepozitBasimTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForDepozitBasimTipi = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraDepkodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepozitUcretDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepozitUcretDurumuComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepozitBasimTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepozitBasimTipi)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepozitUcretDurumuComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepkodIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepozitBasimTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.extraDepkodBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(695, 218);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(695, 218);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 218);
            this.pcNavigation.Size = new System.Drawing.Size(695, 31);
            this.pcNavigation.Controls.AddRange(new Control[] { this.btnGonder, this.btnCiktiGoster, this.btnCikti });
            this.pcNavigation.Controls.SetChildIndex(this.ListeNavigator, 0);
            this.pcNavigation.Controls.SetChildIndex(this.btnGonder, 0);
            this.pcNavigation.Controls.SetChildIndex(this.btnCiktiGoster, 0);
            this.pcNavigation.Controls.SetChildIndex(this.btnCikti, 0);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(691, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Visible = false;
            this.gridControl1.Visible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.AllowTabFill = false;
            this.dockManager1.DockingOptions.DocumentDockMode = DevExpress.XtraBars.Docking.DocumentDockMode.Inplace;
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            // 
            // commonSkinLook1
            // 
            this.commonSkinLook1.SkinName = "Office 2019 Colorful";
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 249);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(695, 83);
            // 
            // dockbarGroup1
            // 
            this.dockbarGroup1.ID = new System.Guid("08b577a7-71ad-4cb0-b1d8-1fbf5c028cd6");
            this.dockbarGroup1.Text = "ContextButtonsTop";
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(689, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(689, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForDepozitUcretDurumu,
            this.layoutControlItem1,
            this.ItemForDovizId,
            this.ItemForDepkodId,
            this.ItemForTutar,
            this.ItemForDepozitBasimTipi});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(675, 198);
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(675, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(105, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(129, 12);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(554, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 8;
            // 
            // extraDepkodBindingSource
            // 
            this.extraDepkodBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.ExtraDepkod);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(675, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(105, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(129, 36);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(554, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForDepozitUcretDurumu
            // 
            this.ItemForDepozitUcretDurumu.Control = this.DepozitUcretDurumuComboBoxEditRenvivel;
            this.ItemForDepozitUcretDurumu.Location = new System.Drawing.Point(0, 48);
            this.ItemForDepozitUcretDurumu.Name = "ItemForDepozitUcretDurumu";
            this.ItemForDepozitUcretDurumu.Size = new System.Drawing.Size(675, 24);
            this.ItemForDepozitUcretDurumu.Text = "Depozit Ucret Durumu";
            this.ItemForDepozitUcretDurumu.TextSize = new System.Drawing.Size(105, 13);
            // 
            // DepozitUcretDurumuComboBoxEditRenvivel
            // 
            this.DepozitUcretDurumuComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "DepozitUcretDurumu", true));
            this.DepozitUcretDurumuComboBoxEditRenvivel.Location = new System.Drawing.Point(129, 60);
            this.DepozitUcretDurumuComboBoxEditRenvivel.Name = "DepozitUcretDurumuComboBoxEditRenvivel";
            this.DepozitUcretDurumuComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DepozitUcretDurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DepozitUcretDurumuComboBoxEditRenvivel.Size = new System.Drawing.Size(554, 20);
            this.DepozitUcretDurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepozitUcretDurumuComboBoxEditRenvivel.TabIndex = 7;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.PasifCheckEditRenvivel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(675, 30);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(12, 180);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(671, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 10;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new System.Drawing.Point(0, 72);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(675, 24);
            this.ItemForDovizId.Text = "Doviz";
            this.ItemForDovizId.TextSize = new System.Drawing.Size(105, 13);
            // 
            // DovizIdLookUpEditRenvivel
            // 
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(129, 84);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "";
            this.DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(554, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // ItemForDepkodId
            // 
            this.ItemForDepkodId.Control = this.DepkodIdLookUpEditRenvivel;
            this.ItemForDepkodId.Location = new System.Drawing.Point(0, 96);
            this.ItemForDepkodId.Name = "ItemForDepkodId";
            this.ItemForDepkodId.Size = new System.Drawing.Size(675, 24);
            this.ItemForDepkodId.Text = "Depkod";
            this.ItemForDepkodId.TextSize = new System.Drawing.Size(105, 13);
            // 
            // DepkodIdLookUpEditRenvivel
            // 
            this.DepkodIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "DepkodId", true));
            this.DepkodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DepkodIdLookUpEditRenvivel.Location = new System.Drawing.Point(129, 108);
            this.DepkodIdLookUpEditRenvivel.Name = "DepkodIdLookUpEditRenvivel";
            this.DepkodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DepkodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DepkodIdLookUpEditRenvivel.Properties.NullText = "";
            this.DepkodIdLookUpEditRenvivel.Size = new System.Drawing.Size(554, 20);
            this.DepkodIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepkodIdLookUpEditRenvivel.TabIndex = 12;
            // 
            // ItemForTutar
            // 
            this.ItemForTutar.Control = this.TutarTextEdit;
            this.ItemForTutar.Location = new System.Drawing.Point(0, 120);
            this.ItemForTutar.Name = "ItemForTutar";
            this.ItemForTutar.Size = new System.Drawing.Size(675, 24);
            this.ItemForTutar.Text = "Tutar";
            this.ItemForTutar.TextSize = new System.Drawing.Size(105, 13);
            // 
            // TutarTextEdit
            // 
            this.TutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "Tutar", true));
            this.TutarTextEdit.Location = new System.Drawing.Point(129, 132);
            this.TutarTextEdit.Name = "TutarTextEdit";
            this.TutarTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.TutarTextEdit.Size = new System.Drawing.Size(554, 20);
            this.TutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.TutarTextEdit.TabIndex = 13;
            // 
            // DepozitBasimTipiComboBoxEditRenvivel
            // 
            this.DepozitBasimTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.extraDepkodBindingSource, "DepozitBasimTipi", true));
            this.DepozitBasimTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(129, 156);
            this.DepozitBasimTipiComboBoxEditRenvivel.Name = "DepozitBasimTipiComboBoxEditRenvivel";
            this.DepozitBasimTipiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DepozitBasimTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.DepozitBasimTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(554, 20);
            this.DepozitBasimTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepozitBasimTipiComboBoxEditRenvivel.TabIndex = 14;
            // 
            // ItemForDepozitBasimTipi
            // 
            this.ItemForDepozitBasimTipi.Control = this.DepozitBasimTipiComboBoxEditRenvivel;
            this.ItemForDepozitBasimTipi.Location = new System.Drawing.Point(0, 144);
            this.ItemForDepozitBasimTipi.Name = "ItemForDepozitBasimTipi";
            this.ItemForDepozitBasimTipi.Size = new System.Drawing.Size(675, 24);
            this.ItemForDepozitBasimTipi.Text = "Depozit Basim Tipi";
            this.ItemForDepozitBasimTipi.TextSize = new System.Drawing.Size(105, 13);
            // 
            // ExtraDepkodTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(695, 332);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ExtraDepkodTanim.IconOptions.Icon")));
            this.Name = "ExtraDepkodTanim";
            this.Text = "Extra Depkod Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extraDepkodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepozitUcretDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepozitUcretDurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepozitBasimTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepozitBasimTipi)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
