namespace Velrevex.Onburo
{
    public partial class OzelForm
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Designer destek için gerekli metot - bu metodun 
        /// içeriğini kod düzenleyici ile değiştirmeyin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OzelForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();


            #region Repository
            this.repositoryItemLookUpEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
            #endregion
            #region LayoutControlGroups
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemeGecelemeMusteriler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeMusterilerMCokluMusteri = new Velrevex.Base.Components.MCokluMusteri();
            this.rezViewer2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.listBoxRenvivel1 = new Velrevex.Base.Components.UserContol.ListBoxRenvivel();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezStatusComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForrezRezDetayEkIslenmeTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezRezDetayEkOpsiyonTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezRezOzellik = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezOzellikPopupContainerEditRenvivel = new Velrevex.Base.Components.PopupContainerEditRenvivel();
            this.ItemForrezGrupRezId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGrupRezIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezTuruComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForrezGecGiris = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGecGirisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezRezDetayEkAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkAciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeGecelemeFiyatpaketler = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket = new Velrevex.Base.Components.PopupContainerPaket();
            this.ItemForrezRezDetayEkOdemeDurumu = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForrezRezDetayEkOdemeAlindi = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezRezDetayEkLateCoutZaman = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit = new Velrevex.Base.Components.UserContol.TimeSpanEditRenvivel();
            this.ItemForrezRezDetayEkTransferSaat = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkTransferSaatTimeSpanEdit = new Velrevex.Base.Components.UserContol.TimeSpanEditRenvivel();
            this.ItemForrezRezDetayEkArkaPlanRengi = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkArkaPlanRengiColorPickEdit = new DevExpress.XtraEditors.ColorPickEdit();
            this.ItemForrezRezDetayEkOzelAciklama = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezCoutTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCoutTarihDateEdit = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezCinTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezCinTarihDateEdit = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezSatisTarih = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSatisTarihDateEditRenvivel = new Velrevex.Base.Components.DateEditRenvivel();
            this.ItemForrezNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezNoTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezTipi = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezTipiComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForgecelemeAcentaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeAcentaIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezVoucher = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezVoucherTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezRezDetayEkCinSaat = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkCinSaatTimeSpanEdit = new Velrevex.Base.Components.UserContol.TimeSpanEditRenvivel();
            this.ItemForrezRezDetayEkCoutSaat = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkCoutSaatTimeSpanEdit = new Velrevex.Base.Components.UserContol.TimeSpanEditRenvivel();
            this.ItemForrezKalisGun = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezKalisGunTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForrezRezDetayEkUlkeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeGecelemeDetayEkOdemeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezRezDetayEkVipId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkVipIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeGecelemeDetayEkPazarId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemePansiyonId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemePansiyonIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemePax = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemePaxTextRenvivel = new Velrevex.Base.Components.UserContol.TextRenvivel();
            this.ItemForgecelemeChi = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeChiTextRenvivel = new Velrevex.Base.Components.UserContol.TextRenvivel();
            this.ItemForgecelemeFre = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeFreTextRenvivel = new Velrevex.Base.Components.UserContol.TextRenvivel();
            this.ItemForgecelemeBeb = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeBebTextRenvivel = new Velrevex.Base.Components.UserContol.TextRenvivel();
            this.ItemForrezSabitFiyat = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSabitFiyatCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezGunlukTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGunlukTutarTextEdit = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForrezDovizId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezDovizIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezToplamTutar = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezToplamTutarTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForgecelemeOdaSayisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaSayisiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.yasDetayBtn = new Velrevex.Base.Components.VelrevexSimpleButton();
            this.ItemForrezRezDetayEkSabitKur = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkSabitKurCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezRezDetayEkCinKuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkCinKuruTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForgecelemeOdaKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForgecelemeOdaId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeOdaIdBlokajSearchLookupEdit = new BlokajSearchLookupEdit();
            this.blokajSearchLookupEdit2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemForrezBlokajKilitli = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezBlokajKilitliCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.blokajSearchLookupEdit1 = new BlokajSearchLookupEdit();
            this.blokajSearchLookupEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ItemForgecelemeFiyatKonumId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeFiyatKonumIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezBlokajKilitText = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezBlokajKilitTextTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForrezRezDetayEkRezRenk = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkRezRenkColorEdit = new DevExpress.XtraEditors.ColorEdit();
            this.ItemForrezKodu = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezKoduTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.ItemForgecelemeGrupRezId = new DevExpress.XtraLayout.LayoutControlItem();
            this.gecelemeGrupRezIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezVoucherId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezVoucherIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            #endregion

            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).BeginInit();
            this.pcNavigation.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewer2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRenvivel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkIslenmeTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOpsiyonTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezOzellik)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezOzellikPopupContainerEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGrupRezId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGrupRezIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTuruComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGecGiris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGecGirisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSilinmisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeFiyatpaketler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOdemeDurumu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOdemeAlindi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkLateCoutZaman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkTransferSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkArkaPlanRengi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOzelAciklama)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSatisTarih)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTipi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCinSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCinSaatTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCoutSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezKalisGun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezKalisGunTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkUlkeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkOdemeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkVipId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkPazarId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePansiyonId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePansiyonIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePaxTextRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeChi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeChiTextRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFreTextRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeBeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeBebTextRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaSayisiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkSabitKur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkSabitKurCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCinKuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCinKuruTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdBlokajSearchLookupEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezBlokajKilitli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezBlokajKilitliCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezBlokajKilitText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezBlokajKilitTextTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkRezRenk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkRezRenkColorEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezKodu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezKoduTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGrupRezId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGrupRezIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucherId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.AllowGeneratingCollectionProperties = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AllowGeneratingNestedGroups = DevExpress.Utils.DefaultBoolean.True;
            this.velrevexDataLayoutControl1.AutoScroll = false;
            this.velrevexDataLayoutControl1.Controls.Add(this.yasDetayBtn);
            this.velrevexDataLayoutControl1.Controls.Add(this.blokajSearchLookupEdit1);
            this.velrevexDataLayoutControl1.Controls.Add(this.listBoxRenvivel1);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeAcentaIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkUlkeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeMusterilerMCokluMusteri);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCinTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezCoutTarihDateEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezKoduTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezSatisTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeFiyatKonumIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGrupRezIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemePansiyonIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezVoucherIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkVipIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaSayisiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezNoTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezStatusComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezTipiComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezVoucherTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezTuruComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezToplamTutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezDovizIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezSabitFiyatCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezOzellikPopupContainerEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkIslenmeTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemePaxTextRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeChiTextRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeFreTextRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeBebTextRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkAciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkCinKuruTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezGecGirisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezGrupRezIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkCinSaatTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkCoutSaatTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezKalisGunTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkLateCoutZamanTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezGunlukTutarTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezSilinmisCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkSabitKurCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezBlokajKilitliCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkOdemeAlindiCheckEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.gecelemeOdaIdBlokajSearchLookupEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkTransferSaatTimeSpanEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezBlokajKilitTextTextEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkRezRenkColorEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkArkaPlanRengiColorPickEdit);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkOzelAciklamaTextEditRenvivel);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezVoucherId,
            this.ItemForgecelemeGrupRezId,
            this.ItemForrezKodu,
            this.ItemForrezRezDetayEkRezRenk});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 239, 650, 584);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1130, 540);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1130, 544);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 540);
            this.pcNavigation.Size = new System.Drawing.Size(1130, 31);
            // 
            // ListeNavigator
            // 
            this.ListeNavigator.Buttons.Append.Visible = false;
            this.ListeNavigator.Buttons.CancelEdit.Visible = false;
            this.ListeNavigator.Buttons.EndEdit.Visible = false;
            this.ListeNavigator.Buttons.NextPage.Visible = false;
            this.ListeNavigator.Buttons.PrevPage.Visible = false;
            this.ListeNavigator.Buttons.Remove.Visible = false;
            this.ListeNavigator.Size = new System.Drawing.Size(1126, 27);
            this.ListeNavigator.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 571);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 79);
            this.dockbtn.Size = new System.Drawing.Size(1130, 79);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Size = new System.Drawing.Size(1124, 49);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1124, 49);
            this.funcButon1.TabIndex = 0;
            this.funcButon1.TabStop = false;
            // 
            // repositoryItemLookUpEditRenvivel1
            // 
            this.repositoryItemLookUpEditRenvivel1.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemLookUpEditRenvivel1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEditRenvivel1.Name = "repositoryItemLookUpEditRenvivel1";
            this.repositoryItemLookUpEditRenvivel1.NullText = "[Seçiniz...]";
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1130, 544);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5,
            this.layoutControlGroup10,
            this.layoutControlGroup6,
            this.layoutControlGroup14,
            this.layoutControlGroup9,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "innerAutoGeneratedGroup1";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1130, 544);
            this.layoutControlGroup3.Text = "rez";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(274, 0);
            this.layoutControlGroup5.Name = "innerAutoGeneratedGroup2";
            this.layoutControlGroup5.Size = new System.Drawing.Size(569, 402);
            this.layoutControlGroup5.Text = "RezDetayEk";
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8,
            this.layoutControlGroup7});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "item0";
            this.layoutControlGroup4.Size = new System.Drawing.Size(569, 402);
            this.layoutControlGroup4.Text = "geceleme";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Rezervasyon Kişi Bilgileri";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeGecelemeMusteriler,
            this.layoutControlItem1});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(569, 213);
            this.layoutControlGroup8.Text = "Kişi Bilgileri";
            // 
            // ItemForgecelemeGecelemeMusteriler
            // 
            this.ItemForgecelemeGecelemeMusteriler.Control = this.gecelemeGecelemeMusterilerMCokluMusteri;
            this.ItemForgecelemeGecelemeMusteriler.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.MinSize = new System.Drawing.Size(504, 32);
            this.ItemForgecelemeGecelemeMusteriler.Name = "ItemForgecelemeGecelemeMusteriler";
            this.ItemForgecelemeGecelemeMusteriler.Size = new System.Drawing.Size(545, 117);
            this.ItemForgecelemeGecelemeMusteriler.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeMusteriler.StartNewLine = true;
            this.ItemForgecelemeGecelemeMusteriler.Text = "Geceleme Musteriler";
            this.ItemForgecelemeGecelemeMusteriler.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.TextVisible = false;
            // 
            // gecelemeGecelemeMusterilerMCokluMusteri
            // 
            this.gecelemeGecelemeMusterilerMCokluMusteri.AAltModel = null;
            this.gecelemeGecelemeMusterilerMCokluMusteri.AutoScroll = true;
            this.gecelemeGecelemeMusterilerMCokluMusteri.DataBindings.Add(new System.Windows.Forms.Binding("AAltModel", this.rezViewer2BindingSource, "geceleme.GecelemeMusteriler", true));
            this.gecelemeGecelemeMusterilerMCokluMusteri.liste = null;
            this.gecelemeGecelemeMusterilerMCokluMusteri.Location = new System.Drawing.Point(288, 35);
            this.gecelemeGecelemeMusterilerMCokluMusteri.Name = "gecelemeGecelemeMusterilerMCokluMusteri";
            this.gecelemeGecelemeMusterilerMCokluMusteri.Size = new System.Drawing.Size(541, 113);
            this.gecelemeGecelemeMusterilerMCokluMusteri.TabIndex = 10;
            // 
            // rezViewer2BindingSource
            // 
            this.rezViewer2BindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.RezViewer);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.listBoxRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 4);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(545, 51);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // listBoxRenvivel1
            // 
            this.listBoxRenvivel1.RenvivelDataSource = null;
            this.listBoxRenvivel1.DataSource = this.repositoryItemLookUpEditRenvivel1.ContextButtons;
            this.listBoxRenvivel1.Location = new System.Drawing.Point(288, 152);
            this.listBoxRenvivel1.Name = "listBoxRenvivel1";
            this.listBoxRenvivel1.Size = new System.Drawing.Size(541, 47);
            this.listBoxRenvivel1.StyleController = this.velrevexDataLayoutControl1;
            this.listBoxRenvivel1.TabIndex = 45;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezStatus,
            this.ItemForrezRezDetayEkIslenmeTarih,
            this.ItemForrezRezDetayEkOpsiyonTarih,
            this.ItemForrezRezOzellik,
            this.ItemForrezGrupRezId,
            this.ItemForrezTuru,
            this.ItemForrezGecGiris,
            this.ItemForrezSilinmis,
            this.ItemForrezRezDetayEkAciklama,
            this.ItemForgecelemeGecelemeFiyatpaketler,
            this.ItemForrezRezDetayEkOdemeDurumu,
            this.ItemForrezRezDetayEkOdemeAlindi,
            this.ItemForrezRezDetayEkLateCoutZaman,
            this.ItemForrezRezDetayEkTransferSaat,
            this.ItemForrezRezDetayEkArkaPlanRengi,
            this.ItemForrezRezDetayEkOzelAciklama});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 213);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(569, 189);
            this.layoutControlGroup7.Text = "Diğer Bilgiler";
            // 
            // ItemForrezStatus
            // 
            this.ItemForrezStatus.Control = this.rezStatusComboBoxEditRenvivel;
            this.ItemForrezStatus.Location = new System.Drawing.Point(194, 0);
            this.ItemForrezStatus.Name = "ItemForrezStatus";
            this.ItemForrezStatus.Size = new System.Drawing.Size(147, 24);
            this.ItemForrezStatus.Text = "Durum :";
            this.ItemForrezStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezStatus.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForrezStatus.TextToControlDistance = 5;
            // 
            // rezStatusComboBoxEditRenvivel
            // 
            this.rezStatusComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Status", true));
            this.rezStatusComboBoxEditRenvivel.Enabled = false;
            this.rezStatusComboBoxEditRenvivel.Location = new System.Drawing.Point(527, 248);
            this.rezStatusComboBoxEditRenvivel.Name = "rezStatusComboBoxEditRenvivel";
            this.rezStatusComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezStatusComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezStatusComboBoxEditRenvivel.Size = new System.Drawing.Size(98, 20);
            this.rezStatusComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezStatusComboBoxEditRenvivel.TabIndex = 17;
            // 
            // ItemForrezRezDetayEkIslenmeTarih
            // 
            this.ItemForrezRezDetayEkIslenmeTarih.Control = this.rezRezDetayEkIslenmeTarihDateEditRenvivel;
            this.ItemForrezRezDetayEkIslenmeTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezRezDetayEkIslenmeTarih.Name = "ItemForrezRezDetayEkIslenmeTarih";
            this.ItemForrezRezDetayEkIslenmeTarih.Size = new System.Drawing.Size(194, 24);
            this.ItemForrezRezDetayEkIslenmeTarih.Text = "İşlenme Tarihi :";
            this.ItemForrezRezDetayEkIslenmeTarih.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkIslenmeTarihDateEditRenvivel
            // 
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.IslenmeTarih", true));
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.EditValue = null;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Location = new System.Drawing.Point(389, 248);
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Name = "rezRezDetayEkIslenmeTarihDateEditRenvivel";
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.ReadOnly = true;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Size = new System.Drawing.Size(89, 20);
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.TabIndex = 16;
            // 
            // ItemForrezRezDetayEkOpsiyonTarih
            // 
            this.ItemForrezRezDetayEkOpsiyonTarih.Control = this.rezRezDetayEkOpsiyonTarihDateEditRenvivel;
            this.ItemForrezRezDetayEkOpsiyonTarih.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezRezDetayEkOpsiyonTarih.Name = "ItemForrezRezDetayEkOpsiyonTarih";
            this.ItemForrezRezDetayEkOpsiyonTarih.Size = new System.Drawing.Size(194, 24);
            this.ItemForrezRezDetayEkOpsiyonTarih.Text = "Opsiyon Tarihi :";
            this.ItemForrezRezDetayEkOpsiyonTarih.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkOpsiyonTarihDateEditRenvivel
            // 
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OpsiyonTarih", true));
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.EditValue = null;
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Location = new System.Drawing.Point(389, 272);
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Name = "rezRezDetayEkOpsiyonTarihDateEditRenvivel";
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Size = new System.Drawing.Size(89, 20);
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.TabIndex = 19;
            // 
            // ItemForrezRezOzellik
            // 
            this.ItemForrezRezOzellik.Control = this.rezRezOzellikPopupContainerEditRenvivel;
            this.ItemForrezRezOzellik.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezRezOzellik.Name = "ItemForrezRezOzellik";
            this.ItemForrezRezOzellik.Size = new System.Drawing.Size(315, 24);
            this.ItemForrezRezOzellik.Text = "Özellikler :";
            this.ItemForrezRezOzellik.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForrezRezOzellik.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezOzellikPopupContainerEditRenvivel
            // 
            this.rezRezOzellikPopupContainerEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.rezViewer2BindingSource, "rez.RezOzellik", true));
            this.rezRezOzellikPopupContainerEditRenvivel.DataSource = null;
            this.rezRezOzellikPopupContainerEditRenvivel.EnterMoveNextControl = true;
            this.rezRezOzellikPopupContainerEditRenvivel.Location = new System.Drawing.Point(389, 344);
            this.rezRezOzellikPopupContainerEditRenvivel.Name = "rezRezOzellikPopupContainerEditRenvivel";
            this.rezRezOzellikPopupContainerEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezOzellikPopupContainerEditRenvivel.Properties.ShowPopupCloseButton = false;
            this.rezRezOzellikPopupContainerEditRenvivel.Size = new System.Drawing.Size(210, 20);
            this.rezRezOzellikPopupContainerEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezOzellikPopupContainerEditRenvivel.TabIndex = 24;
            // 
            // ItemForrezGrupRezId
            // 
            this.ItemForrezGrupRezId.Control = this.rezGrupRezIdLookUpEditRenvivel;
            this.ItemForrezGrupRezId.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezGrupRezId.Name = "ItemForrezGrupRezId";
            this.ItemForrezGrupRezId.Size = new System.Drawing.Size(265, 24);
            this.ItemForrezGrupRezId.Text = "Grup :";
            this.ItemForrezGrupRezId.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForrezGrupRezId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezGrupRezIdLookUpEditRenvivel
            // 
            this.rezGrupRezIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.GrupRezId", true));
            this.rezGrupRezIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezGrupRezIdLookUpEditRenvivel.Location = new System.Drawing.Point(389, 296);
            this.rezGrupRezIdLookUpEditRenvivel.Name = "rezGrupRezIdLookUpEditRenvivel";
            this.rezGrupRezIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezGrupRezIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezGrupRezIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezGrupRezIdLookUpEditRenvivel.Size = new System.Drawing.Size(160, 20);
            this.rezGrupRezIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezGrupRezIdLookUpEditRenvivel.TabIndex = 22;
            // 
            // ItemForrezTuru
            // 
            this.ItemForrezTuru.Control = this.rezTuruComboBoxEditRenvivel;
            this.ItemForrezTuru.Location = new System.Drawing.Point(194, 24);
            this.ItemForrezTuru.Name = "ItemForrezTuru";
            this.ItemForrezTuru.Size = new System.Drawing.Size(147, 24);
            this.ItemForrezTuru.Text = "Türü :";
            this.ItemForrezTuru.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezTuru.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForrezTuru.TextToControlDistance = 5;
            // 
            // rezTuruComboBoxEditRenvivel
            // 
            this.rezTuruComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Turu", true));
            this.rezTuruComboBoxEditRenvivel.Location = new System.Drawing.Point(527, 272);
            this.rezTuruComboBoxEditRenvivel.Name = "rezTuruComboBoxEditRenvivel";
            this.rezTuruComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezTuruComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezTuruComboBoxEditRenvivel.Size = new System.Drawing.Size(98, 20);
            this.rezTuruComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezTuruComboBoxEditRenvivel.TabIndex = 20;
            // 
            // ItemForrezGecGiris
            // 
            this.ItemForrezGecGiris.Control = this.rezGecGirisCheckEditRenvivel;
            this.ItemForrezGecGiris.Location = new System.Drawing.Point(341, 0);
            this.ItemForrezGecGiris.Name = "ItemForrezGecGiris";
            this.ItemForrezGecGiris.Size = new System.Drawing.Size(70, 24);
            this.ItemForrezGecGiris.Text = "Gec Giris";
            this.ItemForrezGecGiris.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezGecGiris.TextVisible = false;
            // 
            // rezGecGirisCheckEditRenvivel
            // 
            this.rezGecGirisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.GecGiris", true));
            this.rezGecGirisCheckEditRenvivel.Location = new System.Drawing.Point(629, 248);
            this.rezGecGirisCheckEditRenvivel.Name = "rezGecGirisCheckEditRenvivel";
            this.rezGecGirisCheckEditRenvivel.Properties.Caption = "Geç Giriş";
            this.rezGecGirisCheckEditRenvivel.Size = new System.Drawing.Size(66, 20);
            this.rezGecGirisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezGecGirisCheckEditRenvivel.TabIndex = 18;
            // 
            // ItemForrezSilinmis
            // 
            this.ItemForrezSilinmis.Control = this.rezSilinmisCheckEditRenvivel;
            this.ItemForrezSilinmis.Location = new System.Drawing.Point(341, 24);
            this.ItemForrezSilinmis.Name = "ItemForrezSilinmis";
            this.ItemForrezSilinmis.Size = new System.Drawing.Size(204, 24);
            this.ItemForrezSilinmis.Text = "Silinmis";
            this.ItemForrezSilinmis.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezSilinmis.TextVisible = false;
            // 
            // rezSilinmisCheckEditRenvivel
            // 
            this.rezSilinmisCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Silinmis", true));
            this.rezSilinmisCheckEditRenvivel.Location = new System.Drawing.Point(629, 272);
            this.rezSilinmisCheckEditRenvivel.Name = "rezSilinmisCheckEditRenvivel";
            this.rezSilinmisCheckEditRenvivel.Properties.Caption = "Silinmiş";
            this.rezSilinmisCheckEditRenvivel.Properties.ReadOnly = true;
            this.rezSilinmisCheckEditRenvivel.Size = new System.Drawing.Size(200, 20);
            this.rezSilinmisCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSilinmisCheckEditRenvivel.TabIndex = 41;
            // 
            // ItemForrezRezDetayEkAciklama
            // 
            this.ItemForrezRezDetayEkAciklama.Control = this.rezRezDetayEkAciklamaTextEditRenvivel;
            this.ItemForrezRezDetayEkAciklama.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezRezDetayEkAciklama.Name = "ItemForrezRezDetayEkAciklama";
            this.ItemForrezRezDetayEkAciklama.Size = new System.Drawing.Size(315, 24);
            this.ItemForrezRezDetayEkAciklama.Text = "Açıklama :";
            this.ItemForrezRezDetayEkAciklama.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkAciklamaTextEditRenvivel
            // 
            this.rezRezDetayEkAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.Aciklama", true));
            this.rezRezDetayEkAciklamaTextEditRenvivel.Location = new System.Drawing.Point(389, 320);
            this.rezRezDetayEkAciklamaTextEditRenvivel.Name = "rezRezDetayEkAciklamaTextEditRenvivel";
            this.rezRezDetayEkAciklamaTextEditRenvivel.Size = new System.Drawing.Size(210, 20);
            this.rezRezDetayEkAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkAciklamaTextEditRenvivel.TabIndex = 23;
            // 
            // ItemForgecelemeGecelemeFiyatpaketler
            // 
            this.ItemForgecelemeGecelemeFiyatpaketler.Control = this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket;
            this.ItemForgecelemeGecelemeFiyatpaketler.Location = new System.Drawing.Point(0, 120);
            this.ItemForgecelemeGecelemeFiyatpaketler.Name = "ItemForgecelemeGecelemeFiyatpaketler";
            this.ItemForgecelemeGecelemeFiyatpaketler.Size = new System.Drawing.Size(225, 24);
            this.ItemForgecelemeGecelemeFiyatpaketler.Text = "Özel Paketler :";
            this.ItemForgecelemeGecelemeFiyatpaketler.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeGecelemeFiyatpaketlerPopupContainerPaket
            // 
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.DataBindings.Add(new System.Windows.Forms.Binding("DataSource", this.rezViewer2BindingSource, "geceleme.GecelemeFiyatpaketler", true));
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.DataSource = null;
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Location = new System.Drawing.Point(389, 368);
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Name = "gecelemeGecelemeFiyatpaketlerPopupContainerPaket";
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties.ShowPopupCloseButton = false;
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Size = new System.Drawing.Size(120, 20);
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.TabIndex = 44;
            // 
            // ItemForrezRezDetayEkOdemeDurumu
            // 
            this.ItemForrezRezDetayEkOdemeDurumu.Control = this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel;
            this.ItemForrezRezDetayEkOdemeDurumu.Location = new System.Drawing.Point(225, 120);
            this.ItemForrezRezDetayEkOdemeDurumu.Name = "ItemForrezRezDetayEkOdemeDurumu";
            this.ItemForrezRezDetayEkOdemeDurumu.Size = new System.Drawing.Size(320, 24);
            this.ItemForrezRezDetayEkOdemeDurumu.Text = "Ödeme Durumu :";
            this.ItemForrezRezDetayEkOdemeDurumu.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkOdemeDurumu.TextSize = new System.Drawing.Size(80, 20);
            this.ItemForrezRezDetayEkOdemeDurumu.TextToControlDistance = 5;
            // 
            // rezRezDetayEkOdemeDurumuComboBoxEditRenvivel
            // 
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OdemeDurumu", true));
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Location = new System.Drawing.Point(598, 368);
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Name = "rezRezDetayEkOdemeDurumuComboBoxEditRenvivel";
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.AutoComplete = false;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.NullText = "Ödeme Durumu Giriniz";
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Size = new System.Drawing.Size(231, 20);
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.TabIndex = 46;
            // 
            // ItemForrezRezDetayEkOdemeAlindi
            // 
            this.ItemForrezRezDetayEkOdemeAlindi.Control = this.rezRezDetayEkOdemeAlindiCheckEditRenvivel;
            this.ItemForrezRezDetayEkOdemeAlindi.Location = new System.Drawing.Point(411, 0);
            this.ItemForrezRezDetayEkOdemeAlindi.Name = "ItemForrezRezDetayEkOdemeAlindi";
            this.ItemForrezRezDetayEkOdemeAlindi.Size = new System.Drawing.Size(134, 24);
            this.ItemForrezRezDetayEkOdemeAlindi.Text = "Odeme Alindi";
            this.ItemForrezRezDetayEkOdemeAlindi.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkOdemeAlindi.TextVisible = false;
            // 
            // rezRezDetayEkOdemeAlindiCheckEditRenvivel
            // 
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OdemeAlindi", true));
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Location = new System.Drawing.Point(699, 248);
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Name = "rezRezDetayEkOdemeAlindiCheckEditRenvivel";
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Properties.Caption = "Ödeme Alındı";
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Size = new System.Drawing.Size(130, 20);
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.TabIndex = 47;
            // 
            // ItemForrezRezDetayEkLateCoutZaman
            // 
            this.ItemForrezRezDetayEkLateCoutZaman.Control = this.rezRezDetayEkLateCoutZamanTimeSpanEdit;
            this.ItemForrezRezDetayEkLateCoutZaman.Location = new System.Drawing.Point(395, 48);
            this.ItemForrezRezDetayEkLateCoutZaman.Name = "ItemForrezRezDetayEkLateCoutZaman";
            this.ItemForrezRezDetayEkLateCoutZaman.Size = new System.Drawing.Size(150, 24);
            this.ItemForrezRezDetayEkLateCoutZaman.Text = "Late Cout :";
            this.ItemForrezRezDetayEkLateCoutZaman.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkLateCoutZaman.TextSize = new System.Drawing.Size(55, 13);
            this.ItemForrezRezDetayEkLateCoutZaman.TextToControlDistance = 5;
            // 
            // rezRezDetayEkLateCoutZamanTimeSpanEdit
            // 
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.LateCoutZaman", true));
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.EnterMoveNextControl = true;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Location = new System.Drawing.Point(743, 296);
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Name = "rezRezDetayEkLateCoutZamanTimeSpanEdit";
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties.SpinButtonIndex = 1;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Size = new System.Drawing.Size(86, 20);
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkLateCoutZamanTimeSpanEdit.TabIndex = 21;
            // 
            // ItemForrezRezDetayEkTransferSaat
            // 
            this.ItemForrezRezDetayEkTransferSaat.Control = this.rezRezDetayEkTransferSaatTimeSpanEdit;
            this.ItemForrezRezDetayEkTransferSaat.Location = new System.Drawing.Point(265, 48);
            this.ItemForrezRezDetayEkTransferSaat.Name = "ItemForrezRezDetayEkTransferSaat";
            this.ItemForrezRezDetayEkTransferSaat.Size = new System.Drawing.Size(130, 24);
            this.ItemForrezRezDetayEkTransferSaat.Text = "Transfer Saat";
            this.ItemForrezRezDetayEkTransferSaat.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkTransferSaat.TextSize = new System.Drawing.Size(65, 20);
            this.ItemForrezRezDetayEkTransferSaat.TextToControlDistance = 5;
            // 
            // rezRezDetayEkTransferSaatTimeSpanEdit
            // 
            this.rezRezDetayEkTransferSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.TransferSaat", true));
            this.rezRezDetayEkTransferSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Location = new System.Drawing.Point(623, 296);
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Name = "rezRezDetayEkTransferSaatTimeSpanEdit";
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.AllowEditSeconds = false;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.Size = new System.Drawing.Size(56, 20);
            this.rezRezDetayEkTransferSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkTransferSaatTimeSpanEdit.TabIndex = 50;
            // 
            // ItemForrezRezDetayEkArkaPlanRengi
            // 
            this.ItemForrezRezDetayEkArkaPlanRengi.Control = this.rezRezDetayEkArkaPlanRengiColorPickEdit;
            this.ItemForrezRezDetayEkArkaPlanRengi.Location = new System.Drawing.Point(315, 96);
            this.ItemForrezRezDetayEkArkaPlanRengi.Name = "ItemForrezRezDetayEkArkaPlanRengi";
            this.ItemForrezRezDetayEkArkaPlanRengi.Size = new System.Drawing.Size(230, 24);
            this.ItemForrezRezDetayEkArkaPlanRengi.Text = "Renk";
            this.ItemForrezRezDetayEkArkaPlanRengi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkArkaPlanRengi.TextSize = new System.Drawing.Size(25, 20);
            this.ItemForrezRezDetayEkArkaPlanRengi.TextToControlDistance = 5;
            // 
            // rezRezDetayEkArkaPlanRengiColorPickEdit
            // 
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.ArkaPlanRengi", true));
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.EditValue = System.Drawing.Color.Empty;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Location = new System.Drawing.Point(633, 344);
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Name = "rezRezDetayEkArkaPlanRengiColorPickEdit";
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties.AutomaticColor = System.Drawing.Color.Black;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.Size = new System.Drawing.Size(196, 20);
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkArkaPlanRengiColorPickEdit.TabIndex = 56;
            // 
            // ItemForrezRezDetayEkOzelAciklama
            // 
            this.ItemForrezRezDetayEkOzelAciklama.Control = this.rezRezDetayEkOzelAciklamaTextEditRenvivel;
            this.ItemForrezRezDetayEkOzelAciklama.Location = new System.Drawing.Point(315, 72);
            this.ItemForrezRezDetayEkOzelAciklama.Name = "ItemForrezRezDetayEkOzelAciklama";
            this.ItemForrezRezDetayEkOzelAciklama.Size = new System.Drawing.Size(230, 24);
            this.ItemForrezRezDetayEkOzelAciklama.Text = "Açıklama 2 :";
            this.ItemForrezRezDetayEkOzelAciklama.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkOzelAciklama.TextSize = new System.Drawing.Size(58, 20);
            this.ItemForrezRezDetayEkOzelAciklama.TextToControlDistance = 5;
            // 
            // rezRezDetayEkOzelAciklamaTextEditRenvivel
            // 
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.OzelAciklama", true));
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Location = new System.Drawing.Point(666, 320);
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Name = "rezRezDetayEkOzelAciklamaTextEditRenvivel";
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Size = new System.Drawing.Size(163, 20);
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkOzelAciklamaTextEditRenvivel.TabIndex = 57;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezCoutTarih,
            this.ItemForrezCinTarih,
            this.ItemForrezSatisTarih,
            this.ItemForrezNo,
            this.ItemForrezTipi,
            this.ItemForgecelemeAcentaId,
            this.ItemForrezVoucher,
            this.ItemForrezRezDetayEkCinSaat,
            this.ItemForrezRezDetayEkCoutSaat,
            this.ItemForrezKalisGun});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(274, 237);
            this.layoutControlGroup10.Text = "Rezervasyon Bilgileri";
            // 
            // ItemForrezCoutTarih
            // 
            this.ItemForrezCoutTarih.Control = this.rezCoutTarihDateEdit;
            this.ItemForrezCoutTarih.Location = new System.Drawing.Point(0, 120);
            this.ItemForrezCoutTarih.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezCoutTarih.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForrezCoutTarih.Name = "ItemForrezCoutTarih";
            this.ItemForrezCoutTarih.Size = new System.Drawing.Size(210, 24);
            this.ItemForrezCoutTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCoutTarih.Text = "Çıkış Tarihi :";
            this.ItemForrezCoutTarih.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezCoutTarihDateEdit
            // 
            this.rezCoutTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.CoutTarih", true));
            this.rezCoutTarihDateEdit.EditValue = null;
            this.rezCoutTarihDateEdit.Location = new System.Drawing.Point(115, 155);
            this.rezCoutTarihDateEdit.Name = "rezCoutTarihDateEdit";
            this.rezCoutTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCoutTarihDateEdit.Size = new System.Drawing.Size(105, 20);
            this.rezCoutTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCoutTarihDateEdit.TabIndex = 6;
            // 
            // ItemForrezCinTarih
            // 
            this.ItemForrezCinTarih.Control = this.rezCinTarihDateEdit;
            this.ItemForrezCinTarih.Location = new System.Drawing.Point(0, 72);
            this.ItemForrezCinTarih.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezCinTarih.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForrezCinTarih.Name = "ItemForrezCinTarih";
            this.ItemForrezCinTarih.Size = new System.Drawing.Size(210, 24);
            this.ItemForrezCinTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezCinTarih.Text = "Giriş Tarihi :";
            this.ItemForrezCinTarih.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezCinTarihDateEdit
            // 
            this.rezCinTarihDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.CinTarih", true));
            this.rezCinTarihDateEdit.EditValue = null;
            this.rezCinTarihDateEdit.Location = new System.Drawing.Point(115, 107);
            this.rezCinTarihDateEdit.Name = "rezCinTarihDateEdit";
            this.rezCinTarihDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezCinTarihDateEdit.Size = new System.Drawing.Size(105, 20);
            this.rezCinTarihDateEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezCinTarihDateEdit.TabIndex = 3;
            // 
            // ItemForrezSatisTarih
            // 
            this.ItemForrezSatisTarih.Control = this.rezSatisTarihDateEditRenvivel;
            this.ItemForrezSatisTarih.Location = new System.Drawing.Point(0, 48);
            this.ItemForrezSatisTarih.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezSatisTarih.MinSize = new System.Drawing.Size(50, 24);
            this.ItemForrezSatisTarih.Name = "ItemForrezSatisTarih";
            this.ItemForrezSatisTarih.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezSatisTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezSatisTarih.Text = "Satış Tarihi :";
            this.ItemForrezSatisTarih.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezSatisTarihDateEditRenvivel
            // 
            this.rezSatisTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.SatisTarih", true));
            this.rezSatisTarihDateEditRenvivel.EditValue = null;
            this.rezSatisTarihDateEditRenvivel.Location = new System.Drawing.Point(115, 83);
            this.rezSatisTarihDateEditRenvivel.Name = "rezSatisTarihDateEditRenvivel";
            this.rezSatisTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezSatisTarihDateEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezSatisTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSatisTarihDateEditRenvivel.TabIndex = 2;
            // 
            // ItemForrezNo
            // 
            this.ItemForrezNo.Control = this.rezNoTextEditRenvivel;
            this.ItemForrezNo.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezNo.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezNo.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForrezNo.Name = "ItemForrezNo";
            this.ItemForrezNo.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezNo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezNo.Text = "Rezervasyon No :";
            this.ItemForrezNo.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezNoTextEditRenvivel
            // 
            this.rezNoTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.No", true));
            this.rezNoTextEditRenvivel.Location = new System.Drawing.Point(115, 35);
            this.rezNoTextEditRenvivel.Name = "rezNoTextEditRenvivel";
            this.rezNoTextEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezNoTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezNoTextEditRenvivel.TabIndex = 0;
            // 
            // ItemForrezTipi
            // 
            this.ItemForrezTipi.Control = this.rezTipiComboBoxEditRenvivel;
            this.ItemForrezTipi.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezTipi.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezTipi.MinSize = new System.Drawing.Size(50, 24);
            this.ItemForrezTipi.Name = "ItemForrezTipi";
            this.ItemForrezTipi.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezTipi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezTipi.Text = "Rezervasyon Tipi :";
            this.ItemForrezTipi.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezTipiComboBoxEditRenvivel
            // 
            this.rezTipiComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Tipi", true));
            this.rezTipiComboBoxEditRenvivel.Location = new System.Drawing.Point(115, 59);
            this.rezTipiComboBoxEditRenvivel.Name = "rezTipiComboBoxEditRenvivel";
            this.rezTipiComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezTipiComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.rezTipiComboBoxEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezTipiComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezTipiComboBoxEditRenvivel.TabIndex = 1;
            // 
            // ItemForgecelemeAcentaId
            // 
            this.ItemForgecelemeAcentaId.Control = this.gecelemeAcentaIdLookUpEditRenvivel;
            this.ItemForgecelemeAcentaId.Location = new System.Drawing.Point(0, 144);
            this.ItemForgecelemeAcentaId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemeAcentaId.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.Name = "ItemForgecelemeAcentaId";
            this.ItemForgecelemeAcentaId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeAcentaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeAcentaId.Text = "Acenta :";
            this.ItemForgecelemeAcentaId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeAcentaIdLookUpEditRenvivel
            // 
            this.gecelemeAcentaIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.AcentaId", true));
            this.gecelemeAcentaIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeAcentaIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 179);
            this.gecelemeAcentaIdLookUpEditRenvivel.Name = "gecelemeAcentaIdLookUpEditRenvivel";
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeAcentaIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeAcentaIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeAcentaIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeAcentaIdLookUpEditRenvivel.TabIndex = 8;
            // 
            // ItemForrezVoucher
            // 
            this.ItemForrezVoucher.Control = this.rezVoucherTextEditRenvivel;
            this.ItemForrezVoucher.Location = new System.Drawing.Point(0, 168);
            this.ItemForrezVoucher.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezVoucher.MinSize = new System.Drawing.Size(250, 24);
            this.ItemForrezVoucher.Name = "ItemForrezVoucher";
            this.ItemForrezVoucher.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezVoucher.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezVoucher.Text = "Voucher :";
            this.ItemForrezVoucher.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezVoucherTextEditRenvivel
            // 
            this.rezVoucherTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Voucher", true));
            this.rezVoucherTextEditRenvivel.Location = new System.Drawing.Point(115, 203);
            this.rezVoucherTextEditRenvivel.Name = "rezVoucherTextEditRenvivel";
            this.rezVoucherTextEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezVoucherTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezVoucherTextEditRenvivel.TabIndex = 9;
            // 
            // ItemForrezRezDetayEkCinSaat
            // 
            this.ItemForrezRezDetayEkCinSaat.Control = this.rezRezDetayEkCinSaatTimeSpanEdit;
            this.ItemForrezRezDetayEkCinSaat.Location = new System.Drawing.Point(210, 72);
            this.ItemForrezRezDetayEkCinSaat.MaxSize = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCinSaat.MinSize = new System.Drawing.Size(25, 24);
            this.ItemForrezRezDetayEkCinSaat.Name = "ItemForrezRezDetayEkCinSaat";
            this.ItemForrezRezDetayEkCinSaat.Size = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCinSaat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkCinSaat.Text = "Cin Saat";
            this.ItemForrezRezDetayEkCinSaat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkCinSaat.TextVisible = false;
            // 
            // rezRezDetayEkCinSaatTimeSpanEdit
            // 
            this.rezRezDetayEkCinSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.CinSaat", true));
            this.rezRezDetayEkCinSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkCinSaatTimeSpanEdit.EnterMoveNextControl = true;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Location = new System.Drawing.Point(224, 107);
            this.rezRezDetayEkCinSaatTimeSpanEdit.Name = "rezRezDetayEkCinSaatTimeSpanEdit";
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkCinSaatTimeSpanEdit.Size = new System.Drawing.Size(36, 20);
            this.rezRezDetayEkCinSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkCinSaatTimeSpanEdit.TabIndex = 4;
            // 
            // ItemForrezRezDetayEkCoutSaat
            // 
            this.ItemForrezRezDetayEkCoutSaat.Control = this.rezRezDetayEkCoutSaatTimeSpanEdit;
            this.ItemForrezRezDetayEkCoutSaat.Location = new System.Drawing.Point(210, 120);
            this.ItemForrezRezDetayEkCoutSaat.MaxSize = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCoutSaat.MinSize = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCoutSaat.Name = "ItemForrezRezDetayEkCoutSaat";
            this.ItemForrezRezDetayEkCoutSaat.Size = new System.Drawing.Size(40, 24);
            this.ItemForrezRezDetayEkCoutSaat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkCoutSaat.Text = "Cout Saat";
            this.ItemForrezRezDetayEkCoutSaat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkCoutSaat.TextVisible = false;
            // 
            // rezRezDetayEkCoutSaatTimeSpanEdit
            // 
            this.rezRezDetayEkCoutSaatTimeSpanEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.CoutSaat", true));
            this.rezRezDetayEkCoutSaatTimeSpanEdit.EditValue = System.TimeSpan.Parse("00:00:00");
            this.rezRezDetayEkCoutSaatTimeSpanEdit.EnterMoveNextControl = true;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Location = new System.Drawing.Point(224, 155);
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Name = "rezRezDetayEkCoutSaatTimeSpanEdit";
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.AllowEditDays = false;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.Mask.EditMask = "HH:mm";
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.Size = new System.Drawing.Size(36, 20);
            this.rezRezDetayEkCoutSaatTimeSpanEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkCoutSaatTimeSpanEdit.TabIndex = 7;
            // 
            // ItemForrezKalisGun
            // 
            this.ItemForrezKalisGun.Control = this.rezKalisGunTextEditRenvivel;
            this.ItemForrezKalisGun.CustomizationFormText = "Gün :";
            this.ItemForrezKalisGun.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezKalisGun.MaxSize = new System.Drawing.Size(150, 24);
            this.ItemForrezKalisGun.MinSize = new System.Drawing.Size(100, 24);
            this.ItemForrezKalisGun.Name = "ItemForrezKalisGun";
            this.ItemForrezKalisGun.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezKalisGun.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezKalisGun.Text = "Gün :";
            this.ItemForrezKalisGun.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezKalisGunTextEditRenvivel
            // 
            this.rezKalisGunTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.KalisGun", true));
            this.rezKalisGunTextEditRenvivel.Location = new System.Drawing.Point(115, 131);
            this.rezKalisGunTextEditRenvivel.Name = "rezKalisGunTextEditRenvivel";
            this.rezKalisGunTextEditRenvivel.Size = new System.Drawing.Size(45, 20);
            this.rezKalisGunTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezKalisGunTextEditRenvivel.TabIndex = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezRezDetayEkUlkeId,
            this.ItemForgecelemeGecelemeDetayEkOdemeId,
            this.ItemForrezRezDetayEkVipId,
            this.ItemForgecelemeGecelemeDetayEkPazarId,
            this.ItemForgecelemePansiyonId});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 237);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(274, 165);
            this.layoutControlGroup6.Text = "Rezervasyon Detayları";
            // 
            // ItemForrezRezDetayEkUlkeId
            // 
            this.ItemForrezRezDetayEkUlkeId.Control = this.rezRezDetayEkUlkeIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkUlkeId.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezRezDetayEkUlkeId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForrezRezDetayEkUlkeId.MinSize = new System.Drawing.Size(150, 24);
            this.ItemForrezRezDetayEkUlkeId.Name = "ItemForrezRezDetayEkUlkeId";
            this.ItemForrezRezDetayEkUlkeId.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkUlkeId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkUlkeId.Text = "Ülke :";
            this.ItemForrezRezDetayEkUlkeId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkUlkeIdLookUpEditRenvivel
            // 
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.UlkeId", true));
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 296);
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Name = "rezRezDetayEkUlkeIdLookUpEditRenvivel";
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkUlkeIdLookUpEditRenvivel.TabIndex = 12;
            // 
            // ItemForgecelemeGecelemeDetayEkOdemeId
            // 
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Control = this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel;
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Location = new System.Drawing.Point(0, 72);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Name = "ItemForgecelemeGecelemeDetayEkOdemeId";
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeGecelemeDetayEkOdemeId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeDetayEkOdemeId.Text = "Ödeme Tipi :";
            this.ItemForgecelemeGecelemeDetayEkOdemeId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel
            // 
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GecelemeDetayEk.OdemeId", true));
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 344);
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Name = "gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel";
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.TabIndex = 14;
            // 
            // ItemForrezRezDetayEkVipId
            // 
            this.ItemForrezRezDetayEkVipId.Control = this.rezRezDetayEkVipIdLookUpEditRenvivel;
            this.ItemForrezRezDetayEkVipId.Location = new System.Drawing.Point(0, 96);
            this.ItemForrezRezDetayEkVipId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkVipId.MinSize = new System.Drawing.Size(147, 24);
            this.ItemForrezRezDetayEkVipId.Name = "ItemForrezRezDetayEkVipId";
            this.ItemForrezRezDetayEkVipId.Size = new System.Drawing.Size(250, 24);
            this.ItemForrezRezDetayEkVipId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkVipId.Text = "Misafir Türü :";
            this.ItemForrezRezDetayEkVipId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezRezDetayEkVipIdLookUpEditRenvivel
            // 
            this.rezRezDetayEkVipIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.VipId", true));
            this.rezRezDetayEkVipIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 368);
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Name = "rezRezDetayEkVipIdLookUpEditRenvivel";
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezRezDetayEkVipIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.rezRezDetayEkVipIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkVipIdLookUpEditRenvivel.TabIndex = 15;
            // 
            // ItemForgecelemeGecelemeDetayEkPazarId
            // 
            this.ItemForgecelemeGecelemeDetayEkPazarId.Control = this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel;
            this.ItemForgecelemeGecelemeDetayEkPazarId.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeDetayEkPazarId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.Name = "ItemForgecelemeGecelemeDetayEkPazarId";
            this.ItemForgecelemeGecelemeDetayEkPazarId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeGecelemeDetayEkPazarId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeGecelemeDetayEkPazarId.Text = "Pazar :";
            this.ItemForgecelemeGecelemeDetayEkPazarId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel
            // 
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GecelemeDetayEk.PazarId", true));
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 272);
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Name = "gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel";
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.TabIndex = 11;
            // 
            // ItemForgecelemePansiyonId
            // 
            this.ItemForgecelemePansiyonId.Control = this.gecelemePansiyonIdLookUpEditRenvivel;
            this.ItemForgecelemePansiyonId.Location = new System.Drawing.Point(0, 48);
            this.ItemForgecelemePansiyonId.MaxSize = new System.Drawing.Size(300, 24);
            this.ItemForgecelemePansiyonId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemePansiyonId.Name = "ItemForgecelemePansiyonId";
            this.ItemForgecelemePansiyonId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemePansiyonId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemePansiyonId.Text = "Pansiyon :";
            this.ItemForgecelemePansiyonId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemePansiyonIdLookUpEditRenvivel
            // 
            this.gecelemePansiyonIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.PansiyonId", true));
            this.gecelemePansiyonIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemePansiyonIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 320);
            this.gecelemePansiyonIdLookUpEditRenvivel.Name = "gecelemePansiyonIdLookUpEditRenvivel";
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemePansiyonIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemePansiyonIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemePansiyonIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemePansiyonIdLookUpEditRenvivel.TabIndex = 13;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup12});
            this.layoutControlGroup14.Location = new System.Drawing.Point(274, 402);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(569, 142);
            this.layoutControlGroup14.Text = "Fiyat Bilgileri";
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemePax,
            this.ItemForgecelemeChi,
            this.ItemForgecelemeFre,
            this.ItemForgecelemeBeb,
            this.ItemForrezSabitFiyat,
            this.ItemForrezGunlukTutar,
            this.ItemForrezDovizId,
            this.ItemForrezToplamTutar,
            this.ItemForgecelemeOdaSayisi,
            this.layoutControlItem3,
            this.ItemForrezRezDetayEkSabitKur,
            this.ItemForrezRezDetayEkCinKuru,
            this.emptySpaceItem5,
            this.emptySpaceItem4});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(545, 97);
            // 
            // ItemForgecelemePax
            // 
            this.ItemForgecelemePax.Control = this.gecelemePaxTextRenvivel;
            this.ItemForgecelemePax.Location = new System.Drawing.Point(99, 0);
            this.ItemForgecelemePax.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForgecelemePax.Name = "ItemForgecelemePax";
            this.ItemForgecelemePax.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemePax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemePax.Text = "Büyük ";
            this.ItemForgecelemePax.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemePax.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemePax.TextToControlDistance = 5;
            // 
            // gecelemePaxTextRenvivel
            // 
            this.gecelemePaxTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Pax", true));
            this.gecelemePaxTextRenvivel.EnterMoveNextControl = true;
            this.gecelemePaxTextRenvivel.Location = new System.Drawing.Point(432, 437);
            this.gecelemePaxTextRenvivel.Name = "gecelemePaxTextRenvivel";
            this.gecelemePaxTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemePaxTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemePaxTextRenvivel.TabIndex = 29;
            // 
            // ItemForgecelemeChi
            // 
            this.ItemForgecelemeChi.Control = this.gecelemeChiTextRenvivel;
            this.ItemForgecelemeChi.Location = new System.Drawing.Point(198, 0);
            this.ItemForgecelemeChi.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForgecelemeChi.Name = "ItemForgecelemeChi";
            this.ItemForgecelemeChi.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeChi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeChi.Text = "Küçük";
            this.ItemForgecelemeChi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeChi.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeChi.TextToControlDistance = 5;
            // 
            // gecelemeChiTextRenvivel
            // 
            this.gecelemeChiTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Chi", true));
            this.gecelemeChiTextRenvivel.EnterMoveNextControl = true;
            this.gecelemeChiTextRenvivel.Location = new System.Drawing.Point(531, 437);
            this.gecelemeChiTextRenvivel.Name = "gecelemeChiTextRenvivel";
            this.gecelemeChiTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeChiTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeChiTextRenvivel.TabIndex = 30;
            // 
            // ItemForgecelemeFre
            // 
            this.ItemForgecelemeFre.Control = this.gecelemeFreTextRenvivel;
            this.ItemForgecelemeFre.Location = new System.Drawing.Point(297, 0);
            this.ItemForgecelemeFre.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForgecelemeFre.Name = "ItemForgecelemeFre";
            this.ItemForgecelemeFre.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeFre.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeFre.Text = "Ücretsiz :";
            this.ItemForgecelemeFre.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeFre.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeFre.TextToControlDistance = 5;
            // 
            // gecelemeFreTextRenvivel
            // 
            this.gecelemeFreTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Fre", true));
            this.gecelemeFreTextRenvivel.EnterMoveNextControl = true;
            this.gecelemeFreTextRenvivel.Location = new System.Drawing.Point(630, 437);
            this.gecelemeFreTextRenvivel.Name = "gecelemeFreTextRenvivel";
            this.gecelemeFreTextRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeFreTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFreTextRenvivel.TabIndex = 31;
            // 
            // ItemForgecelemeBeb
            // 
            this.ItemForgecelemeBeb.Control = this.gecelemeBebTextRenvivel;
            this.ItemForgecelemeBeb.Location = new System.Drawing.Point(396, 0);
            this.ItemForgecelemeBeb.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForgecelemeBeb.Name = "ItemForgecelemeBeb";
            this.ItemForgecelemeBeb.Size = new System.Drawing.Size(110, 26);
            this.ItemForgecelemeBeb.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeBeb.Text = "Bebek";
            this.ItemForgecelemeBeb.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeBeb.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeBeb.TextToControlDistance = 5;
            // 
            // gecelemeBebTextRenvivel
            // 
            this.gecelemeBebTextRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.Beb", true));
            this.gecelemeBebTextRenvivel.EnterMoveNextControl = true;
            this.gecelemeBebTextRenvivel.Location = new System.Drawing.Point(729, 437);
            this.gecelemeBebTextRenvivel.Name = "gecelemeBebTextRenvivel";
            this.gecelemeBebTextRenvivel.Size = new System.Drawing.Size(61, 20);
            this.gecelemeBebTextRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeBebTextRenvivel.TabIndex = 32;
            // 
            // ItemForrezSabitFiyat
            // 
            this.ItemForrezSabitFiyat.Control = this.rezSabitFiyatCheckEditRenvivel;
            this.ItemForrezSabitFiyat.Location = new System.Drawing.Point(0, 26);
            this.ItemForrezSabitFiyat.MinSize = new System.Drawing.Size(51, 24);
            this.ItemForrezSabitFiyat.Name = "ItemForrezSabitFiyat";
            this.ItemForrezSabitFiyat.Size = new System.Drawing.Size(51, 48);
            this.ItemForrezSabitFiyat.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezSabitFiyat.Text = "Sabit Fiyat";
            this.ItemForrezSabitFiyat.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezSabitFiyat.TextVisible = false;
            // 
            // rezSabitFiyatCheckEditRenvivel
            // 
            this.rezSabitFiyatCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.SabitFiyat", true));
            this.rezSabitFiyatCheckEditRenvivel.Location = new System.Drawing.Point(288, 463);
            this.rezSabitFiyatCheckEditRenvivel.Name = "rezSabitFiyatCheckEditRenvivel";
            this.rezSabitFiyatCheckEditRenvivel.Properties.Caption = "Sabit";
            this.rezSabitFiyatCheckEditRenvivel.Size = new System.Drawing.Size(47, 20);
            this.rezSabitFiyatCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezSabitFiyatCheckEditRenvivel.TabIndex = 33;
            // 
            // ItemForrezGunlukTutar
            // 
            this.ItemForrezGunlukTutar.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemForrezGunlukTutar.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForrezGunlukTutar.Control = this.rezGunlukTutarTextEdit;
            this.ItemForrezGunlukTutar.Location = new System.Drawing.Point(51, 26);
            this.ItemForrezGunlukTutar.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForrezGunlukTutar.Name = "ItemForrezGunlukTutar";
            this.ItemForrezGunlukTutar.Size = new System.Drawing.Size(149, 24);
            this.ItemForrezGunlukTutar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezGunlukTutar.Text = "Fiyat";
            this.ItemForrezGunlukTutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezGunlukTutar.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForrezGunlukTutar.TextToControlDistance = 5;
            // 
            // rezGunlukTutarTextEdit
            // 
            this.rezGunlukTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewer2BindingSource, "rez.GunlukTutar", true));
            this.rezGunlukTutarTextEdit.EditValue = "";
            this.rezGunlukTutarTextEdit.Location = new System.Drawing.Point(384, 463);
            this.rezGunlukTutarTextEdit.Name = "rezGunlukTutarTextEdit";
            this.rezGunlukTutarTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rezGunlukTutarTextEdit.Properties.Appearance.Options.UseFont = true;
            this.rezGunlukTutarTextEdit.Properties.Mask.EditMask = "n2";
            this.rezGunlukTutarTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rezGunlukTutarTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezGunlukTutarTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rezGunlukTutarTextEdit.Size = new System.Drawing.Size(100, 20);
            this.rezGunlukTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezGunlukTutarTextEdit.TabIndex = 34;
            // 
            // ItemForrezDovizId
            // 
            this.ItemForrezDovizId.Control = this.rezDovizIdLookUpEditRenvivel;
            this.ItemForrezDovizId.Location = new System.Drawing.Point(200, 26);
            this.ItemForrezDovizId.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForrezDovizId.Name = "ItemForrezDovizId";
            this.ItemForrezDovizId.Size = new System.Drawing.Size(189, 24);
            this.ItemForrezDovizId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezDovizId.Text = "Döviz";
            this.ItemForrezDovizId.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezDovizId.TextSize = new System.Drawing.Size(40, 0);
            this.ItemForrezDovizId.TextToControlDistance = 5;
            // 
            // rezDovizIdLookUpEditRenvivel
            // 
            this.rezDovizIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.DovizId", true));
            this.rezDovizIdLookUpEditRenvivel.Enabled = false;
            this.rezDovizIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezDovizIdLookUpEditRenvivel.Location = new System.Drawing.Point(533, 463);
            this.rezDovizIdLookUpEditRenvivel.Name = "rezDovizIdLookUpEditRenvivel";
            this.rezDovizIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezDovizIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezDovizIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezDovizIdLookUpEditRenvivel.Size = new System.Drawing.Size(140, 20);
            this.rezDovizIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezDovizIdLookUpEditRenvivel.TabIndex = 35;
            // 
            // ItemForrezToplamTutar
            // 
            this.ItemForrezToplamTutar.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemForrezToplamTutar.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForrezToplamTutar.Control = this.rezToplamTutarTextEdit;
            this.ItemForrezToplamTutar.Location = new System.Drawing.Point(51, 50);
            this.ItemForrezToplamTutar.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForrezToplamTutar.Name = "ItemForrezToplamTutar";
            this.ItemForrezToplamTutar.Size = new System.Drawing.Size(149, 24);
            this.ItemForrezToplamTutar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezToplamTutar.Text = "T.Fiyat";
            this.ItemForrezToplamTutar.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezToplamTutar.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForrezToplamTutar.TextToControlDistance = 5;
            // 
            // rezToplamTutarTextEdit
            // 
            this.rezToplamTutarTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.rezViewer2BindingSource, "rez.ToplamTutar", true));
            this.rezToplamTutarTextEdit.Enabled = false;
            this.rezToplamTutarTextEdit.Location = new System.Drawing.Point(384, 487);
            this.rezToplamTutarTextEdit.Name = "rezToplamTutarTextEdit";
            this.rezToplamTutarTextEdit.Properties.Mask.EditMask = "n2";
            this.rezToplamTutarTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rezToplamTutarTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezToplamTutarTextEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rezToplamTutarTextEdit.Size = new System.Drawing.Size(100, 20);
            this.rezToplamTutarTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezToplamTutarTextEdit.TabIndex = 36;
            this.rezToplamTutarTextEdit.TabStop = false;
            // 
            // ItemForgecelemeOdaSayisi
            // 
            this.ItemForgecelemeOdaSayisi.Control = this.gecelemeOdaSayisiTextEditRenvivel;
            this.ItemForgecelemeOdaSayisi.Enabled = false;
            this.ItemForgecelemeOdaSayisi.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeOdaSayisi.MinSize = new System.Drawing.Size(99, 24);
            this.ItemForgecelemeOdaSayisi.Name = "ItemForgecelemeOdaSayisi";
            this.ItemForgecelemeOdaSayisi.Size = new System.Drawing.Size(99, 26);
            this.ItemForgecelemeOdaSayisi.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeOdaSayisi.Text = "Oda";
            this.ItemForgecelemeOdaSayisi.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForgecelemeOdaSayisi.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForgecelemeOdaSayisi.TextSize = new System.Drawing.Size(40, 13);
            this.ItemForgecelemeOdaSayisi.TextToControlDistance = 5;
            // 
            // gecelemeOdaSayisiTextEditRenvivel
            // 
            this.gecelemeOdaSayisiTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaSayisi", true));
            this.gecelemeOdaSayisiTextEditRenvivel.EditValue = "1";
            this.gecelemeOdaSayisiTextEditRenvivel.Location = new System.Drawing.Point(333, 437);
            this.gecelemeOdaSayisiTextEditRenvivel.Name = "gecelemeOdaSayisiTextEditRenvivel";
            this.gecelemeOdaSayisiTextEditRenvivel.Size = new System.Drawing.Size(50, 20);
            this.gecelemeOdaSayisiTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaSayisiTextEditRenvivel.TabIndex = 28;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.yasDetayBtn;
            this.layoutControlItem3.Location = new System.Drawing.Point(506, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(39, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // yasDetayBtn
            // 
            this.yasDetayBtn.AlternateIslem = false;
            this.yasDetayBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.yasDetayBtn.Appearance.Options.UseFont = true;
            this.yasDetayBtn.Appearance.Options.UseTextOptions = true;
            this.yasDetayBtn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.yasDetayBtn.ButonActionIzin = null;
            this.yasDetayBtn.InterfaceId = 0;
            this.yasDetayBtn.layoutitem = null;
            this.yasDetayBtn.Location = new System.Drawing.Point(794, 437);
            this.yasDetayBtn.Name = "yasDetayBtn";
            this.yasDetayBtn.Size = new System.Drawing.Size(35, 22);
            this.yasDetayBtn.StyleController = this.velrevexDataLayoutControl1;
            this.yasDetayBtn.TabIndex = 49;
            this.yasDetayBtn.TabloId = 0;
            this.yasDetayBtn.Text = "K";
            // 
            // ItemForrezRezDetayEkSabitKur
            // 
            this.ItemForrezRezDetayEkSabitKur.Control = this.rezRezDetayEkSabitKurCheckEditRenvivel;
            this.ItemForrezRezDetayEkSabitKur.Location = new System.Drawing.Point(389, 26);
            this.ItemForrezRezDetayEkSabitKur.MinSize = new System.Drawing.Size(30, 24);
            this.ItemForrezRezDetayEkSabitKur.Name = "ItemForrezRezDetayEkSabitKur";
            this.ItemForrezRezDetayEkSabitKur.Size = new System.Drawing.Size(48, 24);
            this.ItemForrezRezDetayEkSabitKur.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkSabitKur.Text = "Sabit Kur";
            this.ItemForrezRezDetayEkSabitKur.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezRezDetayEkSabitKur.TextVisible = false;
            // 
            // rezRezDetayEkSabitKurCheckEditRenvivel
            // 
            this.rezRezDetayEkSabitKurCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.SabitKur", true));
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Location = new System.Drawing.Point(677, 463);
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Name = "rezRezDetayEkSabitKurCheckEditRenvivel";
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Properties.Caption = "Sabit";
            this.rezRezDetayEkSabitKurCheckEditRenvivel.Size = new System.Drawing.Size(44, 20);
            this.rezRezDetayEkSabitKurCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkSabitKurCheckEditRenvivel.TabIndex = 42;
            // 
            // ItemForrezRezDetayEkCinKuru
            // 
            this.ItemForrezRezDetayEkCinKuru.Control = this.rezRezDetayEkCinKuruTextEditRenvivel;
            this.ItemForrezRezDetayEkCinKuru.Location = new System.Drawing.Point(437, 26);
            this.ItemForrezRezDetayEkCinKuru.MinSize = new System.Drawing.Size(77, 24);
            this.ItemForrezRezDetayEkCinKuru.Name = "ItemForrezRezDetayEkCinKuru";
            this.ItemForrezRezDetayEkCinKuru.Size = new System.Drawing.Size(108, 24);
            this.ItemForrezRezDetayEkCinKuru.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkCinKuru.Text = "Kur";
            this.ItemForrezRezDetayEkCinKuru.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkCinKuru.TextSize = new System.Drawing.Size(18, 20);
            this.ItemForrezRezDetayEkCinKuru.TextToControlDistance = 5;
            // 
            // rezRezDetayEkCinKuruTextEditRenvivel
            // 
            this.rezRezDetayEkCinKuruTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.CinKuru", true));
            this.rezRezDetayEkCinKuruTextEditRenvivel.EditValue = "";
            this.rezRezDetayEkCinKuruTextEditRenvivel.Location = new System.Drawing.Point(748, 463);
            this.rezRezDetayEkCinKuruTextEditRenvivel.Name = "rezRezDetayEkCinKuruTextEditRenvivel";
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.Mask.EditMask = "n5";
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Properties.ReadOnly = true;
            this.rezRezDetayEkCinKuruTextEditRenvivel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rezRezDetayEkCinKuruTextEditRenvivel.Size = new System.Drawing.Size(81, 20);
            this.rezRezDetayEkCinKuruTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkCinKuruTextEditRenvivel.TabIndex = 37;
            this.rezRezDetayEkCinKuruTextEditRenvivel.TabStop = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 74);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(545, 23);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(200, 50);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(345, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForgecelemeOdaKonumId,
            this.ItemForgecelemeOdaId,
            this.ItemForrezBlokajKilitli,
            this.layoutControlItem2,
            this.ItemForgecelemeFiyatKonumId,
            this.ItemForrezBlokajKilitText});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 402);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(274, 142);
            this.layoutControlGroup9.Text = "Oda Bilgileri";
            // 
            // ItemForgecelemeOdaKonumId
            // 
            this.ItemForgecelemeOdaKonumId.Control = this.gecelemeOdaKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeOdaKonumId.Location = new System.Drawing.Point(0, 24);
            this.ItemForgecelemeOdaKonumId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeOdaKonumId.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForgecelemeOdaKonumId.Name = "ItemForgecelemeOdaKonumId";
            this.ItemForgecelemeOdaKonumId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeOdaKonumId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeOdaKonumId.Text = "Oda Konumu :";
            this.ItemForgecelemeOdaKonumId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeOdaKonumIdLookUpEditRenvivel
            // 
            this.gecelemeOdaKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaKonumId", true));
            this.gecelemeOdaKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 461);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Name = "gecelemeOdaKonumIdLookUpEditRenvivel";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeOdaKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeOdaKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaKonumIdLookUpEditRenvivel.TabIndex = 25;
            // 
            // ItemForgecelemeOdaId
            // 
            this.ItemForgecelemeOdaId.Control = this.gecelemeOdaIdBlokajSearchLookupEdit;
            this.ItemForgecelemeOdaId.Location = new System.Drawing.Point(0, 72);
            this.ItemForgecelemeOdaId.MinSize = new System.Drawing.Size(50, 25);
            this.ItemForgecelemeOdaId.Name = "ItemForgecelemeOdaId";
            this.ItemForgecelemeOdaId.Size = new System.Drawing.Size(145, 25);
            this.ItemForgecelemeOdaId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeOdaId.Text = "Oda No :";
            this.ItemForgecelemeOdaId.TextSize = new System.Drawing.Size(89, 13);
            this.ItemForgecelemeOdaId.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // gecelemeOdaIdBlokajSearchLookupEdit
            // 
            this.gecelemeOdaIdBlokajSearchLookupEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaId", true));
            this.gecelemeOdaIdBlokajSearchLookupEdit.Location = new System.Drawing.Point(115, 509);
            this.gecelemeOdaIdBlokajSearchLookupEdit.Name = "gecelemeOdaIdBlokajSearchLookupEdit";
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeOdaIdBlokajSearchLookupEdit.Properties.PopupView = this.blokajSearchLookupEdit2View;
            this.gecelemeOdaIdBlokajSearchLookupEdit.Size = new System.Drawing.Size(40, 20);
            this.gecelemeOdaIdBlokajSearchLookupEdit.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeOdaIdBlokajSearchLookupEdit.TabIndex = 51;
            // 
            // blokajSearchLookupEdit2View
            // 
            this.blokajSearchLookupEdit2View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.blokajSearchLookupEdit2View.Name = "blokajSearchLookupEdit2View";
            this.blokajSearchLookupEdit2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.blokajSearchLookupEdit2View.OptionsView.ShowGroupPanel = false;
            // 
            // ItemForrezBlokajKilitli
            // 
            this.ItemForrezBlokajKilitli.Control = this.rezBlokajKilitliCheckEditRenvivel;
            this.ItemForrezBlokajKilitli.Location = new System.Drawing.Point(145, 72);
            this.ItemForrezBlokajKilitli.Name = "ItemForrezBlokajKilitli";
            this.ItemForrezBlokajKilitli.Size = new System.Drawing.Size(45, 25);
            this.ItemForrezBlokajKilitli.Text = "Blokaj Kilitli";
            this.ItemForrezBlokajKilitli.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezBlokajKilitli.TextVisible = false;
            this.ItemForrezBlokajKilitli.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // rezBlokajKilitliCheckEditRenvivel
            // 
            this.rezBlokajKilitliCheckEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.BlokajKilitli", true));
            this.rezBlokajKilitliCheckEditRenvivel.Location = new System.Drawing.Point(159, 509);
            this.rezBlokajKilitliCheckEditRenvivel.Name = "rezBlokajKilitliCheckEditRenvivel";
            this.rezBlokajKilitliCheckEditRenvivel.Properties.Caption = "BK";
            this.rezBlokajKilitliCheckEditRenvivel.Properties.ReadOnly = true;
            this.rezBlokajKilitliCheckEditRenvivel.Size = new System.Drawing.Size(41, 20);
            this.rezBlokajKilitliCheckEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezBlokajKilitliCheckEditRenvivel.TabIndex = 43;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.blokajSearchLookupEdit1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Text = "Oda No :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            // 
            // blokajSearchLookupEdit1
            // 
            this.blokajSearchLookupEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.OdaId", true));
            this.blokajSearchLookupEdit1.Location = new System.Drawing.Point(115, 485);
            this.blokajSearchLookupEdit1.Name = "blokajSearchLookupEdit1";
            this.blokajSearchLookupEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.blokajSearchLookupEdit1.Properties.PopupView = this.blokajSearchLookupEdit1View;
            this.blokajSearchLookupEdit1.Size = new System.Drawing.Size(145, 20);
            this.blokajSearchLookupEdit1.StyleController = this.velrevexDataLayoutControl1;
            this.blokajSearchLookupEdit1.TabIndex = 48;
            // 
            // blokajSearchLookupEdit1View
            // 
            this.blokajSearchLookupEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.blokajSearchLookupEdit1View.Name = "blokajSearchLookupEdit1View";
            this.blokajSearchLookupEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.blokajSearchLookupEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // ItemForgecelemeFiyatKonumId
            // 
            this.ItemForgecelemeFiyatKonumId.Control = this.gecelemeFiyatKonumIdLookUpEditRenvivel;
            this.ItemForgecelemeFiyatKonumId.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeFiyatKonumId.MaxSize = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeFiyatKonumId.MinSize = new System.Drawing.Size(80, 24);
            this.ItemForgecelemeFiyatKonumId.Name = "ItemForgecelemeFiyatKonumId";
            this.ItemForgecelemeFiyatKonumId.Size = new System.Drawing.Size(250, 24);
            this.ItemForgecelemeFiyatKonumId.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForgecelemeFiyatKonumId.Text = "Fiyat Konumu :";
            this.ItemForgecelemeFiyatKonumId.TextSize = new System.Drawing.Size(89, 13);
            // 
            // gecelemeFiyatKonumIdLookUpEditRenvivel
            // 
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.FiyatKonumId", true));
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Location = new System.Drawing.Point(115, 437);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Name = "gecelemeFiyatKonumIdLookUpEditRenvivel";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.Size = new System.Drawing.Size(145, 20);
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeFiyatKonumIdLookUpEditRenvivel.TabIndex = 26;
            // 
            // ItemForrezBlokajKilitText
            // 
            this.ItemForrezBlokajKilitText.Control = this.rezBlokajKilitTextTextEdit;
            this.ItemForrezBlokajKilitText.Enabled = false;
            this.ItemForrezBlokajKilitText.Location = new System.Drawing.Point(190, 72);
            this.ItemForrezBlokajKilitText.Name = "ItemForrezBlokajKilitText";
            this.ItemForrezBlokajKilitText.Size = new System.Drawing.Size(60, 25);
            this.ItemForrezBlokajKilitText.Text = "Blokaj Kilit Text";
            this.ItemForrezBlokajKilitText.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForrezBlokajKilitText.TextVisible = false;
            // 
            // rezBlokajKilitTextTextEdit
            // 
            this.rezBlokajKilitTextTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.BlokajKilitText", true));
            this.rezBlokajKilitTextTextEdit.Location = new System.Drawing.Point(204, 509);
            this.rezBlokajKilitTextTextEdit.Name = "rezBlokajKilitTextTextEdit";
            this.rezBlokajKilitTextTextEdit.Size = new System.Drawing.Size(56, 20);
            this.rezBlokajKilitTextTextEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezBlokajKilitTextTextEdit.TabIndex = 52;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(843, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(287, 544);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForrezRezDetayEkRezRenk
            // 
            this.ItemForrezRezDetayEkRezRenk.Control = this.rezRezDetayEkRezRenkColorEdit;
            this.ItemForrezRezDetayEkRezRenk.Location = new System.Drawing.Point(317, 97);
            this.ItemForrezRezDetayEkRezRenk.Name = "ItemForrezRezDetayEkRezRenk";
            this.ItemForrezRezDetayEkRezRenk.Size = new System.Drawing.Size(183, 24);
            this.ItemForrezRezDetayEkRezRenk.Text = "Renk";
            this.ItemForrezRezDetayEkRezRenk.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkRezRenk.TextSize = new System.Drawing.Size(24, 20);
            this.ItemForrezRezDetayEkRezRenk.TextToControlDistance = 5;
            // 
            // rezRezDetayEkRezRenkColorEdit
            // 
            this.rezRezDetayEkRezRenkColorEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.RezRenk", true));
            this.rezRezDetayEkRezRenkColorEdit.EditValue = System.Drawing.Color.Empty;
            this.rezRezDetayEkRezRenkColorEdit.Location = new System.Drawing.Point(0, 0);
            this.rezRezDetayEkRezRenkColorEdit.Name = "rezRezDetayEkRezRenkColorEdit";
            this.rezRezDetayEkRezRenkColorEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezRezDetayEkRezRenkColorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkRezRenkColorEdit.Size = new System.Drawing.Size(0, 20);
            this.rezRezDetayEkRezRenkColorEdit.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkRezRenkColorEdit.TabIndex = 55;
            // 
            // ItemForrezKodu
            // 
            this.ItemForrezKodu.Control = this.rezKoduTextEditRenvivel;
            this.ItemForrezKodu.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezKodu.MaxSize = new System.Drawing.Size(200, 24);
            this.ItemForrezKodu.MinSize = new System.Drawing.Size(144, 24);
            this.ItemForrezKodu.Name = "ItemForrezKodu";
            this.ItemForrezKodu.Size = new System.Drawing.Size(500, 24);
            this.ItemForrezKodu.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezKodu.Text = "Rezervasyon No :";
            this.ItemForrezKodu.TextSize = new System.Drawing.Size(89, 13);
            // 
            // rezKoduTextEditRenvivel
            // 
            this.rezKoduTextEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Kodu", true));
            this.rezKoduTextEditRenvivel.Location = new System.Drawing.Point(107, 32);
            this.rezKoduTextEditRenvivel.Name = "rezKoduTextEditRenvivel";
            this.rezKoduTextEditRenvivel.Size = new System.Drawing.Size(103, 20);
            this.rezKoduTextEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezKoduTextEditRenvivel.TabIndex = 23;
            // 
            // ItemForgecelemeGrupRezId
            // 
            this.ItemForgecelemeGrupRezId.Control = this.gecelemeGrupRezIdLookUpEditRenvivel;
            this.ItemForgecelemeGrupRezId.Location = new System.Drawing.Point(0, 339);
            this.ItemForgecelemeGrupRezId.Name = "ItemForgecelemeGrupRezId";
            this.ItemForgecelemeGrupRezId.Size = new System.Drawing.Size(570, 24);
            this.ItemForgecelemeGrupRezId.Text = "Grup Rez Id";
            this.ItemForgecelemeGrupRezId.TextSize = new System.Drawing.Size(86, 13);
            // 
            // gecelemeGrupRezIdLookUpEditRenvivel
            // 
            this.gecelemeGrupRezIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "geceleme.GrupRezId", true));
            this.gecelemeGrupRezIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.gecelemeGrupRezIdLookUpEditRenvivel.Location = new System.Drawing.Point(616, 341);
            this.gecelemeGrupRezIdLookUpEditRenvivel.Name = "gecelemeGrupRezIdLookUpEditRenvivel";
            this.gecelemeGrupRezIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.gecelemeGrupRezIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gecelemeGrupRezIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.gecelemeGrupRezIdLookUpEditRenvivel.Size = new System.Drawing.Size(476, 20);
            this.gecelemeGrupRezIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.gecelemeGrupRezIdLookUpEditRenvivel.TabIndex = 38;
            // 
            // ItemForrezVoucherId
            // 
            this.ItemForrezVoucherId.Control = this.rezVoucherIdLookUpEditRenvivel;
            this.ItemForrezVoucherId.Location = new System.Drawing.Point(0, 309);
            this.ItemForrezVoucherId.Name = "ItemForrezVoucherId";
            this.ItemForrezVoucherId.Size = new System.Drawing.Size(570, 24);
            this.ItemForrezVoucherId.Text = "Voucher Id";
            this.ItemForrezVoucherId.TextSize = new System.Drawing.Size(86, 13);
            // 
            // rezVoucherIdLookUpEditRenvivel
            // 
            this.rezVoucherIdLookUpEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.VoucherId", true));
            this.rezVoucherIdLookUpEditRenvivel.EnterMoveNextControl = true;
            this.rezVoucherIdLookUpEditRenvivel.Location = new System.Drawing.Point(616, 311);
            this.rezVoucherIdLookUpEditRenvivel.Name = "rezVoucherIdLookUpEditRenvivel";
            this.rezVoucherIdLookUpEditRenvivel.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rezVoucherIdLookUpEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezVoucherIdLookUpEditRenvivel.Properties.NullText = "[Seçiniz...]";
            this.rezVoucherIdLookUpEditRenvivel.Size = new System.Drawing.Size(476, 20);
            this.rezVoucherIdLookUpEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezVoucherIdLookUpEditRenvivel.TabIndex = 40;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 49);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(686, 23);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 49);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(510, 23);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // OzelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 650);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OzelForm.IconOptions.Icon")));
            this.Name = "OzelForm";
            this.Text = "Rezervasyon";
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcNavigation)).EndInit();
            this.pcNavigation.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEditRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeMusteriler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezViewer2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxRenvivel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezStatusComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkIslenmeTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOpsiyonTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOpsiyonTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezOzellik)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezOzellikPopupContainerEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGrupRezId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGrupRezIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTuruComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGecGiris)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGecGirisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSilinmis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSilinmisCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeFiyatpaketler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeFiyatpaketlerPopupContainerPaket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOdemeDurumu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOdemeDurumuComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOdemeAlindi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOdemeAlindiCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkLateCoutZaman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkLateCoutZamanTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkTransferSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkTransferSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkArkaPlanRengi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkArkaPlanRengiColorPickEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOzelAciklama)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOzelAciklamaTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCoutTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCoutTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezCinTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezCinTarihDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSatisTarih)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSatisTarihDateEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezNoTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTipi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTipiComboBoxEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeAcentaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeAcentaIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCinSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCinSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCoutSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCoutSaatTimeSpanEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezKalisGun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezKalisGunTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkUlkeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkUlkeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkOdemeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkOdemeIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkVipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkVipIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGecelemeDetayEkPazarId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGecelemeDetayEkPazarIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePansiyonId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePansiyonIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemePax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemePaxTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeChi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeChiTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFreTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeBeb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeBebTextRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSabitFiyat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSabitFiyatCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGunlukTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGunlukTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezDovizId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezDovizIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezToplamTutar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezToplamTutarTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaSayisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaSayisiTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkSabitKur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkSabitKurCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkCinKuru)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkCinKuruTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeOdaId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeOdaIdBlokajSearchLookupEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezBlokajKilitli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezBlokajKilitliCheckEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blokajSearchLookupEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeFiyatKonumId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeFiyatKonumIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezBlokajKilitText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezBlokajKilitTextTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkRezRenk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkRezRenkColorEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezKodu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezKoduTextEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForgecelemeGrupRezId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gecelemeGrupRezIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezVoucherId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezVoucherIdLookUpEditRenvivel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
