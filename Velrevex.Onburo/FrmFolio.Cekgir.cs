/*
 * Runs the folio screen's charge entry, account closing and minibar actions for one reservation's
 * folios. Each click handler takes the Folio from the sender's Tag, calls EkranKontGetir, and acts
 * only if panelKontrolleri allows it. Before the charge panel is first shown,
 * CheckinKurSabitKontrol may fix the check-in exchange rate. It then reposts the reservation
 * through rezPostingGuncelle and refreshes the folio header totals. BasedenView builds the
 * RezFolioViewer from AnaModel, and FolioDetayYukle rebuilds one docked window per folio from that
 * viewer. ProgSifreKontrol maps an operation kind to an interface entry and a table record for the
 * program password check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base;
using Velrevex.Base.Forms;
using DevExpress.XtraEditors;
using Velrevex.Interface;
using Velrevex.Data.Model.Ortak;
using DevExpress.Utils;
using DevExpress.XtraTab.Buttons;
using Velrevex.Data.Model.Onburo;
using Velrevex.Muhasebe;
using View = DevExpress.XtraLayout.Customization.Controls.View;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Velrevex.Base.DevTools;
using DevExpress.XtraBars.Docking;
using Velrevex.Base.Components.UserContol;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.Sparkline;
using Velrevex.Data.Model.Pos;
using DevExpress.XtraEditors.Popup;
using Velrevex.Data;
using DevExpress.XtraDataLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;
using Velrevex.Base.Components;
using DevExpress.Utils.Extensions;
using DevExpress.XtraRichEdit.Model;
using DevExpress.Data;
using DevExpress.Utils.About;
using DevExpress.Utils.Container;
using DevExpress.XtraRichEdit.Layout.Export;

namespace Velrevex.Onburo				
{				
    using Data = Velrevex.Interface.Data;
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {

        #region piyasadan cekilmesi planlanıyor
        /// <summary>
        /// Each case pairs an interface entry from GenelStaticler.InterfaceListeAdi with a Tablo
        /// found by name in RAM data. HrkCekIsle uses "Hrk", OdaCheckOut uses "Rez", and the four
        /// folio operations use "Folio". The method returns false only when ProgramSifreIslem
        /// rejects the pair.
        /// </summary>
        public bool ProgSifreKontrol(SifreKontTip sifreTip)
        {
            InterfaceBilgiBase interfaceBilgi = new InterfaceBilgiBase();
            Tablo tablo = new Tablo();

            switch (sifreTip)
            {
                case SifreKontTip.HrkCekIsle:
                    interfaceBilgi = GenelStaticler.InterfaceListeAdi[typeof(IEdit)];
                    tablo = Data.ReadRam<Tablo>(x => x.Ad == "Hrk").FirstOrDefault();
                    break;
                case SifreKontTip.FolioHesapKapatma:
                    interfaceBilgi = GenelStaticler.InterfaceListeAdi[typeof(IFolioHesapKapat)];
                    tablo = Data.ReadRam<Tablo>(x => x.Ad == "Folio").FirstOrDefault();
                    break;
                case SifreKontTip.Foliokapatma:
                    interfaceBilgi = GenelStaticler.InterfaceListeAdi[typeof(IFolioKapat)];
                    tablo = Data.ReadRam<Tablo>(x => x.Ad == "Folio").FirstOrDefault();
                    break;
                case SifreKontTip.FolioAcikHesap:
                    interfaceBilgi = GenelStaticler.InterfaceListeAdi[typeof(IFolioAcikHesap)];
                    tablo = Data.ReadRam<Tablo>(x => x.Ad == "Folio").FirstOrDefault();
                    break;
                case SifreKontTip.FolioGeriCagir:
                    interfaceBilgi = GenelStaticler.InterfaceListeAdi[typeof(IFolioCagir)];
                    tablo = Data.ReadRam<Tablo>(x => x.Ad == "Folio").FirstOrDefault();
                    break;
                case SifreKontTip.OdaCheckOut:
                    interfaceBilgi = GenelStaticler.InterfaceListeAdi[typeof(ICout)];
                    tablo = Data.ReadRam<Tablo>(x => x.Ad == "Rez").FirstOrDefault();
                    break;
            }
            // Both ids must be non-zero for the program password check to run; a missing
            // interface or table entry counts as zero. Any SifreKontTip without a case leaves the
            // freshly built objects in place, whose Id is presumably zero, and the method returns true.
            if ((interfaceBilgi?.Id ?? 0) != 0 && (tablo?.Id ?? 0) != 0)
                if (!ProgramSifreIslem(interfaceBilgi.Id, tablo.Id)) return false;
            return true;

        }
        #endregion

        /// <summary>
        /// The sender must be a DropDownButton whose Tag holds the Folio. EkranKontGetir runs
        /// before panelKontrolleri so the check sees this folio's screen controls, and a refusal
        /// leaves the charge panel unchanged.
        /// </summary>
        private void CekIsleButton_Click(object sender, EventArgs e)
        {
            DropDownButton cekGirisButton = (DropDownButton)sender;
            Folio getFolio = (Folio)cekGirisButton.Tag;
            int folioId = getFolio.Id;

            EkranKontGetir(getFolio);
            if (!panelKontrolleri(OlayIslemleri.CekGiris, null, getFolio)) return;

            // The exchange rate question is asked only when the panel is being opened, not on
            // repeated clicks while it is already visible.
            if (!CekgirPanel.Visible)
                CheckinKurSabitKontrol(getFolio);

            CekgirPanel.Visible = true;
            // HrkGetir loads the folio's movements into the charge entry control in CekGir mode,
            // with no movement preselected.
            userFolioCekgir.HrkGetir(getFolio, null, CekgirIslemTipi.CekGir);
        }

        /// <summary>
        /// Does nothing for a missing, NoShow or Canceled reservation. RezDetayEk is read with the
        /// reservation's own Id as its key. The prompt appears only while SabitKur is not true, so
        /// both null and false count as not fixed, and No is the default button. A writable copy is
        /// then loaded by its own Id before it is changed.
        /// </summary>
        public void CheckinKurSabitKontrol(Folio getFolio)
        {

            var getRez = Data.ReadRam<Rez>(getFolio.RezId);
            if (getRez != null && getRez.Status != TipRezStatus.NoShow && getRez.Status != TipRezStatus.Canceled)
            {
                var getRezDetayEk = Data.ReadRam<RezDetayEk>(getRez.Id);
                if (getRezDetayEk != null && getRezDetayEk != null && getRezDetayEk.SabitKur != true)
                {
                    DialogResultRenvivel cevap= GenelStaticler.UserMessages.MesajVer("Rezervason Check/In Olmadan Çek Giriş İşlemi Yapmaktasınız!"
                                                                      + "\n" + "\n" + "Check/In Kurunu Sabitlemek İstiyor musunuz?" + "\n"
                   , RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);


                    if (cevap == DialogResultRenvivel.Yes)
                    {

                        var kurSabitEk = Data.ReadWrite<Velrevex.Data.Model.Onburo.RezDetayEk>(getRezDetayEk.Id).Data;
                        if (kurSabitEk != null)
                        {
                            // The currency comes from the reservation's rate. With no currency,
                            // the method stops silently even though the user answered Yes.
                            var getDovizId = Hrk.getRateDovizId(getRez);
                            if (getDovizId != null)
                            {
                                // The rate is looked up for the front office working date
                                // (IsDate), not for the reservation's check-in date.
                                var onbDate = EnumValues.GetParam<DateTime>(OnbParamTip.IsDate);

                                var getKur = Data.ReadRam<Kur>(x => x.Silinmis == false && x.Tarih == onbDate && x.DovizId == Convert.ToInt32(getDovizId)).FirstOrDefault();
                                // A rate of zero or below is treated like a missing rate and gives
                                // the not-found message.
                                if (getKur != null && getKur.KurTutar > 0)
                                {
                                    kurSabitEk.CinKuru = getKur.KurTutar;
                                    kurSabitEk.SabitKur = true;
                                    IRenvivelParam iRenvivelParam = new BasitParams();
                                    // The rate and SabitKur flag are saved first; only a
                                    // successful save triggers reposting, the message and the
                                    // screen refresh.
                                    if (kurSabitEk.IKaydetRun(ref iRenvivelParam))
                                    {
                                        // rezPostingGuncelle loads a separate writable
                                        // reservation, so the postings it creates read the rate
                                        // that was just saved.
                                        rezPostingGuncelle(getRez.Id);
                                        GenelStaticler.UserMessages.MesajVer("Rezervasyon Check/In Kuru " + Convert.ToDouble(kurSabitEk.CinKuru).ToString("N5") + " Olarak Sabitlenmiştir.\nLütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.ok, RenvivelMessageBoxIcon.Information);
                                        // N5 gives five decimals, so a rate of 32.123456 shows as
                                        // 32.12346, with separators following the current culture.
                                        txtKur.Text = Convert.ToDouble(kurSabitEk.CinKuru).ToString("N5");
                                        // This is the first folio of type Folio in the viewer. If
                                        // there is none, the null Id converts to 0 and the query
                                        // below matches nothing.
                                        Int32 folioId = Convert.ToInt32(RezFolioViewer.Rez.Foliolar.Where(x => x.Tipi == FolioTipi.Folio).FirstOrDefault()?.Id);
                                        // Only live check-in charges for that folio inside the
                                        // stay are kept, with check-out excluded. A stay from the
                                        // 10th to the 13th covers the 10th, 11th and 12th.
                                        var getHareketler = Data.ReadRam<Hrk>(s => s.Silinmis == false && s.IslemKaynakTipi == IslemKaynakTipi.CheckIn && s.KaynakFolioId == folioId && s.Tarih >= getRez.CinTarih && s.Tarih < getRez.CoutTarih);

                                        FolioBaslikTutarGuncelle(getHareketler);
                                    }
                                    else
                                    {
                                        GenelStaticler.UserMessages.MesajVer("Kur Sabitleme İşleminde Hata Oluştu.\nTekrar Deneyiniz.", RenvivelMessageBoxButtons.ok, RenvivelMessageBoxIcon.Hand);
                                    }

                                }
                                else
                                {
                                    GenelStaticler.UserMessages.MesajVer(onbDate.ToShortDateString() + " Tarihli Check/In Sistemde Bulunamadı.\nİşleme Devam Edilemiyor. Lütfen Kontrol Ediniz...", RenvivelMessageBoxButtons.ok, RenvivelMessageBoxIcon.Hand);

                                }
                            }

                        }
                    }

                }
            }

        }

        /// <summary>
        /// Loads the reservation with its nights, rates, packages, folios and their movements,
        /// since manual posting and saving work across all of them. Errors are routed so the
        /// default night reports to the reservation and the reservation reports to this form. It
        /// then runs a manual posting and saves with the "Liste" flag set.
        /// </summary>
        public void rezPostingGuncelle(int RezId)
        {
            var getRez = Data.ReadWrite<Rez>(RezId, "RezDetayEk","Gecelemeler", "UpgradeHrkler",
                "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.Rate", "Gecelemeler.GecelemeFiyatpaketler",
                "Gecelemeler.GecelemeFiyatpaketler.Paket", "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart",
                "Foliolar", "Foliolar.Hareketler", "Foliolar.KaynakHareketler", "Foliolar.Hareketler.BreakdownDagilimlar", "Foliolar.Hareketler.Depkod",
                "Foliolar.Hareketler.KaynakFolio", "Foliolar.Fatura", "Foliolar.Hareketler.Doviz", "Foliolar.Hareketler.Kdv").Data;
            getRez.DefGeceleme().SetHataAlici(getRez);
            getRez.SetHataAlici(this);

            Hrk.PostingYap(getRez, PostingTuru.Elle);

            IRenvivelParam iRenvivelParam = new BasitParams();
            iRenvivelParam.PutParam("Liste", true);

            getRez.IKaydetRun(ref iRenvivelParam);
        }


        /// <summary>
        /// The sender is a menu item whose Tag holds the Folio and whose Caption picks the action.
        /// The balance list comes from a writable copy loaded with InclerFolio. A null list ends
        /// the handler before any screen checks run.
        /// </summary>
        private void HesapKapatButton_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem posToolStripLb = (DevExpress.Utils.Menu.DXMenuItem)sender;
            Folio getFolio = (Folio)posToolStripLb.Tag;
            int folioId = getFolio.Id;

            // The tagged folio is swapped for the instance with the same Id in the viewer's
            // current reservation, so the actions below run on the viewer's object.
            getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getFolio.Id).FirstOrDefault();

            var getFolioData = Data.ReadWrite<Folio>(getFolio.Id, this.InclerFolio).Data;
            List<Hrk> hesapKapatHesapHareketleri = getFolioData.FolioBakiyeList;

            if (hesapKapatHesapHareketleri == null) return;

            EkranKontGetir(getFolio);
            if (!panelKontrolleri(OlayIslemleri.HesapKapatma, null, getFolio)) return;
            
            // "Hesap Kapat" passes the balance movements to the close-account run under
            // "FolioHesapKapatList", and "Kredi Kapat" moves them to credit. Any other caption
            // does nothing.
            switch (posToolStripLb.Caption)
            {
                case "Hesap Kapat":
                    //hesap kapatma butonu
                    IRenvivelParam iRenvivelParam = new BasitParams();
                    iRenvivelParam.PutParam("FolioHesapKapatList", hesapKapatHesapHareketleri);
                    getFolio.IFolioHesapKapatRun(ref iRenvivelParam);
                    break;

                case "Kredi Kapat":
                    //krediye kapatma butonu

                    getFolio.HesapKapatKrediyeKaldir(hesapKapatHesapHareketleri);
                    break;
            }

        }

        /// <summary>
        /// Only the "MiniBar İşle" caption has an action. It needs the POS working date and the
        /// front office working date to match before the POS order form can open.
        /// </summary>
        private void newFolioMenuCekgir_Click(object sender, EventArgs e)
        {

            DevExpress.Utils.Menu.DXMenuItem menuStripLb = (DevExpress.Utils.Menu.DXMenuItem)sender;
            Folio getFolio = (Folio)menuStripLb.Tag;
            int folioId = getFolio.Id;

            EkranKontGetir(getFolio);
            if (!panelKontrolleri(OlayIslemleri.CekGiris, null, getFolio)) return;

            switch (menuStripLb.Caption)
            {

                case "MiniBar İşle":
                    //tarihleri ilişkinlere göre doğru seçildiğine emin olmak lazım çünkü bundan sonrasında müdahale etmiyoruz
                    DateTime hesaDate = DateTime.Parse(Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSCALISMATARIHI).FirstOrDefault()?.Deger);

                    DateTime onbDate =
                        DateTime.Parse(Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.IsDate).FirstOrDefault()?.Deger);

                    // The two values are compared as full DateTime values, so any difference in
                    // the time part also blocks the operation.
                    if (onbDate != hesaDate)
                    {
                        GenelStaticler.UserMessages.MesajVer(
                            "POS Çalışma Tarihi ile Önbüro Çalışma Tarihi Eşit Değil. İşleme Devam Edilemiyor");
                        break;
                    }

                    // The POS order form is opened modally in minibar mode. The target folio Id is
                    // passed as a parameter, and the type map sends PosSipAna with key 0.
                    IRenvivelParam iRenvivelParam = new BasitParams();
                    var dictionary = new Dictionary<Type, int>();
                    dictionary.Add(typeof(Velrevex.Data.Model.Pos.PosSipAna), 0);
                    iRenvivelParam.PutParam("MinibarFolioId", getFolio.Id);
                    iRenvivelParam.PutParam("Minibar", true);
                    LinkIViewModel linkIViewModel = new LinkIViewModel(typeof(PosSipAna), dictionary, iRenvivelParam);

                    var frmPosSipAna = new global::Velrevex.Pos.FrmPosSipAna(linkIViewModel);
                    frmPosSipAna.ShowDialog();

                    break;
            }
        }

        public void BtnCekgirKaydet_Click(object sender, EventArgs e)
        {


        }

        public void BtnCekgirSil_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only hides the charge entry panel after refreshing the screen controls for the folio in
        /// the button's Tag; nothing is saved or undone.
        /// </summary>
        public void BtnCekgirIptal_Click(object sender, EventArgs e)
        {

            SimpleButton kaydetButton = (SimpleButton)sender;
            Folio getFolio = (Folio)kaydetButton.Tag;
            int folioId = getFolio.Id;

            EkranKontGetir(getFolio);

            CekgirPanel.Visible = false;

        }

        /// <summary>
        /// WinForms docks children in reverse z-order, so FpanelOrta at index 0 is laid out last
        /// and takes the space FpanelUst and FpanelAlt leave. Adding FpanelGenel to the dock panel
        /// moves it out of its previous parent.
        /// </summary>
        public void FolioPencereGridAyarla(DockPanel _getFolioDockPanel)
        {
            FpanelGenel.Controls.SetChildIndex(FpanelOrta, 0);
            FpanelGenel.Controls.SetChildIndex(FpanelUst, 1);
            FpanelGenel.Controls.SetChildIndex(FpanelAlt, 3);

            _getFolioDockPanel.Controls.Add(FpanelGenel);

            FpanelUst.Controls.SetChildIndex(FpanelUstTransfer, 0);


        }


        /// <summary>
        /// Clears the dock panels of the previous load before rebuilding, so panels are not
        /// duplicated. Folios are processed in Tipi order, each running FolioIslemlerRun before its
        /// window is built from its movements.
        /// </summary>
        public void FolioDetayYukle()
        {

            #region Kontroller Temizle

            foreach (var control in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel))
            {
                FolioDockManager.RemovePanel((DockPanel)control.Kontrol);           
            }

            EkranKont.Clear();

            #endregion

            //FolioListe
            foreach (Folio getFolio in RezFolioViewer.Rez.Foliolar.OrderBy(s => s.Tipi))
            {
                getFolio.FolioIslemlerRun();
                FolioPencereYukle(getFolio, getFolio.Hareketler);
            }

            // The folio with the lowest FolioId gets selection and focus. This step expects at
            // least one dock panel to have been created above.
            FolioDockPanel = (DockPanel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel).OrderBy(s => s.FolioId).FirstOrDefault().Kontrol;
            FolioDockPanel.Select();
            FolioDockPanel.Focus();

            // The first tabbed document whose ControlName starts with "Room" is activated. If
            // there is none, null is passed.
            tabbedView1.ActivateDocument(tabbedView1.Documents.Where(x => x.ControlName.IndexOf("Room") == 0).FirstOrDefault()?.Control);
        }



        #region metodlar
        /// <summary>
        /// AnaModel must be a Rez. ViewModel is set before GenelButtonsOlustur and FolioDataGetir
        /// so both work on the new viewer and its default night.
        /// </summary>
        public override void BasedenView()
        {
            var viewModel = new RezFolioViewer();

            viewModel.Rez = (Rez)AnaModel;
            viewModel.Geceleme = viewModel.Rez.DefGeceleme();
            ViewModel = viewModel;

            GenelButtonsOlustur(((RezFolioViewer)ViewModel).Rez);

            FolioDataGetir();
        }




        #endregion


    }
}
