namespace Velrevex.Onburo {
    partial class OzelForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.repositoryItemLookUpEditRenvivel1 = new Velrevex.Base.Components.RepositoryItemLookUpEditRenvivel();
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
            this.ItemForrezTuru = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezTuruComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.ItemForrezGecGiris = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGecGirisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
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
            this.ItemForrezSilinmis = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezSilinmisCheckEditRenvivel = new Velrevex.Base.Components.CheckEditRenvivel();
            this.ItemForrezRezDetayEkAnahtarSayisi = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkAnahtarSayisiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForrezGrupRezId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezGrupRezIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
            this.ItemForrezRezDetayEkOperatorId = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkOperatorIdLookUpEditRenvivel = new Velrevex.Base.Components.LookUpEditRenvivel();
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
            this.ItemForrezOnOdemeBilgi = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezOnOdemeBilgiTextEditRenvivel = new Velrevex.Base.Components.TextEditRenvivel();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForrezRezDetayEkKonaklamaVergiTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel = new Velrevex.Base.Components.ComboBoxEditRenvivel();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezTuru)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezTuruComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGecGiris)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGecGirisCheckEditRenvivel.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezSilinmis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezSilinmisCheckEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkAnahtarSayisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkAnahtarSayisiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezGrupRezId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezGrupRezIdLookUpEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkOperatorId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkOperatorIdLookUpEditRenvivel.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezOnOdemeBilgi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezOnOdemeBilgiTextEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForrezRezDetayEkKonaklamaVergiTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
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
            this.velrevexDataLayoutControl1.Controls.Add(this.rezOnOdemeBilgiTextEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkOperatorIdLookUpEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkKonaklamaVergiTipComboBoxEditRenvivel);
            this.velrevexDataLayoutControl1.Controls.Add(this.rezRezDetayEkAnahtarSayisiTextEdit);
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForrezVoucherId,
            this.ItemForgecelemeGrupRezId,
            this.ItemForrezKodu,
            this.ItemForrezRezDetayEkRezRenk});
            this.velrevexDataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 239, 650, 584);
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(1130, 544);
            this.velrevexDataLayoutControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1130, 565);
            // 
            // pcNavigation
            // 
            this.pcNavigation.Location = new System.Drawing.Point(0, 544);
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
            this.dockbtn.Location = new System.Drawing.Point(0, 575);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(1130, 565);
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
            this.layoutControlGroup3.Size = new System.Drawing.Size(1130, 565);
            this.layoutControlGroup3.Text = "rez";
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup5.Location = new System.Drawing.Point(274, 0);
            this.layoutControlGroup5.Name = "innerAutoGeneratedGroup2";
            this.layoutControlGroup5.Size = new System.Drawing.Size(558, 402);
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
            this.layoutControlGroup4.Size = new System.Drawing.Size(558, 402);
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
            this.layoutControlGroup8.Size = new System.Drawing.Size(558, 213);
            this.layoutControlGroup8.Text = "Kişi Bilgileri";
            // 
            // ItemForgecelemeGecelemeMusteriler
            // 
            this.ItemForgecelemeGecelemeMusteriler.Control = this.gecelemeGecelemeMusterilerMCokluMusteri;
            this.ItemForgecelemeGecelemeMusteriler.Location = new System.Drawing.Point(0, 0);
            this.ItemForgecelemeGecelemeMusteriler.MinSize = new System.Drawing.Size(504, 32);
            this.ItemForgecelemeGecelemeMusteriler.Name = "ItemForgecelemeGecelemeMusteriler";
            this.ItemForgecelemeGecelemeMusteriler.Size = new System.Drawing.Size(534, 84);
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
            this.gecelemeGecelemeMusterilerMCokluMusteri.Size = new System.Drawing.Size(530, 80);
            this.gecelemeGecelemeMusterilerMCokluMusteri.TabIndex = 10;
            // 
            // rezViewer2BindingSource
            // 
            this.rezViewer2BindingSource.DataSource = typeof(Velrevex.Data.Model.Onburo.RezViewer);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.listBoxRenvivel1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(54, 4);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(534, 84);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // listBoxRenvivel1
            // 
            this.listBoxRenvivel1.RenvivelDataSource = null;
            this.listBoxRenvivel1.DataSource = this.repositoryItemLookUpEditRenvivel1.ContextButtons;
            this.listBoxRenvivel1.Location = new System.Drawing.Point(288, 119);
            this.listBoxRenvivel1.Name = "listBoxRenvivel1";
            this.listBoxRenvivel1.Size = new System.Drawing.Size(530, 80);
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
            this.ItemForrezTuru,
            this.ItemForrezGecGiris,
            this.ItemForrezRezDetayEkAciklama,
            this.ItemForgecelemeGecelemeFiyatpaketler,
            this.ItemForrezRezDetayEkOdemeDurumu,
            this.ItemForrezRezDetayEkOdemeAlindi,
            this.ItemForrezRezDetayEkLateCoutZaman,
            this.ItemForrezRezDetayEkTransferSaat,
            this.ItemForrezRezDetayEkOzelAciklama,
            this.ItemForrezSilinmis,
            this.ItemForrezRezDetayEkAnahtarSayisi,
            this.ItemForrezGrupRezId,
            this.ItemForrezRezDetayEkOperatorId,
            this.ItemForrezRezDetayEkArkaPlanRengi});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 213);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(558, 189);
            this.layoutControlGroup7.Text = "Diğer Bilgiler";
            // 
            // ItemForrezStatus
            // 
            this.ItemForrezStatus.Control = this.rezStatusComboBoxEditRenvivel;
            this.ItemForrezStatus.Location = new System.Drawing.Point(155, 0);
            this.ItemForrezStatus.Name = "ItemForrezStatus";
            this.ItemForrezStatus.Size = new System.Drawing.Size(113, 24);
            this.ItemForrezStatus.Text = "Durum :";
            this.ItemForrezStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezStatus.TextSize = new System.Drawing.Size(50, 13);
            this.ItemForrezStatus.TextToControlDistance = 5;
            // 
            // rezStatusComboBoxEditRenvivel
            // 
            this.rezStatusComboBoxEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.Status", true));
            this.rezStatusComboBoxEditRenvivel.Enabled = false;
            this.rezStatusComboBoxEditRenvivel.Location = new System.Drawing.Point(498, 248);
            this.rezStatusComboBoxEditRenvivel.Name = "rezStatusComboBoxEditRenvivel";
            this.rezStatusComboBoxEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezStatusComboBoxEditRenvivel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rezStatusComboBoxEditRenvivel.Size = new System.Drawing.Size(54, 20);
            this.rezStatusComboBoxEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezStatusComboBoxEditRenvivel.TabIndex = 17;
            // 
            // ItemForrezRezDetayEkIslenmeTarih
            // 
            this.ItemForrezRezDetayEkIslenmeTarih.Control = this.rezRezDetayEkIslenmeTarihDateEditRenvivel;
            this.ItemForrezRezDetayEkIslenmeTarih.Location = new System.Drawing.Point(0, 0);
            this.ItemForrezRezDetayEkIslenmeTarih.MaxSize = new System.Drawing.Size(0, 24);
            this.ItemForrezRezDetayEkIslenmeTarih.MinSize = new System.Drawing.Size(155, 24);
            this.ItemForrezRezDetayEkIslenmeTarih.Name = "ItemForrezRezDetayEkIslenmeTarih";
            this.ItemForrezRezDetayEkIslenmeTarih.Size = new System.Drawing.Size(155, 24);
            this.ItemForrezRezDetayEkIslenmeTarih.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ItemForrezRezDetayEkIslenmeTarih.Text = "İşlenme Tarihi :";
            this.ItemForrezRezDetayEkIslenmeTarih.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForrezRezDetayEkIslenmeTarih.TextSize = new System.Drawing.Size(74, 13);
            this.ItemForrezRezDetayEkIslenmeTarih.TextToControlDistance = 5;
            // 
            // rezRezDetayEkIslenmeTarihDateEditRenvivel
            // 
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.rezViewer2BindingSource, "rez.RezDetayEk.IslenmeTarih", true));
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.EditValue = null;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Location = new System.Drawing.Point(367, 248);
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Name = "rezRezDetayEkIslenmeTarihDateEditRenvivel";
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Properties.ReadOnly = true;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.Size = new System.Drawing.Size(72, 20);
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.StyleController = this.velrevexDataLayoutControl1;
            this.rezRezDetayEkIslenmeTarihDateEditRenvivel.TabIndex = 16;
            // 
            // ItemForrezRezDetayEkOpsiyonTarih
            // 
            this.ItemForrezRezDetayEkOpsiyonTarih.Control = this.rezRezDetayEkOpsiyonTarihDateEditRenvivel;
            this.ItemForrezRezDetayEkOpsiyonTarih.Location = new System.Drawing.Point(0, 24);
            this.ItemForrezRezDetayEkOpsiyonTarih.MaxSize = new System.Drawing.Size(0, 24);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
