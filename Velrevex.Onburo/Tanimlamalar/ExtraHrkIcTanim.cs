/*
 * Edit form for one ExtraHrk record, bound to its fields through extraHrkBindingSource. The entity
 * constructor creates the model, reads an optional FolioId parameter, builds the controls and runs
 * DataSourceAt2. DataSourceAt2 fills defaults for a new record, or locks controls for a record
 * already marked Iade, and binds the model last. On Load the folio list is filled and
 * GizlemeAyarlari copies amount and currency from the chosen ExtraDepkod when it is Depozitli.
 * Changes to the departman lookup and to the status combo re-apply these rules while the form is
 * open.
 */
namespace Velrevex.Onburo.Tanimlamalar
{
    using Velrevex.Base.Components;
    using Velrevex.Base.Forms;
    using Velrevex.Data;
    using Velrevex.Data.Model;
    using Velrevex.Data.Model.Onburo;
    using Velrevex.Data.Model.Ortak;
    using Velrevex.Interface;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraLayout.Utils;
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class ExtraHrkIcTanim : BaseTanimFormOzel, IEditForm, IBaseForm, IHataAlici, IHataGosterici, INotGosterici, IDisposable
    {
        /// <summary>
        /// Typed reference to the same object as baseentity; it is set only in DataSourceAt2, so
        /// the handlers that use it need that method to have run first.
        /// </summary>
        private ExtraHrk ExtraHrkVar;
        /// <summary>
        /// Zero means no folio was passed in; only a positive value replaces the model's FolioId.
        /// </summary>
        private int FolioId = 0;
        /// <summary>
        /// Last ExtraDepkod read, shared between the departman change handler and GizlemeAyarlari
        /// so the latter can reuse it instead of reading again.
        /// </summary>
        private ExtraDepkod extradep;
        private System.Windows.Forms.BindingSource extraHrkBindingSource;
        private Velrevex.Base.Components.LookUpEditRenvivel ExtraDepkodIdLookUpEditRenvivel;
        private DevExpress.XtraEditors.TextEdit NoTextEdit;
        private Velrevex.Base.Components.ComboBoxEditRenvivel DepozitDurumuComboBoxEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel AlinmaTarihDateEditRenvivel;
        private Velrevex.Base.Components.DateEditRenvivel IadeTarihDateEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel TutarTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AciklamaTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExtraDepkodId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepozitDurumu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAlinmaTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIadeTarih;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTutar;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAciklama;
        private Velrevex.Base.Components.LookUpEditRenvivel FolioIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFolioId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private Velrevex.Base.Components.TextEditRenvivel EvrakNoTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEvrakNo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only: no model is created and DataSourceAt2 does not run, so the
        /// binding source keeps its design-time type.
        /// </summary>
        public ExtraHrkIcTanim()
        {
            this.Init();
        }

        public ExtraHrkIcTanim(LinkIViewModel entity)
        {
            // In design mode this constructor does nothing at all, not even Init, so no controls
            // are built.
            if (!base.DesignMode)
            {
                this.baseentity = (ExtraHrk)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
                base.AnaModel = (IBaseModel)this.baseentity;
                // A null parameter leaves FolioId at 0; a value such as "42" is converted to 42.
                if (entity.parametreler.GetParam("FolioId") != null)
                {
                    this.FolioId = Convert.ToInt32(entity.parametreler.GetParam("FolioId"));
                }
                // Init must come before DataSourceAt2, which writes to editors that
                // InitializeComponent creates.
                this.Init();
                this.DataSourceAt2();
            }
        }

        public void DataSourceAt2()
        {
            this.ExtraHrkVar = (ExtraHrk)this.baseentity;
            // A second handler on the departman lookup; Init already attached one, so both run on
            // each change, with Init's first.
            this.ExtraDepkodIdLookUpEditRenvivel.EditValueChanged += new EventHandler(this.afk);
            this.DepozitDurumuComboBoxEditRenvivel.EditValueChanged += new EventHandler(this.DepozitDurumuComboBoxEditRenvivel_EditValueChanged);
            this.ExtraHrkVar.SirketId = Velrevex.Interface.OnburoParams.Sid;
            this.AlinmaTarihDateEditRenvivel.ReadOnly = true;
            this.IadeTarihDateEditRenvivel.ReadOnly = true;
            if (this.FolioId > 0)
            {
                this.ExtraHrkVar.FolioId = this.FolioId;
            }
            this.DepozitDurumuComboBoxEditRenvivel.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // A positive Id is an existing record; its stored copy is re-read and, if its status
            // is Iade, the status, description and departman cannot be changed.
            if (this.ExtraHrkVar.Id > 0)
            {
                ExtraHrk hrk = Data.ReadRam<ExtraHrk>(this.ExtraHrkVar.Id);
                if ((hrk != null) && (hrk.DepozitDurumu == DepozitDurumu.Iade))
                {
                    this.DepozitDurumuComboBoxEditRenvivel.Enabled = false;
                    this.ItemForAciklama.Enabled = false;
                    this.ExtraDepkodIdLookUpEditRenvivel.Enabled = false;
                }
            }
            else
            {
                // New record defaults: the taken date is the front-office date and the status is
                // fixed to Alindi, because the combo is read-only.
                this.ExtraHrkVar.AlinmaTarih = OnburoParams.OnburoTarihi;
                // The return date starts at 1 January 1900 and its item is hidden below.
                this.ExtraHrkVar.IadeTarih = new DateTime(0x76c, 1, 1);
                this.DepozitDurumuComboBoxEditRenvivel.ReadOnly = true;
                this.ExtraHrkVar.DepozitDurumu = DepozitDurumu.Alindi;
                // Currency comes from the Deger string of the OnbParam row with Kodu
                // "TL_DOVIZ_ID", converted to int.
                this.ExtraHrkVar.DovizId = Convert.ToInt32(Data.ReadRam<OnbParam>(x => x.Kodu == "TL_DOVIZ_ID").FirstOrDefault<OnbParam>().Deger);
                // No is the whole number of seconds since 1970-01-01 UTC, e.g. 90.7 seconds after
                // that instant gives 90, so the value changes only once per second.
                this.ExtraHrkVar.No = (int)DateTime.UtcNow.Subtract(new DateTime(0x7b2, 1, 1)).TotalSeconds;
                this.ItemForIadeTarih.Visibility = LayoutVisibility.Never;
            }
            // The model is bound only after its defaults are set, so the editors show them when
            // first drawn.
            base.ViewModel = (IViewModel)base.AnaModel;
            this.extraHrkBindingSource.DataSource = base.ViewModel;
        }

        /// <summary>
        /// The combo value is matched by its text against the enum names. Alindi hides the return
        /// date and unlocks amount and currency; Iade stamps the return date with the front-office
        /// date and locks them; any other value only shows the return date.
        /// </summary>
        private void DepozitDurumuComboBoxEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            ComboBoxEditRenvivel renvivel = sender as ComboBoxEditRenvivel;
            if (renvivel.EditValue.ToString() == "Alindi")
            {
                this.ItemForIadeTarih.Visibility = LayoutVisibility.Never;
                this.ItemForTutar.Enabled = true;
                this.ItemForDovizId.Enabled = true;
            }
            else
            {
                if (renvivel.EditValue.ToString() == "Iade")
                {
                    this.ExtraHrkVar.IadeTarih = OnburoParams.OnburoTarihi;
                    this.ItemForTutar.Enabled = false;
                    this.ItemForDovizId.Enabled = false;
                }
                this.ItemForIadeTarih.Visibility = LayoutVisibility.Always;
            }
        }

        public void FolioYukle()
        {
            // Reloads all open folios on each call; the columns are populated before the display
            // and value members are set.
            this.FolioIdLookUpEditRenvivel.Properties.DataSource = RenvivelSqller.getTumAcikFolioList(null, null);
            this.FolioIdLookUpEditRenvivel.Properties.PopulateColumns();
            this.FolioIdLookUpEditRenvivel.Properties.DisplayMember = "Ad";
            this.FolioIdLookUpEditRenvivel.Properties.ValueMember = "Id";
        }

        /// <summary>
        /// A new record is changed only if a departman has already been picked. An existing record
        /// reads its departman on first use. For a Depozitli departman, amount and currency are
        /// locked and its Id, Tutar and DovizId are written to the model and the editors; those
        /// nullable values must be set, because .Value is read.
        /// </summary>
        public void GizlemeAyarlari()
        {
            if (((ExtraHrk)this.baseentity).Id == 0)
            {
                if (this.extradep != null)
                {
                    DepozitUcretDurumu? depozitUcretDurumu = this.extradep.DepozitUcretDurumu;
                    DepozitUcretDurumu depozit = DepozitUcretDurumu.Depozitli;
                    // True only when the nullable has a value and that value is Depozitli; null
                    // never matches.
                    if ((depozitUcretDurumu.GetValueOrDefault() == depozit) && depozitUcretDurumu.HasValue)
                    {
                        this.TutarTextEditRenvivel.Enabled = false;
                        this.DovizIdLookUpEditRenvivel.Enabled = false;
                        this.TutarTextEditRenvivel.EditValue = this.extradep.Tutar;
                        ((ExtraHrk)this.baseentity).ExtraDepkodId = this.extradep.Id;
                        ((ExtraHrk)this.baseentity).Tutar = this.extradep.Tutar.Value;
                        ((ExtraHrk)this.baseentity).DovizId = this.extradep.DovizId.Value;
                        this.ExtraDepkodIdLookUpEditRenvivel.EditValue = this.extradep.Id;
                        this.DovizIdLookUpEditRenvivel.EditValue = this.extradep.DovizId;
                    }
                }
            }
            else
            {
                if (this.extradep == null)
                {
                    this.extradep = Data.ReadSrv<ExtraDepkod>(((ExtraHrk)this.baseentity).ExtraDepkodId);
                }
                DepozitUcretDurumu? nullable2 = this.extradep.DepozitUcretDurumu;
                DepozitUcretDurumu durumu2 = DepozitUcretDurumu.Depozitli;
                if ((nullable2.GetValueOrDefault() == durumu2) && nullable2.HasValue)
                {
                    this.TutarTextEditRenvivel.Enabled = false;
                    this.DovizIdLookUpEditRenvivel.Enabled = false;
                    this.TutarTextEditRenvivel.EditValue = this.extradep.Tutar;
                    ((ExtraHrk)this.baseentity).ExtraDepkodId = this.extradep.Id;
                    ((ExtraHrk)this.baseentity).Tutar = this.extradep.Tutar.Value;
                    ((ExtraHrk)this.baseentity).DovizId = this.extradep.DovizId.Value;
                    this.ExtraDepkodIdLookUpEditRenvivel.EditValue = this.extradep.Id;
                    this.DovizIdLookUpEditRenvivel.EditValue = this.extradep.DovizId;
                }
            }
        }

        public void Init()
        {
            // InitializeComponent must run first, because the next two lines subscribe to a
            // control it creates.
            this.InitializeComponent();
            base.Load += new EventHandler(this.ExtraHrkIcTanim_Load);
            this.ExtraDepkodIdLookUpEditRenvivel.EditValueChanged += new EventHandler(this.ExtraDepkodIdLookUpEditRenvivel_EditValueChanged);
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Reads the entity through the base generic helper, typed as ExtraHrk.
            base.baseentityoku2<ExtraHrk>(entity);
        }

        /// <summary>
        /// Left empty; this form does its view setup in DataSourceAt2, called from the constructor.
        /// </summary>
        public override void BasedenView()
        {
        }

        public override void DataSourceAt()
        {
        }

        private void ExtraDepkodIdLookUpEditRenvivel_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a cleared (null) selection into 0, so nothing is read or
            // changed when the departman is cleared.
            if (Convert.ToInt32(this.ExtraDepkodIdLookUpEditRenvivel.EditValue) != 0)
            {
                this.extradep = Data.ReadSrv<ExtraDepkod>((int)this.ExtraDepkodIdLookUpEditRenvivel.EditValue);
                DepozitUcretDurumu? depozitUcretDurumu = this.extradep.DepozitUcretDurumu;
                DepozitUcretDurumu depozit = DepozitUcretDurumu.Depozitli;
                if ((depozitUcretDurumu.GetValueOrDefault() == depozit) && depozitUcretDurumu.HasValue)
                {
                    // Depozitli departmans fill and lock amount and currency; any other departman
                    // unlocks them.
                    this.GizlemeAyarlari();
                }
                else
                {
                    this.TutarTextEditRenvivel.Enabled = true;
                    this.DovizIdLookUpEditRenvivel.Enabled = true;
                }
            }
        }

        private void ExtraHrkIcTanim_Load(object sender, EventArgs e)
        {
            // The folio list is filled before the hide rules run.
            this.FolioYukle();
            this.GizlemeAyarlari();
        }

        private void afk(object s, EventArgs ev)
        {
            // Shows the amount and currency items unless the departman is Ucretli; a missing
            // departman or a null status also shows them. This handler never hides them.
            ExtraDepkod depkod = Data.ReadRam<ExtraDepkod>(Convert.ToInt32(this.ExtraDepkodIdLookUpEditRenvivel.EditValue));
            if (!((depkod != null) && (depkod.DepozitUcretDurumu != null) && (depkod.DepozitUcretDurumu.Value == DepozitUcretDurumu.Ucretli)))
            {
                this.ItemForTutar.Visibility = LayoutVisibility.Always;
                this.ItemForDovizId.Visibility = LayoutVisibility.Always;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the binding source, then lets the base form clean
            // up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each editor is bound to the ExtraHrk property of the same name through
        /// extraHrkBindingSource, whose DataSource is the type until DataSourceAt2 sets the model.
        /// The Folio and No items start disabled, so the user cannot edit those fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExtraHrkIcTanim));
            this.extraHrkBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForExtraDepkodId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ExtraDepkodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDepozitDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.DepozitDurumuComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForAlinmaTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.AlinmaTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForIadeTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.IadeTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.TutarTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.AciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForFolioId = new DevExpress.XtraLayout.LayoutControlItem();
            this.FolioIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.NoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForEvrakNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.EvrakNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.extraHrkBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExtraDepkodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraDepkodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepozitDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepozitDurumuComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAlinmaTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlinmaTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlinmaTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIadeTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IadeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IadeTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFolioId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEvrakNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvrakNoTextEditRenvivel.Properties)).BeginInit();
            base.SuspendLayout();
            this.velrevexDataLayoutControl1.Controls.Add(this.ExtraDepkodIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.NoTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepozitDurumuComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AlinmaTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IadeTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TutarTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.FolioIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EvrakNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataBindings.Add(new Binding("Text", this.extraHrkBindingSource, "FolioId", true, DataSourceUpdateMode.OnPropertyChanged, null));
            this.velrevexDataLayoutControl1.DataSource = this.extraHrkBindingSource;
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(0x460, 0x7e, 650, 400);
            this.velrevexDataLayoutControl1.Size = new Size(0x240, 0x117);
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup2 });
            this.layoutControlGroup1.Size = new Size(0x240, 0x117);
            this.pcNavigation.Location = new Point(0, 0x117);
            this.pcNavigation.Size = new Size(0x240, 0x1f);
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new Size(0x23c, 0x1b);
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            this.dockbtn.Location = new Point(0, 0x136);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new Size(200, 0x53);
            this.dockbtn.Size = new Size(0x240, 0x53);
            this.dockbtn_Container.Size = new Size(570, 0x35);
            this.funcButon1.Size = new Size(570, 0x35);
            this.extraHrkBindingSource.DataSource = typeof(ExtraHrk);
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup3 });
            this.layoutControlGroup2.Location = new Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new Size(0x240, 0x117);
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.ItemForExtraDepkodId, this.ItemForDepozitDurumu, this.ItemForAlinmaTarih, this.ItemForIadeTarih, this.ItemForDovizId, this.ItemForTutar, this.ItemForAciklama, this.ItemForFolioId, this.ItemForNo, this.ItemForEvrakNo });
            this.layoutControlGroup3.Location = new Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new Size(0x240, 0x117);
            this.layoutControlGroup3.Text = "Extra İşlemler";
            this.ItemForExtraDepkodId.Control = this.ExtraDepkodIdLookUpEditRenvivel;
            this.ItemForExtraDepkodId.Location = new Point(0, 0);
            this.ItemForExtraDepkodId.Name = "ItemForExtraDepkodId";
            this.ItemForExtraDepkodId.Size = new Size(0x228, 0x18);
            this.ItemForExtraDepkodId.Text = "Departman";
            this.ItemForExtraDepkodId.TextSize = new Size(0x4c, 13);
            this.ExtraDepkodIdLookUpEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "ExtraDepkodId", true));
            this.ExtraDepkodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.ExtraDepkodIdLookUpEditRenvivel.Location = new Point(0x66, 0x23);
            this.ExtraDepkodIdLookUpEditRenvivel.Name = "ExtraDepkodIdLookUpEditRenvivel";
            this.ExtraDepkodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ExtraDepkodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.ExtraDepkodIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.ExtraDepkodIdLookUpEditRenvivel.Size = new Size(460, 20);
            this.ExtraDepkodIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ExtraDepkodIdLookUpEditRenvivel.TabIndex = 0;
            this.ItemForDepozitDurumu.Control = this.DepozitDurumuComboBoxEditRenvivel;
            this.ItemForDepozitDurumu.Location = new Point(0, 0x18);
            this.ItemForDepozitDurumu.Name = "ItemForDepozitDurumu";
            this.ItemForDepozitDurumu.Size = new Size(0x228, 0x18);
            this.ItemForDepozitDurumu.Text = "Depozit Durumu";
            this.ItemForDepozitDurumu.TextSize = new Size(0x4c, 13);
            this.DepozitDurumuComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "DepozitDurumu", true));
            this.DepozitDurumuComboBoxEditRenvivel.Location = new Point(0x66, 0x3b);
            this.DepozitDurumuComboBoxEditRenvivel.Name = "DepozitDurumuComboBoxEditRenvivel";
            this.DepozitDurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DepozitDurumuComboBoxEditRenvivel.Size = new Size(460, 20);
            this.DepozitDurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepozitDurumuComboBoxEditRenvivel.TabIndex = 1;
            this.ItemForAlinmaTarih.Control = this.AlinmaTarihDateEditRenvivel;
            this.ItemForAlinmaTarih.Location = new Point(0, 0x30);
            this.ItemForAlinmaTarih.Name = "ItemForAlinmaTarih";
            this.ItemForAlinmaTarih.Size = new Size(0x228, 0x18);
            this.ItemForAlinmaTarih.Text = "Alinma Tarih";
            this.ItemForAlinmaTarih.TextSize = new Size(0x4c, 13);
            this.AlinmaTarihDateEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "AlinmaTarih", true));
            this.AlinmaTarihDateEditRenvivel.EditValue = null;
            this.AlinmaTarihDateEditRenvivel.Location = new Point(0x66, 0x53);
            this.AlinmaTarihDateEditRenvivel.Name = "AlinmaTarihDateEditRenvivel";
            this.AlinmaTarihDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.AlinmaTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.AlinmaTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.AlinmaTarihDateEditRenvivel.Size = new Size(460, 20);
            this.AlinmaTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AlinmaTarihDateEditRenvivel.TabIndex = 2;
            this.ItemForIadeTarih.Control = this.IadeTarihDateEditRenvivel;
            this.ItemForIadeTarih.Location = new Point(0, 0x48);
            this.ItemForIadeTarih.Name = "ItemForIadeTarih";
            this.ItemForIadeTarih.Size = new Size(0x228, 0x18);
            this.ItemForIadeTarih.Text = "Iade Tarih";
            this.ItemForIadeTarih.TextSize = new Size(0x4c, 13);
            this.IadeTarihDateEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "IadeTarih", true));
            this.IadeTarihDateEditRenvivel.EditValue = null;
            this.IadeTarihDateEditRenvivel.Location = new Point(0x66, 0x6b);
            this.IadeTarihDateEditRenvivel.Name = "IadeTarihDateEditRenvivel";
            this.IadeTarihDateEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.IadeTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.IadeTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.IadeTarihDateEditRenvivel.Size = new Size(460, 20);
            this.IadeTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IadeTarihDateEditRenvivel.TabIndex = 3;
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new Point(0x113, 0x60);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new Size(0x115, 0x18);
            this.ItemForDovizId.Text = "Doviz";
            this.ItemForDovizId.TextSize = new Size(0x4c, 13);
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new Point(0x179, 0x83);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditRenvivel.Size = new Size(0xb9, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 5;
            this.ItemForTutar.Control = this.TutarTextEditRenvivel;
            this.ItemForTutar.Location = new Point(0, 0x60);
            this.ItemForTutar.Name = "ItemForTutar";
            this.ItemForTutar.Size = new Size(0x113, 0x18);
            this.ItemForTutar.Text = "Tutar";
            this.ItemForTutar.TextSize = new Size(0x4c, 13);
            this.TutarTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "Tutar", true));
            this.TutarTextEditRenvivel.Location = new Point(0x66, 0x83);
            this.TutarTextEditRenvivel.Name = "TutarTextEditRenvivel";
            this.TutarTextEditRenvivel.Size = new Size(0xb7, 20);
            this.TutarTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TutarTextEditRenvivel.TabIndex = 4;
            this.ItemForAciklama.Control = this.AciklamaTextEditRenvivel;
            this.ItemForAciklama.Location = new Point(0, 0x90);
            this.ItemForAciklama.Name = "ItemForAciklama";
            this.ItemForAciklama.Size = new Size(0x228, 0x18);
            this.ItemForAciklama.Text = "Açıklama";
            this.ItemForAciklama.TextSize = new Size(0x4c, 13);
            this.AciklamaTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "Aciklama", true));
            this.AciklamaTextEditRenvivel.Location = new Point(0x66, 0xb3);
            this.AciklamaTextEditRenvivel.Name = "AciklamaTextEditRenvivel";
            this.AciklamaTextEditRenvivel.Size = new Size(460, 20);
            this.AciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AciklamaTextEditRenvivel.TabIndex = 7;
            this.ItemForFolioId.Control = this.FolioIdLookUpEditRenvivel;
            this.ItemForFolioId.DataBindings.Add(new Binding("CustomizationFormText", this.extraHrkBindingSource, "FolioId", true, DataSourceUpdateMode.OnPropertyChanged, null));
            this.ItemForFolioId.Enabled = false;
            this.ItemForFolioId.Location = new Point(0, 0xc0);
            this.ItemForFolioId.Name = "ItemForFolioId";
            this.ItemForFolioId.Size = new Size(0x228, 0x2a);
            this.ItemForFolioId.Text = "Folio";
            this.ItemForFolioId.TextSize = new Size(0x4c, 13);
            this.FolioIdLookUpEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "FolioId", true));
            this.FolioIdLookUpEditRenvivel.Enabled = false;
            this.FolioIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.FolioIdLookUpEditRenvivel.Location = new Point(0x66, 0xe3);
            this.FolioIdLookUpEditRenvivel.Name = "FolioIdLookUpEditRenvivel";
            this.FolioIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FolioIdLookUpEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.FolioIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.FolioIdLookUpEditRenvivel.Size = new Size(460, 20);
            this.FolioIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FolioIdLookUpEditRenvivel.TabIndex = 9;
            this.ItemForNo.Control = this.NoTextEdit;
            this.ItemForNo.Enabled = false;
            this.ItemForNo.Location = new Point(0, 0xa8);
            this.ItemForNo.Name = "ItemForNo";
            this.ItemForNo.Size = new Size(0x228, 0x18);
            this.ItemForNo.Text = "No";
            this.ItemForNo.TextSize = new Size(0x4c, 13);
            this.NoTextEdit.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "No", true));
            this.NoTextEdit.Location = new Point(0x66, 0xcb);
            this.NoTextEdit.Name = "NoTextEdit";
            this.NoTextEdit.Size = new Size(460, 20);
            this.NoTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.NoTextEdit.TabIndex = 8;
            this.ItemForEvrakNo.Control = this.EvrakNoTextEditRenvivel;
            this.ItemForEvrakNo.Location = new Point(0, 120);
            this.ItemForEvrakNo.Name = "ItemForEvrakNo";
            this.ItemForEvrakNo.Size = new Size(0x228, 0x18);
            this.ItemForEvrakNo.Text = "Evrak No";
            this.ItemForEvrakNo.TextSize = new Size(0x4c, 13);
            this.EvrakNoTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.extraHrkBindingSource, "EvrakNo", true));
            this.EvrakNoTextEditRenvivel.Location = new Point(0x66, 0x9b);
            this.EvrakNoTextEditRenvivel.Name = "EvrakNoTextEditRenvivel";
            this.EvrakNoTextEditRenvivel.Size = new Size(460, 20);
            this.EvrakNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EvrakNoTextEditRenvivel.TabIndex = 6;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x240, 0x189);
            base.IconOptions.Icon = (Icon) resources.GetObject("ExtraHrkIcTanim.IconOptions.Icon");
            base.Name = "ExtraHrkIcTanim";
            this.Text = "Extra İşlemler";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.extraHrkBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExtraDepkodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExtraDepkodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepozitDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepozitDurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAlinmaTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlinmaTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AlinmaTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIadeTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IadeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IadeTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TutarTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFolioId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FolioIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEvrakNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EvrakNoTextEditRenvivel.Properties)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
