/*
 * Edit form for one DayEvent record. The constructor builds the model from a LinkIViewModel, makes
 * it the ViewModel, binds it to the layout control and fills the country and special-day lookups
 * from in-memory data. Pressing the filter button narrows the special-day list to the chosen
 * country, and picking a day copies its name and start date into the model. The constructor must
 * run InitializeComponent before BasedenView and DataSourceAt, because they use the binding source
 * and lookups that it creates.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Crm.Tanimlamalar
{
    /// <summary>
    /// Önemli Günlerin Tanımlandığı Yerdir.
    /// </summary>
    public class FrmDayEvent : BaseTanimFormOzel, IEditForm
    {
        BindingSource dayEventBindingSource;
        private ComboBoxEditRenvivel ZamanOlcegiComboBoxEditRenvivel;
        private TextEditRenvivel DegerTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForZamanOlcegi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDeger;
        private LookUpEditRenvivel lkpOnemliGun;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private TextEditRenvivel OnemliGunAdiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnemliGunAdi;
        private ComboBoxEditRenvivel GunTipiComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGunTipi;
        System.Windows.Forms.BindingSource dayEventAdresUlkeBindingSource;
        VelrevexSimpleButton velrevexSimpleButton1;
        LookUpEditRenvivel lkpUlkeKodu;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DateEditRenvivel TarihDateEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTarih;
        DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private System.ComponentModel.IContainer components = null;

        public FrmDayEvent()
        {
            InitializeComponent();
        }

        public FrmDayEvent(LinkIViewModel entity)
        {
            // AnaModel has to be set here, because BasedenView reads it in the next steps.
            baseentity = (DayEvent)GenelStaticler.RenvivelData.CreateModel(entity.ViewType, entity);
            AnaModel = baseentity;
            InitializeComponent();
            BasedenView();
            DataSourceAt();
            lkpOnemliGun.Properties.DisplayMember = "Adi";
            lkpOnemliGun.Properties.ValueMember = "Adi";
            ZamanOlcegiComboBoxEditRenvivel.EditValue = string.Empty;
            DegerTextEditRenvivel.EditValue = string.Empty;
            lkpOnemliGun.EditValueChanged += LkpOnemliGun_EditValueChanged;
            velrevexSimpleButton1.Click += VelrevexSimpleButton1_Click;
            // The special-day lookup shows OzelGunAdi and stores Id. The country lookup does the
            // same with UlkeAdi and Id, so its EditValue is the country Id that the filter button
            // reads.
            lkpOnemliGun.Properties.DisplayMember = "OzelGunAdi";
            lkpOnemliGun.Properties.ValueMember = "Id";
            lkpUlkeKodu.Properties.DisplayMember = "UlkeAdi";
            lkpUlkeKodu.Properties.ValueMember = "Id";
            CrmFormMethotlari.LookUpKolonGizle(lkpOnemliGun, new string[] { "OzelGunAdi", "Baslangic", "Bitis" });
            CrmFormMethotlari.LookUpKolonGizle(lkpUlkeKodu, new string[] { "UlkeAdi" });
        }

        private void VelrevexSimpleButton1_Click(object sender, EventArgs e)
        {
            // If no country is chosen, EditValue is null and Convert.ToInt32 gives 0. The list is
            // then left as it was. If the Id is 3, the lookup keeps only rows that are not deleted
            // and have GoogleDilId 3.
            var ulkeId = Convert.ToInt32(lkpUlkeKodu.EditValue);
            if (ulkeId != 0)
            {
                lkpOnemliGun.Properties.DataSource = Velrevex.Interface.Data.ReadRam<GoogleOzelGun>(x => x.Silinmis == false && x.GoogleDilId == ulkeId).ToList();
            }
        }

        private void LkpOnemliGun_EditValueChanged(object sender, EventArgs e)
        {
            // Reads the row's OzelGunAdi and Baslangic by reflection, so renaming either property
            // on the row type fails only at run time. When nothing is selected, the model is left
            // unchanged.
            var deger = lkpOnemliGun.GetSelectedDataRow();
            if (deger != null)
            {
                (AnaModel as DayEvent).OnemliGunAdi = deger.GetType().GetProperty("OzelGunAdi").GetValue(deger).ToString();
                (AnaModel as DayEvent).Tarih = Convert.ToDateTime( deger.GetType().GetProperty("Baslangic").GetValue(deger));
            }
        }

        /// <summary>
        /// Loads every special day that is not deleted, with no country filter, and only the
        /// countries whose OzelGunleriniAl is true.
        /// </summary>
        private void OnemliveDilDoldurGunDoldur()
        {
            lkpOnemliGun.Properties.DataSource= Velrevex.Interface.Data.ReadRam<GoogleOzelGun>(x => x.Silinmis == false).ToList();
            lkpUlkeKodu.Properties.DataSource = Velrevex.Interface.Data.ReadRam<GoogleDil>(x => x.Silinmis == false && x.OzelGunleriniAl == true).ToList();
        }

        public override void baseentityoku(LinkIViewModel entity)
        {
            // Passes DayEvent as the type for the generic base reader.
            baseentityoku2<DayEvent>(entity);
        }
        /// <summary>
        /// Datasource ile DataBindgları Yapar.
        /// </summary>
        public override void DataSourceAt()
        {
            // Binds the instance in place of the design-time DayEvent type, so all bound editors
            // read from and write to ViewModel.
            dayEventBindingSource.DataSource = ViewModel;
            OnemliveDilDoldurGunDoldur();
        }
        /// <summary>
        /// Entity den ViewModel ne Aktarma
        /// </summary>
        public override void BasedenView()
        {
            // Copies the reference, so ViewModel and AnaModel are one object and edits made
            // through the bindings land on AnaModel.
            ViewModel = AnaModel;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDayEvent));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDeger = new DevExpress.XtraLayout.LayoutControlItem();
            this.DegerTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpOnemliGun = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForZamanOlcegi = new DevExpress.XtraLayout.LayoutControlItem();
            this.ZamanOlcegiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForGunTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.GunTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lkpUlkeKodu = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.velrevexSimpleButton1 = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.ItemForOnemliGunAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnemliGunAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.dayEventBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dayEventAdresUlkeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.TarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegerTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOnemliGun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZamanOlcegi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamanOlcegiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGunTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUlkeKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnemliGunAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnemliGunAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayEventBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayEventAdresUlkeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexSimpleButton1);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpUlkeKodu);
            this.velrevexDataLayoutControl1.Controls.Add(this.lkpOnemliGun);
            this.velrevexDataLayoutControl1.Controls.Add(this.ZamanOlcegiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DegerTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnemliGunAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.GunTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.dayEventBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(644, 360);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(644, 360);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 360);
            this.pcNavigation.Size = new System.Drawing.Size(644, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(640, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 391);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 83);
            this.dockbtn.Size = new System.Drawing.Size(644, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(638, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(638, 53);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.layoutControlGroup4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(624, 340);
            // 
            // ItemForDeger
            // 
            this.ItemForDeger.Control = this.DegerTextEditRenvivel;
            this.ItemForDeger.Location = new System.Drawing.Point(0, 120);
            this.ItemForDeger.Name = "ItemForDeger";
            this.ItemForDeger.Size = new System.Drawing.Size(600, 54);
            this.ItemForDeger.Text = "Ne Kadar Sonra";
            this.ItemForDeger.TextSize = new System.Drawing.Size(75, 13);
            // 
            // DegerTextEditRenvivel
            // 
            this.DegerTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dayEventBindingSource, "Deger", true));
            this.DegerTextEditRenvivel.Location = new System.Drawing.Point(111, 286);
            this.DegerTextEditRenvivel.Name = "DegerTextEditRenvivel";
            this.DegerTextEditRenvivel.Size = new System.Drawing.Size(509, 20);
            this.DegerTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DegerTextEditRenvivel.TabIndex = 6;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkpOnemliGun;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(600, 24);
            this.layoutControlItem1.Text = "Önemli Gün Adı";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 13);
            // 
            // lkpOnemliGun
            // 
            this.lkpOnemliGun.EnterMoveNextControl = true;
            this.lkpOnemliGun.Location = new System.Drawing.Point(111, 166);
            this.lkpOnemliGun.Name = "lkpOnemliGun";
            this.lkpOnemliGun.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpOnemliGun.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOnemliGun.Properties.NullText = "[Seçiniz...]";
            this.lkpOnemliGun.Size = new System.Drawing.Size(509, 20);
            this.lkpOnemliGun.StyleController = this.velrevexDataLayoutControl1;
            this.lkpOnemliGun.TabIndex = 4;
            // 
            // ItemForZamanOlcegi
            // 
            this.ItemForZamanOlcegi.Control = this.ZamanOlcegiComboBoxEditRenvivel;
            this.ItemForZamanOlcegi.Location = new System.Drawing.Point(0, 96);
            this.ItemForZamanOlcegi.Name = "ItemForZamanOlcegi";
            this.ItemForZamanOlcegi.Size = new System.Drawing.Size(600, 24);
            this.ItemForZamanOlcegi.Text = "Zaman Ölçeği";
            this.ItemForZamanOlcegi.TextSize = new System.Drawing.Size(75, 13);
            // 
            // ZamanOlcegiComboBoxEditRenvivel
            // 
            this.ZamanOlcegiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dayEventBindingSource, "ZamanOlcegi", true));
            this.ZamanOlcegiComboBoxEditRenvivel.Location = new System.Drawing.Point(111, 262);
            this.ZamanOlcegiComboBoxEditRenvivel.Name = "ZamanOlcegiComboBoxEditRenvivel";
            this.ZamanOlcegiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ZamanOlcegiComboBoxEditRenvivel.Size = new System.Drawing.Size(509, 20);
            this.ZamanOlcegiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ZamanOlcegiComboBoxEditRenvivel.TabIndex = 5;
            // 
            // ItemForGunTipi
            // 
            this.ItemForGunTipi.Control = this.GunTipiComboBoxEditRenvivel;
            this.ItemForGunTipi.Location = new System.Drawing.Point(0, 24);
            this.ItemForGunTipi.Name = "ItemForGunTipi";
            this.ItemForGunTipi.Size = new System.Drawing.Size(600, 24);
            this.ItemForGunTipi.Text = "Gun Tipi";
            this.ItemForGunTipi.TextSize = new System.Drawing.Size(75, 13);
            // 
            // GunTipiComboBoxEditRenvivel
            // 
            this.GunTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dayEventBindingSource, "GunTipi", true));
            this.GunTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(111, 190);
            this.GunTipiComboBoxEditRenvivel.Name = "GunTipiComboBoxEditRenvivel";
            this.GunTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GunTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(509, 20);
            this.GunTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.GunTipiComboBoxEditRenvivel.TabIndex = 8;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(624, 108);
            this.layoutControlGroup3.Text = "Gün Ülke Filtresi";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lkpUlkeKodu;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(600, 24);
            this.layoutControlItem2.Text = "Ülke Kodu";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 13);
            // 
            // lkpUlkeKodu
            // 
            this.lkpUlkeKodu.EnterMoveNextControl = true;
            this.lkpUlkeKodu.Location = new System.Drawing.Point(111, 58);
            this.lkpUlkeKodu.Name = "lkpUlkeKodu";
            this.lkpUlkeKodu.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpUlkeKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpUlkeKodu.Properties.NullText = "[Seçiniz...]";
            this.lkpUlkeKodu.Size = new System.Drawing.Size(509, 20);
            this.lkpUlkeKodu.StyleController = this.velrevexDataLayoutControl1;
            this.lkpUlkeKodu.TabIndex = 4;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.velrevexSimpleButton1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(600, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // velrevexSimpleButton1
            // 
            this.velrevexSimpleButton1.AlternateIslem = false;
            this.velrevexSimpleButton1.ButonActionIzin = null;
            this.velrevexSimpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("velrevexSimpleButton1.ImageOptions.Image")));
            this.velrevexSimpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.velrevexSimpleButton1.InterfaceId = 0;
            this.velrevexSimpleButton1.layoutitem = null;
            this.velrevexSimpleButton1.Location = new System.Drawing.Point(24, 82);
            this.velrevexSimpleButton1.Name = "velrevexSimpleButton1";
            this.velrevexSimpleButton1.Size = new System.Drawing.Size(596, 22);
            this.velrevexSimpleButton1.StyleController = this.velrevexDataLayoutControl1;
            this.velrevexSimpleButton1.TabIndex = 9;
            this.velrevexSimpleButton1.TabloId = 0;
            this.velrevexSimpleButton1.Text = "Filtrele";
            // 
            // ItemForOnemliGunAdi
            // 
            this.ItemForOnemliGunAdi.Control = this.OnemliGunAdiTextEditRenvivel;
            this.ItemForOnemliGunAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForOnemliGunAdi.Name = "ItemForOnemliGunAdi";
            this.ItemForOnemliGunAdi.Size = new System.Drawing.Size(600, 24);
            this.ItemForOnemliGunAdi.Text = "Önemli Gün Adı";
            this.ItemForOnemliGunAdi.TextSize = new System.Drawing.Size(75, 13);
            // 
            // OnemliGunAdiTextEditRenvivel
            // 
            this.OnemliGunAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dayEventBindingSource, "OnemliGunAdi", true));
            this.OnemliGunAdiTextEditRenvivel.Location = new System.Drawing.Point(111, 214);
            this.OnemliGunAdiTextEditRenvivel.Name = "OnemliGunAdiTextEditRenvivel";
            this.OnemliGunAdiTextEditRenvivel.Size = new System.Drawing.Size(509, 20);
            this.OnemliGunAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnemliGunAdiTextEditRenvivel.TabIndex = 7;
            dayEventBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.DayEvent);
            dayEventAdresUlkeBindingSource.DataSource = typeof(Velrevex.Data.Model.Crm.DayEventGrupAdresUlke);
            // 
            // TarihDateEditRenvivel
            // 
            this.TarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dayEventBindingSource, "Tarih", true));
            this.TarihDateEditRenvivel.EditValue = null;
            this.TarihDateEditRenvivel.Location = new System.Drawing.Point(111, 238);
            this.TarihDateEditRenvivel.Name = "TarihDateEditRenvivel";
            this.TarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.TarihDateEditRenvivel.Size = new System.Drawing.Size(509, 20);
            this.TarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TarihDateEditRenvivel.TabIndex = 10;
            // 
            // ItemForTarih
            // 
            this.ItemForTarih.Control = this.TarihDateEditRenvivel;
            this.ItemForTarih.Location = new System.Drawing.Point(0, 72);
            this.ItemForTarih.Name = "ItemForTarih";
            this.ItemForTarih.Size = new System.Drawing.Size(600, 24);
            this.ItemForTarih.Text = "Tarih";
            this.ItemForTarih.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.ItemForGunTipi,
            this.ItemForOnemliGunAdi,
            this.ItemForTarih,
            this.ItemForZamanOlcegi,
            this.ItemForDeger});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 108);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(624, 232);
            this.layoutControlGroup4.Text = "Özel Gün Bilgileri";
            // 
            // FrmDayEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 474);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmDayEvent.IconOptions.Icon")));
            this.Name = "FrmDayEvent";
            this.Text = "Day Event Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDeger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DegerTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOnemliGun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForZamanOlcegi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZamanOlcegiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGunTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GunTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUlkeKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnemliGunAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnemliGunAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayEventBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dayEventAdresUlkeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The components container owns both binding sources, so disposing it releases them too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
