namespace Velrevex.Onburo
{
    partial class AcentaTanim
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcentaTanim));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.KoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.acentaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mTekMusteri1 = new Velrevex.Base.Components.MTekMusteri();
            this.ItemForFormulId = new DevExpress.XtraLayout.LayoutControlItem();
            this.FormulIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForTumBilbordId = new DevExpress.XtraLayout.LayoutControlItem();
            this.TumBilbordIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForKTumBilbordId = new DevExpress.XtraLayout.LayoutControlItem();
            this.KTumBilbordIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMerkezAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.MerkezAcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForOnbReferansId = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnbReferansIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForSchauinslandKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.SchauinslandKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAvansOrani = new DevExpress.XtraLayout.LayoutControlItem();
            this.AvansOraniTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOdemeHatirlatma = new DevExpress.XtraLayout.LayoutControlItem();
            this.OdemeHatirlatmaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMinGeceleme = new DevExpress.XtraLayout.LayoutControlItem();
            this.MinGecelemeTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForVoucherAdet = new DevExpress.XtraLayout.LayoutControlItem();
            this.VoucherAdetTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDisKomisyon = new DevExpress.XtraLayout.LayoutControlItem();
            this.DisKomisyonTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForKonaklamaVergiTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.KonaklamaVergiTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMunferit = new DevExpress.XtraLayout.LayoutControlItem();
            this.MunferitCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForOnlineAcenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.OnlineAcentaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForTumFat = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel1 = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPasif = new DevExpress.XtraLayout.LayoutControlItem();
            this.PasifCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForEnDusukFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.EnDusukFiyatCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForReznoVoucher = new DevExpress.XtraLayout.LayoutControlItem();
            this.ReznoVoucherCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForAfetAcenta = new DevExpress.XtraLayout.LayoutControlItem();
            this.AfetAcentaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForPerformansKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.PerformansKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.innerAutoGeneratedGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAcenteBavelEk = new DevExpress.XtraLayout.LayoutControlItem();
            this.AcenteBavelEkBavelBilgi = new Velrevex.Base.Components.UserContol.BavelBilgi();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAcenteHeskodlar = new DevExpress.XtraLayout.LayoutControlItem();
            this.AcenteHeskodlarOnburoHesapKodlari = new Velrevex.Base.Components.UserContol.OnburoHesapKodlari();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btncariaktar = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBreakDownAcentalar = new DevExpress.XtraLayout.LayoutControlItem();
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance = new Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.otoProformaTanimUC1 = new Velrevex.Base.Components.UserContol.OtoProformaTanimUC();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.OnlineWebAdresiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForOnlineWebAdresi = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFormulId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormulIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTumBilbordId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TumBilbordIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKTumBilbordId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KTumBilbordIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMerkezAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MerkezAcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSchauinslandKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchauinslandKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAvansOrani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvansOraniTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdemeHatirlatma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdemeHatirlatmaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinGeceleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinGecelemeTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVoucherAdet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherAdetTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDisKomisyon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisKomisyonTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaVergiTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaVergiTipComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMunferit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MunferitCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineAcenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineAcentaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTumFat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnDusukFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnDusukFiyatCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReznoVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReznoVoucherCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfetAcenta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfetAcentaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPerformansKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerformansKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerAutoGeneratedGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcenteBavelEk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcenteHeskodlar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakDownAcentalar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakDownAcentalarVelrevexEditableGridviewInheritance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineWebAdresiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineWebAdresi)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.velrevexDataLayoutControl1.Controls.Add(this.otoProformaTanimUC1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btncariaktar);
            this.velrevexDataLayoutControl1.Controls.Add(this.KoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.mTekMusteri1);
            this.velrevexDataLayoutControl1.Controls.Add(this.AcenteBavelEkBavelBilgi);
            this.velrevexDataLayoutControl1.Controls.Add(this.TumBilbordIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AcenteHeskodlarOnburoHesapKodlari);
            this.velrevexDataLayoutControl1.Controls.Add(this.FormulIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnlineAcentaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.VoucherAdetTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnbReferansIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.BreakDownAcentalarVelrevexEditableGridviewInheritance);
            this.velrevexDataLayoutControl1.Controls.Add(this.MerkezAcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KTumBilbordIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AvansOraniTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OdemeHatirlatmaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SchauinslandKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MinGecelemeTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MunferitCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PasifCheckEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.EnDusukFiyatCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DisKomisyonTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.ReznoVoucherCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KonaklamaVergiTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.PerformansKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.AfetAcentaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.OnlineWebAdresiTextEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.acentaBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(950, 126, 650, 616);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(932, 613);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(915, 667);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 613);
            this.pcNavigation.Size = new System.Drawing.Size(932, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(928, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 644);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 82);
            this.dockbtn.Size = new System.Drawing.Size(932, 82);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(926, 52);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(926, 52);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(915, 667);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup3;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(915, 667);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3,
            this.innerAutoGeneratedGroup1,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.layoutControlGroup7});
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(891, 620);
            this.layoutControlGroup3.Text = "Genel Bilgiler";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForKodu,
            this.ItemForAdi,
            this.layoutControlItem1,
            this.ItemForFormulId,
            this.ItemForTumBilbordId,
            this.ItemForKTumBilbordId,
            this.ItemForMerkezAcentaId,
            this.ItemForOnbReferansId,
            this.ItemForSchauinslandKodu,
            this.ItemForAvansOrani,
            this.ItemForOdemeHatirlatma,
            this.ItemForMinGeceleme,
            this.ItemForVoucherAdet,
            this.ItemForDisKomisyon,
            this.ItemForKonaklamaVergiTip,
            this.emptySpaceItem5,
            this.layoutControlGroup9,
            this.ItemForPerformansKodu,
            this.ItemForOnlineWebAdresi});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(891, 620);
            this.layoutControlGroup8.Text = "Acenta Bilgileri";
            // 
            // ItemForKodu
            // 
            this.ItemForKodu.Control = this.KoduTextEditRenvivel;
            this.ItemForKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForKodu.MaxSize = new System.Drawing.Size(180, 24);
            this.ItemForKodu.MinSize = new System.Drawing.Size(103, 24);
            this.ItemForKodu.Name = "ItemForKodu";
            this.ItemForKodu.Size = new System.Drawing.Size(867, 24);
            this.ItemForKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKodu.Text = "Kodu";
            this.ItemForKodu.TextSize = new System.Drawing.Size(95, 13);
            // 
            // KoduTextEditRenvivel
            // 
            this.KoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "Kodu", true));
            this.KoduTextEditRenvivel.Location = new System.Drawing.Point(133, 16);
            this.KoduTextEditRenvivel.Name = "KoduTextEditRenvivel";
            this.KoduTextEditRenvivel.Size = new System.Drawing.Size(69, 20);
            this.KoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KoduTextEditRenvivel.TabIndex = 4;
            // 
            // acentaBindingSource
            // 
            this.acentaBindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.Acenta);
            // 
            // ItemForAdi
            // 
            this.ItemForAdi.Control = this.AdiTextEditRenvivel;
            this.ItemForAdi.Location = new System.Drawing.Point(0, 24);
            this.ItemForAdi.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForAdi.MinSize = new System.Drawing.Size(96, 24);
            this.ItemForAdi.Name = "ItemForAdi";
            this.ItemForAdi.Size = new System.Drawing.Size(867, 24);
            this.ItemForAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAdi.Text = "Adi";
            this.ItemForAdi.TextSize = new System.Drawing.Size(95, 13);
            // 
            // AdiTextEditRenvivel
            // 
            this.AdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "Adi", true));
            this.AdiTextEditRenvivel.Location = new System.Drawing.Point(133, 40);
            this.AdiTextEditRenvivel.Name = "AdiTextEditRenvivel";
            this.AdiTextEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.AdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdiTextEditRenvivel.TabIndex = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mTekMusteri1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(500, 28);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(500, 28);
            this.layoutControlItem1.Name = "ItemForMusteri";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 2, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(867, 28);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.StartNewLine = true;
            this.layoutControlItem1.Text = "Profil";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(95, 13);
            // 
            // mTekMusteri1
            // 
            this.mTekMusteri1.bos = false;
            this.mTekMusteri1.DataBindings.Add(new System.Windows.Forms.Binding("TekModelapo", this.acentaBindingSource, "Musteri", true));
            this.mTekMusteri1.Location = new System.Drawing.Point(131, 64);
            this.mTekMusteri1.musteri = null;
            this.mTekMusteri1.Name = "mTekMusteri1";
            this.mTekMusteri1.sira = 0;
            this.mTekMusteri1.Size = new System.Drawing.Size(391, 24);
            this.mTekMusteri1.TabIndex = 20;
            this.mTekMusteri1.TekModel = null;
            this.mTekMusteri1.TekModelapo = null;
            // 
            // ItemForFormulId
            // 
            this.ItemForFormulId.Control = this.FormulIdLookUpEditRenvivel;
            this.ItemForFormulId.Location = new System.Drawing.Point(0, 76);
            this.ItemForFormulId.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForFormulId.MinSize = new System.Drawing.Size(96, 24);
            this.ItemForFormulId.Name = "ItemForFormulId";
            this.ItemForFormulId.Size = new System.Drawing.Size(867, 24);
            this.ItemForFormulId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForFormulId.Text = "Formul";
            this.ItemForFormulId.TextSize = new System.Drawing.Size(95, 13);
            // 
            // FormulIdLookUpEditRenvivel
            // 
            this.FormulIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "FormulId", true));
            this.FormulIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.FormulIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 92);
            this.FormulIdLookUpEditRenvivel.Name = "FormulIdLookUpEditRenvivel";
            this.FormulIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.FormulIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FormulIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.FormulIdLookUpEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.FormulIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.FormulIdLookUpEditRenvivel.TabIndex = 24;
            // 
            // ItemForTumBilbordId
            // 
            this.ItemForTumBilbordId.Control = this.TumBilbordIdLookUpEditRenvivel;
            this.ItemForTumBilbordId.Location = new System.Drawing.Point(0, 100);
            this.ItemForTumBilbordId.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForTumBilbordId.MinSize = new System.Drawing.Size(96, 24);
            this.ItemForTumBilbordId.Name = "ItemForTumBilbordId";
            this.ItemForTumBilbordId.Size = new System.Drawing.Size(867, 24);
            this.ItemForTumBilbordId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForTumBilbordId.Text = "Bilboard";
            this.ItemForTumBilbordId.TextSize = new System.Drawing.Size(95, 13);
            // 
            // TumBilbordIdLookUpEditRenvivel
            // 
            this.TumBilbordIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "TumBilbordId", true));
            this.TumBilbordIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.TumBilbordIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 116);
            this.TumBilbordIdLookUpEditRenvivel.Name = "TumBilbordIdLookUpEditRenvivel";
            this.TumBilbordIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.TumBilbordIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TumBilbordIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.TumBilbordIdLookUpEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.TumBilbordIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TumBilbordIdLookUpEditRenvivel.TabIndex = 22;
            // 
            // ItemForKTumBilbordId
            // 
            this.ItemForKTumBilbordId.Control = this.KTumBilbordIdLookUpEditRenvivel;
            this.ItemForKTumBilbordId.Location = new System.Drawing.Point(0, 124);
            this.ItemForKTumBilbordId.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForKTumBilbordId.MinSize = new System.Drawing.Size(161, 24);
            this.ItemForKTumBilbordId.Name = "ItemForKTumBilbordId";
            this.ItemForKTumBilbordId.Size = new System.Drawing.Size(867, 24);
            this.ItemForKTumBilbordId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKTumBilbordId.Text = "Kontenjan";
            this.ItemForKTumBilbordId.TextSize = new System.Drawing.Size(95, 13);
            // 
            // KTumBilbordIdLookUpEditRenvivel
            // 
            this.KTumBilbordIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "KTumBilbordId", true));
            this.KTumBilbordIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.KTumBilbordIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 140);
            this.KTumBilbordIdLookUpEditRenvivel.Name = "KTumBilbordIdLookUpEditRenvivel";
            this.KTumBilbordIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KTumBilbordIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KTumBilbordIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.KTumBilbordIdLookUpEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.KTumBilbordIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KTumBilbordIdLookUpEditRenvivel.TabIndex = 31;
            // 
            // ItemForMerkezAcentaId
            // 
            this.ItemForMerkezAcentaId.Control = this.MerkezAcentaIdLookUpEditRenvivel;
            this.ItemForMerkezAcentaId.Location = new System.Drawing.Point(0, 148);
            this.ItemForMerkezAcentaId.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForMerkezAcentaId.MinSize = new System.Drawing.Size(137, 24);
            this.ItemForMerkezAcentaId.Name = "ItemForMerkezAcentaId";
            this.ItemForMerkezAcentaId.Size = new System.Drawing.Size(867, 24);
            this.ItemForMerkezAcentaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMerkezAcentaId.Text = "Merkez Acenta";
            this.ItemForMerkezAcentaId.TextSize = new System.Drawing.Size(95, 13);
            // 
            // MerkezAcentaIdLookUpEditRenvivel
            // 
            this.MerkezAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "MerkezAcentaId", true));
            this.MerkezAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.MerkezAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 164);
            this.MerkezAcentaIdLookUpEditRenvivel.Name = "MerkezAcentaIdLookUpEditRenvivel";
            this.MerkezAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MerkezAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MerkezAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.MerkezAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.MerkezAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MerkezAcentaIdLookUpEditRenvivel.TabIndex = 30;
            // 
            // ItemForOnbReferansId
            // 
            this.ItemForOnbReferansId.Control = this.OnbReferansIdLookUpEditRenvivel;
            this.ItemForOnbReferansId.Location = new System.Drawing.Point(0, 172);
            this.ItemForOnbReferansId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForOnbReferansId.MinSize = new System.Drawing.Size(131, 24);
            this.ItemForOnbReferansId.Name = "ItemForOnbReferansId";
            this.ItemForOnbReferansId.Size = new System.Drawing.Size(867, 24);
            this.ItemForOnbReferansId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnbReferansId.Text = "Referans";
            this.ItemForOnbReferansId.TextSize = new System.Drawing.Size(95, 13);
            this.ItemForOnbReferansId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // OnbReferansIdLookUpEditRenvivel
            // 
            this.OnbReferansIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "OnbReferansId", true));
            this.OnbReferansIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.OnbReferansIdLookUpEditRenvivel.Location = new System.Drawing.Point(133, 188);
            this.OnbReferansIdLookUpEditRenvivel.Name = "OnbReferansIdLookUpEditRenvivel";
            this.OnbReferansIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OnbReferansIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.OnbReferansIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.OnbReferansIdLookUpEditRenvivel.Size = new System.Drawing.Size(139, 20);
            this.OnbReferansIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnbReferansIdLookUpEditRenvivel.TabIndex = 27;
            // 
            // ItemForSchauinslandKodu
            // 
            this.ItemForSchauinslandKodu.Control = this.SchauinslandKoduTextEditRenvivel;
            this.ItemForSchauinslandKodu.Location = new System.Drawing.Point(0, 196);
            this.ItemForSchauinslandKodu.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForSchauinslandKodu.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForSchauinslandKodu.Name = "ItemForSchauinslandKodu";
            this.ItemForSchauinslandKodu.Size = new System.Drawing.Size(867, 24);
            this.ItemForSchauinslandKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForSchauinslandKodu.Text = "Schauinsland Kodu";
            this.ItemForSchauinslandKodu.TextSize = new System.Drawing.Size(95, 13);
            // 
            // SchauinslandKoduTextEditRenvivel
            // 
            this.SchauinslandKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "SchauinslandKodu", true));
            this.SchauinslandKoduTextEditRenvivel.Location = new System.Drawing.Point(133, 212);
            this.SchauinslandKoduTextEditRenvivel.Name = "SchauinslandKoduTextEditRenvivel";
            this.SchauinslandKoduTextEditRenvivel.Size = new System.Drawing.Size(139, 20);
            this.SchauinslandKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SchauinslandKoduTextEditRenvivel.TabIndex = 35;
            // 
            // ItemForAvansOrani
            // 
            this.ItemForAvansOrani.Control = this.AvansOraniTextEditRenvivel;
            this.ItemForAvansOrani.Location = new System.Drawing.Point(152, 220);
            this.ItemForAvansOrani.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForAvansOrani.MinSize = new System.Drawing.Size(137, 24);
            this.ItemForAvansOrani.Name = "ItemForAvansOrani";
            this.ItemForAvansOrani.Size = new System.Drawing.Size(150, 24);
            this.ItemForAvansOrani.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForAvansOrani.Text = "Avans Oranı %";
            this.ItemForAvansOrani.TextSize = new System.Drawing.Size(95, 13);
            // 
            // AvansOraniTextEditRenvivel
            // 
            this.AvansOraniTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "AvansOrani", true));
            this.AvansOraniTextEditRenvivel.Location = new System.Drawing.Point(285, 236);
            this.AvansOraniTextEditRenvivel.MaximumSize = new System.Drawing.Size(247, 0);
            this.AvansOraniTextEditRenvivel.Name = "AvansOraniTextEditRenvivel";
            this.AvansOraniTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.AvansOraniTextEditRenvivel.Size = new System.Drawing.Size(39, 20);
            this.AvansOraniTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AvansOraniTextEditRenvivel.TabIndex = 32;
            // 
            // ItemForOdemeHatirlatma
            // 
            this.ItemForOdemeHatirlatma.Control = this.OdemeHatirlatmaTextEditRenvivel;
            this.ItemForOdemeHatirlatma.Location = new System.Drawing.Point(0, 220);
            this.ItemForOdemeHatirlatma.MaxSize = new System.Drawing.Size(152, 24);
            this.ItemForOdemeHatirlatma.MinSize = new System.Drawing.Size(152, 24);
            this.ItemForOdemeHatirlatma.Name = "ItemForOdemeHatirlatma";
            this.ItemForOdemeHatirlatma.Size = new System.Drawing.Size(152, 24);
            this.ItemForOdemeHatirlatma.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOdemeHatirlatma.Text = "Ödeme Hatırlatma";
            this.ItemForOdemeHatirlatma.TextSize = new System.Drawing.Size(95, 13);
            // 
            // OdemeHatirlatmaTextEditRenvivel
            // 
            this.OdemeHatirlatmaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "OdemeHatirlatma", true));
            this.OdemeHatirlatmaTextEditRenvivel.Location = new System.Drawing.Point(133, 236);
            this.OdemeHatirlatmaTextEditRenvivel.MaximumSize = new System.Drawing.Size(248, 0);
            this.OdemeHatirlatmaTextEditRenvivel.Name = "OdemeHatirlatmaTextEditRenvivel";
            this.OdemeHatirlatmaTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.OdemeHatirlatmaTextEditRenvivel.Size = new System.Drawing.Size(41, 20);
            this.OdemeHatirlatmaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OdemeHatirlatmaTextEditRenvivel.TabIndex = 33;
            // 
            // ItemForMinGeceleme
            // 
            this.ItemForMinGeceleme.Control = this.MinGecelemeTextEditRenvivel;
            this.ItemForMinGeceleme.Location = new System.Drawing.Point(302, 220);
            this.ItemForMinGeceleme.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForMinGeceleme.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForMinGeceleme.Name = "ItemForMinGeceleme";
            this.ItemForMinGeceleme.Size = new System.Drawing.Size(565, 24);
            this.ItemForMinGeceleme.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMinGeceleme.Text = "Min Geceleme";
            this.ItemForMinGeceleme.TextSize = new System.Drawing.Size(95, 13);
            // 
            // MinGecelemeTextEditRenvivel
            // 
            this.MinGecelemeTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "MinGeceleme", true));
            this.MinGecelemeTextEditRenvivel.Location = new System.Drawing.Point(435, 236);
            this.MinGecelemeTextEditRenvivel.Name = "MinGecelemeTextEditRenvivel";
            this.MinGecelemeTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MinGecelemeTextEditRenvivel.Size = new System.Drawing.Size(39, 20);
            this.MinGecelemeTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MinGecelemeTextEditRenvivel.TabIndex = 36;
            // 
            // ItemForVoucherAdet
            // 
            this.ItemForVoucherAdet.Control = this.VoucherAdetTextEditRenvivel;
            this.ItemForVoucherAdet.Location = new System.Drawing.Point(0, 244);
            this.ItemForVoucherAdet.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForVoucherAdet.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForVoucherAdet.Name = "ItemForVoucherAdet";
            this.ItemForVoucherAdet.Size = new System.Drawing.Size(269, 24);
            this.ItemForVoucherAdet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForVoucherAdet.Text = "Voucher Adet";
            this.ItemForVoucherAdet.TextSize = new System.Drawing.Size(95, 13);
            // 
            // VoucherAdetTextEditRenvivel
            // 
            this.VoucherAdetTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "VoucherAdet", true));
            this.VoucherAdetTextEditRenvivel.Location = new System.Drawing.Point(133, 260);
            this.VoucherAdetTextEditRenvivel.Name = "VoucherAdetTextEditRenvivel";
            this.VoucherAdetTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.VoucherAdetTextEditRenvivel.Size = new System.Drawing.Size(158, 20);
            this.VoucherAdetTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.VoucherAdetTextEditRenvivel.TabIndex = 26;
            // 
            // ItemForDisKomisyon
            // 
            this.ItemForDisKomisyon.Control = this.DisKomisyonTextEdit;
            this.ItemForDisKomisyon.Location = new System.Drawing.Point(0, 268);
            this.ItemForDisKomisyon.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForDisKomisyon.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForDisKomisyon.Name = "ItemForDisKomisyon";
            this.ItemForDisKomisyon.Size = new System.Drawing.Size(867, 24);
            this.ItemForDisKomisyon.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDisKomisyon.Text = "Dis Komisyon";
            this.ItemForDisKomisyon.TextSize = new System.Drawing.Size(95, 13);
            // 
            // DisKomisyonTextEdit
            // 
            this.DisKomisyonTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "DisKomisyon", true));
            this.DisKomisyonTextEdit.Location = new System.Drawing.Point(133, 284);
            this.DisKomisyonTextEdit.Name = "DisKomisyonTextEdit";
            this.DisKomisyonTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.DisKomisyonTextEdit.Size = new System.Drawing.Size(239, 20);
            this.DisKomisyonTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.DisKomisyonTextEdit.TabIndex = 39;
            // 
            // ItemForKonaklamaVergiTip
            // 
            this.ItemForKonaklamaVergiTip.Control = this.KonaklamaVergiTipComboBoxEditRenvivel;
            this.ItemForKonaklamaVergiTip.Location = new System.Drawing.Point(0, 292);
            this.ItemForKonaklamaVergiTip.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForKonaklamaVergiTip.MinSize = new System.Drawing.Size(161, 24);
            this.ItemForKonaklamaVergiTip.Name = "ItemForKonaklamaVergiTip";
            this.ItemForKonaklamaVergiTip.Size = new System.Drawing.Size(867, 24);
            this.ItemForKonaklamaVergiTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForKonaklamaVergiTip.Text = "Konaklama Vergi Tip";
            this.ItemForKonaklamaVergiTip.TextSize = new System.Drawing.Size(95, 13);
            this.ItemForKonaklamaVergiTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // KonaklamaVergiTipComboBoxEditRenvivel
            // 
            this.KonaklamaVergiTipComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "KonaklamaVergiTip", true));
            this.KonaklamaVergiTipComboBoxEditRenvivel.Location = new System.Drawing.Point(133, 308);
            this.KonaklamaVergiTipComboBoxEditRenvivel.Name = "KonaklamaVergiTipComboBoxEditRenvivel";
            this.KonaklamaVergiTipComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.KonaklamaVergiTipComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.KonaklamaVergiTipComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.KonaklamaVergiTipComboBoxEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.KonaklamaVergiTipComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KonaklamaVergiTipComboBoxEditRenvivel.TabIndex = 41;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(269, 244);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(598, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMunferit,
            this.ItemForOnlineAcenta,
            this.ItemForTumFat,
            this.ItemForPasif,
            this.ItemForEnDusukFiyat,
            this.ItemForReznoVoucher,
            this.ItemForAfetAcenta});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 364);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(867, 211);
            this.layoutControlGroup9.Text = "Ek Parametreler";
            // 
            // ItemForMunferit
            // 
            this.ItemForMunferit.Control = this.MunferitCheckEditRenvivel;
            this.ItemForMunferit.Location = new System.Drawing.Point(0, 0);
            this.ItemForMunferit.Name = "ItemForMunferit";
            this.ItemForMunferit.Size = new System.Drawing.Size(843, 24);
            this.ItemForMunferit.Text = "Munferit";
            this.ItemForMunferit.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMunferit.TextVisible = false;
            // 
            // MunferitCheckEditRenvivel
            // 
            this.MunferitCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "Munferit", true));
            this.MunferitCheckEditRenvivel.Location = new System.Drawing.Point(38, 413);
            this.MunferitCheckEditRenvivel.Name = "MunferitCheckEditRenvivel";
            this.MunferitCheckEditRenvivel.Properties.Caption = "Munferit";
            this.MunferitCheckEditRenvivel.Size = new System.Drawing.Size(839, 20);
            this.MunferitCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MunferitCheckEditRenvivel.TabIndex = 37;
            // 
            // ItemForOnlineAcenta
            // 
            this.ItemForOnlineAcenta.Control = this.OnlineAcentaCheckEditRenvivel;
            this.ItemForOnlineAcenta.Location = new System.Drawing.Point(0, 24);
            this.ItemForOnlineAcenta.Name = "ItemForOnlineAcenta";
            this.ItemForOnlineAcenta.Size = new System.Drawing.Size(843, 24);
            this.ItemForOnlineAcenta.Text = "Online Acenta";
            this.ItemForOnlineAcenta.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForOnlineAcenta.TextVisible = false;
            // 
            // OnlineAcentaCheckEditRenvivel
            // 
            this.OnlineAcentaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "OnlineAcenta", true));
            this.OnlineAcentaCheckEditRenvivel.Location = new System.Drawing.Point(38, 437);
            this.OnlineAcentaCheckEditRenvivel.Name = "OnlineAcentaCheckEditRenvivel";
            this.OnlineAcentaCheckEditRenvivel.Properties.Caption = "Online Rezervasyon Acentası";
            this.OnlineAcentaCheckEditRenvivel.Size = new System.Drawing.Size(839, 20);
            this.OnlineAcentaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnlineAcentaCheckEditRenvivel.TabIndex = 25;
            // 
            // ItemForTumFat
            // 
            this.ItemForTumFat.Control = this.PasifCheckEditRenvivel1;
            this.ItemForTumFat.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.ItemForTumFat.CustomizationFormText = "Pasif";
            this.ItemForTumFat.Location = new System.Drawing.Point(0, 48);
            this.ItemForTumFat.Name = "ItemForTumFat";
            this.ItemForTumFat.Size = new System.Drawing.Size(843, 24);
            this.ItemForTumFat.Text = "Tum Fatura Avans Virman";
            this.ItemForTumFat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForTumFat.TextVisible = false;
            // 
            // PasifCheckEditRenvivel1
            // 
            this.PasifCheckEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "TumFaturaVirman", true));
            this.PasifCheckEditRenvivel1.Location = new System.Drawing.Point(38, 461);
            this.PasifCheckEditRenvivel1.Name = "PasifCheckEditRenvivel1";
            this.PasifCheckEditRenvivel1.Properties.Caption = "Tum Fatura Avans Virman";
            this.PasifCheckEditRenvivel1.Size = new System.Drawing.Size(839, 20);
            this.PasifCheckEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel1.TabIndex = 6;
            // 
            // ItemForPasif
            // 
            this.ItemForPasif.Control = this.PasifCheckEditRenvivel;
            this.ItemForPasif.Location = new System.Drawing.Point(0, 72);
            this.ItemForPasif.MaxSize = new System.Drawing.Size(100, 23);
            this.ItemForPasif.MinSize = new System.Drawing.Size(50, 23);
            this.ItemForPasif.Name = "ItemForPasif";
            this.ItemForPasif.Size = new System.Drawing.Size(843, 23);
            this.ItemForPasif.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPasif.Text = "Pasif";
            this.ItemForPasif.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForPasif.TextVisible = false;
            // 
            // PasifCheckEditRenvivel
            // 
            this.PasifCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "Pasif", true));
            this.PasifCheckEditRenvivel.Location = new System.Drawing.Point(38, 485);
            this.PasifCheckEditRenvivel.Name = "PasifCheckEditRenvivel";
            this.PasifCheckEditRenvivel.Properties.Caption = "Pasif";
            this.PasifCheckEditRenvivel.Size = new System.Drawing.Size(96, 20);
            this.PasifCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PasifCheckEditRenvivel.TabIndex = 6;
            // 
            // ItemForEnDusukFiyat
            // 
            this.ItemForEnDusukFiyat.Control = this.EnDusukFiyatCheckEditRenvivel;
            this.ItemForEnDusukFiyat.Location = new System.Drawing.Point(0, 95);
            this.ItemForEnDusukFiyat.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForEnDusukFiyat.MinSize = new System.Drawing.Size(50, 23);
            this.ItemForEnDusukFiyat.Name = "ItemForEnDusukFiyat";
            this.ItemForEnDusukFiyat.Size = new System.Drawing.Size(843, 23);
            this.ItemForEnDusukFiyat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForEnDusukFiyat.Text = "En Dusuk Fiyat";
            this.ItemForEnDusukFiyat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForEnDusukFiyat.TextVisible = false;
            // 
            // EnDusukFiyatCheckEditRenvivel
            // 
            this.EnDusukFiyatCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "EnDusukFiyat", true));
            this.EnDusukFiyatCheckEditRenvivel.Location = new System.Drawing.Point(38, 508);
            this.EnDusukFiyatCheckEditRenvivel.Name = "EnDusukFiyatCheckEditRenvivel";
            this.EnDusukFiyatCheckEditRenvivel.Properties.Caption = "En Düşük Fiyat";
            this.EnDusukFiyatCheckEditRenvivel.Size = new System.Drawing.Size(146, 20);
            this.EnDusukFiyatCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EnDusukFiyatCheckEditRenvivel.TabIndex = 38;
            // 
            // ItemForReznoVoucher
            // 
            this.ItemForReznoVoucher.Control = this.ReznoVoucherCheckEditRenvivel;
            this.ItemForReznoVoucher.Location = new System.Drawing.Point(0, 118);
            this.ItemForReznoVoucher.Name = "ItemForReznoVoucher";
            this.ItemForReznoVoucher.Size = new System.Drawing.Size(843, 24);
            this.ItemForReznoVoucher.Text = "Rezno Voucher";
            this.ItemForReznoVoucher.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForReznoVoucher.TextVisible = false;
            // 
            // ReznoVoucherCheckEditRenvivel
            // 
            this.ReznoVoucherCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "ReznoVoucher", true));
            this.ReznoVoucherCheckEditRenvivel.Location = new System.Drawing.Point(38, 531);
            this.ReznoVoucherCheckEditRenvivel.Name = "ReznoVoucherCheckEditRenvivel";
            this.ReznoVoucherCheckEditRenvivel.Properties.Caption = "Rezervasyon Numarası Voucher Numarası Olarak Kullanılsın";
            this.ReznoVoucherCheckEditRenvivel.Size = new System.Drawing.Size(839, 20);
            this.ReznoVoucherCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.ReznoVoucherCheckEditRenvivel.TabIndex = 40;
            // 
            // ItemForAfetAcenta
            // 
            this.ItemForAfetAcenta.Control = this.AfetAcentaCheckEditRenvivel;
            this.ItemForAfetAcenta.Location = new System.Drawing.Point(0, 142);
            this.ItemForAfetAcenta.Name = "ItemForAfetAcenta";
            this.ItemForAfetAcenta.Size = new System.Drawing.Size(843, 24);
            this.ItemForAfetAcenta.Text = "Afet Acenta";
            this.ItemForAfetAcenta.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAfetAcenta.TextVisible = false;
            // 
            // AfetAcentaCheckEditRenvivel
            // 
            this.AfetAcentaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "AfetAcenta", true));
            this.AfetAcentaCheckEditRenvivel.Location = new System.Drawing.Point(38, 555);
            this.AfetAcentaCheckEditRenvivel.Name = "AfetAcentaCheckEditRenvivel";
            this.AfetAcentaCheckEditRenvivel.Properties.Caption = "Afet Acente";
            this.AfetAcentaCheckEditRenvivel.Size = new System.Drawing.Size(839, 20);
            this.AfetAcentaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AfetAcentaCheckEditRenvivel.TabIndex = 43;
            // 
            // ItemForPerformansKodu
            // 
            this.ItemForPerformansKodu.Control = this.PerformansKoduTextEditRenvivel;
            this.ItemForPerformansKodu.Location = new System.Drawing.Point(0, 316);
            this.ItemForPerformansKodu.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForPerformansKodu.MinSize = new System.Drawing.Size(161, 24);
            this.ItemForPerformansKodu.Name = "ItemForPerformansKodu";
            this.ItemForPerformansKodu.Size = new System.Drawing.Size(867, 24);
            this.ItemForPerformansKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForPerformansKodu.Text = "Performans Kodu";
            this.ItemForPerformansKodu.TextSize = new System.Drawing.Size(95, 13);
            // 
            // PerformansKoduTextEditRenvivel
            // 
            this.PerformansKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "PerformansKodu", true));
            this.PerformansKoduTextEditRenvivel.Location = new System.Drawing.Point(133, 332);
            this.PerformansKoduTextEditRenvivel.Name = "PerformansKoduTextEditRenvivel";
            this.PerformansKoduTextEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.PerformansKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.PerformansKoduTextEditRenvivel.TabIndex = 42;
            // 
            // innerAutoGeneratedGroup1
            // 
            this.innerAutoGeneratedGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAcenteBavelEk});
            this.innerAutoGeneratedGroup1.Location = new System.Drawing.Point(0, 0);
            this.innerAutoGeneratedGroup1.Name = "innerAutoGeneratedGroup1";
            this.innerAutoGeneratedGroup1.Size = new System.Drawing.Size(891, 620);
            this.innerAutoGeneratedGroup1.Text = "Bavel Bilgileri";
            // 
            // ItemForAcenteBavelEk
            // 
            this.ItemForAcenteBavelEk.Control = this.AcenteBavelEkBavelBilgi;
            this.ItemForAcenteBavelEk.Location = new System.Drawing.Point(0, 0);
            this.ItemForAcenteBavelEk.Name = "ItemForAcenteBavelEk";
            this.ItemForAcenteBavelEk.Size = new System.Drawing.Size(891, 620);
            this.ItemForAcenteBavelEk.StartNewLine = true;
            this.ItemForAcenteBavelEk.Text = "Acente Bavel Ek";
            this.ItemForAcenteBavelEk.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAcenteBavelEk.TextVisible = false;
            // 
            // AcenteBavelEkBavelBilgi
            // 
            this.AcenteBavelEkBavelBilgi.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceOzel", this.acentaBindingSource, "AcenteBavelEk", true));
            this.AcenteBavelEkBavelBilgi.DataSourceOzel = null;
            this.AcenteBavelEkBavelBilgi.Location = new System.Drawing.Point(14, -17);
            this.AcenteBavelEkBavelBilgi.Name = "AcenteBavelEkBavelBilgi";
            this.AcenteBavelEkBavelBilgi.Size = new System.Drawing.Size(887, 616);
            this.AcenteBavelEkBavelBilgi.TabIndex = 21;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAcenteHeskodlar,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(891, 620);
            this.layoutControlGroup5.Text = "Muhasebe Hesap Kodları";
            // 
            // ItemForAcenteHeskodlar
            // 
            this.ItemForAcenteHeskodlar.Control = this.AcenteHeskodlarOnburoHesapKodlari;
            this.ItemForAcenteHeskodlar.Location = new System.Drawing.Point(0, 26);
            this.ItemForAcenteHeskodlar.Name = "ItemForAcenteHeskodlar";
            this.ItemForAcenteHeskodlar.Size = new System.Drawing.Size(891, 594);
            this.ItemForAcenteHeskodlar.StartNewLine = true;
            this.ItemForAcenteHeskodlar.Text = "Acente Heskodlar";
            this.ItemForAcenteHeskodlar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAcenteHeskodlar.TextVisible = false;
            // 
            // AcenteHeskodlarOnburoHesapKodlari
            // 
            this.AcenteHeskodlarOnburoHesapKodlari.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceOzel", this.acentaBindingSource, "AcenteHeskodlar", true));
            this.AcenteHeskodlarOnburoHesapKodlari.DataSourceOzel = null;
            this.AcenteHeskodlarOnburoHesapKodlari.Location = new System.Drawing.Point(14, 9);
            this.AcenteHeskodlarOnburoHesapKodlari.Name = "AcenteHeskodlarOnburoHesapKodlari";
            this.AcenteHeskodlarOnburoHesapKodlari.Size = new System.Drawing.Size(887, 590);
            this.AcenteHeskodlarOnburoHesapKodlari.TabIndex = 23;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btncariaktar;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(609, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btncariaktar
            // 
            this.btncariaktar.AlternateIslem = false;
            this.btncariaktar.ButonActionIzin = null;
            this.btncariaktar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btncariaktar.ImageOptions.Image")));
            this.btncariaktar.InterfaceId = 0;
            this.btncariaktar.layoutitem = null;
            this.btncariaktar.Location = new System.Drawing.Point(14, -17);
            this.btncariaktar.Name = "btncariaktar";
            this.btncariaktar.Size = new System.Drawing.Size(605, 22);
            this.btncariaktar.StyleController = this.velrevexDataLayoutControl1;
            this.btncariaktar.TabIndex = 29;
            this.btncariaktar.TabloId = 0;
            this.btncariaktar.Text = "Cari Bilgilerini Profile Aktar";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(609, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(282, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBreakDownAcentalar});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(891, 620);
            this.layoutControlGroup6.Text = "BreakDown Dağılım";
            // 
            // ItemForBreakDownAcentalar
            // 
            this.ItemForBreakDownAcentalar.Control = this.BreakDownAcentalarVelrevexEditableGridviewInheritance;
            this.ItemForBreakDownAcentalar.Location = new System.Drawing.Point(0, 0);
            this.ItemForBreakDownAcentalar.Name = "ItemForBreakDownAcentalar";
            this.ItemForBreakDownAcentalar.Size = new System.Drawing.Size(891, 620);
            this.ItemForBreakDownAcentalar.StartNewLine = true;
            this.ItemForBreakDownAcentalar.Text = "Break Down Acentalar";
            this.ItemForBreakDownAcentalar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForBreakDownAcentalar.TextVisible = false;
            // 
            // BreakDownAcentalarVelrevexEditableGridviewInheritance
            // 
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.AnaGridLayoutControl = null;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.DataBindings.Add(new System.Windows.Forms.Binding("RenvivelDataSource", this.acentaBindingSource, "BreakDownAcentalar", true));
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.filtilkref = 0;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.Glink = null;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.GrafikAlanlar = null;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.GrafikController = null;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.Location = new System.Drawing.Point(14, -17);
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.MainView = this.gridView1;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.Name = "BreakDownAcentalarVelrevexEditableGridviewInheritance";
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.PreventDefaultValidateRow = false;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.RefFiltreAct = null;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.Repository = null;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.Size = new System.Drawing.Size(887, 616);
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.TabIndex = 28;
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.BreakDownAcentalarVelrevexEditableGridviewInheritance.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.BreakDownAcentalarVelrevexEditableGridviewInheritance;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.CustomizationFormText = "Otomatik Proforma";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(891, 620);
            this.layoutControlGroup7.Text = "Otomatik Proforma";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.otoProformaTanimUC1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(891, 620);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // otoProformaTanimUC1
            // 
            this.otoProformaTanimUC1.DataSourceAcenta = null;
            this.otoProformaTanimUC1.Location = new System.Drawing.Point(14, -17);
            this.otoProformaTanimUC1.Name = "otoProformaTanimUC1";
            this.otoProformaTanimUC1.Size = new System.Drawing.Size(887, 616);
            this.otoProformaTanimUC1.TabIndex = 34;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(326, 285);
            this.layoutControlGroup4.Text = "Bavel Bilgileri Tanımlama";
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(870, 413);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OnlineWebAdresiTextEditRenvivel
            // 
            this.OnlineWebAdresiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.acentaBindingSource, "OnlineWebAdresi", true));
            this.OnlineWebAdresiTextEditRenvivel.Location = new System.Drawing.Point(133, 356);
            this.OnlineWebAdresiTextEditRenvivel.Name = "OnlineWebAdresiTextEditRenvivel";
            this.OnlineWebAdresiTextEditRenvivel.Size = new System.Drawing.Size(239, 20);
            this.OnlineWebAdresiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.OnlineWebAdresiTextEditRenvivel.TabIndex = 44;
            // 
            // ItemForOnlineWebAdresi
            // 
            this.ItemForOnlineWebAdresi.Control = this.OnlineWebAdresiTextEditRenvivel;
            this.ItemForOnlineWebAdresi.Location = new System.Drawing.Point(0, 340);
            this.ItemForOnlineWebAdresi.MaxSize = new System.Drawing.Size(350, 24);
            this.ItemForOnlineWebAdresi.MinSize = new System.Drawing.Size(161, 24);
            this.ItemForOnlineWebAdresi.Name = "ItemForOnlineWebAdresi";
            this.ItemForOnlineWebAdresi.Size = new System.Drawing.Size(867, 24);
            this.ItemForOnlineWebAdresi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForOnlineWebAdresi.Text = "Online Web Adresi";
            this.ItemForOnlineWebAdresi.TextSize = new System.Drawing.Size(95, 13);
            // 
            // AcentaTanim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 726);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AcentaTanim.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AcentaTanim";
            this.Text = "Acenta Kodları Tanımlama";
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
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acentaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFormulId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormulIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTumBilbordId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TumBilbordIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKTumBilbordId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KTumBilbordIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMerkezAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MerkezAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnbReferansId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnbReferansIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSchauinslandKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchauinslandKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAvansOrani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvansOraniTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOdemeHatirlatma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdemeHatirlatmaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMinGeceleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinGecelemeTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVoucherAdet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoucherAdetTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDisKomisyon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DisKomisyonTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKonaklamaVergiTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KonaklamaVergiTipComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMunferit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MunferitCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineAcenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineAcentaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTumFat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasifCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEnDusukFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EnDusukFiyatCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForReznoVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReznoVoucherCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAfetAcenta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AfetAcentaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPerformansKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PerformansKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerAutoGeneratedGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcenteBavelEk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAcenteHeskodlar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBreakDownAcentalar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BreakDownAcentalarVelrevexEditableGridviewInheritance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnlineWebAdresiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOnlineWebAdresi)).EndInit();
            this.ResumeLayout(false);

        }

        private Velrevex.Base.Components.TextEditRenvivel KoduTextEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel AdiTextEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKodu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdi;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup innerAutoGeneratedGroup1;
        private Velrevex.Base.Components.MTekMusteri mTekMusteri1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource acentaBindingSource;
        private Velrevex.Base.Components.UserContol.BavelBilgi AcenteBavelEkBavelBilgi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAcenteBavelEk;
        private Velrevex.Base.Components.LookUpEditRenvivel TumBilbordIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTumBilbordId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private Velrevex.Base.Components.UserContol.OnburoHesapKodlari AcenteHeskodlarOnburoHesapKodlari;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAcenteHeskodlar;
        private Velrevex.Base.Components.LookUpEditRenvivel FormulIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFormulId;
        private Velrevex.Base.Components.CheckEditRenvivel OnlineAcentaCheckEditRenvivel;
        private Velrevex.Base.Components.TextEditRenvivel VoucherAdetTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVoucherAdet;
        private Velrevex.Base.Components.LookUpEditRenvivel OnbReferansIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnbReferansId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private Velrevex.Base.Components.UserContol.VelrevexEditableGridviewInheritance BreakDownAcentalarVelrevexEditableGridviewInheritance;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBreakDownAcentalar;
        private Velrevex.Base.Components.VelrevexSimpleButton btncariaktar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Velrevex.Base.Components.LookUpEditRenvivel MerkezAcentaIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMerkezAcentaId;
        private Velrevex.Base.Components.LookUpEditRenvivel KTumBilbordIdLookUpEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKTumBilbordId;
        private Velrevex.Base.Components.TextEditRenvivel AvansOraniTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAvansOrani;
        private Velrevex.Base.Components.TextEditRenvivel OdemeHatirlatmaTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOdemeHatirlatma;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private Velrevex.Base.Components.UserContol.OtoProformaTanimUC otoProformaTanimUC1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Velrevex.Base.Components.TextEditRenvivel SchauinslandKoduTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSchauinslandKodu;
        private Velrevex.Base.Components.TextEditRenvivel MinGecelemeTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMinGeceleme;
        private Velrevex.Base.Components.CheckEditRenvivel MunferitCheckEditRenvivel;
        private Velrevex.Base.Components.CheckEditRenvivel PasifCheckEditRenvivel1;
        private Velrevex.Base.Components.CheckEditRenvivel EnDusukFiyatCheckEditRenvivel;
        private DevExpress.XtraEditors.TextEdit DisKomisyonTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDisKomisyon;
        private Velrevex.Base.Components.CheckEditRenvivel ReznoVoucherCheckEditRenvivel;
        private Velrevex.Base.Components.ComboBoxEditRenvivel KonaklamaVergiTipComboBoxEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKonaklamaVergiTip;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMunferit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnlineAcenta;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTumFat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPasif;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEnDusukFiyat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReznoVoucher;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private Velrevex.Base.Components.TextEditRenvivel PerformansKoduTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPerformansKodu;
        private Velrevex.Base.Components.CheckEditRenvivel AfetAcentaCheckEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAfetAcenta;
        private Velrevex.Base.Components.TextEditRenvivel OnlineWebAdresiTextEditRenvivel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOnlineWebAdresi;
    }
}
