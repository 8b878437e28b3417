namespace Velrevex.Base
{
    public partial class FrmMusteri : Velrevex.Base.Forms.BaseTanimFormOzel, Velrevex.Interface.IEditForm, Velrevex.Interface.IBaseForm, Velrevex.Interface.IHataAlici, Velrevex.Interface.IHataGosterici, Velrevex.Interface.INotGosterici, System.IDisposable
    {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMusteri));
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMusteriAdres = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupContainerEditRenvivelCokluGiris2 = new Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris();
            this.musteriBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ItemForMusteriTel = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupContainerEditRenvivelCokluGiris1 = new Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris();
            this.ItemForMusteriEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupContainerEditRenvivelCokluGiris3 = new Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris();
            this.ItemForMusteriPlaka = new DevExpress.XtraLayout.LayoutControlItem();
            this.popupContainerEditRenvivelCokluGiris4 = new Velrevex.Base.Components.RepositoryItemPopupContainerEditRenvivelCokluGiris.PopupContainerEditRenvivelCokluGiris();
            this.ItemForMusteriKonaklamaEkHesKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMusteriKonaklamaEkIysContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkIysContactTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkMsisdnOnay = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForMusteriKonaklamaEkKvkkOnay = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForMusteriKonaklamaEkEmailOnay = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForMusteriKonaklamaEkIysGenelOnay = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1111 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnsmssend = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnemailsend = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtonaykod = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2222 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnsmsonay = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.btnemailonay = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnsorgula = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForMusteriKonaklamaEkEvlilikTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForLoyalityCard = new DevExpress.XtraLayout.LayoutControlItem();
            this.LoyalityCard = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForEkKalis = new DevExpress.XtraLayout.LayoutControlItem();
            this.EkKalisTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForKalis = new DevExpress.XtraLayout.LayoutControlItem();
            this.KalisTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkTurk = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkTurkCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.innerAutoGeneratedGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMusteriKonaklamaEkTcno = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkTcnoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForDogumTarihi = new DevExpress.XtraLayout.LayoutControlItem();
            this.DogumTarihiDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForMusteriKonaklamaEkUyrukId = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForMusteriKonaklamaEkCinsiyet = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForMusteriKonaklamaEkMedeniHali = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForMusteriKonaklamaEkKimlikSeriNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkBabaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkAnaAdi = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkDogumYeri = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkNufusKayitCilt = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel1 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditRenvivel2 = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dysDurumUC1 = new Velrevex.Base.Components.UserContol.DysDurumUC();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.textEditAsyakolbandi = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForMusteriKurumsallar = new DevExpress.XtraLayout.LayoutControlItem();
            this.MusteriKurumsallarMusteriKurumsalUC = new Velrevex.Base.Components.UserContol.MusteriKurumsalUC();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.anketWrapperUC1 = new Velrevex.Base.Components.UserContol.AnketWrapperUC();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mgbWrapperUc1 = new Velrevex.Base.Components.UserContol.MGBWrapperUc();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.alacarteWrapperUC1 = new Velrevex.Base.Components.UserContol.AlacarteWrapperUc();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.saglikWrapperUC1 = new Velrevex.Base.Components.UserContol.CrmSaglikWrapperUC();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.reklamasyonWrapperUC1 = new Velrevex.Base.Components.UserContol.ReklamasyonWrapperUc();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tumkalislargrid = new Velrevex.Base.Components.VelrevexGridControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAd = new DevExpress.XtraLayout.LayoutControlItem();
            this.AdTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForSoyadi = new DevExpress.XtraLayout.LayoutControlItem();
            this.SoyadiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForTopKalis = new DevExpress.XtraLayout.LayoutControlItem();
            this.TopKalisTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForAKBSstring = new DevExpress.XtraLayout.LayoutControlItem();
            this.AKBSstringTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForMusteriKonaklamaEkIysVia = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriAdres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.musteriBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriPlaka)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkHesKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkHesKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkIysContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkIysContactTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkMsisdnOnay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkKvkkOnay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkEmailOnay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkIysGenelOnay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtonaykod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2222)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkEvlilikTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLoyalityCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoyalityCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEkKalis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EkKalisTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKalis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalisTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkTurk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkTurkCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerAutoGeneratedGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkTcno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkTcnoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDogumTarihi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkUyrukId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkCinsiyet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkMedeniHali)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkKimlikBelgeTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkKimlikSeriNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkBabaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkAnaAdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkDogumYeri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitMahalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitCilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitAileNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitSiraNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAsyakolbandi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKurumsallar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tumkalislargrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoyadi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoyadiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTopKalis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopKalisTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAKBSstring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AKBSstringTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkIysViaCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkIysVia)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.Controls.Add(this.tumkalislargrid);
            this.velrevexDataLayoutControl1.Controls.Add(this.tabControl1);
            this.velrevexDataLayoutControl1.Controls.Add(this.dysDurumUC1);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel2);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnsorgula);
            this.velrevexDataLayoutControl1.Controls.Add(this.txtonaykod);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnsmsonay);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnemailonay);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnsmssend);
            this.velrevexDataLayoutControl1.Controls.Add(this.btnemailsend);
            this.velrevexDataLayoutControl1.Controls.Add(this.AdTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.SoyadiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.DogumTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkBabaAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkAnaAdiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkDogumYeriTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkTcnoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.popupContainerEditRenvivelCokluGiris1);
            this.velrevexDataLayoutControl1.Controls.Add(this.popupContainerEditRenvivelCokluGiris2);
            this.velrevexDataLayoutControl1.Controls.Add(this.popupContainerEditRenvivelCokluGiris3);
            this.velrevexDataLayoutControl1.Controls.Add(this.popupContainerEditRenvivelCokluGiris4);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKurumsallarMusteriKurumsalUC);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkHesKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkIysContactTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.LoyalityCard);
            this.velrevexDataLayoutControl1.Controls.Add(this.EkKalisTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.KalisTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.TopKalisTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.textEditAsyakolbandi);
            this.velrevexDataLayoutControl1.Controls.Add(this.AKBSstringTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkTurkCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.MusteriKonaklamaEkIysViaCheckEditRenvivel);
            this.velrevexDataLayoutControl1.DataSource = this.musteriBindingSource;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(732, 445, 650, 400);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1178, 527);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Size = new System.Drawing.Size(1178, 527);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 527);
            this.pcNavigation.Size = new System.Drawing.Size(1178, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1174, 27);
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 558);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 79);
            this.dockbtn.Size = new System.Drawing.Size(1178, 79);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1172, 49);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1172, 49);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1,
            this.layoutControlGroup3,
            this.emptySpaceItem6});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1178, 527);
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 75);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(877, 452);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.innerAutoGeneratedGroup1,
            this.layoutControlGroup5,
            this.layoutControlGroup4,
            this.layoutControlGroup8,
            this.layoutControlGroup9});
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMusteriAdres,
            this.ItemForMusteriTel,
            this.ItemForMusteriEmail,
            this.ItemForMusteriPlaka,
            this.ItemForMusteriKonaklamaEkHesKodu,
            this.layoutControlGroup7,
            this.emptySpaceItem1,
            this.ItemForMusteriKonaklamaEkEvlilikTarihi,
            this.ItemForLoyalityCard,
            this.ItemForEkKalis,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.ItemForKalis,
            this.ItemForMusteriKonaklamaEkTurk});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(853, 405);
            this.layoutControlGroup5.Text = "Kişisel Bilgiler";
            // 
            // ItemForMusteriAdres
            // 
            this.ItemForMusteriAdres.Control = this.popupContainerEditRenvivelCokluGiris2;
            this.ItemForMusteriAdres.Location = new System.Drawing.Point(0, 0);
            this.ItemForMusteriAdres.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriAdres.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriAdres.Name = "ItemForMusteriAdres";
            this.ItemForMusteriAdres.Size = new System.Drawing.Size(298, 24);
            this.ItemForMusteriAdres.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriAdres.StartNewLine = true;
            this.ItemForMusteriAdres.Text = "Musteri Adres";
            this.ItemForMusteriAdres.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriAdres.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriAdres.TextToControlDistance = 5;
            // 
            // popupContainerEditRenvivelCokluGiris2
            // 
            this.popupContainerEditRenvivelCokluGiris2.DataBindings.Add(new System.Windows.Forms.Binding("EditValueTekSecim", this.musteriBindingSource, "MusteriAdres", true));
            this.popupContainerEditRenvivelCokluGiris2.DataSource = null;
            this.popupContainerEditRenvivelCokluGiris2.EditValueTekSecim = null;
            this.popupContainerEditRenvivelCokluGiris2.Location = new System.Drawing.Point(119, 112);
            this.popupContainerEditRenvivelCokluGiris2.Name = "popupContainerEditRenvivelCokluGiris2";
            this.popupContainerEditRenvivelCokluGiris2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivelCokluGiris2.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivelCokluGiris2.Size = new System.Drawing.Size(189, 20);
            this.popupContainerEditRenvivelCokluGiris2.StyleController = this.velrevexDataLayoutControl1;
            this.popupContainerEditRenvivelCokluGiris2.TabIndex = 24;
            // 
            // musteriBindingSource
            // 
            this.musteriBindingSource.DataSource = typeof(Velrevex.Data.Model.Ortak.Musteri);
            // 
            // ItemForMusteriTel
            // 
            this.ItemForMusteriTel.Control = this.popupContainerEditRenvivelCokluGiris1;
            this.ItemForMusteriTel.Location = new System.Drawing.Point(0, 24);
            this.ItemForMusteriTel.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriTel.MinSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriTel.Name = "ItemForMusteriTel";
            this.ItemForMusteriTel.Size = new System.Drawing.Size(300, 24);
            this.ItemForMusteriTel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriTel.StartNewLine = true;
            this.ItemForMusteriTel.Text = "Musteri Tel";
            this.ItemForMusteriTel.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriTel.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriTel.TextToControlDistance = 5;
            // 
            // popupContainerEditRenvivelCokluGiris1
            // 
            this.popupContainerEditRenvivelCokluGiris1.DataBindings.Add(new System.Windows.Forms.Binding("EditValueTekSecim", this.musteriBindingSource, "MusteriTel", true));
            this.popupContainerEditRenvivelCokluGiris1.DataSource = null;
            this.popupContainerEditRenvivelCokluGiris1.EditValueTekSecim = null;
            this.popupContainerEditRenvivelCokluGiris1.Location = new System.Drawing.Point(119, 136);
            this.popupContainerEditRenvivelCokluGiris1.Name = "popupContainerEditRenvivelCokluGiris1";
            this.popupContainerEditRenvivelCokluGiris1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivelCokluGiris1.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivelCokluGiris1.Size = new System.Drawing.Size(191, 20);
            this.popupContainerEditRenvivelCokluGiris1.StyleController = this.velrevexDataLayoutControl1;
            this.popupContainerEditRenvivelCokluGiris1.TabIndex = 23;
            // 
            // ItemForMusteriEmail
            // 
            this.ItemForMusteriEmail.Control = this.popupContainerEditRenvivelCokluGiris3;
            this.ItemForMusteriEmail.Location = new System.Drawing.Point(0, 48);
            this.ItemForMusteriEmail.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriEmail.MinSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriEmail.Name = "ItemForMusteriEmail";
            this.ItemForMusteriEmail.Size = new System.Drawing.Size(300, 24);
            this.ItemForMusteriEmail.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriEmail.Text = "Musteri Email";
            this.ItemForMusteriEmail.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriEmail.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriEmail.TextToControlDistance = 5;
            // 
            // popupContainerEditRenvivelCokluGiris3
            // 
            this.popupContainerEditRenvivelCokluGiris3.DataBindings.Add(new System.Windows.Forms.Binding("EditValueTekSecim", this.musteriBindingSource, "MusteriEmail", true));
            this.popupContainerEditRenvivelCokluGiris3.DataSource = null;
            this.popupContainerEditRenvivelCokluGiris3.EditValueTekSecim = null;
            this.popupContainerEditRenvivelCokluGiris3.Location = new System.Drawing.Point(119, 160);
            this.popupContainerEditRenvivelCokluGiris3.Name = "popupContainerEditRenvivelCokluGiris3";
            this.popupContainerEditRenvivelCokluGiris3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivelCokluGiris3.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivelCokluGiris3.Size = new System.Drawing.Size(191, 20);
            this.popupContainerEditRenvivelCokluGiris3.StyleController = this.velrevexDataLayoutControl1;
            this.popupContainerEditRenvivelCokluGiris3.TabIndex = 25;
            // 
            // ItemForMusteriPlaka
            // 
            this.ItemForMusteriPlaka.Control = this.popupContainerEditRenvivelCokluGiris4;
            this.ItemForMusteriPlaka.Location = new System.Drawing.Point(0, 72);
            this.ItemForMusteriPlaka.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriPlaka.MinSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriPlaka.Name = "ItemForMusteriPlaka";
            this.ItemForMusteriPlaka.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriPlaka.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriPlaka.Text = "Musteri Plaka";
            this.ItemForMusteriPlaka.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriPlaka.TextSize = new System.Drawing.Size(100, 20);
            this.ItemForMusteriPlaka.TextToControlDistance = 5;
            // 
            // popupContainerEditRenvivelCokluGiris4
            // 
            this.popupContainerEditRenvivelCokluGiris4.DataBindings.Add(new System.Windows.Forms.Binding("EditValueTekSecim", this.musteriBindingSource, "MusteriPlaka", true));
            this.popupContainerEditRenvivelCokluGiris4.DataSource = null;
            this.popupContainerEditRenvivelCokluGiris4.EditValueTekSecim = null;
            this.popupContainerEditRenvivelCokluGiris4.Location = new System.Drawing.Point(119, 184);
            this.popupContainerEditRenvivelCokluGiris4.Name = "popupContainerEditRenvivelCokluGiris4";
            this.popupContainerEditRenvivelCokluGiris4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerEditRenvivelCokluGiris4.Properties.ShowPopupCloseButton = false;
            this.popupContainerEditRenvivelCokluGiris4.Size = new System.Drawing.Size(191, 20);
            this.popupContainerEditRenvivelCokluGiris4.StyleController = this.velrevexDataLayoutControl1;
            this.popupContainerEditRenvivelCokluGiris4.TabIndex = 26;
            // 
            // ItemForMusteriKonaklamaEkHesKodu
            // 
            this.ItemForMusteriKonaklamaEkHesKodu.Control = this.MusteriKonaklamaEkHesKoduTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkHesKodu.Location = new System.Drawing.Point(0, 96);
            this.ItemForMusteriKonaklamaEkHesKodu.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriKonaklamaEkHesKodu.MinSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriKonaklamaEkHesKodu.Name = "ItemForMusteriKonaklamaEkHesKodu";
            this.ItemForMusteriKonaklamaEkHesKodu.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkHesKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkHesKodu.Text = "Hes Kodu";
            this.ItemForMusteriKonaklamaEkHesKodu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkHesKodu.TextSize = new System.Drawing.Size(100, 20);
            this.ItemForMusteriKonaklamaEkHesKodu.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkHesKoduTextEditRenvivel
            // 
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.HesKodu", true));
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel.Location = new System.Drawing.Point(119, 208);
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel.Name = "MusteriKonaklamaEkHesKoduTextEditRenvivel";
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel.Size = new System.Drawing.Size(191, 20);
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkHesKoduTextEditRenvivel.TabIndex = 28;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMusteriKonaklamaEkIysContact,
            this.ItemForMusteriKonaklamaEkMsisdnOnay,
            this.ItemForMusteriKonaklamaEkKvkkOnay,
            this.ItemForMusteriKonaklamaEkEmailOnay,
            this.ItemForMusteriKonaklamaEkIysGenelOnay,
            this.layoutControlItem1,
            this.layoutControlItem1111,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem2222,
            this.layoutControlItem4,
            this.ItemForMusteriKonaklamaEkIysVia});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 144);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(839, 261);
            this.layoutControlGroup7.Text = "İYS Paylaşım Bilgileri";
            // 
            // ItemForMusteriKonaklamaEkIysContact
            // 
            this.ItemForMusteriKonaklamaEkIysContact.Control = this.MusteriKonaklamaEkIysContactTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkIysContact.Location = new System.Drawing.Point(0, 0);
            this.ItemForMusteriKonaklamaEkIysContact.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkIysContact.MinSize = new System.Drawing.Size(159, 24);
            this.ItemForMusteriKonaklamaEkIysContact.Name = "ItemForMusteriKonaklamaEkIysContact";
            this.ItemForMusteriKonaklamaEkIysContact.Size = new System.Drawing.Size(244, 24);
            this.ItemForMusteriKonaklamaEkIysContact.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkIysContact.Text = "Iys Contact No";
            this.ItemForMusteriKonaklamaEkIysContact.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkIysContact.TextSize = new System.Drawing.Size(100, 20);
            this.ItemForMusteriKonaklamaEkIysContact.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkIysContactTextEditRenvivel
            // 
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.IysContact", true));
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.Location = new System.Drawing.Point(131, 289);
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.Name = "MusteriKonaklamaEkIysContactTextEditRenvivel";
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.Properties.ReadOnly = true;
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.Size = new System.Drawing.Size(135, 20);
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkIysContactTextEditRenvivel.TabIndex = 34;
            // 
            // ItemForMusteriKonaklamaEkMsisdnOnay
            // 
            this.ItemForMusteriKonaklamaEkMsisdnOnay.Control = this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel;
            this.ItemForMusteriKonaklamaEkMsisdnOnay.Location = new System.Drawing.Point(0, 24);
            this.ItemForMusteriKonaklamaEkMsisdnOnay.Name = "ItemForMusteriKonaklamaEkMsisdnOnay";
            this.ItemForMusteriKonaklamaEkMsisdnOnay.Size = new System.Drawing.Size(244, 24);
            this.ItemForMusteriKonaklamaEkMsisdnOnay.Text = "Msisdn Onay";
            this.ItemForMusteriKonaklamaEkMsisdnOnay.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKonaklamaEkMsisdnOnay.TextVisible = false;
            // 
            // MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel
            // 
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.MsisdnOnay", true));
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.Location = new System.Drawing.Point(26, 313);
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.Name = "MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel";
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.Properties.Caption = "Telefon Onay";
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.Size = new System.Drawing.Size(240, 20);
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.TabIndex = 35;
            // 
            // ItemForMusteriKonaklamaEkKvkkOnay
            // 
            this.ItemForMusteriKonaklamaEkKvkkOnay.Control = this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel;
            this.ItemForMusteriKonaklamaEkKvkkOnay.Location = new System.Drawing.Point(0, 48);
            this.ItemForMusteriKonaklamaEkKvkkOnay.Name = "ItemForMusteriKonaklamaEkKvkkOnay";
            this.ItemForMusteriKonaklamaEkKvkkOnay.Size = new System.Drawing.Size(244, 24);
            this.ItemForMusteriKonaklamaEkKvkkOnay.Text = "Kvkk Onay";
            this.ItemForMusteriKonaklamaEkKvkkOnay.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKonaklamaEkKvkkOnay.TextVisible = false;
            // 
            // MusteriKonaklamaEkKvkkOnayCheckEditRenvivel
            // 
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.KvkkOnay", true));
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.Location = new System.Drawing.Point(26, 337);
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.Name = "MusteriKonaklamaEkKvkkOnayCheckEditRenvivel";
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.Properties.Caption = "Kvkk Onay";
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.Size = new System.Drawing.Size(240, 20);
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.TabIndex = 37;
            // 
            // ItemForMusteriKonaklamaEkEmailOnay
            // 
            this.ItemForMusteriKonaklamaEkEmailOnay.Control = this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel;
            this.ItemForMusteriKonaklamaEkEmailOnay.Location = new System.Drawing.Point(0, 72);
            this.ItemForMusteriKonaklamaEkEmailOnay.Name = "ItemForMusteriKonaklamaEkEmailOnay";
            this.ItemForMusteriKonaklamaEkEmailOnay.Size = new System.Drawing.Size(244, 24);
            this.ItemForMusteriKonaklamaEkEmailOnay.Text = "Email Onay";
            this.ItemForMusteriKonaklamaEkEmailOnay.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKonaklamaEkEmailOnay.TextVisible = false;
            // 
            // MusteriKonaklamaEkEmailOnayCheckEditRenvivel
            // 
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.EmailOnay", true));
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.Location = new System.Drawing.Point(26, 361);
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.Name = "MusteriKonaklamaEkEmailOnayCheckEditRenvivel";
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.Properties.Caption = "Email Onay";
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.Size = new System.Drawing.Size(240, 20);
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.TabIndex = 36;
            // 
            // ItemForMusteriKonaklamaEkIysGenelOnay
            // 
            this.ItemForMusteriKonaklamaEkIysGenelOnay.Control = this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel;
            this.ItemForMusteriKonaklamaEkIysGenelOnay.Location = new System.Drawing.Point(0, 96);
            this.ItemForMusteriKonaklamaEkIysGenelOnay.Name = "ItemForMusteriKonaklamaEkIysGenelOnay";
            this.ItemForMusteriKonaklamaEkIysGenelOnay.Size = new System.Drawing.Size(244, 24);
            this.ItemForMusteriKonaklamaEkIysGenelOnay.Text = "Iys Genel Onay";
            this.ItemForMusteriKonaklamaEkIysGenelOnay.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKonaklamaEkIysGenelOnay.TextVisible = false;
            // 
            // MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel
            // 
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.IysGenelOnay", true));
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.Location = new System.Drawing.Point(26, 385);
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.Name = "MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel";
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.Properties.Caption = "Iys Genel Onay";
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.Size = new System.Drawing.Size(240, 20);
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.TabIndex = 38;
            // 
            // layoutControlItem1111
            // 
            this.layoutControlItem1111.Control = this.btnemailsend;
            this.layoutControlItem1111.Location = new System.Drawing.Point(244, 26);
            this.layoutControlItem1111.Name = "layoutControlItem1111";
            this.layoutControlItem1111.Size = new System.Drawing.Size(434, 26);
            this.layoutControlItem1111.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1111.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnsmssend;
            this.layoutControlItem1.Location = new System.Drawing.Point(244, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(434, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // btnemailsend
            // 
            this.btnemailsend.AlternateIslem = false;
            this.btnemailsend.ButonActionIzin = null;
            this.btnemailsend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsmssend.ImageOptions.Image")));
            this.btnemailsend.InterfaceId = 0;
            this.btnemailsend.layoutitem = null;
            this.btnemailsend.Location = new System.Drawing.Point(270, 315);
            this.btnemailsend.Name = "btnemailsend";
            this.btnemailsend.Size = new System.Drawing.Size(430, 22);
            this.btnemailsend.StyleController = this.velrevexDataLayoutControl1;
            this.btnemailsend.TabIndex = 39;
            this.btnemailsend.TabloId = 0;
            this.btnemailsend.Text = "E-Mail Gönder";
            // 
            // btnsmssend
            // 
            this.btnsmssend.AlternateIslem = false;
            this.btnsmssend.ButonActionIzin = null;
            this.btnsmssend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsmssend.ImageOptions.Image")));
            this.btnsmssend.InterfaceId = 0;
            this.btnsmssend.layoutitem = null;
            this.btnsmssend.Location = new System.Drawing.Point(270, 315);
            this.btnsmssend.Name = "btnsmssend";
            this.btnsmssend.Size = new System.Drawing.Size(430, 22);
            this.btnsmssend.StyleController = this.velrevexDataLayoutControl1;
            this.btnsmssend.TabIndex = 39;
            this.btnsmssend.TabloId = 0;
            this.btnsmssend.Text = "Sms Gönder";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtonaykod;
            this.layoutControlItem3.Location = new System.Drawing.Point(244, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(571, 164);
            this.layoutControlItem3.Text = "Onay Kodu";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(113, 13);
            // 
            // txtonaykod
            // 
            this.txtonaykod.Location = new System.Drawing.Point(395, 341);
            this.txtonaykod.Name = "txtonaykod";
            this.txtonaykod.Size = new System.Drawing.Size(442, 20);
            this.txtonaykod.StyleController = this.velrevexDataLayoutControl1;
            this.txtonaykod.TabIndex = 41;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnsmsonay;
            this.layoutControlItem2.Location = new System.Drawing.Point(678, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // btnsmsonay
            // 
            this.btnsmsonay.AlternateIslem = false;
            this.btnsmsonay.ButonActionIzin = null;
            this.btnsmsonay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsmsonay.ImageOptions.Image")));
            this.btnsmsonay.InterfaceId = 0;
            this.btnsmsonay.layoutitem = null;
            this.btnsmsonay.Location = new System.Drawing.Point(704, 315);
            this.btnsmsonay.Name = "btnsmsonay";
            this.btnsmsonay.Size = new System.Drawing.Size(133, 22);
            this.btnsmsonay.StyleController = this.velrevexDataLayoutControl1;
            this.btnsmsonay.TabIndex = 40;
            this.btnsmsonay.TabloId = 0;
            this.btnsmsonay.Text = "Sms Onay";
            // 
            // layoutControlItem2222
            // 
            this.layoutControlItem2222.Control = this.btnemailonay;
            this.layoutControlItem2222.Location = new System.Drawing.Point(678, 26);
            this.layoutControlItem2222.Name = "layoutControlItem2222";
            this.layoutControlItem2222.Size = new System.Drawing.Size(137, 26);
            this.layoutControlItem2222.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2222.TextVisible = false;
            // 
            // btnemailonay
            // 
            this.btnemailonay.AlternateIslem = false;
            this.btnemailonay.ButonActionIzin = null;
            this.btnemailonay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsmsonay.ImageOptions.Image")));
            this.btnemailonay.InterfaceId = 0;
            this.btnemailonay.layoutitem = null;
            this.btnemailonay.Location = new System.Drawing.Point(704, 315);
            this.btnemailonay.Name = "btnemailonay";
            this.btnemailonay.Size = new System.Drawing.Size(133, 22);
            this.btnemailonay.StyleController = this.velrevexDataLayoutControl1;
            this.btnemailonay.TabIndex = 40;
            this.btnemailonay.TabloId = 0;
            this.btnemailonay.Text = "Email Onay";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnsorgula;
            this.layoutControlItem4.Location = new System.Drawing.Point(244, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(571, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // btnsorgula
            // 
            this.btnsorgula.AlternateIslem = false;
            this.btnsorgula.ButonActionIzin = null;
            this.btnsorgula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsorgula.ImageOptions.Image")));
            this.btnsorgula.InterfaceId = 0;
            this.btnsorgula.layoutitem = null;
            this.btnsorgula.Location = new System.Drawing.Point(270, 289);
            this.btnsorgula.Name = "btnsorgula";
            this.btnsorgula.Size = new System.Drawing.Size(567, 22);
            this.btnsorgula.StyleController = this.velrevexDataLayoutControl1;
            this.btnsorgula.TabIndex = 42;
            this.btnsorgula.TabloId = 0;
            this.btnsorgula.Text = "Sorgula";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(839, 144);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(14, 261);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForMusteriKonaklamaEkEvlilikTarihi
            // 
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.Control = this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel;
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.Location = new System.Drawing.Point(0, 120);
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.MinSize = new System.Drawing.Size(150, 24);
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.Name = "ItemForMusteriKonaklamaEkEvlilikTarihi";
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.Text = "Evlilik Tarihi";
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.TextSize = new System.Drawing.Size(100, 20);
            this.ItemForMusteriKonaklamaEkEvlilikTarihi.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel
            // 
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.EvlilikTarihi", true));
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.EditValue = null;
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Location = new System.Drawing.Point(119, 232);
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Name = "MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel";
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Size = new System.Drawing.Size(191, 20);
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.TabIndex = 43;
            // 
            // ItemForLoyalityCard
            // 
            this.ItemForLoyalityCard.Control = this.LoyalityCard;
            this.ItemForLoyalityCard.Location = new System.Drawing.Point(0, 134);
            this.ItemForLoyalityCard.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForLoyalityCard.MinSize = new System.Drawing.Size(150, 24);
            this.ItemForLoyalityCard.Name = "ItemForLoyalityCard";
            this.ItemForLoyalityCard.Size = new System.Drawing.Size(853, 24);
            this.ItemForLoyalityCard.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForLoyalityCard.Text = "Loyality Kart";
            this.ItemForLoyalityCard.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForLoyalityCard.TextSize = new System.Drawing.Size(100, 20);
            this.ItemForLoyalityCard.TextToControlDistance = 5;
            // 
            // LoyalityCard
            // 
            this.LoyalityCard.Location = new System.Drawing.Point(119, 234);
            this.LoyalityCard.Name = "LoyalityCard";
            this.LoyalityCard.Size = new System.Drawing.Size(191, 20);
            this.LoyalityCard.StyleController = this.velrevexDataLayoutControl1;
            this.LoyalityCard.TabIndex = 43;
            // 
            // ItemForEkKalis
            // 
            this.ItemForEkKalis.Control = this.EkKalisTextEditRenvivel;
            this.ItemForEkKalis.Location = new System.Drawing.Point(623, 0);
            this.ItemForEkKalis.Name = "ItemForEkKalis";
            this.ItemForEkKalis.Size = new System.Drawing.Size(230, 24);
            this.ItemForEkKalis.Text = "Ek Kalis";
            this.ItemForEkKalis.TextSize = new System.Drawing.Size(113, 13);
            // 
            // EkKalisTextEditRenvivel
            // 
            this.EkKalisTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "EkKalis", true));
            this.EkKalisTextEditRenvivel.Location = new System.Drawing.Point(762, 112);
            this.EkKalisTextEditRenvivel.Name = "EkKalisTextEditRenvivel";
            this.EkKalisTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.EkKalisTextEditRenvivel.Size = new System.Drawing.Size(101, 20);
            this.EkKalisTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.EkKalisTextEditRenvivel.TabIndex = 45;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(298, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(325, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(300, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(294, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForKalis
            // 
            this.ItemForKalis.Control = this.KalisTextEditRenvivel;
            this.ItemForKalis.Location = new System.Drawing.Point(594, 24);
            this.ItemForKalis.Name = "ItemForKalis";
            this.ItemForKalis.Size = new System.Drawing.Size(259, 24);
            this.ItemForKalis.Text = "Kalis";
            this.ItemForKalis.TextSize = new System.Drawing.Size(113, 13);
            // 
            // KalisTextEditRenvivel
            // 
            this.KalisTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "Kalis", true));
            this.KalisTextEditRenvivel.Location = new System.Drawing.Point(733, 136);
            this.KalisTextEditRenvivel.Name = "KalisTextEditRenvivel";
            this.KalisTextEditRenvivel.Size = new System.Drawing.Size(130, 20);
            this.KalisTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.KalisTextEditRenvivel.TabIndex = 48;
            // 
            // ItemForMusteriKonaklamaEkTurk
            // 
            this.ItemForMusteriKonaklamaEkTurk.Control = this.MusteriKonaklamaEkTurkCheckEditRenvivel;
            this.ItemForMusteriKonaklamaEkTurk.Location = new System.Drawing.Point(300, 48);
            this.ItemForMusteriKonaklamaEkTurk.Name = "ItemForMusteriKonaklamaEkTurk";
            this.ItemForMusteriKonaklamaEkTurk.Size = new System.Drawing.Size(553, 24);
            this.ItemForMusteriKonaklamaEkTurk.Text = "Turk";
            this.ItemForMusteriKonaklamaEkTurk.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKonaklamaEkTurk.TextVisible = false;
            // 
            // MusteriKonaklamaEkTurkCheckEditRenvivel
            // 
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.Turk", true));
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.Location = new System.Drawing.Point(314, 160);
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.Name = "MusteriKonaklamaEkTurkCheckEditRenvivel";
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.Properties.Caption = "Türk";
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.Size = new System.Drawing.Size(549, 20);
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkTurkCheckEditRenvivel.TabIndex = 57;
            // 
            // innerAutoGeneratedGroup1
            // 
            this.innerAutoGeneratedGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMusteriKonaklamaEkTcno,
            this.ItemForDogumTarihi,
            this.ItemForMusteriKonaklamaEkUyrukId,
            this.ItemForMusteriKonaklamaEkCinsiyet,
            this.ItemForMusteriKonaklamaEkMedeniHali,
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru,
            this.ItemForMusteriKonaklamaEkKimlikSeriNo,
            this.ItemForMusteriKonaklamaEkBabaAdi,
            this.ItemForMusteriKonaklamaEkAnaAdi,
            this.ItemForMusteriKonaklamaEkDogumYeri,
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle,
            this.ItemForMusteriKonaklamaEkNufusKayitCilt,
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo,
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo,
            this.layoutControlGroup6,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.innerAutoGeneratedGroup1.Location = new System.Drawing.Point(0, 0);
            this.innerAutoGeneratedGroup1.Name = "innerAutoGeneratedGroup1";
            this.innerAutoGeneratedGroup1.Size = new System.Drawing.Size(853, 405);
            this.innerAutoGeneratedGroup1.Text = "Kimlik Bilgileri";
            // 
            // ItemForMusteriKonaklamaEkTcno
            // 
            this.ItemForMusteriKonaklamaEkTcno.Control = this.MusteriKonaklamaEkTcnoTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkTcno.Location = new System.Drawing.Point(0, 0);
            this.ItemForMusteriKonaklamaEkTcno.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkTcno.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkTcno.Name = "ItemForMusteriKonaklamaEkTcno";
            this.ItemForMusteriKonaklamaEkTcno.Size = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkTcno.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkTcno.Text = "T.C. No";
            this.ItemForMusteriKonaklamaEkTcno.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkTcno.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkTcno.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkTcnoTextEditRenvivel
            // 
            this.MusteriKonaklamaEkTcnoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.Tcno", true));
            this.MusteriKonaklamaEkTcnoTextEditRenvivel.Location = new System.Drawing.Point(119, 112);
            this.MusteriKonaklamaEkTcnoTextEditRenvivel.Name = "MusteriKonaklamaEkTcnoTextEditRenvivel";
            this.MusteriKonaklamaEkTcnoTextEditRenvivel.Size = new System.Drawing.Size(141, 20);
            this.MusteriKonaklamaEkTcnoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkTcnoTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForDogumTarihi
            // 
            this.ItemForDogumTarihi.Control = this.DogumTarihiDateEditRenvivel;
            this.ItemForDogumTarihi.Location = new System.Drawing.Point(0, 216);
            this.ItemForDogumTarihi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForDogumTarihi.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForDogumTarihi.Name = "ItemForDogumTarihi";
            this.ItemForDogumTarihi.Size = new System.Drawing.Size(853, 24);
            this.ItemForDogumTarihi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForDogumTarihi.Text = "Doğum Tarihi";
            this.ItemForDogumTarihi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForDogumTarihi.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForDogumTarihi.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForDogumTarihi.TextToControlDistance = 5;
            // 
            // DogumTarihiDateEditRenvivel
            // 
            this.DogumTarihiDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "DogumTarihi", true));
            this.DogumTarihiDateEditRenvivel.EditValue = null;
            this.DogumTarihiDateEditRenvivel.Location = new System.Drawing.Point(119, 328);
            this.DogumTarihiDateEditRenvivel.Name = "DogumTarihiDateEditRenvivel";
            this.DogumTarihiDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DogumTarihiDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DogumTarihiDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.DogumTarihiDateEditRenvivel.Size = new System.Drawing.Size(744, 20);
            this.DogumTarihiDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.DogumTarihiDateEditRenvivel.TabIndex = 9;
            // 
            // ItemForMusteriKonaklamaEkUyrukId
            // 
            this.ItemForMusteriKonaklamaEkUyrukId.Control = this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel;
            this.ItemForMusteriKonaklamaEkUyrukId.Location = new System.Drawing.Point(0, 24);
            this.ItemForMusteriKonaklamaEkUyrukId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkUyrukId.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkUyrukId.Name = "ItemForMusteriKonaklamaEkUyrukId";
            this.ItemForMusteriKonaklamaEkUyrukId.Size = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkUyrukId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkUyrukId.Text = "Uyruk";
            this.ItemForMusteriKonaklamaEkUyrukId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkUyrukId.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkUyrukId.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkUyrukIdLookUpEditRenvivel
            // 
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.UyrukId", true));
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Location = new System.Drawing.Point(119, 136);
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Name = "MusteriKonaklamaEkUyrukIdLookUpEditRenvivel";
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Size = new System.Drawing.Size(141, 20);
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.TabIndex = 1;
            // 
            // ItemForMusteriKonaklamaEkCinsiyet
            // 
            this.ItemForMusteriKonaklamaEkCinsiyet.Control = this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel;
            this.ItemForMusteriKonaklamaEkCinsiyet.Location = new System.Drawing.Point(0, 48);
            this.ItemForMusteriKonaklamaEkCinsiyet.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkCinsiyet.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkCinsiyet.Name = "ItemForMusteriKonaklamaEkCinsiyet";
            this.ItemForMusteriKonaklamaEkCinsiyet.Size = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkCinsiyet.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkCinsiyet.Text = "Cinsiyet";
            this.ItemForMusteriKonaklamaEkCinsiyet.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkCinsiyet.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkCinsiyet.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel
            // 
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.Cinsiyet", true));
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.Location = new System.Drawing.Point(119, 160);
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.Name = "MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel";
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.Size = new System.Drawing.Size(141, 20);
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.TabIndex = 2;
            // 
            // ItemForMusteriKonaklamaEkMedeniHali
            // 
            this.ItemForMusteriKonaklamaEkMedeniHali.Control = this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel;
            this.ItemForMusteriKonaklamaEkMedeniHali.Location = new System.Drawing.Point(0, 72);
            this.ItemForMusteriKonaklamaEkMedeniHali.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkMedeniHali.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkMedeniHali.Name = "ItemForMusteriKonaklamaEkMedeniHali";
            this.ItemForMusteriKonaklamaEkMedeniHali.Size = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkMedeniHali.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkMedeniHali.Text = "Medeni Hali";
            this.ItemForMusteriKonaklamaEkMedeniHali.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkMedeniHali.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkMedeniHali.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel
            // 
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.MedeniHali", true));
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.Location = new System.Drawing.Point(119, 184);
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.Name = "MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel";
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.Size = new System.Drawing.Size(141, 20);
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.TabIndex = 3;
            // 
            // ItemForMusteriKonaklamaEkKimlikBelgeTuru
            // 
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.Control = this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel;
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.Location = new System.Drawing.Point(0, 96);
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.Name = "ItemForMusteriKonaklamaEkKimlikBelgeTuru";
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.Text = "Kimlik Belge Türü";
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkKimlikBelgeTuru.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel
            // 
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.KimlikBelgeTuru", true));
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.Location = new System.Drawing.Point(119, 208);
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.Name = "MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel";
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.Size = new System.Drawing.Size(744, 20);
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.TabIndex = 4;
            // 
            // ItemForMusteriKonaklamaEkKimlikSeriNo
            // 
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.Control = this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.Location = new System.Drawing.Point(0, 120);
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.Name = "ItemForMusteriKonaklamaEkKimlikSeriNo";
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.Text = "Kimlik Seri No";
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkKimlikSeriNo.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel
            // 
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.KimlikSeriNo", true));
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.Location = new System.Drawing.Point(119, 232);
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.Name = "MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel";
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.Size = new System.Drawing.Size(744, 20);
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.TabIndex = 5;
            // 
            // ItemForMusteriKonaklamaEkBabaAdi
            // 
            this.ItemForMusteriKonaklamaEkBabaAdi.Control = this.MusteriKonaklamaEkBabaAdiTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkBabaAdi.Location = new System.Drawing.Point(0, 144);
            this.ItemForMusteriKonaklamaEkBabaAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkBabaAdi.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkBabaAdi.Name = "ItemForMusteriKonaklamaEkBabaAdi";
            this.ItemForMusteriKonaklamaEkBabaAdi.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkBabaAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkBabaAdi.Text = "Baba Adı";
            this.ItemForMusteriKonaklamaEkBabaAdi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkBabaAdi.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkBabaAdi.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkBabaAdiTextEditRenvivel
            // 
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.BabaAdi", true));
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.Location = new System.Drawing.Point(119, 256);
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.Name = "MusteriKonaklamaEkBabaAdiTextEditRenvivel";
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.Size = new System.Drawing.Size(744, 20);
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.TabIndex = 6;
            // 
            // ItemForMusteriKonaklamaEkAnaAdi
            // 
            this.ItemForMusteriKonaklamaEkAnaAdi.Control = this.MusteriKonaklamaEkAnaAdiTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkAnaAdi.Location = new System.Drawing.Point(0, 168);
            this.ItemForMusteriKonaklamaEkAnaAdi.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkAnaAdi.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkAnaAdi.Name = "ItemForMusteriKonaklamaEkAnaAdi";
            this.ItemForMusteriKonaklamaEkAnaAdi.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkAnaAdi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkAnaAdi.Text = "Ana Adı";
            this.ItemForMusteriKonaklamaEkAnaAdi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkAnaAdi.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkAnaAdi.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkAnaAdiTextEditRenvivel
            // 
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.AnaAdi", true));
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.Location = new System.Drawing.Point(119, 280);
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.Name = "MusteriKonaklamaEkAnaAdiTextEditRenvivel";
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.Size = new System.Drawing.Size(744, 20);
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.TabIndex = 7;
            // 
            // ItemForMusteriKonaklamaEkDogumYeri
            // 
            this.ItemForMusteriKonaklamaEkDogumYeri.Control = this.MusteriKonaklamaEkDogumYeriTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkDogumYeri.Location = new System.Drawing.Point(0, 192);
            this.ItemForMusteriKonaklamaEkDogumYeri.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkDogumYeri.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkDogumYeri.Name = "ItemForMusteriKonaklamaEkDogumYeri";
            this.ItemForMusteriKonaklamaEkDogumYeri.Size = new System.Drawing.Size(853, 24);
            this.ItemForMusteriKonaklamaEkDogumYeri.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkDogumYeri.Text = "Doğum Yeri";
            this.ItemForMusteriKonaklamaEkDogumYeri.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkDogumYeri.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkDogumYeri.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkDogumYeriTextEditRenvivel
            // 
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.DogumYeri", true));
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.Location = new System.Drawing.Point(119, 304);
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.Name = "MusteriKonaklamaEkDogumYeriTextEditRenvivel";
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.Size = new System.Drawing.Size(744, 20);
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.TabIndex = 8;
            // 
            // ItemForMusteriKonaklamaEkNufusKayitMahalle
            // 
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.Control = this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.Location = new System.Drawing.Point(250, 0);
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.Name = "ItemForMusteriKonaklamaEkNufusKayitMahalle";
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.Size = new System.Drawing.Size(603, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.Text = "Nufus Kayit Mahalle";
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkNufusKayitMahalle.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel
            // 
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.NufusKayitMahalle", true));
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.Location = new System.Drawing.Point(369, 112);
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.Name = "MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel";
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.Size = new System.Drawing.Size(494, 20);
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.TabIndex = 10;
            // 
            // ItemForMusteriKonaklamaEkNufusKayitCilt
            // 
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.Control = this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.Location = new System.Drawing.Point(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.Name = "ItemForMusteriKonaklamaEkNufusKayitCilt";
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.Size = new System.Drawing.Size(603, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.Text = "Nufus Kayit Cilt";
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkNufusKayitCilt.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel
            // 
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.NufusKayitCilt", true));
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.Location = new System.Drawing.Point(369, 136);
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.Name = "MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel";
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.Size = new System.Drawing.Size(494, 20);
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.TabIndex = 11;
            // 
            // ItemForMusteriKonaklamaEkNufusKayitAileNo
            // 
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.Control = this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.Location = new System.Drawing.Point(250, 48);
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.Name = "ItemForMusteriKonaklamaEkNufusKayitAileNo";
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.Size = new System.Drawing.Size(603, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.Text = "Nufus Kayit Aile No";
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkNufusKayitAileNo.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel
            // 
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.NufusKayitAileNo", true));
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.Location = new System.Drawing.Point(369, 160);
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.Name = "MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel";
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.Size = new System.Drawing.Size(494, 20);
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.TabIndex = 12;
            // 
            // ItemForMusteriKonaklamaEkNufusKayitSiraNo
            // 
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.Control = this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel;
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.Location = new System.Drawing.Point(250, 72);
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.Name = "ItemForMusteriKonaklamaEkNufusKayitSiraNo";
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.Size = new System.Drawing.Size(603, 24);
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.Text = "Nufus Kayit Sira No";
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.TextSize = new System.Drawing.Size(100, 13);
            this.ItemForMusteriKonaklamaEkNufusKayitSiraNo.TextToControlDistance = 5;
            // 
            // MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel
            // 
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.NufusKayitSiraNo", true));
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.Location = new System.Drawing.Point(369, 184);
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.Name = "MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel";
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.Size = new System.Drawing.Size(494, 20);
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 240);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup6.Size = new System.Drawing.Size(853, 77);
            this.layoutControlGroup6.Text = "Pasaport / Kimlik DYS";
            this.layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEditRenvivel1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem6.Text = "Pasaport / Kimlik Ön : ";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(113, 13);
            // 
            // textEditRenvivel1
            // 
            this.textEditRenvivel1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "BelgeOnYuz", true));
            this.textEditRenvivel1.Location = new System.Drawing.Point(143, 377);
            this.textEditRenvivel1.Name = "textEditRenvivel1";
            this.textEditRenvivel1.Size = new System.Drawing.Size(716, 20);
            this.textEditRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel1.TabIndex = 50;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditRenvivel2;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(845, 24);
            this.layoutControlItem7.Text = "Pasaport / Kimlik Arka : ";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(113, 13);
            // 
            // textEditRenvivel2
            // 
            this.textEditRenvivel2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "BelgeArkaYuz", true));
            this.textEditRenvivel2.Location = new System.Drawing.Point(143, 401);
            this.textEditRenvivel2.Name = "textEditRenvivel2";
            this.textEditRenvivel2.Size = new System.Drawing.Size(716, 20);
            this.textEditRenvivel2.StyleController = this.velrevexDataLayoutControl1;
            this.textEditRenvivel2.TabIndex = 51;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.dysDurumUC1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 317);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(853, 40);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(853, 40);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(853, 40);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // dysDurumUC1
            // 
            this.dysDurumUC1.Location = new System.Drawing.Point(14, 429);
            this.dysDurumUC1.Name = "dysDurumUC1";
            this.dysDurumUC1.Padding = new System.Windows.Forms.Padding(2);
            this.dysDurumUC1.Size = new System.Drawing.Size(849, 36);
            this.dysDurumUC1.TabIndex = 52;
            this.dysDurumUC1.TabStop = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEditAsyakolbandi;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Pasaport / Kimlik Ön : ";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 357);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(853, 48);
            this.layoutControlItem9.Text = "KolBandı SeriNo:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(113, 13);
            // 
            // textEditAsyakolbandi
            // 
            this.textEditAsyakolbandi.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.KolBandi", true));
            this.textEditAsyakolbandi.Location = new System.Drawing.Point(139, 469);
            this.textEditAsyakolbandi.Name = "textEditAsyakolbandi";
            this.textEditAsyakolbandi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEditAsyakolbandi.Size = new System.Drawing.Size(724, 20);
            this.textEditAsyakolbandi.StyleController = this.velrevexDataLayoutControl1;
            this.textEditAsyakolbandi.TabIndex = 50;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForMusteriKurumsallar});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(853, 405);
            this.layoutControlGroup4.Text = "Fatura - Cari Bilgileri";
            // 
            // ItemForMusteriKurumsallar
            // 
            this.ItemForMusteriKurumsallar.Control = this.MusteriKurumsallarMusteriKurumsalUC;
            this.ItemForMusteriKurumsallar.Location = new System.Drawing.Point(0, 0);
            this.ItemForMusteriKurumsallar.Name = "ItemForMusteriKurumsallar";
            this.ItemForMusteriKurumsallar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.ItemForMusteriKurumsallar.Size = new System.Drawing.Size(853, 405);
            this.ItemForMusteriKurumsallar.StartNewLine = true;
            this.ItemForMusteriKurumsallar.Text = "Musteri Kurumsallar";
            this.ItemForMusteriKurumsallar.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKurumsallar.TextVisible = false;
            // 
            // MusteriKurumsallarMusteriKurumsalUC
            // 
            this.MusteriKurumsallarMusteriKurumsalUC.Context = null;
            this.MusteriKurumsallarMusteriKurumsalUC.DataBindings.Add(new System.Windows.Forms.Binding("DataSourceOzel", this.musteriBindingSource, "MusteriKurumsallar", true));
            this.MusteriKurumsallarMusteriKurumsalUC.DataSourceOzel = null;
            this.MusteriKurumsallarMusteriKurumsalUC.IsInvoice = false;
            this.MusteriKurumsallarMusteriKurumsalUC.Location = new System.Drawing.Point(12, 110);
            this.MusteriKurumsallarMusteriKurumsalUC.Name = "MusteriKurumsallarMusteriKurumsalUC";
            this.MusteriKurumsallarMusteriKurumsalUC.Size = new System.Drawing.Size(853, 405);
            this.MusteriKurumsallarMusteriKurumsalUC.TabIndex = 27;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(853, 405);
            this.layoutControlGroup8.Text = "CRM";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tabControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(853, 405);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(14, 112);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(849, 401);
            this.tabControl1.TabIndex = 55;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.anketWrapperUC1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(841, 375);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Anketler";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // anketWrapperUC1
            // 
            this.anketWrapperUC1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.musteriBindingSource, "MusteriAnketler", true));
            this.anketWrapperUC1.DataSource = null;
            this.anketWrapperUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.anketWrapperUC1.Location = new System.Drawing.Point(3, 3);
            this.anketWrapperUC1.Name = "anketWrapperUC1";
            this.anketWrapperUC1.Size = new System.Drawing.Size(835, 369);
            this.anketWrapperUC1.TabIndex = 56;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mgbWrapperUc1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(841, 375);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MGB";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mgbWrapperUc1
            // 
            this.mgbWrapperUc1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.musteriBindingSource, "MusteriCrmYorumAnalar", true));
            this.mgbWrapperUc1.DataSource = null;
            this.mgbWrapperUc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mgbWrapperUc1.Location = new System.Drawing.Point(3, 3);
            this.mgbWrapperUc1.Name = "mgbWrapperUc1";
            this.mgbWrapperUc1.Size = new System.Drawing.Size(835, 369);
            this.mgbWrapperUc1.TabIndex = 57;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.alacarteWrapperUC1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(841, 375);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "A\'lacarte";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // alacarteWrapperUC1
            // 
            this.alacarteWrapperUC1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.musteriBindingSource, "MusteriRezervasyonlar", true));
            this.alacarteWrapperUC1.DataSource = null;
            this.alacarteWrapperUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alacarteWrapperUC1.Location = new System.Drawing.Point(3, 3);
            this.alacarteWrapperUC1.Name = "alacarteWrapperUC1";
            this.alacarteWrapperUC1.Size = new System.Drawing.Size(835, 369);
            this.alacarteWrapperUC1.TabIndex = 58;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.saglikWrapperUC1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(841, 375);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Sağlık Kayıtları";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // saglikWrapperUC1
            // 
            this.saglikWrapperUC1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.musteriBindingSource, "MusteriSagliklar", true));
            this.saglikWrapperUC1.DataSource = null;
            this.saglikWrapperUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saglikWrapperUC1.Location = new System.Drawing.Point(3, 3);
            this.saglikWrapperUC1.Name = "saglikWrapperUC1";
            this.saglikWrapperUC1.Size = new System.Drawing.Size(835, 369);
            this.saglikWrapperUC1.TabIndex = 60;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.reklamasyonWrapperUC1);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(841, 375);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Reklamasyonlar";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // reklamasyonWrapperUC1
            // 
            this.reklamasyonWrapperUC1.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.musteriBindingSource, "MusteriReklamasyonlar", true));
            this.reklamasyonWrapperUC1.DataSource = null;
            this.reklamasyonWrapperUC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reklamasyonWrapperUC1.Location = new System.Drawing.Point(3, 3);
            this.reklamasyonWrapperUC1.Name = "reklamasyonWrapperUC1";
            this.reklamasyonWrapperUC1.Size = new System.Drawing.Size(835, 369);
            this.reklamasyonWrapperUC1.TabIndex = 59;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(853, 405);
            this.layoutControlGroup9.Text = "Tüm Kalışlar";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.tumkalislargrid;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(853, 405);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // tumkalislargrid
            // 
            this.tumkalislargrid.AnaGridLayoutControl = null;
            this.tumkalislargrid.RenvivelListForm = this;
            this.tumkalislargrid.DblClickAction = null;
            this.tumkalislargrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.tumkalislargrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.tumkalislargrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.tumkalislargrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.tumkalislargrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.tumkalislargrid.filtilkref = 0;
            this.tumkalislargrid.Glink = null;
            this.tumkalislargrid.GridTopluData = null;
            this.tumkalislargrid.LinkIGraph = null;
            this.tumkalislargrid.Location = new System.Drawing.Point(14, 112);
            this.tumkalislargrid.Name = "tumkalislargrid";
            this.tumkalislargrid.Ozet = null;
            this.tumkalislargrid.RefFiltreAct = null;
            this.tumkalislargrid.RSource = null;
            this.tumkalislargrid.Size = new System.Drawing.Size(849, 401);
            this.tumkalislargrid.splitterItem1 = null;
            this.tumkalislargrid.TabIndex = 1;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAd,
            this.ItemForSoyadi,
            this.ItemForTopKalis,
            this.ItemForAKBSstring,
            this.emptySpaceItem4,
            this.emptySpaceItem7});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(877, 75);
            this.layoutControlGroup3.Text = "Profil Bilgileri";
            // 
            // ItemForAd
            // 
            this.ItemForAd.Control = this.AdTextEditRenvivel;
            this.ItemForAd.Location = new System.Drawing.Point(0, 0);
            this.ItemForAd.Name = "ItemForAd";
            this.ItemForAd.Size = new System.Drawing.Size(238, 30);
            this.ItemForAd.Text = "Adı";
            this.ItemForAd.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForAd.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForAd.TextToControlDistance = 5;
            // 
            // AdTextEditRenvivel
            // 
            this.AdTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "Ad", true));
            this.AdTextEditRenvivel.Location = new System.Drawing.Point(69, 35);
            this.AdTextEditRenvivel.Name = "AdTextEditRenvivel";
            this.AdTextEditRenvivel.Size = new System.Drawing.Size(179, 20);
            this.AdTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.AdTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForSoyadi
            // 
            this.ItemForSoyadi.Control = this.SoyadiTextEditRenvivel;
            this.ItemForSoyadi.Location = new System.Drawing.Point(238, 0);
            this.ItemForSoyadi.Name = "ItemForSoyadi";
            this.ItemForSoyadi.Size = new System.Drawing.Size(213, 30);
            this.ItemForSoyadi.Text = "Soyadı";
            this.ItemForSoyadi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForSoyadi.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForSoyadi.TextToControlDistance = 5;
            // 
            // SoyadiTextEditRenvivel
            // 
            this.SoyadiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "Soyadi", true));
            this.SoyadiTextEditRenvivel.Location = new System.Drawing.Point(307, 35);
            this.SoyadiTextEditRenvivel.Name = "SoyadiTextEditRenvivel";
            this.SoyadiTextEditRenvivel.Size = new System.Drawing.Size(154, 20);
            this.SoyadiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.SoyadiTextEditRenvivel.TabIndex = 1;
            // 
            // ItemForTopKalis
            // 
            this.ItemForTopKalis.BestFitWeight = 0;
            this.ItemForTopKalis.Control = this.TopKalisTextEditRenvivel;
            this.ItemForTopKalis.Location = new System.Drawing.Point(674, 0);
            this.ItemForTopKalis.Name = "ItemForTopKalis";
            this.ItemForTopKalis.Size = new System.Drawing.Size(179, 30);
            this.ItemForTopKalis.Text = "Top Kalis";
            this.ItemForTopKalis.TextSize = new System.Drawing.Size(113, 13);
            // 
            // TopKalisTextEditRenvivel
            // 
            this.TopKalisTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "TopKalis", true));
            this.TopKalisTextEditRenvivel.EditValue = "";
            this.TopKalisTextEditRenvivel.Enabled = false;
            this.TopKalisTextEditRenvivel.Location = new System.Drawing.Point(813, 35);
            this.TopKalisTextEditRenvivel.Name = "TopKalisTextEditRenvivel";
            this.TopKalisTextEditRenvivel.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.TopKalisTextEditRenvivel.Properties.Appearance.Font = new System.Drawing.Font("Arial Rounded MT Bold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopKalisTextEditRenvivel.Properties.Appearance.Options.UseBackColor = true;
            this.TopKalisTextEditRenvivel.Properties.Appearance.Options.UseFont = true;
            this.TopKalisTextEditRenvivel.Properties.Appearance.Options.UseTextOptions = true;
            this.TopKalisTextEditRenvivel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TopKalisTextEditRenvivel.Size = new System.Drawing.Size(50, 24);
            this.TopKalisTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.TopKalisTextEditRenvivel.TabIndex = 49;
            this.TopKalisTextEditRenvivel.TabStop = false;
            // 
            // ItemForAKBSstring
            // 
            this.ItemForAKBSstring.Control = this.AKBSstringTextEdit;
            this.ItemForAKBSstring.Location = new System.Drawing.Point(461, 0);
            this.ItemForAKBSstring.Name = "ItemForAKBSstring";
            this.ItemForAKBSstring.Size = new System.Drawing.Size(203, 30);
            this.ItemForAKBSstring.Text = "AKB Sstring";
            this.ItemForAKBSstring.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAKBSstring.TextVisible = false;
            // 
            // AKBSstringTextEdit
            // 
            this.AKBSstringTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "AKBSstring", true));
            this.AKBSstringTextEdit.EditValue = "AKBS";
            this.AKBSstringTextEdit.Enabled = false;
            this.AKBSstringTextEdit.Location = new System.Drawing.Point(475, 35);
            this.AKBSstringTextEdit.Name = "AKBSstringTextEdit";
            this.AKBSstringTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AKBSstringTextEdit.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.AKBSstringTextEdit.Properties.Appearance.Options.UseFont = true;
            this.AKBSstringTextEdit.Properties.Appearance.Options.UseForeColor = true;
            this.AKBSstringTextEdit.Size = new System.Drawing.Size(199, 26);
            this.AKBSstringTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.AKBSstringTextEdit.TabIndex = 56;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(451, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(664, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(877, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(301, 527);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MusteriKonaklamaEkIysViaCheckEditRenvivel
            // 
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.musteriBindingSource, "MusteriKonaklamaEk.IysVia", true));
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.Location = new System.Drawing.Point(26, 409);
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.Name = "MusteriKonaklamaEkIysViaCheckEditRenvivel";
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.Properties.Caption = "Iys Via";
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.Size = new System.Drawing.Size(240, 20);
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.MusteriKonaklamaEkIysViaCheckEditRenvivel.TabIndex = 58;
            // 
            // ItemForMusteriKonaklamaEkIysVia
            // 
            this.ItemForMusteriKonaklamaEkIysVia.Control = this.MusteriKonaklamaEkIysViaCheckEditRenvivel;
            this.ItemForMusteriKonaklamaEkIysVia.Location = new System.Drawing.Point(0, 120);
            this.ItemForMusteriKonaklamaEkIysVia.Name = "ItemForMusteriKonaklamaEkIysVia";
            this.ItemForMusteriKonaklamaEkIysVia.Size = new System.Drawing.Size(244, 96);
            this.ItemForMusteriKonaklamaEkIysVia.Text = "Iys Via";
            this.ItemForMusteriKonaklamaEkIysVia.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForMusteriKonaklamaEkIysVia.TextVisible = false;
            // 
            // FrmMusteri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1178, 637);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmMusteri.IconOptions.Icon")));
            this.Name = "FrmMusteri";
            this.Text = "Profil Kartı...";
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriAdres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.musteriBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriPlaka)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEditRenvivelCokluGiris4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkHesKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkHesKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkIysContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkIysContactTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkMsisdnOnay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkMsisdnOnayCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkKvkkOnay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkKvkkOnayCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkEmailOnay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkEmailOnayCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkIysGenelOnay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkIysGenelOnayCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1111)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtonaykod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2222)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkEvlilikTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLoyalityCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkEvlilikTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoyalityCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEkKalis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EkKalisTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKalis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalisTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkTurk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkTurkCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.innerAutoGeneratedGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkTcno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkTcnoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDogumTarihi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DogumTarihiDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkUyrukId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkUyrukIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkCinsiyet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkCinsiyetComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkMedeniHali)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkMedeniHaliComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkKimlikBelgeTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkKimlikBelgeTuruComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkKimlikSeriNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkKimlikSeriNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkBabaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkBabaAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkAnaAdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkAnaAdiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkDogumYeri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkDogumYeriTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitMahalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitMahalleTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitCilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitCiltTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitAileNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitAileNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkNufusKayitSiraNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkNufusKayitSiraNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRenvivel2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAsyakolbandi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKurumsallar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tumkalislargrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoyadi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoyadiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTopKalis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopKalisTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAKBSstring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AKBSstringTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MusteriKonaklamaEkIysViaCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMusteriKonaklamaEkIysVia)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
