namespace Velrevex.Onburo
{
    public class SantralTanim : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm, Velrevex.Interface.IBaseForm, Velrevex.Interface.IHataAlici, Velrevex.Interface.IHataGosterici, Velrevex.Interface.INotGosterici
    {
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private Velrevex.Base.Components.ComboBoxEditRenvivel BaglantiComboBoxEditRenvivel;
        private System.Windows.Forms.BindingSource santralBindingSource;
        private Velrevex.Base.Components.ComboBoxEditRenvivel MarkaComboBoxEditRenvivel;
        private DevExpress.XtraEditors.TextEdit IpAdressTextEdit;
        private DevExpress.XtraEditors.TextEdit IpPortTextEdit;
        private DevExpress.XtraEditors.TextEdit ComPortTextEdit;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComBaudrateComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComParityComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComFlowControlComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComDataBitComboBoxEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel ComStopBitComboBoxEditRenvivel;
        private DevExpress.XtraEditors.TextEdit OdaBasTextEdit;
        private DevExpress.XtraEditors.TextEdit OdaBitTextEdit;
        private DevExpress.XtraEditors.TextEdit KontorBasTextEdit;
        private DevExpress.XtraEditors.TextEdit KontorBitTextEdit;
        private DevExpress.XtraEditors.TextEdit TelBasTextEdit;
        private DevExpress.XtraEditors.TextEdit TelBitTextEdit;
        private DevExpress.XtraEditors.TextEdit ZamanBasTextEdit;
        private DevExpress.XtraEditors.TextEdit ZamanBitTextEdit;
        private DevExpress.XtraEditors.TextEdit SureBasTextEdit;
        private DevExpress.XtraEditors.TextEdit SureBitTextEdit;
        private DevExpress.XtraEditors.TextEdit KoduTextEdit;
        private DevExpress.XtraEditors.TextEdit AdiTextEdit;
        private DevExpress.XtraEditors.CheckEdit PasifCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpAdress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpPort;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComPort;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComBaudrate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComParity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComFlowControl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComDataBit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForComStopBit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdaBit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKontorBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKontorBit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTelBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTelBit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZamanBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZamanBit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSureBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSureBit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBaglanti;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMarka;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraEditors.TextEdit MaliyetTextEdit;
        private DevExpress.XtraEditors.TextEdit SatisTextEdit;
        private DevExpress.XtraEditors.TextEdit KontorSaniyeTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepkodId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDovizId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaliyet;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSatis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKontorSaniye;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIslemeTipi;
        private Velrevex.Base.Components.LookUpEditRenvivel DepkodIdLookUpEditRenvivel;
        private Velrevex.Base.Components.LookUpEditRenvivel DovizIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private Velrevex.Base.Components.ComboBoxEditRenvivel IslemeTipiComboBoxEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel TellogAdresTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTellogAdres;
        private DevExpress.XtraEditors.TextEdit TemizOdaBasTextEdit;
        private DevExpress.XtraEditors.TextEdit TemizOdaBitTextEdit;
        private Velrevex.Base.Components.CheckEditRenvivel TellogOdaTemizCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemizOdaBas;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemizOdaBit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTellogOdaTemiz;
        private DevExpress.XtraEditors.TextEdit TellogTemizKodTextEdit;
        private DevExpress.XtraEditors.TextEdit TellogKirliKodTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTellogKirliKod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTellogTemizKod;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SantralTanim()
        {
            InitializeComponent();
        }

        public SantralTanim(Velrevex.Interface.LinkIViewModel entity) 
        {
            this.baseentity = (Velrevex.Data.Model.Ortak.Santral)Velrevex.Interface.GenelStaticler.RenvivelData.CreateModel(entity.ViewType,entity);
            this.AnaModel = (Velrevex.Interface.IBaseModel)this.baseentity;
            InitializeComponent();
            BasedenView();
            DataSourceAt();
            this.Load += new System.EventHandler(ServisTanim_Load);

        }

        private void ServisTanim_Load(object sender, System.EventArgs e)
        {
        }

        public override void baseentityoku(Velrevex.Interface.LinkIViewModel entity)
        {
            this.baseentityoku2< Velrevex.Data.Model.Ortak.Santral>(entity);
        }

        public override void DataSourceAt()
        {
            santralBindingSource.DataSource = this.ViewModel;
        }

        public override void BasedenView()
        {
            this.ViewModel = (Velrevex.Interface.IViewModel)this.AnaModel;
        }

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SantralTanim));
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForIpAdress = new DevExpress.XtraLayout.LayoutControlItem();
            IpAdressTextEdit = new DevExpress.XtraEditors.TextEdit();
            santralBindingSource = new System.Windows.Forms.BindingSource();
            ItemForIpPort = new DevExpress.XtraLayout.LayoutControlItem();
            IpPortTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForComPort = new DevExpress.XtraLayout.LayoutControlItem();
            ComPortTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForComBaudrate = new DevExpress.XtraLayout.LayoutControlItem();
            ComBaudrateComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ItemForComParity = new DevExpress.XtraLayout.LayoutControlItem();
            ComParityComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ItemForComFlowControl = new DevExpress.XtraLayout.LayoutControlItem();
            ComFlowControlComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ItemForComDataBit = new DevExpress.XtraLayout.LayoutControlItem();
            ComDataBitComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ItemForComStopBit = new DevExpress.XtraLayout.LayoutControlItem();
            ComStopBitComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForOdaBas = new DevExpress.XtraLayout.LayoutControlItem();
            OdaBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForKontorBas = new DevExpress.XtraLayout.LayoutControlItem();
            KontorBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForTelBas = new DevExpress.XtraLayout.LayoutControlItem();
            TelBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForZamanBas = new DevExpress.XtraLayout.LayoutControlItem();
            ZamanBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForSureBas = new DevExpress.XtraLayout.LayoutControlItem();
            SureBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForOdaBit = new DevExpress.XtraLayout.LayoutControlItem();
            OdaBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ItemForKontorBit = new DevExpress.XtraLayout.LayoutControlItem();
            KontorBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForTelBit = new DevExpress.XtraLayout.LayoutControlItem();
            TelBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForZamanBit = new DevExpress.XtraLayout.LayoutControlItem();
            ZamanBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForSureBit = new DevExpress.XtraLayout.LayoutControlItem();
            SureBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForTemizOdaBas = new DevExpress.XtraLayout.LayoutControlItem();
            TemizOdaBasTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForTemizOdaBit = new DevExpress.XtraLayout.LayoutControlItem();
            TemizOdaBitTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForTellogOdaTemiz = new DevExpress.XtraLayout.LayoutControlItem();
            TellogOdaTemizCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            ItemForTellogKirliKod = new DevExpress.XtraLayout.LayoutControlItem();
            TellogKirliKodTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForTellogTemizKod = new DevExpress.XtraLayout.LayoutControlItem();
            TellogTemizKodTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForBaglanti = new DevExpress.XtraLayout.LayoutControlItem();
            BaglantiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ItemForMarka = new DevExpress.XtraLayout.LayoutControlItem();
            MarkaComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            KoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            AdiTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            PasifCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForDepkodId = new DevExpress.XtraLayout.LayoutControlItem();
            DepkodIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            ItemForDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            DovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            ItemForMaliyet = new DevExpress.XtraLayout.LayoutControlItem();
            MaliyetTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForSatis = new DevExpress.XtraLayout.LayoutControlItem();
            SatisTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForKontorSaniye = new DevExpress.XtraLayout.LayoutControlItem();
            KontorSaniyeTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForIslemeTipi = new DevExpress.XtraLayout.LayoutControlItem();
            IslemeTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForTellogAdres = new DevExpress.XtraLayout.LayoutControlItem();
            TellogAdresTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            ((System.ComponentModel.ISupportInitialize)(velrevexDataLayoutControl1)).BeginInit();
            velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pcNavigation)).BeginInit();
            pcNavigation.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(listBoxControl1)).BeginInit();
            dockbtn.SuspendLayout();
            dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIpAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IpAdressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(santralBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IpPortTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComPortTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComBaudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComBaudrateComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComParity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComParityComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComFlowControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComFlowControlComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComDataBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComDataBitComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComStopBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ComStopBitComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOdaBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OdaBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKontorBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KontorBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTelBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TelBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForZamanBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZamanBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSureBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SureBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOdaBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(OdaBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKontorBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KontorBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTelBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TelBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForZamanBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ZamanBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSureBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SureBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTemizOdaBas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TemizOdaBasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTemizOdaBit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TemizOdaBitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogOdaTemiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TellogOdaTemizCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogKirliKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TellogKirliKodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogTemizKod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TellogTemizKodTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBaglanti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BaglantiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMarka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MarkaComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KoduTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(AdiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PasifCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForDepkodId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DepkodIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMaliyet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(MaliyetTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSatis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SatisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKontorSaniye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(KontorSaniyeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIslemeTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(IslemeTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TellogAdresTextEditRenvivel.Properties)).BeginInit();
            SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            velrevexDataLayoutControl1.Controls.Add(BaglantiComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(MarkaComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(IpAdressTextEdit);
            velrevexDataLayoutControl1.Controls.Add(IpPortTextEdit);
            velrevexDataLayoutControl1.Controls.Add(ComPortTextEdit);
            velrevexDataLayoutControl1.Controls.Add(ComBaudrateComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(ComParityComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(ComFlowControlComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(ComDataBitComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(ComStopBitComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(OdaBasTextEdit);
            velrevexDataLayoutControl1.Controls.Add(OdaBitTextEdit);
            velrevexDataLayoutControl1.Controls.Add(KontorBasTextEdit);
            velrevexDataLayoutControl1.Controls.Add(KontorBitTextEdit);
            velrevexDataLayoutControl1.Controls.Add(TelBasTextEdit);
            velrevexDataLayoutControl1.Controls.Add(TelBitTextEdit);
            velrevexDataLayoutControl1.Controls.Add(ZamanBasTextEdit);
            velrevexDataLayoutControl1.Controls.Add(ZamanBitTextEdit);
            velrevexDataLayoutControl1.Controls.Add(SureBasTextEdit);
            velrevexDataLayoutControl1.Controls.Add(SureBitTextEdit);
            velrevexDataLayoutControl1.Controls.Add(KoduTextEdit);
            velrevexDataLayoutControl1.Controls.Add(AdiTextEdit);
            velrevexDataLayoutControl1.Controls.Add(PasifCheckEdit);
            velrevexDataLayoutControl1.Controls.Add(MaliyetTextEdit);
            velrevexDataLayoutControl1.Controls.Add(SatisTextEdit);
            velrevexDataLayoutControl1.Controls.Add(KontorSaniyeTextEdit);
            velrevexDataLayoutControl1.Controls.Add(DepkodIdLookUpEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(DovizIdLookUpEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(IslemeTipiComboBoxEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(TellogAdresTextEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(TemizOdaBasTextEdit);
            velrevexDataLayoutControl1.Controls.Add(TemizOdaBitTextEdit);
            velrevexDataLayoutControl1.Controls.Add(TellogOdaTemizCheckEditRenvivel);
            velrevexDataLayoutControl1.Controls.Add(TellogTemizKodTextEdit);
            velrevexDataLayoutControl1.Controls.Add(TellogKirliKodTextEdit);
            velrevexDataLayoutControl1.DataSource = santralBindingSource;
            velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            velrevexDataLayoutControl1.Size = new System.Drawing.Size(892, 694);
            velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 });
            layoutControlGroup1.Size = new System.Drawing.Size(875, 705);
            // 
            // pcNavigation
            // 
            pcNavigation.Location = new System.Drawing.Point(0, 694);
            pcNavigation.Size = new System.Drawing.Size(892, 31);
            // 
            // ListeNavigator
            // 
            ListeNavigator.Buttons.Append.Visible = false;
            ListeNavigator.Buttons.CancelEdit.Visible = false;
            ListeNavigator.Buttons.EndEdit.Visible = false;
            ListeNavigator.Buttons.NextPage.Visible = false;
            ListeNavigator.Buttons.PrevPage.Visible = false;
            ListeNavigator.Buttons.Remove.Visible = false;
            ListeNavigator.Size = new System.Drawing.Size(888, 27);
            // 
            // panel1
            // 
            panel1.Controls.SetChildIndex(listBoxControl1, 0);
            // 
            // dockbtn
            // 
            dockbtn.Location = new System.Drawing.Point(0, 725);
            dockbtn.Options.AllowFloating = false;
            dockbtn.Options.ShowAutoHideButton = false;
            dockbtn.Options.ShowCloseButton = false;
            dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            dockbtn.Size = new System.Drawing.Size(892, 83);
            // 
            // dockbtn_Container
            // 
            dockbtn_Container.Size = new System.Drawing.Size(886, 53);
            // 
            // funcButon1
            // 
            funcButon1.Size = new System.Drawing.Size(886, 53);
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup4, layoutControlGroup5, layoutControlGroup6, layoutControlGroup3, layoutControlGroup7, layoutControlGroup8 });
            layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new System.Drawing.Size(875, 705);
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForIpAdress, ItemForIpPort });
            layoutControlGroup4.Location = new System.Drawing.Point(0, 165);
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Size = new System.Drawing.Size(307, 93);
            layoutControlGroup4.Text = "İp Santral Bilgileri";
            // 
            // ItemForIpAdress
            // 
            ItemForIpAdress.Control = IpAdressTextEdit;
            ItemForIpAdress.Location = new System.Drawing.Point(0, 0);
            ItemForIpAdress.Name = "ItemForIpAdress";
            ItemForIpAdress.Size = new System.Drawing.Size(283, 24);
            ItemForIpAdress.Text = "Ip Adress";
            ItemForIpAdress.TextSize = new System.Drawing.Size(86, 13);
            // 
            // IpAdressTextEdit
            // 
            IpAdressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "IpAdress", true));
            IpAdressTextEdit.Location = new System.Drawing.Point(112, 200);
            IpAdressTextEdit.Name = "IpAdressTextEdit";
            IpAdressTextEdit.Size = new System.Drawing.Size(181, 20);
            IpAdressTextEdit.StyleController = velrevexDataLayoutControl1;
            IpAdressTextEdit.TabIndex = 6;
            // 
            // santralBindingSource
            // 
            santralBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Santral);
            // 
            // ItemForIpPort
            // 
            ItemForIpPort.Control = IpPortTextEdit;
            ItemForIpPort.Location = new System.Drawing.Point(0, 24);
            ItemForIpPort.Name = "ItemForIpPort";
            ItemForIpPort.Size = new System.Drawing.Size(283, 24);
            ItemForIpPort.Text = "Ip Port";
            ItemForIpPort.TextSize = new System.Drawing.Size(86, 13);
            // 
            // IpPortTextEdit
            // 
            IpPortTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "IpPort", true));
            IpPortTextEdit.Location = new System.Drawing.Point(112, 224);
            IpPortTextEdit.Name = "IpPortTextEdit";
            IpPortTextEdit.Size = new System.Drawing.Size(181, 20);
            IpPortTextEdit.StyleController = velrevexDataLayoutControl1;
            IpPortTextEdit.TabIndex = 7;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForComPort, ItemForComBaudrate, ItemForComParity, ItemForComFlowControl, ItemForComDataBit, ItemForComStopBit });
            layoutControlGroup5.Location = new System.Drawing.Point(0, 258);
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Size = new System.Drawing.Size(307, 189);
            layoutControlGroup5.Text = "Com Port Bilgileri";
            // 
            // ItemForComPort
            // 
            ItemForComPort.Control = ComPortTextEdit;
            ItemForComPort.Location = new System.Drawing.Point(0, 0);
            ItemForComPort.Name = "ItemForComPort";
            ItemForComPort.Size = new System.Drawing.Size(283, 24);
            ItemForComPort.Text = "Com Port";
            ItemForComPort.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ComPortTextEdit
            // 
            ComPortTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ComPort", true));
            ComPortTextEdit.Location = new System.Drawing.Point(112, 293);
            ComPortTextEdit.Name = "ComPortTextEdit";
            ComPortTextEdit.Size = new System.Drawing.Size(181, 20);
            ComPortTextEdit.StyleController = velrevexDataLayoutControl1;
            ComPortTextEdit.TabIndex = 8;
            // 
            // ItemForComBaudrate
            // 
            ItemForComBaudrate.Control = ComBaudrateComboBoxEditRenvivel;
            ItemForComBaudrate.Location = new System.Drawing.Point(0, 24);
            ItemForComBaudrate.Name = "ItemForComBaudrate";
            ItemForComBaudrate.Size = new System.Drawing.Size(283, 24);
            ItemForComBaudrate.Text = "Com Baudrate";
            ItemForComBaudrate.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ComBaudrateComboBoxEditRenvivel
            // 
            ComBaudrateComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ComBaudrate", true));
            ComBaudrateComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 317);
            ComBaudrateComboBoxEditRenvivel.Name = "ComBaudrateComboBoxEditRenvivel";
            ComBaudrateComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComBaudrateComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ComBaudrateComboBoxEditRenvivel.Size = new System.Drawing.Size(181, 20);
            ComBaudrateComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            ComBaudrateComboBoxEditRenvivel.TabIndex = 9;
            // 
            // ItemForComParity
            // 
            ItemForComParity.Control = ComParityComboBoxEditRenvivel;
            ItemForComParity.Location = new System.Drawing.Point(0, 48);
            ItemForComParity.Name = "ItemForComParity";
            ItemForComParity.Size = new System.Drawing.Size(283, 24);
            ItemForComParity.Text = "Com Parity";
            ItemForComParity.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ComParityComboBoxEditRenvivel
            // 
            ComParityComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ComParity", true));
            ComParityComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 341);
            ComParityComboBoxEditRenvivel.Name = "ComParityComboBoxEditRenvivel";
            ComParityComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComParityComboBoxEditRenvivel.Size = new System.Drawing.Size(181, 20);
            ComParityComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            ComParityComboBoxEditRenvivel.TabIndex = 10;
            // 
            // ItemForComFlowControl
            // 
            ItemForComFlowControl.Control = ComFlowControlComboBoxEditRenvivel;
            ItemForComFlowControl.Location = new System.Drawing.Point(0, 72);
            ItemForComFlowControl.Name = "ItemForComFlowControl";
            ItemForComFlowControl.Size = new System.Drawing.Size(283, 24);
            ItemForComFlowControl.Text = "Com Flow Control";
            ItemForComFlowControl.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ComFlowControlComboBoxEditRenvivel
            // 
            ComFlowControlComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ComFlowControl", true));
            ComFlowControlComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 365);
            ComFlowControlComboBoxEditRenvivel.Name = "ComFlowControlComboBoxEditRenvivel";
            ComFlowControlComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComFlowControlComboBoxEditRenvivel.Size = new System.Drawing.Size(181, 20);
            ComFlowControlComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            ComFlowControlComboBoxEditRenvivel.TabIndex = 11;
            // 
            // ItemForComDataBit
            // 
            ItemForComDataBit.Control = ComDataBitComboBoxEditRenvivel;
            ItemForComDataBit.Location = new System.Drawing.Point(0, 96);
            ItemForComDataBit.Name = "ItemForComDataBit";
            ItemForComDataBit.Size = new System.Drawing.Size(283, 24);
            ItemForComDataBit.Text = "Com Data Bit";
            ItemForComDataBit.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ComDataBitComboBoxEditRenvivel
            // 
            ComDataBitComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ComDataBit", true));
            ComDataBitComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 389);
            ComDataBitComboBoxEditRenvivel.Name = "ComDataBitComboBoxEditRenvivel";
            ComDataBitComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComDataBitComboBoxEditRenvivel.Size = new System.Drawing.Size(181, 20);
            ComDataBitComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            ComDataBitComboBoxEditRenvivel.TabIndex = 12;
            // 
            // ItemForComStopBit
            // 
            ItemForComStopBit.Control = ComStopBitComboBoxEditRenvivel;
            ItemForComStopBit.Location = new System.Drawing.Point(0, 120);
            ItemForComStopBit.Name = "ItemForComStopBit";
            ItemForComStopBit.Size = new System.Drawing.Size(283, 24);
            ItemForComStopBit.Text = "Com Stop Bit";
            ItemForComStopBit.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ComStopBitComboBoxEditRenvivel
            // 
            ComStopBitComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ComStopBit", true));
            ComStopBitComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 413);
            ComStopBitComboBoxEditRenvivel.Name = "ComStopBitComboBoxEditRenvivel";
            ComStopBitComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ComStopBitComboBoxEditRenvivel.Size = new System.Drawing.Size(181, 20);
            ComStopBitComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            ComStopBitComboBoxEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForOdaBas, ItemForKontorBas, ItemForTelBas, ItemForZamanBas, ItemForSureBas, ItemForOdaBit, emptySpaceItem1, ItemForKontorBit, ItemForTelBit, ItemForZamanBit, ItemForSureBit, ItemForTemizOdaBas, ItemForTemizOdaBit, ItemForTellogOdaTemiz, ItemForTellogKirliKod, ItemForTellogTemizKod });
            layoutControlGroup6.Location = new System.Drawing.Point(307, 165);
            layoutControlGroup6.Name = "layoutControlGroup6";
            layoutControlGroup6.Size = new System.Drawing.Size(568, 540);
            layoutControlGroup6.Text = "Santral Parametre Aralıkları";
            // 
            // ItemForOdaBas
            // 
            ItemForOdaBas.Control = OdaBasTextEdit;
            ItemForOdaBas.Location = new System.Drawing.Point(0, 0);
            ItemForOdaBas.Name = "ItemForOdaBas";
            ItemForOdaBas.Size = new System.Drawing.Size(171, 24);
            ItemForOdaBas.Text = "Oda Bas/Bit";
            ItemForOdaBas.TextSize = new System.Drawing.Size(86, 13);
            // 
            // OdaBasTextEdit
            // 
            OdaBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "OdaBas", true));
            OdaBasTextEdit.Location = new System.Drawing.Point(419, 200);
            OdaBasTextEdit.Name = "OdaBasTextEdit";
            OdaBasTextEdit.Size = new System.Drawing.Size(69, 20);
            OdaBasTextEdit.StyleController = velrevexDataLayoutControl1;
            OdaBasTextEdit.TabIndex = 14;
            // 
            // ItemForKontorBas
            // 
            ItemForKontorBas.Control = KontorBasTextEdit;
            ItemForKontorBas.Location = new System.Drawing.Point(0, 24);
            ItemForKontorBas.Name = "ItemForKontorBas";
            ItemForKontorBas.Size = new System.Drawing.Size(171, 24);
            ItemForKontorBas.Text = "Kontor Bas/Bit";
            ItemForKontorBas.TextSize = new System.Drawing.Size(86, 13);
            // 
            // KontorBasTextEdit
            // 
            KontorBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "KontorBas", true));
            KontorBasTextEdit.Location = new System.Drawing.Point(419, 224);
            KontorBasTextEdit.Name = "KontorBasTextEdit";
            KontorBasTextEdit.Size = new System.Drawing.Size(69, 20);
            KontorBasTextEdit.StyleController = velrevexDataLayoutControl1;
            KontorBasTextEdit.TabIndex = 16;
            // 
            // ItemForTelBas
            // 
            ItemForTelBas.Control = TelBasTextEdit;
            ItemForTelBas.Location = new System.Drawing.Point(0, 48);
            ItemForTelBas.Name = "ItemForTelBas";
            ItemForTelBas.Size = new System.Drawing.Size(171, 24);
            ItemForTelBas.Text = "Tel Bas/Bit";
            ItemForTelBas.TextSize = new System.Drawing.Size(86, 13);
            // 
            // TelBasTextEdit
            // 
            TelBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TelBas", true));
            TelBasTextEdit.Location = new System.Drawing.Point(419, 248);
            TelBasTextEdit.Name = "TelBasTextEdit";
            TelBasTextEdit.Size = new System.Drawing.Size(69, 20);
            TelBasTextEdit.StyleController = velrevexDataLayoutControl1;
            TelBasTextEdit.TabIndex = 18;
            // 
            // ItemForZamanBas
            // 
            ItemForZamanBas.Control = ZamanBasTextEdit;
            ItemForZamanBas.Location = new System.Drawing.Point(0, 72);
            ItemForZamanBas.Name = "ItemForZamanBas";
            ItemForZamanBas.Size = new System.Drawing.Size(171, 24);
            ItemForZamanBas.Text = "Zaman Bas/Bit";
            ItemForZamanBas.TextSize = new System.Drawing.Size(86, 13);
            // 
            // ZamanBasTextEdit
            // 
            ZamanBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ZamanBas", true));
            ZamanBasTextEdit.Location = new System.Drawing.Point(419, 272);
            ZamanBasTextEdit.Name = "ZamanBasTextEdit";
            ZamanBasTextEdit.Size = new System.Drawing.Size(69, 20);
            ZamanBasTextEdit.StyleController = velrevexDataLayoutControl1;
            ZamanBasTextEdit.TabIndex = 20;
            // 
            // ItemForSureBas
            // 
            ItemForSureBas.Control = SureBasTextEdit;
            ItemForSureBas.Location = new System.Drawing.Point(0, 96);
            ItemForSureBas.Name = "ItemForSureBas";
            ItemForSureBas.Size = new System.Drawing.Size(171, 24);
            ItemForSureBas.Text = "Sure Bas/Bit";
            ItemForSureBas.TextSize = new System.Drawing.Size(86, 13);
            // 
            // SureBasTextEdit
            // 
            SureBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "SureBas", true));
            SureBasTextEdit.Location = new System.Drawing.Point(419, 296);
            SureBasTextEdit.Name = "SureBasTextEdit";
            SureBasTextEdit.Size = new System.Drawing.Size(69, 20);
            SureBasTextEdit.StyleController = velrevexDataLayoutControl1;
            SureBasTextEdit.TabIndex = 22;
            // 
            // ItemForOdaBit
            // 
            ItemForOdaBit.Control = OdaBitTextEdit;
            ItemForOdaBit.Location = new System.Drawing.Point(171, 0);
            ItemForOdaBit.Name = "ItemForOdaBit";
            ItemForOdaBit.Size = new System.Drawing.Size(152, 24);
            ItemForOdaBit.Text = "Oda Bit";
            ItemForOdaBit.TextSize = new System.Drawing.Size(0, 0);
            ItemForOdaBit.TextVisible = false;
            // 
            // OdaBitTextEdit
            // 
            OdaBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "OdaBit", true));
            OdaBitTextEdit.Location = new System.Drawing.Point(492, 200);
            OdaBitTextEdit.Name = "OdaBitTextEdit";
            OdaBitTextEdit.Size = new System.Drawing.Size(148, 20);
            OdaBitTextEdit.StyleController = velrevexDataLayoutControl1;
            OdaBitTextEdit.TabIndex = 15;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(323, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(221, 495);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForKontorBit
            // 
            ItemForKontorBit.Control = KontorBitTextEdit;
            ItemForKontorBit.Location = new System.Drawing.Point(171, 24);
            ItemForKontorBit.Name = "ItemForKontorBit";
            ItemForKontorBit.Size = new System.Drawing.Size(152, 24);
            ItemForKontorBit.Text = "Kontor Bit";
            ItemForKontorBit.TextSize = new System.Drawing.Size(0, 0);
            ItemForKontorBit.TextVisible = false;
            // 
            // KontorBitTextEdit
            // 
            KontorBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "KontorBit", true));
            KontorBitTextEdit.Location = new System.Drawing.Point(492, 224);
            KontorBitTextEdit.Name = "KontorBitTextEdit";
            KontorBitTextEdit.Size = new System.Drawing.Size(148, 20);
            KontorBitTextEdit.StyleController = velrevexDataLayoutControl1;
            KontorBitTextEdit.TabIndex = 17;
            // 
            // ItemForTelBit
            // 
            ItemForTelBit.Control = TelBitTextEdit;
            ItemForTelBit.Location = new System.Drawing.Point(171, 48);
            ItemForTelBit.Name = "ItemForTelBit";
            ItemForTelBit.Size = new System.Drawing.Size(152, 24);
            ItemForTelBit.Text = "Tel Bit";
            ItemForTelBit.TextSize = new System.Drawing.Size(0, 0);
            ItemForTelBit.TextVisible = false;
            // 
            // TelBitTextEdit
            // 
            TelBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TelBit", true));
            TelBitTextEdit.Location = new System.Drawing.Point(492, 248);
            TelBitTextEdit.Name = "TelBitTextEdit";
            TelBitTextEdit.Size = new System.Drawing.Size(148, 20);
            TelBitTextEdit.StyleController = velrevexDataLayoutControl1;
            TelBitTextEdit.TabIndex = 19;
            // 
            // ItemForZamanBit
            // 
            ItemForZamanBit.Control = ZamanBitTextEdit;
            ItemForZamanBit.Location = new System.Drawing.Point(171, 72);
            ItemForZamanBit.Name = "ItemForZamanBit";
            ItemForZamanBit.Size = new System.Drawing.Size(152, 24);
            ItemForZamanBit.Text = "Zaman Bit";
            ItemForZamanBit.TextSize = new System.Drawing.Size(0, 0);
            ItemForZamanBit.TextVisible = false;
            // 
            // ZamanBitTextEdit
            // 
            ZamanBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "ZamanBit", true));
            ZamanBitTextEdit.Location = new System.Drawing.Point(492, 272);
            ZamanBitTextEdit.Name = "ZamanBitTextEdit";
            ZamanBitTextEdit.Size = new System.Drawing.Size(148, 20);
            ZamanBitTextEdit.StyleController = velrevexDataLayoutControl1;
            ZamanBitTextEdit.TabIndex = 21;
            // 
            // ItemForSureBit
            // 
            ItemForSureBit.Control = SureBitTextEdit;
            ItemForSureBit.Location = new System.Drawing.Point(171, 96);
            ItemForSureBit.Name = "ItemForSureBit";
            ItemForSureBit.Size = new System.Drawing.Size(152, 24);
            ItemForSureBit.Text = "Sure Bit";
            ItemForSureBit.TextSize = new System.Drawing.Size(0, 0);
            ItemForSureBit.TextVisible = false;
            // 
            // SureBitTextEdit
            // 
            SureBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "SureBit", true));
            SureBitTextEdit.Location = new System.Drawing.Point(492, 296);
            SureBitTextEdit.Name = "SureBitTextEdit";
            SureBitTextEdit.Size = new System.Drawing.Size(148, 20);
            SureBitTextEdit.StyleController = velrevexDataLayoutControl1;
            SureBitTextEdit.TabIndex = 23;
            // 
            // ItemForTemizOdaBas
            // 
            ItemForTemizOdaBas.Control = TemizOdaBasTextEdit;
            ItemForTemizOdaBas.Location = new System.Drawing.Point(0, 120);
            ItemForTemizOdaBas.Name = "ItemForTemizOdaBas";
            ItemForTemizOdaBas.Size = new System.Drawing.Size(171, 24);
            ItemForTemizOdaBas.Text = "Oda Temiz Bas/Bit";
            ItemForTemizOdaBas.TextSize = new System.Drawing.Size(86, 13);
            // 
            // TemizOdaBasTextEdit
            // 
            TemizOdaBasTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TemizOdaBas", true));
            TemizOdaBasTextEdit.Location = new System.Drawing.Point(419, 320);
            TemizOdaBasTextEdit.Name = "TemizOdaBasTextEdit";
            TemizOdaBasTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            TemizOdaBasTextEdit.Size = new System.Drawing.Size(69, 20);
            TemizOdaBasTextEdit.StyleController = velrevexDataLayoutControl1;
            TemizOdaBasTextEdit.TabIndex = 42;
            // 
            // ItemForTemizOdaBit
            // 
            ItemForTemizOdaBit.Control = TemizOdaBitTextEdit;
            ItemForTemizOdaBit.Location = new System.Drawing.Point(171, 120);
            ItemForTemizOdaBit.Name = "ItemForTemizOdaBit";
            ItemForTemizOdaBit.Size = new System.Drawing.Size(152, 24);
            ItemForTemizOdaBit.Text = "Temiz Oda Bit";
            ItemForTemizOdaBit.TextSize = new System.Drawing.Size(0, 0);
            ItemForTemizOdaBit.TextVisible = false;
            // 
            // TemizOdaBitTextEdit
            // 
            TemizOdaBitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TemizOdaBit", true));
            TemizOdaBitTextEdit.Location = new System.Drawing.Point(492, 320);
            TemizOdaBitTextEdit.Name = "TemizOdaBitTextEdit";
            TemizOdaBitTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            TemizOdaBitTextEdit.Size = new System.Drawing.Size(148, 20);
            TemizOdaBitTextEdit.StyleController = velrevexDataLayoutControl1;
            TemizOdaBitTextEdit.TabIndex = 43;
            // 
            // ItemForTellogOdaTemiz
            // 
            ItemForTellogOdaTemiz.Control = TellogOdaTemizCheckEditRenvivel;
            ItemForTellogOdaTemiz.Location = new System.Drawing.Point(0, 168);
            ItemForTellogOdaTemiz.Name = "ItemForTellogOdaTemiz";
            ItemForTellogOdaTemiz.Size = new System.Drawing.Size(171, 327);
            ItemForTellogOdaTemiz.Text = "Tellog Oda Temiz";
            ItemForTellogOdaTemiz.TextSize = new System.Drawing.Size(0, 0);
            ItemForTellogOdaTemiz.TextVisible = false;
            // 
            // TellogOdaTemizCheckEditRenvivel
            // 
            TellogOdaTemizCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TellogOdaTemiz", true));
            TellogOdaTemizCheckEditRenvivel.Location = new System.Drawing.Point(321, 368);
            TellogOdaTemizCheckEditRenvivel.Name = "TellogOdaTemizCheckEditRenvivel";
            TellogOdaTemizCheckEditRenvivel.Properties.Caption = "Tellog Oda Temiz Devrede";
            TellogOdaTemizCheckEditRenvivel.Size = new System.Drawing.Size(167, 20);
            TellogOdaTemizCheckEditRenvivel.StyleController = velrevexDataLayoutControl1;
            TellogOdaTemizCheckEditRenvivel.TabIndex = 44;
            // 
            // ItemForTellogKirliKod
            // 
            ItemForTellogKirliKod.Control = TellogKirliKodTextEdit;
            ItemForTellogKirliKod.Location = new System.Drawing.Point(171, 144);
            ItemForTellogKirliKod.Name = "ItemForTellogKirliKod";
            ItemForTellogKirliKod.Size = new System.Drawing.Size(152, 351);
            ItemForTellogKirliKod.Text = "Tellog Kirli Kod";
            ItemForTellogKirliKod.TextSize = new System.Drawing.Size(0, 0);
            ItemForTellogKirliKod.TextVisible = false;
            // 
            // TellogKirliKodTextEdit
            // 
            TellogKirliKodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TellogKirliKod", true));
            TellogKirliKodTextEdit.Location = new System.Drawing.Point(492, 344);
            TellogKirliKodTextEdit.Name = "TellogKirliKodTextEdit";
            TellogKirliKodTextEdit.Size = new System.Drawing.Size(148, 20);
            TellogKirliKodTextEdit.StyleController = velrevexDataLayoutControl1;
            TellogKirliKodTextEdit.TabIndex = 46;
            // 
            // ItemForTellogTemizKod
            // 
            ItemForTellogTemizKod.Control = TellogTemizKodTextEdit;
            ItemForTellogTemizKod.Location = new System.Drawing.Point(0, 144);
            ItemForTellogTemizKod.Name = "ItemForTellogTemizKod";
            ItemForTellogTemizKod.Size = new System.Drawing.Size(171, 24);
            ItemForTellogTemizKod.Text = "Temiz/Kirli Kod";
            ItemForTellogTemizKod.TextSize = new System.Drawing.Size(86, 13);
            // 
            // TellogTemizKodTextEdit
            // 
            TellogTemizKodTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TellogTemizKod", true));
            TellogTemizKodTextEdit.Location = new System.Drawing.Point(419, 344);
            TellogTemizKodTextEdit.Name = "TellogTemizKodTextEdit";
            TellogTemizKodTextEdit.Size = new System.Drawing.Size(69, 20);
            TellogTemizKodTextEdit.StyleController = velrevexDataLayoutControl1;
            TellogTemizKodTextEdit.TabIndex = 45;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image");
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForBaglanti, ItemForMarka, ItemForKodu, ItemForAdi, ItemForPasif });
            layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.Size = new System.Drawing.Size(875, 165);
            layoutControlGroup3.Text = "Santral Tanımlama";
            // 
            // ItemForBaglanti
            // 
            ItemForBaglanti.Control = BaglantiComboBoxEditRenvivel;
            ItemForBaglanti.Location = new System.Drawing.Point(0, 48);
            ItemForBaglanti.Name = "ItemForBaglanti";
            ItemForBaglanti.Size = new System.Drawing.Size(851, 24);
            ItemForBaglanti.Text = "Baglanti";
            ItemForBaglanti.TextSize = new System.Drawing.Size(86, 13);
            // 
            // BaglantiComboBoxEditRenvivel
            // 
            BaglantiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Baglanti", true));
            BaglantiComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 83);
            BaglantiComboBoxEditRenvivel.Name = "BaglantiComboBoxEditRenvivel";
            BaglantiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            BaglantiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            BaglantiComboBoxEditRenvivel.Size = new System.Drawing.Size(749, 20);
            BaglantiComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            BaglantiComboBoxEditRenvivel.TabIndex = 4;
            // 
            // ItemForMarka
            // 
            ItemForMarka.Control = MarkaComboBoxEditRenvivel;
            ItemForMarka.Location = new System.Drawing.Point(0, 72);
            ItemForMarka.Name = "ItemForMarka";
            ItemForMarka.Size = new System.Drawing.Size(851, 24);
            ItemForMarka.Text = "Marka";
            ItemForMarka.TextSize = new System.Drawing.Size(86, 13);
            // 
            // MarkaComboBoxEditRenvivel
            // 
            MarkaComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Marka", true));
            MarkaComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 107);
            MarkaComboBoxEditRenvivel.Name = "MarkaComboBoxEditRenvivel";
            MarkaComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            MarkaComboBoxEditRenvivel.Size = new System.Drawing.Size(749, 20);
            MarkaComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            MarkaComboBoxEditRenvivel.TabIndex = 5;
            // 
            // ItemForKodu
            // 
            ItemForKodu.Control = KoduTextEdit;
            ItemForKodu.Location = new System.Drawing.Point(0, 0);
            ItemForKodu.Name = "ItemForKodu";
            ItemForKodu.Size = new System.Drawing.Size(851, 24);
            ItemForKodu.Text = "Kodu";
            ItemForKodu.TextSize = new System.Drawing.Size(86, 13);
            // 
            // KoduTextEdit
            // 
            KoduTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Kodu", true));
            KoduTextEdit.Location = new System.Drawing.Point(112, 35);
            KoduTextEdit.Name = "KoduTextEdit";
            KoduTextEdit.Size = new System.Drawing.Size(749, 20);
            KoduTextEdit.StyleController = velrevexDataLayoutControl1;
            KoduTextEdit.TabIndex = 24;
            // 
            // ItemForAdi
            // 
            ItemForAdi.Control = AdiTextEdit;
            ItemForAdi.Location = new System.Drawing.Point(0, 24);
            ItemForAdi.Name = "ItemForAdi";
            ItemForAdi.Size = new System.Drawing.Size(851, 24);
            ItemForAdi.Text = "Adi";
            ItemForAdi.TextSize = new System.Drawing.Size(86, 13);
            // 
            // AdiTextEdit
            // 
            AdiTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Adi", true));
            AdiTextEdit.Location = new System.Drawing.Point(112, 59);
            AdiTextEdit.Name = "AdiTextEdit";
            AdiTextEdit.Size = new System.Drawing.Size(749, 20);
            AdiTextEdit.StyleController = velrevexDataLayoutControl1;
            AdiTextEdit.TabIndex = 25;
            // 
            // ItemForPasif
            // 
            ItemForPasif.Control = PasifCheckEdit;
            ItemForPasif.Location = new System.Drawing.Point(0, 96);
            ItemForPasif.Name = "ItemForPasif";
            ItemForPasif.Padding = new DevExpress.XtraLayout.Utils.Padding(97, 2, 2, 2);
            ItemForPasif.Size = new System.Drawing.Size(851, 24);
            ItemForPasif.Text = "Pasif";
            ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEdit
            // 
            PasifCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Pasif", true));
            PasifCheckEdit.Location = new System.Drawing.Point(109, 131);
            PasifCheckEdit.Name = "PasifCheckEdit";
            PasifCheckEdit.Properties.Caption = "Pasif";
            PasifCheckEdit.Size = new System.Drawing.Size(752, 20);
            PasifCheckEdit.StyleController = velrevexDataLayoutControl1;
            PasifCheckEdit.TabIndex = 26;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForDepkodId, ItemForDovizId, ItemForMaliyet, ItemForSatis, ItemForKontorSaniye, ItemForIslemeTipi });
            layoutControlGroup7.Location = new System.Drawing.Point(0, 516);
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new System.Drawing.Size(307, 189);
            layoutControlGroup7.Text = "Ödeme Bilgileri";
            // 
            // ItemForDepkodId
            // 
            ItemForDepkodId.Control = DepkodIdLookUpEditRenvivel;
            ItemForDepkodId.Location = new System.Drawing.Point(0, 0);
            ItemForDepkodId.Name = "ItemForDepkodId";
            ItemForDepkodId.Size = new System.Drawing.Size(283, 24);
            ItemForDepkodId.Text = "Depkod Id";
            ItemForDepkodId.TextSize = new System.Drawing.Size(86, 13);
            // 
            // DepkodIdLookUpEditRenvivel
            // 
            DepkodIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "DepkodId", true));
            DepkodIdLookUpEditRenvivel.EnterMoveNextControl = true;
            DepkodIdLookUpEditRenvivel.Location = new System.Drawing.Point(112, 551);
            DepkodIdLookUpEditRenvivel.Name = "DepkodIdLookUpEditRenvivel";
            DepkodIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            DepkodIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DepkodIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            DepkodIdLookUpEditRenvivel.Size = new System.Drawing.Size(181, 20);
            DepkodIdLookUpEditRenvivel.StyleController = velrevexDataLayoutControl1;
            DepkodIdLookUpEditRenvivel.TabIndex = 38;
            // 
            // ItemForDovizId
            // 
            ItemForDovizId.Control = DovizIdLookUpEditRenvivel;
            ItemForDovizId.Location = new System.Drawing.Point(0, 24);
            ItemForDovizId.Name = "ItemForDovizId";
            ItemForDovizId.Size = new System.Drawing.Size(283, 24);
            ItemForDovizId.Text = "Doviz Id";
            ItemForDovizId.TextSize = new System.Drawing.Size(86, 13);
            // 
            // DovizIdLookUpEditRenvivel
            // 
            DovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "DovizId", true));
            DovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            DovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(112, 575);
            DovizIdLookUpEditRenvivel.Name = "DovizIdLookUpEditRenvivel";
            DovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            DovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            DovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            DovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(181, 20);
            DovizIdLookUpEditRenvivel.StyleController = velrevexDataLayoutControl1;
            DovizIdLookUpEditRenvivel.TabIndex = 39;
            // 
            // ItemForMaliyet
            // 
            ItemForMaliyet.Control = MaliyetTextEdit;
            ItemForMaliyet.Location = new System.Drawing.Point(0, 48);
            ItemForMaliyet.Name = "ItemForMaliyet";
            ItemForMaliyet.Size = new System.Drawing.Size(283, 24);
            ItemForMaliyet.Text = "Maliyet";
            ItemForMaliyet.TextSize = new System.Drawing.Size(86, 13);
            // 
            // MaliyetTextEdit
            // 
            MaliyetTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Maliyet", true));
            MaliyetTextEdit.Location = new System.Drawing.Point(112, 599);
            MaliyetTextEdit.Name = "MaliyetTextEdit";
            MaliyetTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            MaliyetTextEdit.Size = new System.Drawing.Size(181, 20);
            MaliyetTextEdit.StyleController = velrevexDataLayoutControl1;
            MaliyetTextEdit.TabIndex = 29;
            // 
            // ItemForSatis
            // 
            ItemForSatis.Control = SatisTextEdit;
            ItemForSatis.Location = new System.Drawing.Point(0, 72);
            ItemForSatis.Name = "ItemForSatis";
            ItemForSatis.Size = new System.Drawing.Size(283, 24);
            ItemForSatis.Text = "Satis";
            ItemForSatis.TextSize = new System.Drawing.Size(86, 13);
            // 
            // SatisTextEdit
            // 
            SatisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "Satis", true));
            SatisTextEdit.Location = new System.Drawing.Point(112, 623);
            SatisTextEdit.Name = "SatisTextEdit";
            SatisTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            SatisTextEdit.Size = new System.Drawing.Size(181, 20);
            SatisTextEdit.StyleController = velrevexDataLayoutControl1;
            SatisTextEdit.TabIndex = 30;
            // 
            // ItemForKontorSaniye
            // 
            ItemForKontorSaniye.Control = KontorSaniyeTextEdit;
            ItemForKontorSaniye.Location = new System.Drawing.Point(0, 96);
            ItemForKontorSaniye.Name = "ItemForKontorSaniye";
            ItemForKontorSaniye.Size = new System.Drawing.Size(283, 24);
            ItemForKontorSaniye.Text = "Kontor Saniye";
            ItemForKontorSaniye.TextSize = new System.Drawing.Size(86, 13);
            // 
            // KontorSaniyeTextEdit
            // 
            KontorSaniyeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "KontorSaniye", true));
            KontorSaniyeTextEdit.Location = new System.Drawing.Point(112, 647);
            KontorSaniyeTextEdit.Name = "KontorSaniyeTextEdit";
            KontorSaniyeTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            KontorSaniyeTextEdit.Size = new System.Drawing.Size(181, 20);
            KontorSaniyeTextEdit.StyleController = velrevexDataLayoutControl1;
            KontorSaniyeTextEdit.TabIndex = 31;
            // 
            // ItemForIslemeTipi
            // 
            ItemForIslemeTipi.Control = IslemeTipiComboBoxEditRenvivel;
            ItemForIslemeTipi.Location = new System.Drawing.Point(0, 120);
            ItemForIslemeTipi.Name = "ItemForIslemeTipi";
            ItemForIslemeTipi.Size = new System.Drawing.Size(283, 24);
            ItemForIslemeTipi.Text = "Isleme Tipi";
            ItemForIslemeTipi.TextSize = new System.Drawing.Size(86, 13);
            // 
            // IslemeTipiComboBoxEditRenvivel
            // 
            IslemeTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "IslemeTipi", true));
            IslemeTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(112, 671);
            IslemeTipiComboBoxEditRenvivel.Name = "IslemeTipiComboBoxEditRenvivel";
            IslemeTipiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            IslemeTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            IslemeTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(181, 20);
            IslemeTipiComboBoxEditRenvivel.StyleController = velrevexDataLayoutControl1;
            IslemeTipiComboBoxEditRenvivel.TabIndex = 40;
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForTellogAdres });
            layoutControlGroup8.Location = new System.Drawing.Point(0, 447);
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Size = new System.Drawing.Size(307, 69);
            layoutControlGroup8.Text = "Tellog Bilgileri";
            // 
            // ItemForTellogAdres
            // 
            ItemForTellogAdres.Control = TellogAdresTextEditRenvivel;
            ItemForTellogAdres.Location = new System.Drawing.Point(0, 0);
            ItemForTellogAdres.Name = "ItemForTellogAdres";
            ItemForTellogAdres.Size = new System.Drawing.Size(283, 24);
            ItemForTellogAdres.Text = "Tellog Adres";
            ItemForTellogAdres.TextSize = new System.Drawing.Size(86, 13);
            // 
            // TellogAdresTextEditRenvivel
            // 
            TellogAdresTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", santralBindingSource, "TellogAdres", true));
            TellogAdresTextEditRenvivel.Location = new System.Drawing.Point(112, 482);
            TellogAdresTextEditRenvivel.Name = "TellogAdresTextEditRenvivel";
            TellogAdresTextEditRenvivel.Size = new System.Drawing.Size(181, 20);
            TellogAdresTextEditRenvivel.StyleController = velrevexDataLayoutControl1;
            TellogAdresTextEditRenvivel.TabIndex = 41;
            // 
            // SantralTanim
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(892, 808);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("SantralTanim.IconOptions.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SantralTanim";
            Text = "Santral Tanımlama";
            ((System.ComponentModel.ISupportInitialize)(velrevexDataLayoutControl1)).EndInit();
            velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pcNavigation)).EndInit();
            pcNavigation.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(listBoxControl1)).EndInit();
            dockbtn.ResumeLayout(false);
            dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIpAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IpAdressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(santralBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IpPortTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComPortTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComBaudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComBaudrateComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComParity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComParityComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComFlowControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComFlowControlComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComDataBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComDataBitComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForComStopBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ComStopBitComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOdaBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OdaBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKontorBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(KontorBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTelBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TelBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForZamanBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ZamanBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSureBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SureBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForOdaBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(OdaBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKontorBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(KontorBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTelBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TelBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForZamanBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ZamanBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSureBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SureBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTemizOdaBas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TemizOdaBasTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTemizOdaBit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TemizOdaBitTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogOdaTemiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TellogOdaTemizCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogKirliKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TellogKirliKodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogTemizKod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TellogTemizKodTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForBaglanti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BaglantiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMarka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MarkaComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(KoduTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(AdiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PasifCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForDepkodId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DepkodIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForMaliyet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(MaliyetTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForSatis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SatisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForKontorSaniye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(KontorSaniyeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForIslemeTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(IslemeTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ItemForTellogAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TellogAdresTextEditRenvivel.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }

}
