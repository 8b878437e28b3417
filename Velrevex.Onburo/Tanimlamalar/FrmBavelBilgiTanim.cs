/*
 * Edit form for one BavelBilgiTanim record, laid out in DevExpress layout items on the base
 * definition form. The entity constructor builds the model through
 * GenelStaticler.RenvivelData.CreateModel and stores it as both baseentity and AnaModel. It then
 * builds the controls, copies AnaModel into ViewModel, and finally points the layout control at
 * ViewModel. Each editor binds its EditValue to a model property by name through
 * bavelBilgiTanimBindingSource.
 */
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using System.ComponentModel;
using System.Windows.Forms;

namespace Velrevex.Onburo.Tanimlamalar
{
    public class FrmBavelBilgiTanim : BaseTanimFormOzel
    {
        /// <summary>
        /// Typed to BavelBilgiTanim. Each Binding here names a model property as a string, so
        /// renaming a property silently breaks its editor's binding.
        /// </summary>
        private System.Windows.Forms.BindingSource bavelBilgiTanimBindingSource;
        /// <summary>
        /// Plain TextEdit, bound to OnbReferans. Its layout item is in HiddenItems, so it only
        /// shows if the layout is customised.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit OnbReferansTextEdit;
        private DevExpress.XtraEditors.TextEdit SirketTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Layout items hold the captions and positions. Check editors hide the item text because
        /// their own Caption carries the label.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPp3DovizEkle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferans;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCompany;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTaxNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProvince;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCountry;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnitName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnitAdress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDestination;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHotelCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHotelName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnitNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCiktiFormati;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemFor_secili;
        /// <summary>
        /// ItemForSirket, ItemForSirketId, ItemForIzciId, ItemForxmin, ItemForId,
        /// ItemForGuncellemeTarihi, ItemFor_secili and ItemForOnbReferans go to HiddenItems instead
        /// of layoutControlGroup3, so those fields are bound but not shown.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem ItemForSilinmis;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSirketId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSirket;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIzciId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForxmin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGuncellemeTarihi;

        private Base.Components.TextEditRenvivel CompanyTextEditRenvivel;
        private Base.Components.TextEditRenvivel AddressTextEditRenvivel;
        private Base.Components.TextEditRenvivel CityTextEditRenvivel;
        private Base.Components.TextEditRenvivel ZipTextEditRenvivel;
        private Base.Components.TextEditRenvivel ProvinceTextEditRenvivel;
        private Base.Components.TextEditRenvivel UnitNameTextEditRenvivel;
        private Base.Components.TextEditRenvivel UnitAdressTextEditRenvivel;
        private Base.Components.TextEditRenvivel EmailTextEditRenvivel;
        private Base.Components.TextEditRenvivel DestinationTextEditRenvivel;
        private Base.Components.TextEditRenvivel SupplierKoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel TaxNumberTextEditRenvivel;
        private Base.Components.TextEditRenvivel CountryTextEditRenvivel;
        private Base.Components.CheckEditRenvivel Pp3DovizEkleCheckEditRenvivel;
        private Base.Components.TextEditRenvivel HotelNameTextEditRenvivel;
        private Base.Components.TextEditRenvivel UnitNoTextEditRenvivel;
        private Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Base.Components.TextEditRenvivel HotelCodeTextEditRenvivel;
        private Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private Base.Components.CheckEditRenvivel _seciliCheckEditRenvivel;
        private Base.Components.TextEditRenvivel SirketIdTextEditRenvivel;
        private Base.Components.TextEditRenvivel IzciIdTextEditRenvivel;
        private Base.Components.TextEditRenvivel xminTextEditRenvivel;
        private Base.Components.TextEditRenvivel IdTextEditRenvivel;
        private Base.Components.DateEditRenvivel GuncellemeTarihiDateEditRenvivel;
        private Base.Components.CheckEditRenvivel SilinmisCheckEditRenvivel;
        private Base.Components.LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private Base.Components.ComboBoxEditRenvivel CiktiFormatiComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// Owns bavelBilgiTanimBindingSource and is disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used by the Windows Forms designer. No model is created, so the layout control keeps the
        /// binding source as its DataSource.
        /// </summary>
        public FrmBavelBilgiTanim()
            : base()
        {
            // Bu çağrı Windows Forms Tasarımcısı için gereklidir.
            InitializeComponent();
        }

        public FrmBavelBilgiTanim(LinkIViewModel entity)
            : base()
        {
            // The cast throws InvalidCastException if CreateModel returns a model of any other
            // type.
            baseentity = (BavelBilgiTanim)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            // Must precede DataSourceAt, because InitializeComponent assigns the binding source to
            // the layout control's DataSource and would overwrite ViewModel.
            InitializeComponent();
            // Runs before DataSourceAt, which reads ViewModel.
            BasedenView();
            DataSourceAt();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Hands the entity to the base reader with BavelBilgiTanim as the model type.
            baseentityoku2<BavelBilgiTanim>(entity);
        }

        public override void DataSourceAt()
        {
            // Replaces the binding source assigned in InitializeComponent with the current
            // ViewModel.
            velrevexDataLayoutControl1.DataSource = ViewModel;
        }
        public override void BasedenView()
        {
            // Assigns the same reference, so the view and AnaModel share one object.
            ViewModel = AnaModel;
        }

        protected override void Dispose(bool disposing)
        {
            // components stays null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every component is wrapped in BeginInit or SuspendLayout before its properties are set
        /// and closed in reverse after. This lets the layout apply all sizes and bindings at once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBavelBilgiTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForPp3DovizEkle = new DevExpress.XtraLayout.LayoutControlItem();
            this.Pp3DovizEkleCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.bavelBilgiTanimBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForCity = new DevExpress.XtraLayout.LayoutControlItem();
            this.CityTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForUnitAdress = new DevExpress.XtraLayout.LayoutControlItem();
            this.UnitAdressTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDestination = new DevExpress.XtraLayout.LayoutControlItem();
            this.DestinationTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForCiktiFormati = new DevExpress.XtraLayout.LayoutControlItem();
            this.CiktiFormatiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.SilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForSupplierKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.SupplierKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForTaxNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.TaxNumberTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForCountry = new DevExpress.XtraLayout.LayoutControlItem();
            this.CountryTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForHotelCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.HotelCodeTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.CompanyTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.AddressTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForZip = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZipTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForProvince = new DevExpress.XtraLayout.LayoutControlItem();
            this.ProvinceTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForUnitName = new DevExpress.XtraLayout.LayoutControlItem();
            this.UnitNameTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.EmailTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForHotelName = new DevExpress.XtraLayout.LayoutControlItem();
            this.HotelNameTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForUnitNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.UnitNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForId = new DevExpress.XtraLayout.LayoutControlItem();
            this.IdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemFor_secili = new DevExpress.XtraLayout.LayoutControlItem();
            this._seciliCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForSirketId = new DevExpress.XtraLayout.LayoutControlItem();
            this.SirketIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForIzciId = new DevExpress.XtraLayout.LayoutControlItem();
            this.IzciIdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForGuncellemeTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.GuncellemeTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForxmin = new DevExpress.XtraLayout.LayoutControlItem();
            this.xminTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOnbReferans = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSirket = new DevExpress.XtraLayout.LayoutControlItem();
            this.SirketTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPp3DovizEkle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pp3DovizEkleCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bavelBilgiTanimBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitAdressTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDestination)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiFormati)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiFormatiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxNumberTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHotelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelCodeTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitNameTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHotelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelNameTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFor_secili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._seciliCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketIdTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIzciId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IzciIdTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGuncellemeTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForxmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xminTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.SirketTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.CompanyTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AddressTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CityTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ZipTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.ProvinceTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.UnitNameTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.UnitAdressTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EmailTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DestinationTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SupplierKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TaxNumberTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CountryTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.Pp3DovizEkleCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HotelNameTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.UnitNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.HotelCodeTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this._seciliCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SirketIdTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IzciIdTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.xminTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.IdTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.GuncellemeTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SilinmisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.CiktiFormatiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.bavelBilgiTanimBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForOnbReferans,
            this.ItemForSirket,
            this.ItemForSirketId,
            this.ItemForIzciId,
            this.ItemForxmin,
            this.ItemForId,
            this.ItemForGuncellemeTarihi,
            this.ItemFor_secili});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(754, 435);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(754, 435);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 435);
            this.pcNavigation.Size = new System.Drawing.Size(754, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(750, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 466);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(754, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(748, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(748, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(754, 435);
            // 
            // ItemForPp3DovizEkle
            // 
            this.ItemForPp3DovizEkle.Control = this.Pp3DovizEkleCheckEditRenvivel;
            this.ItemForPp3DovizEkle.Location = new System.Drawing.Point(0, 312);
            this.ItemForPp3DovizEkle.Name = "ItemForPp3DovizEkle";
            this.ItemForPp3DovizEkle.Size = new System.Drawing.Size(730, 24);
            this.ItemForPp3DovizEkle.Text = "Pp3Doviz Ekle";
            this.ItemForPp3DovizEkle.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPp3DovizEkle.TextVisible = false;
            // 
            // Pp3DovizEkleCheckEditRenvivel
            // 
            this.Pp3DovizEkleCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Pp3DovizEkle", true));
            this.Pp3DovizEkleCheckEditRenvivel.Location = new System.Drawing.Point(14, 347);
            this.Pp3DovizEkleCheckEditRenvivel.Name = "Pp3DovizEkleCheckEditRenvivel";
            this.Pp3DovizEkleCheckEditRenvivel.Properties.Caption = "Döviz Ekle";
            this.Pp3DovizEkleCheckEditRenvivel.Size = new System.Drawing.Size(726, 20);
            this.Pp3DovizEkleCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.Pp3DovizEkleCheckEditRenvivel.TabIndex = 49;
            // 
            // bavelBilgiTanimBindingSource
            // 
            this.bavelBilgiTanimBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.BavelBilgiTanim);
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 336);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(730, 24);
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(14, 371);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(726, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 56;
            // 
            // ItemForCity
            // 
            this.ItemForCity.Control = this.CityTextEditRenvivel;
            this.ItemForCity.Location = new System.Drawing.Point(364, 96);
            this.ItemForCity.Name = "ItemForCity";
            this.ItemForCity.Size = new System.Drawing.Size(366, 24);
            this.ItemForCity.Text = "City";
            this.ItemForCity.TextSize = new System.Drawing.Size(80, 13);
            // 
            // CityTextEditRenvivel
            // 
            this.CityTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "City", true));
            this.CityTextEditRenvivel.Location = new System.Drawing.Point(470, 131);
            this.CityTextEditRenvivel.Name = "CityTextEditRenvivel";
            this.CityTextEditRenvivel.Size = new System.Drawing.Size(270, 20);
            this.CityTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CityTextEditRenvivel.TabIndex = 41;
            // 
            // ItemForUnitAdress
            // 
            this.ItemForUnitAdress.Control = this.UnitAdressTextEditRenvivel;
            this.ItemForUnitAdress.Location = new System.Drawing.Point(0, 168);
            this.ItemForUnitAdress.Name = "ItemForUnitAdress";
            this.ItemForUnitAdress.Size = new System.Drawing.Size(365, 24);
            this.ItemForUnitAdress.Text = "Unit Adress";
            this.ItemForUnitAdress.TextSize = new System.Drawing.Size(80, 13);
            // 
            // UnitAdressTextEditRenvivel
            // 
            this.UnitAdressTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "UnitAdress", true));
            this.UnitAdressTextEditRenvivel.Location = new System.Drawing.Point(106, 203);
            this.UnitAdressTextEditRenvivel.Name = "UnitAdressTextEditRenvivel";
            this.UnitAdressTextEditRenvivel.Size = new System.Drawing.Size(269, 20);
            this.UnitAdressTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UnitAdressTextEditRenvivel.TabIndex = 46;
            // 
            // ItemForDestination
            // 
            this.ItemForDestination.Control = this.DestinationTextEditRenvivel;
            this.ItemForDestination.Location = new System.Drawing.Point(0, 264);
            this.ItemForDestination.Name = "ItemForDestination";
            this.ItemForDestination.Size = new System.Drawing.Size(730, 24);
            this.ItemForDestination.Text = "Destination";
            this.ItemForDestination.TextSize = new System.Drawing.Size(80, 13);
            // 
            // DestinationTextEditRenvivel
            // 
            this.DestinationTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Destination", true));
            this.DestinationTextEditRenvivel.Location = new System.Drawing.Point(106, 299);
            this.DestinationTextEditRenvivel.Name = "DestinationTextEditRenvivel";
            this.DestinationTextEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.DestinationTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DestinationTextEditRenvivel.TabIndex = 48;
            // 
            // ItemForCiktiFormati
            // 
            this.ItemForCiktiFormati.Control = this.CiktiFormatiComboBoxEditRenvivel;
            this.ItemForCiktiFormati.Location = new System.Drawing.Point(0, 288);
            this.ItemForCiktiFormati.Name = "ItemForCiktiFormati";
            this.ItemForCiktiFormati.Size = new System.Drawing.Size(730, 24);
            this.ItemForCiktiFormati.Text = "Cikti Formati";
            this.ItemForCiktiFormati.TextSize = new System.Drawing.Size(80, 13);
            // 
            // CiktiFormatiComboBoxEditRenvivel
            // 
            this.CiktiFormatiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "CiktiFormati", true));
            this.CiktiFormatiComboBoxEditRenvivel.Location = new System.Drawing.Point(106, 323);
            this.CiktiFormatiComboBoxEditRenvivel.Name = "CiktiFormatiComboBoxEditRenvivel";
            this.CiktiFormatiComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.CiktiFormatiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CiktiFormatiComboBoxEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.CiktiFormatiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CiktiFormatiComboBoxEditRenvivel.TabIndex = 65;
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(364, 0);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(366, 24);
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(80, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(470, 35);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(270, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 55;
            // 
            // ItemForSilinmis
            // 
            this.ItemForSilinmis.Control = this.SilinmisCheckEditRenvivel;
            this.ItemForSilinmis.Location = new System.Drawing.Point(0, 360);
            this.ItemForSilinmis.Name = "ItemForSilinmis";
            this.ItemForSilinmis.Size = new System.Drawing.Size(730, 30);
            this.ItemForSilinmis.Text = "Silinmis";
            this.ItemForSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForSilinmis.TextVisible = false;
            // 
            // SilinmisCheckEditRenvivel
            // 
            this.SilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Silinmis", true));
            this.SilinmisCheckEditRenvivel.Location = new System.Drawing.Point(14, 395);
            this.SilinmisCheckEditRenvivel.Name = "SilinmisCheckEditRenvivel";
            this.SilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.SilinmisCheckEditRenvivel.Size = new System.Drawing.Size(726, 20);
            this.SilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SilinmisCheckEditRenvivel.TabIndex = 63;
            // 
            // ItemForSupplierKodu
            // 
            this.ItemForSupplierKodu.Control = this.SupplierKoduTextEditRenvivel;
            this.ItemForSupplierKodu.Location = new System.Drawing.Point(0, 48);
            this.ItemForSupplierKodu.Name = "ItemForSupplierKodu";
            this.ItemForSupplierKodu.Size = new System.Drawing.Size(730, 24);
            this.ItemForSupplierKodu.Text = "Supplier Kodu";
            this.ItemForSupplierKodu.TextSize = new System.Drawing.Size(80, 13);
            // 
            // SupplierKoduTextEditRenvivel
            // 
            this.SupplierKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "SupplierKodu", true));
            this.SupplierKoduTextEditRenvivel.Location = new System.Drawing.Point(106, 83);
            this.SupplierKoduTextEditRenvivel.Name = "SupplierKoduTextEditRenvivel";
            this.SupplierKoduTextEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.SupplierKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SupplierKoduTextEditRenvivel.TabIndex = 37;
            // 
            // ItemForTaxNumber
            // 
            this.ItemForTaxNumber.Control = this.TaxNumberTextEditRenvivel;
            this.ItemForTaxNumber.Location = new System.Drawing.Point(364, 72);
            this.ItemForTaxNumber.Name = "ItemForTaxNumber";
            this.ItemForTaxNumber.Size = new System.Drawing.Size(366, 24);
            this.ItemForTaxNumber.Text = "Tax Number";
            this.ItemForTaxNumber.TextSize = new System.Drawing.Size(80, 13);
            // 
            // TaxNumberTextEditRenvivel
            // 
            this.TaxNumberTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "TaxNumber", true));
            this.TaxNumberTextEditRenvivel.Location = new System.Drawing.Point(470, 107);
            this.TaxNumberTextEditRenvivel.Name = "TaxNumberTextEditRenvivel";
            this.TaxNumberTextEditRenvivel.Size = new System.Drawing.Size(270, 20);
            this.TaxNumberTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TaxNumberTextEditRenvivel.TabIndex = 39;
            // 
            // ItemForCountry
            // 
            this.ItemForCountry.Control = this.CountryTextEditRenvivel;
            this.ItemForCountry.Location = new System.Drawing.Point(0, 144);
            this.ItemForCountry.Name = "ItemForCountry";
            this.ItemForCountry.Size = new System.Drawing.Size(364, 24);
            this.ItemForCountry.Text = "Country";
            this.ItemForCountry.TextSize = new System.Drawing.Size(80, 13);
            // 
            // CountryTextEditRenvivel
            // 
            this.CountryTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Country", true));
            this.CountryTextEditRenvivel.Location = new System.Drawing.Point(106, 179);
            this.CountryTextEditRenvivel.Name = "CountryTextEditRenvivel";
            this.CountryTextEditRenvivel.Size = new System.Drawing.Size(268, 20);
            this.CountryTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CountryTextEditRenvivel.TabIndex = 44;
            // 
            // ItemForHotelCode
            // 
            this.ItemForHotelCode.Control = this.HotelCodeTextEditRenvivel;
            this.ItemForHotelCode.Location = new System.Drawing.Point(0, 192);
            this.ItemForHotelCode.Name = "ItemForHotelCode";
            this.ItemForHotelCode.Size = new System.Drawing.Size(364, 24);
            this.ItemForHotelCode.Text = "Hotel Code";
            this.ItemForHotelCode.TextSize = new System.Drawing.Size(80, 13);
            // 
            // HotelCodeTextEditRenvivel
            // 
            this.HotelCodeTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "HotelCode", true));
            this.HotelCodeTextEditRenvivel.Location = new System.Drawing.Point(106, 227);
            this.HotelCodeTextEditRenvivel.Name = "HotelCodeTextEditRenvivel";
            this.HotelCodeTextEditRenvivel.Size = new System.Drawing.Size(268, 20);
            this.HotelCodeTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HotelCodeTextEditRenvivel.TabIndex = 50;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(730, 24);
            this.ItemForOnbReferansId.Text = "Onb Referans Id";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(80, 13);
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(106, 59);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 64;
            // 
            // ItemForCompany
            // 
            this.ItemForCompany.Control = this.CompanyTextEditRenvivel;
            this.ItemForCompany.Location = new System.Drawing.Point(0, 72);
            this.ItemForCompany.Name = "ItemForCompany";
            this.ItemForCompany.Size = new System.Drawing.Size(364, 24);
            this.ItemForCompany.Text = "Company";
            this.ItemForCompany.TextSize = new System.Drawing.Size(80, 13);
            // 
            // CompanyTextEditRenvivel
            // 
            this.CompanyTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Company", true));
            this.CompanyTextEditRenvivel.Location = new System.Drawing.Point(106, 107);
            this.CompanyTextEditRenvivel.Name = "CompanyTextEditRenvivel";
            this.CompanyTextEditRenvivel.Size = new System.Drawing.Size(268, 20);
            this.CompanyTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.CompanyTextEditRenvivel.TabIndex = 38;
            // 
            // ItemForAddress
            // 
            this.ItemForAddress.Control = this.AddressTextEditRenvivel;
            this.ItemForAddress.Location = new System.Drawing.Point(0, 96);
            this.ItemForAddress.Name = "ItemForAddress";
            this.ItemForAddress.Size = new System.Drawing.Size(364, 24);
            this.ItemForAddress.Text = "Address";
            this.ItemForAddress.TextSize = new System.Drawing.Size(80, 13);
            // 
            // AddressTextEditRenvivel
            // 
            this.AddressTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Address", true));
            this.AddressTextEditRenvivel.Location = new System.Drawing.Point(106, 131);
            this.AddressTextEditRenvivel.Name = "AddressTextEditRenvivel";
            this.AddressTextEditRenvivel.Size = new System.Drawing.Size(268, 20);
            this.AddressTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AddressTextEditRenvivel.TabIndex = 40;
            // 
            // ItemForZip
            // 
            this.ItemForZip.Control = this.ZipTextEditRenvivel;
            this.ItemForZip.Location = new System.Drawing.Point(0, 120);
            this.ItemForZip.Name = "ItemForZip";
            this.ItemForZip.Size = new System.Drawing.Size(730, 24);
            this.ItemForZip.Text = "Zip";
            this.ItemForZip.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ZipTextEditRenvivel
            // 
            this.ZipTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Zip", true));
            this.ZipTextEditRenvivel.Location = new System.Drawing.Point(106, 155);
            this.ZipTextEditRenvivel.Name = "ZipTextEditRenvivel";
            this.ZipTextEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.ZipTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ZipTextEditRenvivel.TabIndex = 42;
            // 
            // ItemForProvince
            // 
            this.ItemForProvince.Control = this.ProvinceTextEditRenvivel;
            this.ItemForProvince.Location = new System.Drawing.Point(364, 144);
            this.ItemForProvince.Name = "ItemForProvince";
            this.ItemForProvince.Size = new System.Drawing.Size(366, 24);
            this.ItemForProvince.Text = "Province";
            this.ItemForProvince.TextSize = new System.Drawing.Size(80, 13);
            // 
            // ProvinceTextEditRenvivel
            // 
            this.ProvinceTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Province", true));
            this.ProvinceTextEditRenvivel.Location = new System.Drawing.Point(470, 179);
            this.ProvinceTextEditRenvivel.Name = "ProvinceTextEditRenvivel";
            this.ProvinceTextEditRenvivel.Size = new System.Drawing.Size(270, 20);
            this.ProvinceTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ProvinceTextEditRenvivel.TabIndex = 43;
            // 
            // ItemForUnitName
            // 
            this.ItemForUnitName.Control = this.UnitNameTextEditRenvivel;
            this.ItemForUnitName.Location = new System.Drawing.Point(365, 168);
            this.ItemForUnitName.Name = "ItemForUnitName";
            this.ItemForUnitName.Size = new System.Drawing.Size(365, 24);
            this.ItemForUnitName.Text = "Unit Name";
            this.ItemForUnitName.TextSize = new System.Drawing.Size(80, 13);
            // 
            // UnitNameTextEditRenvivel
            // 
            this.UnitNameTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "UnitName", true));
            this.UnitNameTextEditRenvivel.Location = new System.Drawing.Point(471, 203);
            this.UnitNameTextEditRenvivel.Name = "UnitNameTextEditRenvivel";
            this.UnitNameTextEditRenvivel.Size = new System.Drawing.Size(269, 20);
            this.UnitNameTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UnitNameTextEditRenvivel.TabIndex = 45;
            // 
            // ItemForEmail
            // 
            this.ItemForEmail.Control = this.EmailTextEditRenvivel;
            this.ItemForEmail.Location = new System.Drawing.Point(0, 240);
            this.ItemForEmail.Name = "ItemForEmail";
            this.ItemForEmail.Size = new System.Drawing.Size(730, 24);
            this.ItemForEmail.Text = "Email";
            this.ItemForEmail.TextSize = new System.Drawing.Size(80, 13);
            // 
            // EmailTextEditRenvivel
            // 
            this.EmailTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Email", true));
            this.EmailTextEditRenvivel.Location = new System.Drawing.Point(106, 275);
            this.EmailTextEditRenvivel.Name = "EmailTextEditRenvivel";
            this.EmailTextEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.EmailTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EmailTextEditRenvivel.TabIndex = 47;
            // 
            // ItemForHotelName
            // 
            this.ItemForHotelName.Control = this.HotelNameTextEditRenvivel;
            this.ItemForHotelName.Location = new System.Drawing.Point(364, 192);
            this.ItemForHotelName.Name = "ItemForHotelName";
            this.ItemForHotelName.Size = new System.Drawing.Size(366, 24);
            this.ItemForHotelName.Text = "Hotel Name";
            this.ItemForHotelName.TextSize = new System.Drawing.Size(80, 13);
            // 
            // HotelNameTextEditRenvivel
            // 
            this.HotelNameTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "HotelName", true));
            this.HotelNameTextEditRenvivel.Location = new System.Drawing.Point(470, 227);
            this.HotelNameTextEditRenvivel.Name = "HotelNameTextEditRenvivel";
            this.HotelNameTextEditRenvivel.Size = new System.Drawing.Size(270, 20);
            this.HotelNameTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.HotelNameTextEditRenvivel.TabIndex = 51;
            // 
            // ItemForUnitNo
            // 
            this.ItemForUnitNo.Control = this.UnitNoTextEditRenvivel;
            this.ItemForUnitNo.Location = new System.Drawing.Point(0, 216);
            this.ItemForUnitNo.Name = "ItemForUnitNo";
            this.ItemForUnitNo.Size = new System.Drawing.Size(730, 24);
            this.ItemForUnitNo.Text = "Unit No";
            this.ItemForUnitNo.TextSize = new System.Drawing.Size(80, 13);
            // 
            // UnitNoTextEditRenvivel
            // 
            this.UnitNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "UnitNo", true));
            this.UnitNoTextEditRenvivel.Location = new System.Drawing.Point(106, 251);
            this.UnitNoTextEditRenvivel.Name = "UnitNoTextEditRenvivel";
            this.UnitNoTextEditRenvivel.Size = new System.Drawing.Size(634, 20);
            this.UnitNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.UnitNoTextEditRenvivel.TabIndex = 53;
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(364, 24);
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(80, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(106, 35);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(268, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 54;
            // 
            // ItemForId
            // 
            this.ItemForId.Control = this.IdTextEditRenvivel;
            this.ItemForId.Location = new System.Drawing.Point(0, 0);
            this.ItemForId.Name = "ItemForId";
            this.ItemForId.Size = new System.Drawing.Size(381, 24);
            this.ItemForId.Text = "Id";
            this.ItemForId.TextSize = new System.Drawing.Size(83, 13);
            // 
            // IdTextEditRenvivel
            // 
            this.IdTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Id", true));
            this.IdTextEditRenvivel.Location = new System.Drawing.Point(107, 36);
            this.IdTextEditRenvivel.Name = "IdTextEditRenvivel";
            this.IdTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
            this.IdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IdTextEditRenvivel.TabIndex = 61;
            // 
            // ItemFor_secili
            // 
            this.ItemFor_secili.Control = this._seciliCheckEditRenvivel;
            this.ItemFor_secili.Location = new System.Drawing.Point(0, 312);
            this.ItemFor_secili.Name = "ItemFor_secili";
            this.ItemFor_secili.Size = new System.Drawing.Size(763, 24);
            this.ItemFor_secili.Text = "_secili";
            this.ItemFor_secili.TextSize = new System.Drawing.Size(0, 0);
            this.ItemFor_secili.TextVisible = false;
            // 
            // _seciliCheckEditRenvivel
            // 
            this._seciliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "_secili", true));
            this._seciliCheckEditRenvivel.Location = new System.Drawing.Point(12, 280);
            this._seciliCheckEditRenvivel.Name = "_seciliCheckEditRenvivel";
            this._seciliCheckEditRenvivel.Properties.Caption = "Seçili";
            this._seciliCheckEditRenvivel.Size = new System.Drawing.Size(759, 20);
            this._seciliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this._seciliCheckEditRenvivel.TabIndex = 60;
            // 
            // ItemForSirketId
            // 
            this.ItemForSirketId.Control = this.SirketIdTextEditRenvivel;
            this.ItemForSirketId.Location = new System.Drawing.Point(0, 264);
            this.ItemForSirketId.Name = "ItemForSirketId";
            this.ItemForSirketId.Size = new System.Drawing.Size(381, 24);
            this.ItemForSirketId.Text = "Sirket Id";
            this.ItemForSirketId.TextSize = new System.Drawing.Size(83, 13);
            // 
            // SirketIdTextEditRenvivel
            // 
            this.SirketIdTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "SirketId", true));
            this.SirketIdTextEditRenvivel.Location = new System.Drawing.Point(107, 300);
            this.SirketIdTextEditRenvivel.Name = "SirketIdTextEditRenvivel";
            this.SirketIdTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
            this.SirketIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SirketIdTextEditRenvivel.TabIndex = 57;
            // 
            // ItemForIzciId
            // 
            this.ItemForIzciId.Control = this.IzciIdTextEditRenvivel;
            this.ItemForIzciId.Location = new System.Drawing.Point(0, 264);
            this.ItemForIzciId.Name = "ItemForIzciId";
            this.ItemForIzciId.Size = new System.Drawing.Size(381, 48);
            this.ItemForIzciId.Text = "Izci Id";
            this.ItemForIzciId.TextSize = new System.Drawing.Size(83, 13);
            // 
            // IzciIdTextEditRenvivel
            // 
            this.IzciIdTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "IzciId", true));
            this.IzciIdTextEditRenvivel.Location = new System.Drawing.Point(107, 324);
            this.IzciIdTextEditRenvivel.Name = "IzciIdTextEditRenvivel";
            this.IzciIdTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.IzciIdTextEditRenvivel.Size = new System.Drawing.Size(282, 20);
            this.IzciIdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.IzciIdTextEditRenvivel.TabIndex = 58;
            // 
            // ItemForGuncellemeTarihi
            // 
            this.ItemForGuncellemeTarihi.Control = this.GuncellemeTarihiDateEditRenvivel;
            this.ItemForGuncellemeTarihi.Location = new System.Drawing.Point(0, 264);
            this.ItemForGuncellemeTarihi.Name = "ItemForGuncellemeTarihi";
            this.ItemForGuncellemeTarihi.Size = new System.Drawing.Size(763, 48);
            this.ItemForGuncellemeTarihi.Text = "Guncelleme Tarihi";
            this.ItemForGuncellemeTarihi.TextSize = new System.Drawing.Size(83, 13);
            // 
            // GuncellemeTarihiDateEditRenvivel
            // 
            this.GuncellemeTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "GuncellemeTarihi", true));
            this.GuncellemeTarihiDateEditRenvivel.EditValue = null;
            this.GuncellemeTarihiDateEditRenvivel.Location = new System.Drawing.Point(488, 300);
            this.GuncellemeTarihiDateEditRenvivel.Name = "GuncellemeTarihiDateEditRenvivel";
            this.GuncellemeTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GuncellemeTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GuncellemeTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.GuncellemeTarihiDateEditRenvivel.Size = new System.Drawing.Size(283, 20);
            this.GuncellemeTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.GuncellemeTarihiDateEditRenvivel.TabIndex = 62;
            // 
            // ItemForxmin
            // 
            this.ItemForxmin.Control = this.xminTextEditRenvivel;
            this.ItemForxmin.Location = new System.Drawing.Point(381, 216);
            this.ItemForxmin.Name = "ItemForxmin";
            this.ItemForxmin.Size = new System.Drawing.Size(382, 24);
            this.ItemForxmin.Text = "xmin";
            this.ItemForxmin.TextSize = new System.Drawing.Size(83, 13);
            // 
            // xminTextEditRenvivel
            // 
            this.xminTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "xmin", true));
            this.xminTextEditRenvivel.Location = new System.Drawing.Point(488, 252);
            this.xminTextEditRenvivel.Name = "xminTextEditRenvivel";
            this.xminTextEditRenvivel.Size = new System.Drawing.Size(283, 20);
            this.xminTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.xminTextEditRenvivel.TabIndex = 59;
            // 
            // ItemForOnbReferans
            // 
            this.ItemForOnbReferans.Control = this.OnbReferansTextEdit;
            this.ItemForOnbReferans.Location = new System.Drawing.Point(381, 0);
            this.ItemForOnbReferans.Name = "ItemForOnbReferans";
            this.ItemForOnbReferans.Size = new System.Drawing.Size(382, 24);
            this.ItemForOnbReferans.Text = "Onb Referans";
            this.ItemForOnbReferans.TextSize = new System.Drawing.Size(83, 13);
            // 
            // OnbReferansTextEdit
            // 
            this.OnbReferansTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "OnbReferans", true));
            this.OnbReferansTextEdit.Location = new System.Drawing.Point(488, 36);
            this.OnbReferansTextEdit.Name = "OnbReferansTextEdit";
            this.OnbReferansTextEdit.Size = new System.Drawing.Size(283, 20);
            this.OnbReferansTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansTextEdit.TabIndex = 6;
            // 
            // ItemForSirket
            // 
            this.ItemForSirket.Control = this.SirketTextEdit;
            this.ItemForSirket.Location = new System.Drawing.Point(381, 264);
            this.ItemForSirket.Name = "ItemForSirket";
            this.ItemForSirket.Size = new System.Drawing.Size(382, 24);
            this.ItemForSirket.Text = "Sirket";
            this.ItemForSirket.TextSize = new System.Drawing.Size(83, 13);
            // 
            // SirketTextEdit
            // 
            this.SirketTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bavelBilgiTanimBindingSource, "Sirket", true));
            this.SirketTextEdit.Location = new System.Drawing.Point(488, 300);
            this.SirketTextEdit.Name = "SirketTextEdit";
            this.SirketTextEdit.Size = new System.Drawing.Size(283, 20);
            this.SirketTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.SirketTextEdit.TabIndex = 30;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForSupplierKodu,
            this.ItemForCompany,
            this.ItemForAddress,
            this.ItemForZip,
            this.ItemForCountry,
            this.ItemForUnitAdress,
            this.ItemForHotelCode,
            this.ItemForHotelName,
            this.ItemForUnitNo,
            this.ItemForEmail,
            this.ItemForDestination,
            this.ItemForCiktiFormati,
            this.ItemForPp3DovizEkle,
            this.ItemForPasif,
            this.ItemForSilinmis,
            this.ItemForAdi,
            this.ItemForOnbReferansId,
            this.ItemForTaxNumber,
            this.ItemForCity,
            this.ItemForProvince,
            this.ItemForUnitName});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(754, 435);
            this.layoutControlGroup3.Text = "Bavel Bilgileri Tanımlama";
            // 
            // FrmBavelBilgiTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 549);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmBavelBilgiTanim.IconOptions.Icon")));
            this.Name = "FrmBavelBilgiTanim";
            this.Text = "Bavel Bilgi Tanım";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPp3DovizEkle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pp3DovizEkleCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bavelBilgiTanimBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitAdressTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDestination)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCiktiFormati)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CiktiFormatiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SilinmisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTaxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxNumberTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CountryTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHotelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelCodeTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvinceTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitNameTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHotelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelNameTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUnitNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemFor_secili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._seciliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketIdTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIzciId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IzciIdTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGuncellemeTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuncellemeTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForxmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xminTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
