namespace Velrevex.Muhasebe.Tanımlamalar
{
    partial class FrmEFaturaSirketTanim
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresMevkiiTextEditRenvivel;
        private System.Windows.Forms.BindingSource eFaturaSirketBindingSource;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresPostaKoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresBinaNoTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresBinaAdiTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresCaddeAdiTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresKapiNoTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresIlTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresIlceTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketAdresUlkeTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketIletisimEtiketTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketIletisimWebSitesiTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketIletisimMailTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketIletisimTelefonTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel EFaturaSirketIletisimFaxTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel VergiNoTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel SicilNoTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel MersisNoTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel NaceKoduTextEditRenvivel;
        private Velrevex.Base.Components.MemoEditRenvivel SirketUnvaniTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresMevkii;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresPostaKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresBinaNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresBinaAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresCaddeAdi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresKapiNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresIl;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresIlce;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketAdresUlke;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketIletisimEtiket;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketIletisimWebSitesi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketIletisimMail;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketIletisimTelefon;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEFaturaSirketIletisimFax;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSirketUnvani;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVergiNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSicilNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMersisNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNaceKodu;
        private Velrevex.Base.Components.TextEditRenvivel VergiDairesiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVergiDairesi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.TextEditRenvivel KullaniciKoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel KullaniciSifreTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKullaniciSifre;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEFaturaSirketTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForEFaturaSirketIletisimTelefon = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketIletisimTelefonTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.eFaturaSirketBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForEFaturaSirketIletisimFax = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketIletisimFaxTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketIletisimMail = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketIletisimMailTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketIletisimWebSitesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketIletisimEtiket = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketIletisimEtiketTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSirketUnvani = new DevExpress.XtraLayout.LayoutControlItem();
            this.SirketUnvaniTextEditRenvivel = new Velrevex.Base.Components.MemoEditRenvivel();
            this.ItemForVergiNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.VergiNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMersisNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.MersisNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForSicilNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.SicilNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForNaceKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.NaceKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForVergiDairesi = new DevExpress.XtraLayout.LayoutControlItem();
            this.VergiDairesiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSirketAdresCaddeAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresIl = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresIlTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresIlce = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresIlceTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresUlke = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresUlkeTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForEFaturaSirketAdresBinaNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresBinaNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresPostaKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresKapiNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresKapiNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresMevkii = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresMevkiiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEFaturaSirketAdresBinaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKullaniciKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForKullaniciSifre = new DevExpress.XtraLayout.LayoutControlItem();
            this.KullaniciSifreTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimTelefonTextEditRenvivel.Properties)).BeginInit();
            this.eFaturaSirketBindingSource.DataSource = typeof(Velrevex.Data.Model.Muhasebe.EFaturaSirket);
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimFaxTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimMailTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimWebSitesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimEtiket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimEtiketTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketUnvani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketUnvaniTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMersisNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MersisNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSicilNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SicilNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNaceKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaceKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiDairesi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiDairesiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresCaddeAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresIl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresIlTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresIlce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresIlceTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresUlke)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresUlkeTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresBinaNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresBinaNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresPostaKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresPostaKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresKapiNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresKapiNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresMevkii)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresMevkiiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresBinaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresBinaAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciSifre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciSifreTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresMevkiiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresPostaKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresBinaNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresBinaAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresCaddeAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresKapiNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresIlTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresIlceTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketAdresUlkeTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketIletisimEtiketTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketIletisimWebSitesiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketIletisimMailTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketIletisimTelefonTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.EFaturaSirketIletisimFaxTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.VergiNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SicilNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MersisNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.NaceKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SirketUnvaniTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.VergiDairesiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KullaniciSifreTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.eFaturaSirketBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1120, 126, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(849, 528);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(849, 528);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 528);
            this.pcNavigation.Size = new System.Drawing.Size(849, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(845, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 559);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(849, 89);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(843, 59);
            this.dockbtn_Container.UseCompatibleTextRendering = false;
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(843, 59);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup3,
            this.layoutControlGroup9,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(829, 508);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup4.CaptionImageOptions.Image")));
            this.layoutControlGroup4.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.ItemForEFaturaSirketIletisimTelefon,
            this.ItemForEFaturaSirketIletisimFax,
            this.ItemForEFaturaSirketIletisimMail,
            this.ItemForEFaturaSirketIletisimWebSitesi,
            this.ItemForEFaturaSirketIletisimEtiket});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 314);
            this.layoutControlGroup4.Name = "innerAutoGeneratedGroup2";
            this.layoutControlGroup4.Size = new System.Drawing.Size(476, 194);
            this.layoutControlGroup4.Text = "İletişim Bilgileri";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(452, 16);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForEFaturaSirketIletisimTelefon
            // 
            this.ItemForEFaturaSirketIletisimTelefon.Control = this.EFaturaSirketIletisimTelefonTextEditRenvivel;
            this.ItemForEFaturaSirketIletisimTelefon.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSirketIletisimTelefon.Name = "ItemForEFaturaSirketIletisimTelefon";
            this.ItemForEFaturaSirketIletisimTelefon.Size = new System.Drawing.Size(452, 24);
            this.ItemForEFaturaSirketIletisimTelefon.Text = "Telefon";
            this.ItemForEFaturaSirketIletisimTelefon.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketIletisimTelefonTextEditRenvivel
            // 
            this.EFaturaSirketIletisimTelefonTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketIletisim.Telefon", true));
            this.EFaturaSirketIletisimTelefonTextEditRenvivel.Location = new System.Drawing.Point(100, 372);
            this.EFaturaSirketIletisimTelefonTextEditRenvivel.Name = "EFaturaSirketIletisimTelefonTextEditRenvivel";
            this.EFaturaSirketIletisimTelefonTextEditRenvivel.Size = new System.Drawing.Size(372, 20);
            this.EFaturaSirketIletisimTelefonTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketIletisimTelefonTextEditRenvivel.TabIndex = 16;
            // 
            // eFaturaSirketBindingSource
            // 
            // 
            // ItemForEFaturaSirketIletisimFax
            // 
            this.ItemForEFaturaSirketIletisimFax.Control = this.EFaturaSirketIletisimFaxTextEditRenvivel;
            this.ItemForEFaturaSirketIletisimFax.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSirketIletisimFax.Name = "ItemForEFaturaSirketIletisimFax";
            this.ItemForEFaturaSirketIletisimFax.Size = new System.Drawing.Size(452, 24);
            this.ItemForEFaturaSirketIletisimFax.Text = "Fax";
            this.ItemForEFaturaSirketIletisimFax.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketIletisimFaxTextEditRenvivel
            // 
            this.EFaturaSirketIletisimFaxTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketIletisim.Fax", true));
            this.EFaturaSirketIletisimFaxTextEditRenvivel.Location = new System.Drawing.Point(100, 396);
            this.EFaturaSirketIletisimFaxTextEditRenvivel.Name = "EFaturaSirketIletisimFaxTextEditRenvivel";
            this.EFaturaSirketIletisimFaxTextEditRenvivel.Size = new System.Drawing.Size(372, 20);
            this.EFaturaSirketIletisimFaxTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketIletisimFaxTextEditRenvivel.TabIndex = 17;
            // 
            // ItemForEFaturaSirketIletisimMail
            // 
            this.ItemForEFaturaSirketIletisimMail.Control = this.EFaturaSirketIletisimMailTextEditRenvivel;
            this.ItemForEFaturaSirketIletisimMail.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSirketIletisimMail.Name = "ItemForEFaturaSirketIletisimMail";
            this.ItemForEFaturaSirketIletisimMail.Size = new System.Drawing.Size(452, 24);
            this.ItemForEFaturaSirketIletisimMail.Text = "Mail";
            this.ItemForEFaturaSirketIletisimMail.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketIletisimMailTextEditRenvivel
            // 
            this.EFaturaSirketIletisimMailTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketIletisim.Mail", true));
            this.EFaturaSirketIletisimMailTextEditRenvivel.Location = new System.Drawing.Point(100, 420);
            this.EFaturaSirketIletisimMailTextEditRenvivel.Name = "EFaturaSirketIletisimMailTextEditRenvivel";
            this.EFaturaSirketIletisimMailTextEditRenvivel.Size = new System.Drawing.Size(372, 20);
            this.EFaturaSirketIletisimMailTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketIletisimMailTextEditRenvivel.TabIndex = 15;
            // 
            // ItemForEFaturaSirketIletisimWebSitesi
            // 
            this.ItemForEFaturaSirketIletisimWebSitesi.Control = this.EFaturaSirketIletisimWebSitesiTextEditRenvivel;
            this.ItemForEFaturaSirketIletisimWebSitesi.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSirketIletisimWebSitesi.Name = "ItemForEFaturaSirketIletisimWebSitesi";
            this.ItemForEFaturaSirketIletisimWebSitesi.Size = new System.Drawing.Size(452, 24);
            this.ItemForEFaturaSirketIletisimWebSitesi.Text = "Web Sitesi";
            this.ItemForEFaturaSirketIletisimWebSitesi.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketIletisimWebSitesiTextEditRenvivel
            // 
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketIletisim.WebSitesi", true));
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.Location = new System.Drawing.Point(100, 444);
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.Name = "EFaturaSirketIletisimWebSitesiTextEditRenvivel";
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.Size = new System.Drawing.Size(372, 20);
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.TabIndex = 14;
            // 
            // ItemForEFaturaSirketIletisimEtiket
            // 
            this.ItemForEFaturaSirketIletisimEtiket.Control = this.EFaturaSirketIletisimEtiketTextEditRenvivel;
            this.ItemForEFaturaSirketIletisimEtiket.Location = new System.Drawing.Point(0, 96);
            this.ItemForEFaturaSirketIletisimEtiket.Name = "ItemForEFaturaSirketIletisimEtiket";
            this.ItemForEFaturaSirketIletisimEtiket.Size = new System.Drawing.Size(452, 24);
            this.ItemForEFaturaSirketIletisimEtiket.Text = "Etiket";
            this.ItemForEFaturaSirketIletisimEtiket.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketIletisimEtiketTextEditRenvivel
            // 
            this.EFaturaSirketIletisimEtiketTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketIletisim.Etiket", true));
            this.EFaturaSirketIletisimEtiketTextEditRenvivel.Location = new System.Drawing.Point(100, 468);
            this.EFaturaSirketIletisimEtiketTextEditRenvivel.Name = "EFaturaSirketIletisimEtiketTextEditRenvivel";
            this.EFaturaSirketIletisimEtiketTextEditRenvivel.Size = new System.Drawing.Size(372, 20);
            this.EFaturaSirketIletisimEtiketTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketIletisimEtiketTextEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup5.CaptionImageOptions.Image")));
            this.layoutControlGroup5.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSirketUnvani,
            this.ItemForVergiNo,
            this.ItemForMersisNo,
            this.ItemForSicilNo,
            this.ItemForNaceKodu,
            this.ItemForVergiDairesi});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(829, 136);
            this.layoutControlGroup5.Text = "Şirket Bilgileri";
            // 
            // ItemForSirketUnvani
            // 
            this.ItemForSirketUnvani.Control = this.SirketUnvaniTextEditRenvivel;
            this.ItemForSirketUnvani.Location = new System.Drawing.Point(0, 0);
            this.ItemForSirketUnvani.Name = "ItemForSirketUnvani";
            this.ItemForSirketUnvani.Size = new System.Drawing.Size(537, 54);
            this.ItemForSirketUnvani.Text = "Ünvan";
            this.ItemForSirketUnvani.TextSize = new System.Drawing.Size(64, 13);
            // 
            // SirketUnvaniTextEditRenvivel
            // 
            this.SirketUnvaniTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "SirketUnvani", true));
            this.SirketUnvaniTextEditRenvivel.Location = new System.Drawing.Point(100, 58);
            this.SirketUnvaniTextEditRenvivel.MinimumSize = new System.Drawing.Size(0, 50);
            this.SirketUnvaniTextEditRenvivel.Name = "SirketUnvaniTextEditRenvivel";
            this.SirketUnvaniTextEditRenvivel.Size = new System.Drawing.Size(457, 50);
            this.SirketUnvaniTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SirketUnvaniTextEditRenvivel.TabIndex = 18;
            // 
            // ItemForVergiNo
            // 
            this.ItemForVergiNo.Control = this.VergiNoTextEditRenvivel;
            this.ItemForVergiNo.Location = new System.Drawing.Point(0, 54);
            this.ItemForVergiNo.Name = "ItemForVergiNo";
            this.ItemForVergiNo.Size = new System.Drawing.Size(268, 24);
            this.ItemForVergiNo.Text = "Vergi No";
            this.ItemForVergiNo.TextSize = new System.Drawing.Size(64, 13);
            // 
            // VergiNoTextEditRenvivel
            // 
            this.VergiNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "VergiNo", true));
            this.VergiNoTextEditRenvivel.Location = new System.Drawing.Point(100, 112);
            this.VergiNoTextEditRenvivel.Name = "VergiNoTextEditRenvivel";
            this.VergiNoTextEditRenvivel.Size = new System.Drawing.Size(188, 20);
            this.VergiNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.VergiNoTextEditRenvivel.TabIndex = 19;
            // 
            // ItemForMersisNo
            // 
            this.ItemForMersisNo.Control = this.MersisNoTextEditRenvivel;
            this.ItemForMersisNo.Location = new System.Drawing.Point(537, 0);
            this.ItemForMersisNo.Name = "ItemForMersisNo";
            this.ItemForMersisNo.Size = new System.Drawing.Size(268, 24);
            this.ItemForMersisNo.Text = "Mersis No";
            this.ItemForMersisNo.TextSize = new System.Drawing.Size(64, 13);
            // 
            // MersisNoTextEditRenvivel
            // 
            this.MersisNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "MersisNo", true));
            this.MersisNoTextEditRenvivel.Location = new System.Drawing.Point(637, 58);
            this.MersisNoTextEditRenvivel.Name = "MersisNoTextEditRenvivel";
            this.MersisNoTextEditRenvivel.Size = new System.Drawing.Size(188, 20);
            this.MersisNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MersisNoTextEditRenvivel.TabIndex = 21;
            // 
            // ItemForSicilNo
            // 
            this.ItemForSicilNo.Control = this.SicilNoTextEditRenvivel;
            this.ItemForSicilNo.Location = new System.Drawing.Point(537, 24);
            this.ItemForSicilNo.Name = "ItemForSicilNo";
            this.ItemForSicilNo.Size = new System.Drawing.Size(268, 30);
            this.ItemForSicilNo.Text = "Sicil No";
            this.ItemForSicilNo.TextSize = new System.Drawing.Size(64, 13);
            // 
            // SicilNoTextEditRenvivel
            // 
            this.SicilNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "SicilNo", true));
            this.SicilNoTextEditRenvivel.Location = new System.Drawing.Point(637, 82);
            this.SicilNoTextEditRenvivel.Name = "SicilNoTextEditRenvivel";
            this.SicilNoTextEditRenvivel.Size = new System.Drawing.Size(188, 20);
            this.SicilNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SicilNoTextEditRenvivel.TabIndex = 20;
            // 
            // ItemForNaceKodu
            // 
            this.ItemForNaceKodu.Control = this.NaceKoduTextEditRenvivel;
            this.ItemForNaceKodu.Location = new System.Drawing.Point(537, 54);
            this.ItemForNaceKodu.Name = "ItemForNaceKodu";
            this.ItemForNaceKodu.Size = new System.Drawing.Size(268, 24);
            this.ItemForNaceKodu.Text = "Nace Kodu";
            this.ItemForNaceKodu.TextSize = new System.Drawing.Size(64, 13);
            // 
            // NaceKoduTextEditRenvivel
            // 
            this.NaceKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "NaceKodu", true));
            this.NaceKoduTextEditRenvivel.Location = new System.Drawing.Point(637, 112);
            this.NaceKoduTextEditRenvivel.Name = "NaceKoduTextEditRenvivel";
            this.NaceKoduTextEditRenvivel.Size = new System.Drawing.Size(188, 20);
            this.NaceKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.NaceKoduTextEditRenvivel.TabIndex = 22;
            // 
            // ItemForVergiDairesi
            // 
            this.ItemForVergiDairesi.Control = this.VergiDairesiTextEditRenvivel;
            this.ItemForVergiDairesi.Location = new System.Drawing.Point(268, 54);
            this.ItemForVergiDairesi.Name = "ItemForVergiDairesi";
            this.ItemForVergiDairesi.Size = new System.Drawing.Size(269, 24);
            this.ItemForVergiDairesi.Text = "Vergi Dairesi";
            this.ItemForVergiDairesi.TextSize = new System.Drawing.Size(64, 13);
            // 
            // VergiDairesiTextEditRenvivel
            // 
            this.VergiDairesiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "VergiDairesi", true));
            this.VergiDairesiTextEditRenvivel.Location = new System.Drawing.Point(368, 112);
            this.VergiDairesiTextEditRenvivel.Name = "VergiDairesiTextEditRenvivel";
            this.VergiDairesiTextEditRenvivel.Size = new System.Drawing.Size(189, 20);
            this.VergiDairesiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.VergiDairesiTextEditRenvivel.TabIndex = 23;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup3.CaptionImageOptions.Image")));
            this.layoutControlGroup3.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 136);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(829, 178);
            this.layoutControlGroup3.Text = "Adres Bilgileri";
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(397, 120);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSirketAdresCaddeAdi,
            this.ItemForEFaturaSirketAdresIl,
            this.ItemForEFaturaSirketAdresIlce,
            this.ItemForEFaturaSirketAdresUlke});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(397, 120);
            // 
            // ItemForEFaturaSirketAdresCaddeAdi
            // 
            this.ItemForEFaturaSirketAdresCaddeAdi.Control = this.EFaturaSirketAdresCaddeAdiTextEditRenvivel;
            this.ItemForEFaturaSirketAdresCaddeAdi.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSirketAdresCaddeAdi.Name = "ItemForEFaturaSirketAdresCaddeAdi";
            this.ItemForEFaturaSirketAdresCaddeAdi.Size = new System.Drawing.Size(397, 24);
            this.ItemForEFaturaSirketAdresCaddeAdi.Text = "Cadde Adi";
            this.ItemForEFaturaSirketAdresCaddeAdi.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresCaddeAdiTextEditRenvivel
            // 
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.CaddeAdi", true));
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.Location = new System.Drawing.Point(100, 194);
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.Name = "EFaturaSirketAdresCaddeAdiTextEditRenvivel";
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.TabIndex = 8;
            // 
            // ItemForEFaturaSirketAdresIl
            // 
            this.ItemForEFaturaSirketAdresIl.Control = this.EFaturaSirketAdresIlTextEditRenvivel;
            this.ItemForEFaturaSirketAdresIl.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSirketAdresIl.Name = "ItemForEFaturaSirketAdresIl";
            this.ItemForEFaturaSirketAdresIl.OptionsTableLayoutItem.ColumnIndex = 1;
            this.ItemForEFaturaSirketAdresIl.OptionsTableLayoutItem.RowIndex = 1;
            this.ItemForEFaturaSirketAdresIl.Size = new System.Drawing.Size(397, 24);
            this.ItemForEFaturaSirketAdresIl.Text = "Il";
            this.ItemForEFaturaSirketAdresIl.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresIlTextEditRenvivel
            // 
            this.EFaturaSirketAdresIlTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.Il", true));
            this.EFaturaSirketAdresIlTextEditRenvivel.Location = new System.Drawing.Point(100, 218);
            this.EFaturaSirketAdresIlTextEditRenvivel.Name = "EFaturaSirketAdresIlTextEditRenvivel";
            this.EFaturaSirketAdresIlTextEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.EFaturaSirketAdresIlTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresIlTextEditRenvivel.TabIndex = 10;
            // 
            // ItemForEFaturaSirketAdresIlce
            // 
            this.ItemForEFaturaSirketAdresIlce.Control = this.EFaturaSirketAdresIlceTextEditRenvivel;
            this.ItemForEFaturaSirketAdresIlce.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSirketAdresIlce.Name = "ItemForEFaturaSirketAdresIlce";
            this.ItemForEFaturaSirketAdresIlce.OptionsTableLayoutItem.RowIndex = 2;
            this.ItemForEFaturaSirketAdresIlce.Size = new System.Drawing.Size(397, 24);
            this.ItemForEFaturaSirketAdresIlce.Text = "Ilce";
            this.ItemForEFaturaSirketAdresIlce.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresIlceTextEditRenvivel
            // 
            this.EFaturaSirketAdresIlceTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.Ilce", true));
            this.EFaturaSirketAdresIlceTextEditRenvivel.Location = new System.Drawing.Point(100, 242);
            this.EFaturaSirketAdresIlceTextEditRenvivel.Name = "EFaturaSirketAdresIlceTextEditRenvivel";
            this.EFaturaSirketAdresIlceTextEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.EFaturaSirketAdresIlceTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresIlceTextEditRenvivel.TabIndex = 11;
            // 
            // ItemForEFaturaSirketAdresUlke
            // 
            this.ItemForEFaturaSirketAdresUlke.Control = this.EFaturaSirketAdresUlkeTextEditRenvivel;
            this.ItemForEFaturaSirketAdresUlke.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSirketAdresUlke.Name = "ItemForEFaturaSirketAdresUlke";
            this.ItemForEFaturaSirketAdresUlke.OptionsTableLayoutItem.ColumnIndex = 1;
            this.ItemForEFaturaSirketAdresUlke.OptionsTableLayoutItem.RowIndex = 2;
            this.ItemForEFaturaSirketAdresUlke.Size = new System.Drawing.Size(397, 48);
            this.ItemForEFaturaSirketAdresUlke.Text = "Ulke";
            this.ItemForEFaturaSirketAdresUlke.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresUlkeTextEditRenvivel
            // 
            this.EFaturaSirketAdresUlkeTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.Ulke", true));
            this.EFaturaSirketAdresUlkeTextEditRenvivel.Location = new System.Drawing.Point(100, 266);
            this.EFaturaSirketAdresUlkeTextEditRenvivel.Name = "EFaturaSirketAdresUlkeTextEditRenvivel";
            this.EFaturaSirketAdresUlkeTextEditRenvivel.Size = new System.Drawing.Size(317, 20);
            this.EFaturaSirketAdresUlkeTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresUlkeTextEditRenvivel.TabIndex = 12;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForEFaturaSirketAdresBinaNo,
            this.ItemForEFaturaSirketAdresPostaKodu,
            this.ItemForEFaturaSirketAdresKapiNo,
            this.ItemForEFaturaSirketAdresMevkii,
            this.ItemForEFaturaSirketAdresBinaAdi});
            this.layoutControlGroup7.Location = new System.Drawing.Point(397, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(408, 120);
            // 
            // ItemForEFaturaSirketAdresBinaNo
            // 
            this.ItemForEFaturaSirketAdresBinaNo.Control = this.EFaturaSirketAdresBinaNoTextEditRenvivel;
            this.ItemForEFaturaSirketAdresBinaNo.Location = new System.Drawing.Point(0, 24);
            this.ItemForEFaturaSirketAdresBinaNo.Name = "ItemForEFaturaSirketAdresBinaNo";
            this.ItemForEFaturaSirketAdresBinaNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.ItemForEFaturaSirketAdresBinaNo.OptionsTableLayoutItem.RowIndex = 1;
            this.ItemForEFaturaSirketAdresBinaNo.Size = new System.Drawing.Size(408, 24);
            this.ItemForEFaturaSirketAdresBinaNo.Text = "Bina No";
            this.ItemForEFaturaSirketAdresBinaNo.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresBinaNoTextEditRenvivel
            // 
            this.EFaturaSirketAdresBinaNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.BinaNo", true));
            this.EFaturaSirketAdresBinaNoTextEditRenvivel.Location = new System.Drawing.Point(497, 218);
            this.EFaturaSirketAdresBinaNoTextEditRenvivel.Name = "EFaturaSirketAdresBinaNoTextEditRenvivel";
            this.EFaturaSirketAdresBinaNoTextEditRenvivel.Size = new System.Drawing.Size(328, 20);
            this.EFaturaSirketAdresBinaNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresBinaNoTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForEFaturaSirketAdresPostaKodu
            // 
            this.ItemForEFaturaSirketAdresPostaKodu.Control = this.EFaturaSirketAdresPostaKoduTextEditRenvivel;
            this.ItemForEFaturaSirketAdresPostaKodu.Location = new System.Drawing.Point(0, 96);
            this.ItemForEFaturaSirketAdresPostaKodu.Name = "ItemForEFaturaSirketAdresPostaKodu";
            this.ItemForEFaturaSirketAdresPostaKodu.OptionsTableLayoutItem.RowIndex = 2;
            this.ItemForEFaturaSirketAdresPostaKodu.Size = new System.Drawing.Size(408, 24);
            this.ItemForEFaturaSirketAdresPostaKodu.Text = "Posta Kodu";
            this.ItemForEFaturaSirketAdresPostaKodu.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresPostaKoduTextEditRenvivel
            // 
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.PostaKodu", true));
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel.Location = new System.Drawing.Point(497, 290);
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel.Name = "EFaturaSirketAdresPostaKoduTextEditRenvivel";
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel.Size = new System.Drawing.Size(328, 20);
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresPostaKoduTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForEFaturaSirketAdresKapiNo
            // 
            this.ItemForEFaturaSirketAdresKapiNo.Control = this.EFaturaSirketAdresKapiNoTextEditRenvivel;
            this.ItemForEFaturaSirketAdresKapiNo.Location = new System.Drawing.Point(0, 72);
            this.ItemForEFaturaSirketAdresKapiNo.Name = "ItemForEFaturaSirketAdresKapiNo";
            this.ItemForEFaturaSirketAdresKapiNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.ItemForEFaturaSirketAdresKapiNo.Size = new System.Drawing.Size(408, 24);
            this.ItemForEFaturaSirketAdresKapiNo.Text = "Kapi No";
            this.ItemForEFaturaSirketAdresKapiNo.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresKapiNoTextEditRenvivel
            // 
            this.EFaturaSirketAdresKapiNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.KapiNo", true));
            this.EFaturaSirketAdresKapiNoTextEditRenvivel.Location = new System.Drawing.Point(497, 266);
            this.EFaturaSirketAdresKapiNoTextEditRenvivel.Name = "EFaturaSirketAdresKapiNoTextEditRenvivel";
            this.EFaturaSirketAdresKapiNoTextEditRenvivel.Size = new System.Drawing.Size(328, 20);
            this.EFaturaSirketAdresKapiNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresKapiNoTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForEFaturaSirketAdresMevkii
            // 
            this.ItemForEFaturaSirketAdresMevkii.Control = this.EFaturaSirketAdresMevkiiTextEditRenvivel;
            this.ItemForEFaturaSirketAdresMevkii.Location = new System.Drawing.Point(0, 0);
            this.ItemForEFaturaSirketAdresMevkii.Name = "ItemForEFaturaSirketAdresMevkii";
            this.ItemForEFaturaSirketAdresMevkii.Size = new System.Drawing.Size(408, 24);
            this.ItemForEFaturaSirketAdresMevkii.Text = "Mevkii";
            this.ItemForEFaturaSirketAdresMevkii.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresMevkiiTextEditRenvivel
            // 
            this.EFaturaSirketAdresMevkiiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.Mevkii", true));
            this.EFaturaSirketAdresMevkiiTextEditRenvivel.Location = new System.Drawing.Point(497, 194);
            this.EFaturaSirketAdresMevkiiTextEditRenvivel.Name = "EFaturaSirketAdresMevkiiTextEditRenvivel";
            this.EFaturaSirketAdresMevkiiTextEditRenvivel.Size = new System.Drawing.Size(328, 20);
            this.EFaturaSirketAdresMevkiiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresMevkiiTextEditRenvivel.TabIndex = 4;
            // 
            // ItemForEFaturaSirketAdresBinaAdi
            // 
            this.ItemForEFaturaSirketAdresBinaAdi.Control = this.EFaturaSirketAdresBinaAdiTextEditRenvivel;
            this.ItemForEFaturaSirketAdresBinaAdi.Location = new System.Drawing.Point(0, 48);
            this.ItemForEFaturaSirketAdresBinaAdi.Name = "ItemForEFaturaSirketAdresBinaAdi";
            this.ItemForEFaturaSirketAdresBinaAdi.OptionsTableLayoutItem.RowIndex = 1;
            this.ItemForEFaturaSirketAdresBinaAdi.Size = new System.Drawing.Size(408, 24);
            this.ItemForEFaturaSirketAdresBinaAdi.Text = "Bina Adi";
            this.ItemForEFaturaSirketAdresBinaAdi.TextSize = new System.Drawing.Size(64, 13);
            // 
            // EFaturaSirketAdresBinaAdiTextEditRenvivel
            // 
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "EFaturaSirketAdres.BinaAdi", true));
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel.Location = new System.Drawing.Point(497, 242);
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel.Name = "EFaturaSirketAdresBinaAdiTextEditRenvivel";
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel.Size = new System.Drawing.Size(328, 20);
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EFaturaSirketAdresBinaAdiTextEditRenvivel.TabIndex = 7;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("layoutControlGroup9.CaptionImageOptions.Image")));
            this.layoutControlGroup9.GroupStyle = DevExpress.Utils.GroupStyle.Card;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKullaniciKodu,
            this.ItemForKullaniciSifre});
            this.layoutControlGroup9.Location = new System.Drawing.Point(476, 314);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(353, 106);
            this.layoutControlGroup9.Text = "Kullanıcı Bilgileri";
            // 
            // ItemForKullaniciKodu
            // 
            this.ItemForKullaniciKodu.Control = this.KullaniciKoduTextEditRenvivel;
            this.ItemForKullaniciKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKullaniciKodu.Name = "ItemForKullaniciKodu";
            this.ItemForKullaniciKodu.Size = new System.Drawing.Size(329, 24);
            this.ItemForKullaniciKodu.Text = "Kullanici Kodu";
            this.ItemForKullaniciKodu.TextSize = new System.Drawing.Size(64, 13);
            // 
            // KullaniciKoduTextEditRenvivel
            // 
            this.KullaniciKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "KullaniciKodu", true));
            this.KullaniciKoduTextEditRenvivel.Location = new System.Drawing.Point(576, 372);
            this.KullaniciKoduTextEditRenvivel.Name = "KullaniciKoduTextEditRenvivel";
            this.KullaniciKoduTextEditRenvivel.Size = new System.Drawing.Size(249, 20);
            this.KullaniciKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciKoduTextEditRenvivel.TabIndex = 24;
            // 
            // ItemForKullaniciSifre
            // 
            this.ItemForKullaniciSifre.Control = this.KullaniciSifreTextEditRenvivel;
            this.ItemForKullaniciSifre.Location = new System.Drawing.Point(0, 24);
            this.ItemForKullaniciSifre.Name = "ItemForKullaniciSifre";
            this.ItemForKullaniciSifre.Size = new System.Drawing.Size(329, 24);
            this.ItemForKullaniciSifre.Text = "Kullanici Sifre";
            this.ItemForKullaniciSifre.TextSize = new System.Drawing.Size(64, 13);
            // 
            // KullaniciSifreTextEditRenvivel
            // 
            this.KullaniciSifreTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.eFaturaSirketBindingSource, "KullaniciSifre", true));
            this.KullaniciSifreTextEditRenvivel.Location = new System.Drawing.Point(576, 396);
            this.KullaniciSifreTextEditRenvivel.Name = "KullaniciSifreTextEditRenvivel";
            this.KullaniciSifreTextEditRenvivel.Size = new System.Drawing.Size(249, 20);
            this.KullaniciSifreTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KullaniciSifreTextEditRenvivel.TabIndex = 25;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(476, 420);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(353, 88);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmEFaturaSirketTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 648);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmEFaturaSirketTanim.IconOptions.Icon")));
            this.Name = "FrmEFaturaSirketTanim";
            this.Text = "FrmEFaturaSirketTanim";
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
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimTelefonTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eFaturaSirketBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimFaxTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimMailTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimWebSitesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimWebSitesiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketIletisimEtiket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketIletisimEtiketTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSirketUnvani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SirketUnvaniTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMersisNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MersisNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSicilNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SicilNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNaceKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NaceKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVergiDairesi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VergiDairesiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresCaddeAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresCaddeAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresIl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresIlTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresIlce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresIlceTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresUlke)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresUlkeTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresBinaNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresBinaNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresPostaKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresPostaKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresKapiNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresKapiNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresMevkii)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresMevkiiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEFaturaSirketAdresBinaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EFaturaSirketAdresBinaAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKullaniciSifre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KullaniciSifreTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
