/*
 * Shows a form for editing one Santral record: IP and COM settings, start/end parameter ranges,
 * payment fields and a log address. The entity constructor asks
 * GenelStaticler.RenvivelData.CreateModel for a model and stores it as baseentity and AnaModel. It
 * then builds the controls, assigns AnaModel to ViewModel and points santralBindingSource at
 * ViewModel. Each editor binds its EditValue to a Santral property by name through that source, so
 * edits go straight to the ViewModel object.
 */
namespace Velrevex.Onburo
{
    using System;
    using Velrevex.Data.Model.Ortak;
    using Velrevex.Interface;
    using DevExpress.XtraLayout;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors;
    using System.Collections.Generic;
    using Velrevex.Base.Forms;
    using System.Windows.Forms;
    using Santral = Data.Model.Ortak.Santral;
    using Velrevex.Base.Helpers;

    public class SantralTanim : BaseTanimFormOzel
    {
        private LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Text typing is disabled here, so a value can only be picked from the combo's list.
        /// </summary>
        private Velrevex.Base.Components.ComboBoxEditRenvivel BaglantiComboBoxEditRenvivel;
        /// <summary>
        /// The one data hub for every editor; its DataSource starts as the Santral type for design
        /// time and is replaced by the live object in DataSourceAt.
        /// </summary>
        private BindingSource santralBindingSource;
        private Velrevex.Base.Components.ComboBoxEditRenvivel MarkaComboBoxEditRenvivel;
        private TextEdit IpAdressTextEdit;
        private TextEdit IpPortTextEdit;
        private TextEdit ComPortTextEdit;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComBaudrateComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComParityComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComFlowControlComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComDataBitComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComStopBitComboBoxEditRenvivel;
        /// <summary>
        /// Each Bas/Bit pair shares one caption; the Bit layout items hide their text so the two
        /// boxes read as a single range row.
        /// </summary>
        private TextEdit OdaBasTextEdit;
        private TextEdit OdaBitTextEdit;
        private TextEdit KontorBasTextEdit;
        private TextEdit KontorBitTextEdit;
        private TextEdit TelBasTextEdit;
        private TextEdit TelBitTextEdit;
        private TextEdit ZamanBasTextEdit;
        private TextEdit ZamanBitTextEdit;
        private TextEdit SureBasTextEdit;
        private TextEdit SureBitTextEdit;
        private TextEdit KoduTextEdit;
        private TextEdit AdiTextEdit;
        /// <summary>
        /// Its layout item hides the caption and uses a 97-pixel left padding so the checkbox lines
        /// up with the labelled editors above it.
        /// </summary>
        private CheckEdit PasifCheckEdit;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem ItemForIpAdress;
        private LayoutControlItem ItemForIpPort;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem ItemForComPort;
        private LayoutControlItem ItemForComBaudrate;
        private LayoutControlItem ItemForComParity;
        private LayoutControlItem ItemForComFlowControl;
        private LayoutControlItem ItemForComDataBit;
        private LayoutControlItem ItemForComStopBit;
        private LayoutControlGroup layoutControlGroup6;
        private LayoutControlItem ItemForOdaBas;
        private LayoutControlItem ItemForOdaBit;
        private LayoutControlItem ItemForKontorBas;
        private LayoutControlItem ItemForKontorBit;
        private LayoutControlItem ItemForTelBas;
        private LayoutControlItem ItemForTelBit;
        private LayoutControlItem ItemForZamanBas;
        private LayoutControlItem ItemForZamanBit;
        private LayoutControlItem ItemForSureBas;
        private LayoutControlItem ItemForSureBit;
        /// <summary>
        /// Fills the right side of the range group so the narrow Bas/Bit boxes stay left-aligned.
        /// </summary>
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem ItemForBaglanti;
        private LayoutControlItem ItemForMarka;
        private LayoutControlItem ItemForKodu;
        private LayoutControlItem ItemForAdi;
        private LayoutControlItem ItemForPasif;
        private TextEdit MaliyetTextEdit;
        private TextEdit SatisTextEdit;
        private TextEdit KontorSaniyeTextEdit;
        private LayoutControlItem ItemForDepkodId;
        private LayoutControlItem ItemForDovizId;
        private LayoutControlItem ItemForMaliyet;
        private LayoutControlItem ItemForSatis;
        private LayoutControlItem ItemForKontorSaniye;
        private LayoutControlItem ItemForIslemeTipi;
        /// <summary>
        /// Allows null input and shows a placeholder text while no row is chosen.
        /// </summary>
        private Velrevex.Base.Components.LookUpEditRenvivel DepkodIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private LayoutControlGroup layoutControlGroup7;
        private Velrevex.Base.Components.ComboBoxEditRenvivel IslemeTipiComboBoxEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel TellogAdresTextEditRenvivel;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem ItemForTellogAdres;
        /// <summary>
        /// Owns santralBindingSource, which is created with this container, so disposing it also
        /// disposes the binding source.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SantralTanim()
        {
            InitializeComponent();
        }

        public SantralTanim(LinkIViewModel entity)
        {
            // The cast throws InvalidCastException if CreateModel returns anything other than a
            // Santral.
            baseentity = (Santral) GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            // Must run before DataSourceAt, because santralBindingSource only exists after
            // InitializeComponent.
            InitializeComponent();
            // Sets ViewModel first so that DataSourceAt binds the loaded model rather than null.
            BasedenView();
            DataSourceAt();
            // This runs alongside SantralTanim_Load, which InitializeComponent attaches; both run
            // on Load and neither does anything.
            Load += this.ServisTanim_Load;
        }

        void ServisTanim_Load(object sender, EventArgs e)
        {
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Hands the entity to the base reader with Santral as the model type.
            baseentityoku2<Santral>(entity);
        }

        public override void DataSourceAt()
        {
            // All editor Binding objects resolve their property names, such as IpAdress or
            // ComPort, against this object from now on.
            santralBindingSource.DataSource = ViewModel;
        }

        public override void BasedenView()
        {
            ViewModel = AnaModel;
        }

        void SantralTanim_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the editors and arranges them in six layout groups under
        /// velrevexDataLayoutControl1. It hides the navigator's append, remove, edit and paging
        /// buttons, and brackets all setup with BeginInit/SuspendLayout and EndInit/ResumeLayout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SantralTanim));
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlGroup4 = new LayoutControlGroup();
            this.ItemForIpAdress = new LayoutControlItem();
            this.IpAdressTextEdit = new TextEdit();
            this.santralBindingSource = new BindingSource(this.components);
            this.ItemForIpPort = new LayoutControlItem();
            this.IpPortTextEdit = new TextEdit();
            this.layoutControlGroup5 = new LayoutControlGroup();
            this.ItemForComPort = new LayoutControlItem();
            this.ComPortTextEdit = new TextEdit();
            this.ItemForComBaudrate = new LayoutControlItem();
            this.ComBaudrateComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForComParity = new LayoutControlItem();
            this.ComParityComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForComFlowControl = new LayoutControlItem();
            this.ComFlowControlComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForComDataBit = new LayoutControlItem();
            this.ComDataBitComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForComStopBit = new LayoutControlItem();
            this.ComStopBitComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlGroup6 = new LayoutControlGroup();
            this.ItemForOdaBas = new LayoutControlItem();
            this.OdaBasTextEdit = new TextEdit();
            this.ItemForKontorBas = new LayoutControlItem();
            this.KontorBasTextEdit = new TextEdit();
            this.ItemForTelBas = new LayoutControlItem();
            this.TelBasTextEdit = new TextEdit();
            this.ItemForZamanBas = new LayoutControlItem();
            this.ZamanBasTextEdit = new TextEdit();
            this.ItemForSureBas = new LayoutControlItem();
            this.SureBasTextEdit = new TextEdit();
            this.ItemForOdaBit = new LayoutControlItem();
            this.OdaBitTextEdit = new TextEdit();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.ItemForKontorBit = new LayoutControlItem();
            this.KontorBitTextEdit = new TextEdit();
            this.ItemForTelBit = new LayoutControlItem();
            this.TelBitTextEdit = new TextEdit();
            this.ItemForZamanBit = new LayoutControlItem();
            this.ZamanBitTextEdit = new TextEdit();
            this.ItemForSureBit = new LayoutControlItem();
            this.SureBitTextEdit = new TextEdit();
            this.layoutControlGroup3 = new LayoutControlGroup();
            this.ItemForBaglanti = new LayoutControlItem();
            this.BaglantiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForMarka = new LayoutControlItem();
            this.MarkaComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForKodu = new LayoutControlItem();
            this.KoduTextEdit = new TextEdit();
            this.ItemForAdi = new LayoutControlItem();
            this.AdiTextEdit = new TextEdit();
            this.ItemForPasif = new LayoutControlItem();
            this.PasifCheckEdit = new CheckEdit();
            this.layoutControlGroup7 = new LayoutControlGroup();
            this.ItemForDepkodId = new LayoutControlItem();
            this.DepkodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForDovizId = new LayoutControlItem();
            this.DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMaliyet = new LayoutControlItem();
            this.MaliyetTextEdit = new TextEdit();
            this.ItemForSatis = new LayoutControlItem();
            this.SatisTextEdit = new TextEdit();
            this.ItemForKontorSaniye = new LayoutControlItem();
            this.KontorSaniyeTextEdit = new TextEdit();
            this.ItemForIslemeTipi = new LayoutControlItem();
            this.IslemeTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlGroup8 = new LayoutControlGroup();
            this.ItemForTellogAdres = new LayoutControlItem();
            this.TellogAdresTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAdressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.santralBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpPortTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComPortTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComBaudrateComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComParityComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComFlowControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComFlowControlComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComDataBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComDataBitComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComStopBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComStopBitComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKontorBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontorBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZamanBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamanBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSureBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SureBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKontorBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontorBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZamanBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamanBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSureBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SureBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaglanti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaglantiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMarka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkaComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaliyet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaliyetTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKontorSaniye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontorSaniyeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIslemeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslemeTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTellogAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TellogAdresTextEditRenvivel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.BaglantiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MarkaComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IpAdressTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.IpPortTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ComPortTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ComBaudrateComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ComParityComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ComFlowControlComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ComDataBitComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ComStopBitComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaBasTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdaBitTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KontorBasTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KontorBitTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.TelBasTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.TelBitTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ZamanBasTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ZamanBitTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SureBasTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SureBitTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.MaliyetTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SatisTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.KontorSaniyeTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.DepkodIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IslemeTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TellogAdresTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.santralBindingSource;
            this.velrevexDataLayoutControl1.Dock = DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(892, 639);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(875, 705);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 639);
            this.pcNavigation.Size = new System.Drawing.Size(892, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(888, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 670);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(892, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(886, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(886, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup3,
            this.layoutControlGroup7,
            this.layoutControlGroup8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(875, 705);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForIpAdress,
            this.ItemForIpPort});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 165);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(307, 93);
            this.layoutControlGroup4.Text = "İp Santral Bilgileri";
            // 
            // ItemForIpAdress
            // 
            this.ItemForIpAdress.Control = this.IpAdressTextEdit;
            this.ItemForIpAdress.Location = new System.Drawing.Point(0, 0);
            this.ItemForIpAdress.Name = "ItemForIpAdress";
            this.ItemForIpAdress.Size = new System.Drawing.Size(283, 24);
            this.ItemForIpAdress.Text = "Ip Adress";
            this.ItemForIpAdress.TextSize = new System.Drawing.Size(84, 13);
            // 
            // IpAdressTextEdit
            // 
            this.IpAdressTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "IpAdress", true));
            this.IpAdressTextEdit.Location = new System.Drawing.Point(110, 200);
            this.IpAdressTextEdit.Name = "IpAdressTextEdit";
            this.IpAdressTextEdit.Size = new System.Drawing.Size(183, 20);
            this.IpAdressTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.IpAdressTextEdit.TabIndex = 6;
            // 
            // santralBindingSource
            // 
            this.santralBindingSource.DataSource = typeof(Santral);
            // 
            // ItemForIpPort
            // 
            this.ItemForIpPort.Control = this.IpPortTextEdit;
            this.ItemForIpPort.Location = new System.Drawing.Point(0, 24);
            this.ItemForIpPort.Name = "ItemForIpPort";
            this.ItemForIpPort.Size = new System.Drawing.Size(283, 24);
            this.ItemForIpPort.Text = "Ip Port";
            this.ItemForIpPort.TextSize = new System.Drawing.Size(84, 13);
            // 
            // IpPortTextEdit
            // 
            this.IpPortTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "IpPort", true));
            this.IpPortTextEdit.Location = new System.Drawing.Point(110, 224);
            this.IpPortTextEdit.Name = "IpPortTextEdit";
            this.IpPortTextEdit.Size = new System.Drawing.Size(183, 20);
            this.IpPortTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.IpPortTextEdit.TabIndex = 7;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForComPort,
            this.ItemForComBaudrate,
            this.ItemForComParity,
            this.ItemForComFlowControl,
            this.ItemForComDataBit,
            this.ItemForComStopBit});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 258);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(307, 189);
            this.layoutControlGroup5.Text = "Com Port Bilgileri";
            // 
            // ItemForComPort
            // 
            this.ItemForComPort.Control = this.ComPortTextEdit;
            this.ItemForComPort.Location = new System.Drawing.Point(0, 0);
            this.ItemForComPort.Name = "ItemForComPort";
            this.ItemForComPort.Size = new System.Drawing.Size(283, 24);
            this.ItemForComPort.Text = "Com Port";
            this.ItemForComPort.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ComPortTextEdit
            // 
            this.ComPortTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ComPort", true));
            this.ComPortTextEdit.Location = new System.Drawing.Point(110, 293);
            this.ComPortTextEdit.Name = "ComPortTextEdit";
            this.ComPortTextEdit.Size = new System.Drawing.Size(183, 20);
            this.ComPortTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ComPortTextEdit.TabIndex = 8;
            // 
            // ItemForComBaudrate
            // 
            this.ItemForComBaudrate.Control = this.ComBaudrateComboBoxEditRenvivel;
            this.ItemForComBaudrate.Location = new System.Drawing.Point(0, 24);
            this.ItemForComBaudrate.Name = "ItemForComBaudrate";
            this.ItemForComBaudrate.Size = new System.Drawing.Size(283, 24);
            this.ItemForComBaudrate.Text = "Com Baudrate";
            this.ItemForComBaudrate.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ComBaudrateComboBoxEditRenvivel
            // 
            this.ComBaudrateComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ComBaudrate", true));
            this.ComBaudrateComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 317);
            this.ComBaudrateComboBoxEditRenvivel.Name = "ComBaudrateComboBoxEditRenvivel";
            this.ComBaudrateComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ComBaudrateComboBoxEditRenvivel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.ComBaudrateComboBoxEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.ComBaudrateComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ComBaudrateComboBoxEditRenvivel.TabIndex = 9;
            // 
            // ItemForComParity
            // 
            this.ItemForComParity.Control = this.ComParityComboBoxEditRenvivel;
            this.ItemForComParity.Location = new System.Drawing.Point(0, 48);
            this.ItemForComParity.Name = "ItemForComParity";
            this.ItemForComParity.Size = new System.Drawing.Size(283, 24);
            this.ItemForComParity.Text = "Com Parity";
            this.ItemForComParity.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ComParityComboBoxEditRenvivel
            // 
            this.ComParityComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ComParity", true));
            this.ComParityComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 341);
            this.ComParityComboBoxEditRenvivel.Name = "ComParityComboBoxEditRenvivel";
            this.ComParityComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ComParityComboBoxEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.ComParityComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ComParityComboBoxEditRenvivel.TabIndex = 10;
            // 
            // ItemForComFlowControl
            // 
            this.ItemForComFlowControl.Control = this.ComFlowControlComboBoxEditRenvivel;
            this.ItemForComFlowControl.Location = new System.Drawing.Point(0, 72);
            this.ItemForComFlowControl.Name = "ItemForComFlowControl";
            this.ItemForComFlowControl.Size = new System.Drawing.Size(283, 24);
            this.ItemForComFlowControl.Text = "Com Flow Control";
            this.ItemForComFlowControl.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ComFlowControlComboBoxEditRenvivel
            // 
            this.ComFlowControlComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ComFlowControl", true));
            this.ComFlowControlComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 365);
            this.ComFlowControlComboBoxEditRenvivel.Name = "ComFlowControlComboBoxEditRenvivel";
            this.ComFlowControlComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ComFlowControlComboBoxEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.ComFlowControlComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ComFlowControlComboBoxEditRenvivel.TabIndex = 11;
            // 
            // ItemForComDataBit
            // 
            this.ItemForComDataBit.Control = this.ComDataBitComboBoxEditRenvivel;
            this.ItemForComDataBit.Location = new System.Drawing.Point(0, 96);
            this.ItemForComDataBit.Name = "ItemForComDataBit";
            this.ItemForComDataBit.Size = new System.Drawing.Size(283, 24);
            this.ItemForComDataBit.Text = "Com Data Bit";
            this.ItemForComDataBit.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ComDataBitComboBoxEditRenvivel
            // 
            this.ComDataBitComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ComDataBit", true));
            this.ComDataBitComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 389);
            this.ComDataBitComboBoxEditRenvivel.Name = "ComDataBitComboBoxEditRenvivel";
            this.ComDataBitComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ComDataBitComboBoxEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.ComDataBitComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ComDataBitComboBoxEditRenvivel.TabIndex = 12;
            // 
            // ItemForComStopBit
            // 
            this.ItemForComStopBit.Control = this.ComStopBitComboBoxEditRenvivel;
            this.ItemForComStopBit.Location = new System.Drawing.Point(0, 120);
            this.ItemForComStopBit.Name = "ItemForComStopBit";
            this.ItemForComStopBit.Size = new System.Drawing.Size(283, 24);
            this.ItemForComStopBit.Text = "Com Stop Bit";
            this.ItemForComStopBit.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ComStopBitComboBoxEditRenvivel
            // 
            this.ComStopBitComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ComStopBit", true));
            this.ComStopBitComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 413);
            this.ComStopBitComboBoxEditRenvivel.Name = "ComStopBitComboBoxEditRenvivel";
            this.ComStopBitComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.ComStopBitComboBoxEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.ComStopBitComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ComStopBitComboBoxEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForOdaBas,
            this.ItemForKontorBas,
            this.ItemForTelBas,
            this.ItemForZamanBas,
            this.ItemForSureBas,
            this.ItemForOdaBit,
            this.emptySpaceItem1,
            this.ItemForKontorBit,
            this.ItemForTelBit,
            this.ItemForZamanBit,
            this.ItemForSureBit});
            this.layoutControlGroup6.Location = new System.Drawing.Point(307, 165);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(568, 540);
            this.layoutControlGroup6.Text = "Santral Parametre Aralıkları";
            // 
            // ItemForOdaBas
            // 
            this.ItemForOdaBas.Control = this.OdaBasTextEdit;
            this.ItemForOdaBas.Location = new System.Drawing.Point(0, 0);
            this.ItemForOdaBas.Name = "ItemForOdaBas";
            this.ItemForOdaBas.Size = new System.Drawing.Size(171, 24);
            this.ItemForOdaBas.Text = "Oda Bas/Bit";
            this.ItemForOdaBas.TextSize = new System.Drawing.Size(84, 13);
            // 
            // OdaBasTextEdit
            // 
            this.OdaBasTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "OdaBas", true));
            this.OdaBasTextEdit.Location = new System.Drawing.Point(417, 200);
            this.OdaBasTextEdit.Name = "OdaBasTextEdit";
            this.OdaBasTextEdit.Size = new System.Drawing.Size(71, 20);
            this.OdaBasTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OdaBasTextEdit.TabIndex = 14;
            // 
            // ItemForKontorBas
            // 
            this.ItemForKontorBas.Control = this.KontorBasTextEdit;
            this.ItemForKontorBas.Location = new System.Drawing.Point(0, 24);
            this.ItemForKontorBas.Name = "ItemForKontorBas";
            this.ItemForKontorBas.Size = new System.Drawing.Size(171, 24);
            this.ItemForKontorBas.Text = "Kontor Bas/Bit";
            this.ItemForKontorBas.TextSize = new System.Drawing.Size(84, 13);
            // 
            // KontorBasTextEdit
            // 
            this.KontorBasTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "KontorBas", true));
            this.KontorBasTextEdit.Location = new System.Drawing.Point(417, 224);
            this.KontorBasTextEdit.Name = "KontorBasTextEdit";
            this.KontorBasTextEdit.Size = new System.Drawing.Size(71, 20);
            this.KontorBasTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KontorBasTextEdit.TabIndex = 16;
            // 
            // ItemForTelBas
            // 
            this.ItemForTelBas.Control = this.TelBasTextEdit;
            this.ItemForTelBas.Location = new System.Drawing.Point(0, 48);
            this.ItemForTelBas.Name = "ItemForTelBas";
            this.ItemForTelBas.Size = new System.Drawing.Size(171, 24);
            this.ItemForTelBas.Text = "Tel Bas/Bit";
            this.ItemForTelBas.TextSize = new System.Drawing.Size(84, 13);
            // 
            // TelBasTextEdit
            // 
            this.TelBasTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "TelBas", true));
            this.TelBasTextEdit.Location = new System.Drawing.Point(417, 248);
            this.TelBasTextEdit.Name = "TelBasTextEdit";
            this.TelBasTextEdit.Size = new System.Drawing.Size(71, 20);
            this.TelBasTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.TelBasTextEdit.TabIndex = 18;
            // 
            // ItemForZamanBas
            // 
            this.ItemForZamanBas.Control = this.ZamanBasTextEdit;
            this.ItemForZamanBas.Location = new System.Drawing.Point(0, 72);
            this.ItemForZamanBas.Name = "ItemForZamanBas";
            this.ItemForZamanBas.Size = new System.Drawing.Size(171, 24);
            this.ItemForZamanBas.Text = "Zaman Bas/Bit";
            this.ItemForZamanBas.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ZamanBasTextEdit
            // 
            this.ZamanBasTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ZamanBas", true));
            this.ZamanBasTextEdit.Location = new System.Drawing.Point(417, 272);
            this.ZamanBasTextEdit.Name = "ZamanBasTextEdit";
            this.ZamanBasTextEdit.Size = new System.Drawing.Size(71, 20);
            this.ZamanBasTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ZamanBasTextEdit.TabIndex = 20;
            // 
            // ItemForSureBas
            // 
            this.ItemForSureBas.Control = this.SureBasTextEdit;
            this.ItemForSureBas.Location = new System.Drawing.Point(0, 96);
            this.ItemForSureBas.Name = "ItemForSureBas";
            this.ItemForSureBas.Size = new System.Drawing.Size(171, 399);
            this.ItemForSureBas.Text = "Sure Bas/Bit";
            this.ItemForSureBas.TextSize = new System.Drawing.Size(84, 13);
            // 
            // SureBasTextEdit
            // 
            this.SureBasTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "SureBas", true));
            this.SureBasTextEdit.Location = new System.Drawing.Point(417, 296);
            this.SureBasTextEdit.Name = "SureBasTextEdit";
            this.SureBasTextEdit.Size = new System.Drawing.Size(71, 20);
            this.SureBasTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SureBasTextEdit.TabIndex = 22;
            // 
            // ItemForOdaBit
            // 
            this.ItemForOdaBit.Control = this.OdaBitTextEdit;
            this.ItemForOdaBit.Location = new System.Drawing.Point(171, 0);
            this.ItemForOdaBit.Name = "ItemForOdaBit";
            this.ItemForOdaBit.Size = new System.Drawing.Size(81, 24);
            this.ItemForOdaBit.Text = "Oda Bit";
            this.ItemForOdaBit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOdaBit.TextVisible = false;
            // 
            // OdaBitTextEdit
            // 
            this.OdaBitTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "OdaBit", true));
            this.OdaBitTextEdit.Location = new System.Drawing.Point(492, 200);
            this.OdaBitTextEdit.Name = "OdaBitTextEdit";
            this.OdaBitTextEdit.Size = new System.Drawing.Size(77, 20);
            this.OdaBitTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OdaBitTextEdit.TabIndex = 15;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(252, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(292, 495);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForKontorBit
            // 
            this.ItemForKontorBit.Control = this.KontorBitTextEdit;
            this.ItemForKontorBit.Location = new System.Drawing.Point(171, 24);
            this.ItemForKontorBit.Name = "ItemForKontorBit";
            this.ItemForKontorBit.Size = new System.Drawing.Size(81, 24);
            this.ItemForKontorBit.Text = "Kontor Bit";
            this.ItemForKontorBit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForKontorBit.TextVisible = false;
            // 
            // KontorBitTextEdit
            // 
            this.KontorBitTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "KontorBit", true));
            this.KontorBitTextEdit.Location = new System.Drawing.Point(492, 224);
            this.KontorBitTextEdit.Name = "KontorBitTextEdit";
            this.KontorBitTextEdit.Size = new System.Drawing.Size(77, 20);
            this.KontorBitTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KontorBitTextEdit.TabIndex = 17;
            // 
            // ItemForTelBit
            // 
            this.ItemForTelBit.Control = this.TelBitTextEdit;
            this.ItemForTelBit.Location = new System.Drawing.Point(171, 48);
            this.ItemForTelBit.Name = "ItemForTelBit";
            this.ItemForTelBit.Size = new System.Drawing.Size(81, 24);
            this.ItemForTelBit.Text = "Tel Bit";
            this.ItemForTelBit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTelBit.TextVisible = false;
            // 
            // TelBitTextEdit
            // 
            this.TelBitTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "TelBit", true));
            this.TelBitTextEdit.Location = new System.Drawing.Point(492, 248);
            this.TelBitTextEdit.Name = "TelBitTextEdit";
            this.TelBitTextEdit.Size = new System.Drawing.Size(77, 20);
            this.TelBitTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.TelBitTextEdit.TabIndex = 19;
            // 
            // ItemForZamanBit
            // 
            this.ItemForZamanBit.Control = this.ZamanBitTextEdit;
            this.ItemForZamanBit.Location = new System.Drawing.Point(171, 72);
            this.ItemForZamanBit.Name = "ItemForZamanBit";
            this.ItemForZamanBit.Size = new System.Drawing.Size(81, 24);
            this.ItemForZamanBit.Text = "Zaman Bit";
            this.ItemForZamanBit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForZamanBit.TextVisible = false;
            // 
            // ZamanBitTextEdit
            // 
            this.ZamanBitTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "ZamanBit", true));
            this.ZamanBitTextEdit.Location = new System.Drawing.Point(492, 272);
            this.ZamanBitTextEdit.Name = "ZamanBitTextEdit";
            this.ZamanBitTextEdit.Size = new System.Drawing.Size(77, 20);
            this.ZamanBitTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.ZamanBitTextEdit.TabIndex = 21;
            // 
            // ItemForSureBit
            // 
            this.ItemForSureBit.Control = this.SureBitTextEdit;
            this.ItemForSureBit.Location = new System.Drawing.Point(171, 96);
            this.ItemForSureBit.Name = "ItemForSureBit";
            this.ItemForSureBit.Size = new System.Drawing.Size(81, 399);
            this.ItemForSureBit.Text = "Sure Bit";
            this.ItemForSureBit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSureBit.TextVisible = false;
            // 
            // SureBitTextEdit
            // 
            this.SureBitTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "SureBit", true));
            this.SureBitTextEdit.Location = new System.Drawing.Point(492, 296);
            this.SureBitTextEdit.Name = "SureBitTextEdit";
            this.SureBitTextEdit.Size = new System.Drawing.Size(77, 20);
            this.SureBitTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SureBitTextEdit.TabIndex = 23;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForBaglanti,
            this.ItemForMarka,
            this.ItemForKodu,
            this.ItemForAdi,
            this.ItemForPasif});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(875, 165);
            this.layoutControlGroup3.Text = "Santral Tanımlama";
            // 
            // ItemForBaglanti
            // 
            this.ItemForBaglanti.Control = this.BaglantiComboBoxEditRenvivel;
            this.ItemForBaglanti.Location = new System.Drawing.Point(0, 48);
            this.ItemForBaglanti.Name = "ItemForBaglanti";
            this.ItemForBaglanti.Size = new System.Drawing.Size(851, 24);
            this.ItemForBaglanti.Text = "Baglanti";
            this.ItemForBaglanti.TextSize = new System.Drawing.Size(84, 13);
            // 
            // BaglantiComboBoxEditRenvivel
            // 
            this.BaglantiComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Baglanti", true));
            this.BaglantiComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 83);
            this.BaglantiComboBoxEditRenvivel.Name = "BaglantiComboBoxEditRenvivel";
            this.BaglantiComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.BaglantiComboBoxEditRenvivel.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.BaglantiComboBoxEditRenvivel.Size = new System.Drawing.Size(751, 20);
            this.BaglantiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.BaglantiComboBoxEditRenvivel.TabIndex = 4;
            // 
            // ItemForMarka
            // 
            this.ItemForMarka.Control = this.MarkaComboBoxEditRenvivel;
            this.ItemForMarka.Location = new System.Drawing.Point(0, 72);
            this.ItemForMarka.Name = "ItemForMarka";
            this.ItemForMarka.Size = new System.Drawing.Size(851, 24);
            this.ItemForMarka.Text = "Marka";
            this.ItemForMarka.TextSize = new System.Drawing.Size(84, 13);
            // 
            // MarkaComboBoxEditRenvivel
            // 
            this.MarkaComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Marka", true));
            this.MarkaComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 107);
            this.MarkaComboBoxEditRenvivel.Name = "MarkaComboBoxEditRenvivel";
            this.MarkaComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.MarkaComboBoxEditRenvivel.Size = new System.Drawing.Size(751, 20);
            this.MarkaComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MarkaComboBoxEditRenvivel.TabIndex = 5;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEdit;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(851, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(84, 13);
            // 
            // KoduTextEdit
            // 
            this.KoduTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Kodu", true));
            this.KoduTextEdit.Location = new System.Drawing.Point(110, 35);
            this.KoduTextEdit.Name = "KoduTextEdit";
            this.KoduTextEdit.Size = new System.Drawing.Size(751, 20);
            this.KoduTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEdit.TabIndex = 24;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEdit;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(851, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(84, 13);
            // 
            // AdiTextEdit
            // 
            this.AdiTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Adi", true));
            this.AdiTextEdit.Location = new System.Drawing.Point(110, 59);
            this.AdiTextEdit.Name = "AdiTextEdit";
            this.AdiTextEdit.Size = new System.Drawing.Size(751, 20);
            this.AdiTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEdit.TabIndex = 25;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEdit;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 96);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Padding = new DevExpress.XtraLayout.Utils.Padding(97, 2, 2, 2);
            this.ItemForPasif.Size = new System.Drawing.Size(851, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEdit
            // 
            this.PasifCheckEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Pasif", true));
            this.PasifCheckEdit.Location = new System.Drawing.Point(109, 131);
            this.PasifCheckEdit.Name = "PasifCheckEdit";
            this.PasifCheckEdit.Properties.Caption = "Pasif";
            this.PasifCheckEdit.Size = new System.Drawing.Size(752, 20);
            this.PasifCheckEdit.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEdit.TabIndex = 26;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForDepkodId,
            this.ItemForDovizId,
            this.ItemForMaliyet,
            this.ItemForSatis,
            this.ItemForKontorSaniye,
            this.ItemForIslemeTipi});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 516);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(307, 189);
            this.layoutControlGroup7.Text = "Ödeme Bilgileri";
            // 
            // ItemForDepkodId
            // 
            this.ItemForDepkodId.Control = this.DepkodIdLookUpEditRenvivel;
            this.ItemForDepkodId.Location = new System.Drawing.Point(0, 0);
            this.ItemForDepkodId.Name = "ItemForDepkodId";
            this.ItemForDepkodId.Size = new System.Drawing.Size(283, 24);
            this.ItemForDepkodId.Text = "Depkod Id";
            this.ItemForDepkodId.TextSize = new System.Drawing.Size(84, 13);
            // 
            // DepkodIdLookUpEditRenvivel
            // 
            this.DepkodIdLookUpEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "DepkodId", true));
            this.DepkodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DepkodIdLookUpEditRenvivel.Location = new System.Drawing.Point(110, 551);
            this.DepkodIdLookUpEditRenvivel.Name = "DepkodIdLookUpEditRenvivel";
            this.DepkodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DepkodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.DepkodIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DepkodIdLookUpEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.DepkodIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DepkodIdLookUpEditRenvivel.TabIndex = 38;
            // 
            // ItemForDovizId
            // 
            this.ItemForDovizId.Control = this.DovizIdLookUpEditRenvivel;
            this.ItemForDovizId.Location = new System.Drawing.Point(0, 24);
            this.ItemForDovizId.Name = "ItemForDovizId";
            this.ItemForDovizId.Size = new System.Drawing.Size(283, 24);
            this.ItemForDovizId.Text = "Doviz Id";
            this.ItemForDovizId.TextSize = new System.Drawing.Size(84, 13);
            // 
            // DovizIdLookUpEditRenvivel
            // 
            this.DovizIdLookUpEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "DovizId", true));
            this.DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(110, 575);
            this.DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            this.DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.DovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DovizIdLookUpEditRenvivel.TabIndex = 39;
            // 
            // ItemForMaliyet
            // 
            this.ItemForMaliyet.Control = this.MaliyetTextEdit;
            this.ItemForMaliyet.Location = new System.Drawing.Point(0, 48);
            this.ItemForMaliyet.Name = "ItemForMaliyet";
            this.ItemForMaliyet.Size = new System.Drawing.Size(283, 24);
            this.ItemForMaliyet.Text = "Maliyet";
            this.ItemForMaliyet.TextSize = new System.Drawing.Size(84, 13);
            // 
            // MaliyetTextEdit
            // 
            this.MaliyetTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Maliyet", true));
            this.MaliyetTextEdit.Location = new System.Drawing.Point(110, 599);
            this.MaliyetTextEdit.Name = "MaliyetTextEdit";
            this.MaliyetTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MaliyetTextEdit.Size = new System.Drawing.Size(183, 20);
            this.MaliyetTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.MaliyetTextEdit.TabIndex = 29;
            // 
            // ItemForSatis
            // 
            this.ItemForSatis.Control = this.SatisTextEdit;
            this.ItemForSatis.Location = new System.Drawing.Point(0, 72);
            this.ItemForSatis.Name = "ItemForSatis";
            this.ItemForSatis.Size = new System.Drawing.Size(283, 24);
            this.ItemForSatis.Text = "Satis";
            this.ItemForSatis.TextSize = new System.Drawing.Size(84, 13);
            // 
            // SatisTextEdit
            // 
            this.SatisTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "Satis", true));
            this.SatisTextEdit.Location = new System.Drawing.Point(110, 623);
            this.SatisTextEdit.Name = "SatisTextEdit";
            this.SatisTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.SatisTextEdit.Size = new System.Drawing.Size(183, 20);
            this.SatisTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SatisTextEdit.TabIndex = 30;
            // 
            // ItemForKontorSaniye
            // 
            this.ItemForKontorSaniye.Control = this.KontorSaniyeTextEdit;
            this.ItemForKontorSaniye.Location = new System.Drawing.Point(0, 96);
            this.ItemForKontorSaniye.Name = "ItemForKontorSaniye";
            this.ItemForKontorSaniye.Size = new System.Drawing.Size(283, 24);
            this.ItemForKontorSaniye.Text = "Kontor Saniye";
            this.ItemForKontorSaniye.TextSize = new System.Drawing.Size(84, 13);
            // 
            // KontorSaniyeTextEdit
            // 
            this.KontorSaniyeTextEdit.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "KontorSaniye", true));
            this.KontorSaniyeTextEdit.Location = new System.Drawing.Point(110, 647);
            this.KontorSaniyeTextEdit.Name = "KontorSaniyeTextEdit";
            this.KontorSaniyeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KontorSaniyeTextEdit.Size = new System.Drawing.Size(183, 20);
            this.KontorSaniyeTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.KontorSaniyeTextEdit.TabIndex = 31;
            // 
            // ItemForIslemeTipi
            // 
            this.ItemForIslemeTipi.Control = this.IslemeTipiComboBoxEditRenvivel;
            this.ItemForIslemeTipi.Location = new System.Drawing.Point(0, 120);
            this.ItemForIslemeTipi.Name = "ItemForIslemeTipi";
            this.ItemForIslemeTipi.Size = new System.Drawing.Size(283, 24);
            this.ItemForIslemeTipi.Text = "Isleme Tipi";
            this.ItemForIslemeTipi.TextSize = new System.Drawing.Size(84, 13);
            // 
            // IslemeTipiComboBoxEditRenvivel
            // 
            this.IslemeTipiComboBoxEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "IslemeTipi", true));
            this.IslemeTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(110, 671);
            this.IslemeTipiComboBoxEditRenvivel.Name = "IslemeTipiComboBoxEditRenvivel";
            this.IslemeTipiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.IslemeTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.IslemeTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.IslemeTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IslemeTipiComboBoxEditRenvivel.TabIndex = 40;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new BaseLayoutItem[] {
            this.ItemForTellogAdres});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 447);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(307, 69);
            this.layoutControlGroup8.Text = "Tellog Bilgileri";
            // 
            // ItemForTellogAdres
            // 
            this.ItemForTellogAdres.Control = this.TellogAdresTextEditRenvivel;
            this.ItemForTellogAdres.Location = new System.Drawing.Point(0, 0);
            this.ItemForTellogAdres.Name = "ItemForTellogAdres";
            this.ItemForTellogAdres.Size = new System.Drawing.Size(283, 24);
            this.ItemForTellogAdres.Text = "Tellog Adres";
            this.ItemForTellogAdres.TextSize = new System.Drawing.Size(84, 13);
            // 
            // TellogAdresTextEditRenvivel
            // 
            this.TellogAdresTextEditRenvivel.DataBindings.Add(new Binding("EditValue", this.santralBindingSource, "TellogAdres", true));
            this.TellogAdresTextEditRenvivel.Location = new System.Drawing.Point(110, 482);
            this.TellogAdresTextEditRenvivel.Name = "TellogAdresTextEditRenvivel";
            this.TellogAdresTextEditRenvivel.Size = new System.Drawing.Size(183, 20);
            this.TellogAdresTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TellogAdresTextEditRenvivel.TabIndex = 41;
            // 
            // SantralTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 753);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SantralTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SantralTanim";
            this.Text = "Santral Tanımlama";
            this.Load += new EventHandler(this.SantralTanim_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAdressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.santralBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpPortTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComPortTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComBaudrateComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComParityComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComFlowControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComFlowControlComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComDataBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComDataBitComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForComStopBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ComStopBitComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKontorBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontorBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZamanBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamanBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSureBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SureBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdaBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdaBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKontorBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontorBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTelBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TelBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZamanBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamanBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSureBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SureBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBaglanti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BaglantiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMarka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MarkaComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDepkodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepkodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaliyet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaliyetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SatisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKontorSaniye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KontorSaniyeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIslemeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IslemeTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTellogAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TellogAdresTextEditRenvivel.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
