/*
 * Handles the folio form's action buttons and menu items for a reservation. These cover the
 * program password gate, posting charges with an optional offer to fix the check-in exchange rate,
 * closing or moving folio balances to credit, opening a minibar POS order, and building the folio
 * dock panels. Most handlers read the Folio from the sender's Tag, call EkranKontGetir, and stop
 * if panelKontrolleri returns false. Fixing the rate saves RezDetayEk, re-runs posting through
 * rezPostingGuncelle, and then recalculates the folio header totals. FolioDetayYukle clears
 * EkranKont and fills it again from the reservation's folios.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Velrevex.Base;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using Velrevex.Base.Components;
using Velrevex.Data.Model.Ortak;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Npgsql;
using Velrevex.Base.Components.UserContol;
using Velrevex.Extensions;
using Velrevex.Pos;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Maps each SifreKontTip to an interface entry from GenelStaticler.InterfaceListeAdi and a
        /// Tablo row found by name ("Hrk", "Folio" or "Rez"). The password prompt in
        /// ProgramSifreIslem runs only when both ids are nonzero, and its false result is returned.
        /// If no Tablo row with that name exists, FirstOrDefault yields null, the null becomes 0,
        /// the prompt is skipped and the method returns true.
        /// </summary>
        public bool ProgSifreKontrol(SifreKontTip sifreTip)
        {
            InterfaceBilgiBase progSifreKont = new InterfaceBilgiBase();
            Tablo progSifreTablo = new Tablo();
            switch (sifreTip)
            {
                case SifreKontTip.HrkCekIsle:
                    progSifreKont = GenelStaticler.InterfaceListeAdi[typeof(IEdit)];
                    progSifreTablo =
                        Data.ReadRam<Tablo>(s => s.Ad == "Hrk").FirstOrDefault();
                    break;
                case SifreKontTip.FolioHesapKapatma:
                    progSifreKont = GenelStaticler.InterfaceListeAdi[typeof(IFolioHesapKapat)];
                    progSifreTablo =
                        Data.ReadRam<Tablo>(s => s.Ad == "Folio").FirstOrDefault();
                    break;
                case SifreKontTip.Foliokapatma:
                    progSifreKont = GenelStaticler.InterfaceListeAdi[typeof(IFolioKapat)];
                    progSifreTablo =
                        Data.ReadRam<Tablo>(s => s.Ad == "Folio")
                            .FirstOrDefault();
                    break;
                case SifreKontTip.FolioAcikHesap:
                    progSifreKont = GenelStaticler.InterfaceListeAdi[typeof(IFolioAcikHesap)];
                    progSifreTablo =
                        Data.ReadRam<Tablo>(s => s.Ad == "Folio")
                            .FirstOrDefault();
                    break;
                case SifreKontTip.FolioGeriCagir:
                    progSifreKont = GenelStaticler.InterfaceListeAdi[typeof(IFolioCagir)];
                    progSifreTablo =
                        Data.ReadRam<Tablo>(s => s.Ad == "Folio")
                            .FirstOrDefault();
                    break;
                case SifreKontTip.OdaCheckOut:
                    progSifreKont = GenelStaticler.InterfaceListeAdi[typeof(ICout)];
                    progSifreTablo =
                        Data.ReadRam<Tablo>(s => s.Ad == "Rez")
                            .FirstOrDefault();
                    break;
            }

            // Both the interface id and the table id must be nonzero. A null from either side
            // counts as 0, so a missing entry lets the action through without a prompt.
            if ((progSifreKont?.Id ?? 0) != 0 && (progSifreTablo?.Id ?? 0) != 0)
            {
                if (!ProgramSifreIslem(progSifreKont.Id, progSifreTablo.Id)) return false;
            }

            return true;
        }

        #region AmbarIslemleri

        /// <summary>
        /// The sender is a DropDownButton whose Tag holds the Folio. If panelKontrolleri refuses,
        /// the charge-entry panel is not opened.
        /// </summary>
        private void CekIsleButton_Click(object sender, EventArgs e)
        {
            Folio getFolio = (Folio)((DropDownButton)sender).Tag;
            int getFolioId = getFolio.Id;
            EkranKontGetir(getFolio);
            if (!panelKontrolleri(OlayIslemleri.CekGiris, null, getFolio)) return;

            // The rate offer appears only while the panel is still hidden, so pressing the button
            // again with the panel open does not ask a second time.
            if (!CekgirPanel.Visible)  CheckinKurSabitKontrol(getFolio);
            
            CekgirPanel.Visible = true;
            // Loads the posting view for this folio in Normal mode, with no existing Hrk passed.
            userFolioCekgir.HrkGetir(getFolio, null, CekgirIslemTipi.Normal);
        }

       /// <summary>
       /// Offers to fix the check-in rate only when the reservation exists, is neither Check_Out
       /// nor No_Show, and has a RezDetayEk record whose SabitKur is not already true. RezDetayEk
       /// is read with the reservation's Id as key.
       /// </summary>
       public  void CheckinKurSabitKontrol(Folio getFolio)
        {
            var getRez = Data.ReadRam<Rez>(getFolio.RezId);
            if (getRez !=null && getRez.Status != TipRezStatus.Check_Out && getRez.Status != TipRezStatus.No_Show)
            {
                var fdEk = Data.ReadRam<RezDetayEk>(getRez.Id);
                // The comparison with true means a record not yet marked as fixed is treated as
                // unfixed. A missing record ends the method with no message.
                if (fdEk != null && fdEk?.SabitKur != true)
                {
                    var dr = GenelStaticler.UserMessages.MesajVer(
                        "Rezervason Check/In Olmadan Çek Giriş İşlemi Yapmaktasınız!" +
                        "\n" +
                        "\nCheck/In Kurunu Sabitlemek İstiyor musunuz?\n", RenvivelMessageBoxButtons.YesNo,
                        RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);
                    if (dr == DialogResultRenvivel.Yes)
                    {
                        // The record is re-read through ReadWrite so that the saved copy carries
                        // the changes. If that read gives null, nothing happens and no message is
                        // shown.
                        var icFdEk = Data.ReadWrite<RezDetayEk>(fdEk.Id).Data;
                        if (icFdEk != null)
                        {
                            var getDovizId = Hrk.getRateDovizId(getRez);
                            // A null currency id from Hrk.getRateDovizId also ends the method
                            // silently.
                            if (getDovizId!=null)
                            {
                                var onbDate = EnumValues.GetParam<DateTime>(OnbParamTip.OnBuroTarihi);
                                // Looks up the non-deleted Kur row for the rate currency whose
                                // Tarih equals the front office date exactly. The rate must be
                                // greater than 0 before it is written into CinKuru.
                                var kur = Data.ReadRam<Kur>(s => s.Silinmis == false && s.Tarih == onbDate 
                                                                 && s.DovizId == Convert.ToInt32(getDovizId)).FirstOrDefault();
                                if (kur!=null && kur.KurTutar > 0)
                                {
                                    icFdEk.CinKuru = kur.KurTutar;
                                    icFdEk.SabitKur = true;

                                    IRenvivelParam param = new BasitParams();
                                    if (icFdEk.IKaydetRun(ref param))
                                    {
                                        // After a successful save, posting is rebuilt from a
                                        // freshly loaded reservation, so existing postings pick up
                                        // the fixed rate.
                                        rezPostingGuncelle(getRez.Id);

                                        GenelStaticler.UserMessages.MesajVer("Rezervasyon Check/In Kuru " +
                                                                             Convert.ToDouble(icFdEk.CinKuru ).ToString("N5") +
                                                                             " Olarak Sabitlenmiştir." +
                                                                             "\nLütfen Kontrol Ediniz.",
                                            RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);

                                        // N5 shows five decimals, for example 34.5 becomes
                                        // "34.50000", with separators following the current
                                        // culture.
                                        txtKur.Text = Convert.ToDouble(icFdEk.CinKuru).ToString("N5");

                                        // Picks the reservation's first NormalFolio. If there is
                                        // none, the null id converts to 0.
                                        int folioId = Convert.ToInt32(RezFolioViewer.Rez.Foliolar.Where(x => x.Tipi == FolioTipi.NormalFolio)
                                            .FirstOrDefault()?.Id);
                                        // Selects the non-deleted Diger-type movements of that
                                        // folio from CinTarih inclusive to CoutTarih exclusive.
                                        // For a check-in on the 10th and check-out on the 13th,
                                        // this covers the 10th, 11th and 12th. Those movements are
                                        // what FolioBaslikTutarGuncelle recalculates.
                                        var cekHrklr = Data.ReadRam<Hrk>(s => s.KaynakFolioId == folioId && s.Silinmis == false
                                                        &&  s.IslemKaynakTipi == IslemKaynakTipi.Diger
                                                        && s.Tarih >= getRez.CinTarih && s.Tarih <getRez.CoutTarih);

                                        FolioBaslikTutarGuncelle(cekHrklr);
                                    }
                                    else
                                    {
                                        GenelStaticler.UserMessages.MesajVer("Kur Sabitleme İşleminde Hata Oluştu." +
                                                                             "\nTekrar Deneyiniz.", 
                                            RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                                    }
                                }
                                else
                                {
                                    GenelStaticler.UserMessages.MesajVer(
                                        $"{onbDate.ToShortDateString()} Tarihli Check/In Sistemde Bulunamadı." +
                                        "\nİşleme Devam Edilemiyor. Lütfen Kontrol Ediniz...", 
                                        RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the reservation with all related data listed below, sets the error receivers,
        /// runs Normal posting and saves the result with the "Liste" parameter set to true.
        /// </summary>
        public void rezPostingGuncelle(int RezId)
        {
            // The include paths bring in nights, rates, price packages with their conditions,
            // folios with their movements, and breakdown, currency and tax data, so posting and
            // saving work on the full graph.
            Rez rez = Data.ReadWrite<Rez>(RezId, "RezDetayEk", "Gecelemeler", "UpgradeHrkler",
                    "Gecelemeler.Hesayrler", "Gecelemeler.Hesayrler.Rate",
                    "Gecelemeler.GecelemeFiyatpaketler",
                    "Gecelemeler.GecelemeFiyatpaketler.Paket",
                    "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart", "Foliolar",
                    "Foliolar.Hareketler", "Foliolar.KaynakHareketler",
                    "Foliolar.Hareketler.BreakdownDagilimlar", "Foliolar.Hareketler.Depkod",
                    "Foliolar.Hareketler.KaynakFolio", "Foliolar.Fatura",
                    "Foliolar.Hareketler.Doviz",
                    "Foliolar.Hareketler.Kdv")
                .Data;

            // The default night reports its errors to the reservation, and the reservation reports
            // its errors to this form.
            rez.DefGeceleme().SetHataAlici(rez);
            rez.SetHataAlici(this);
            Hrk.PostingYap(rez, PostingTuru.Normal);
            IRenvivelParam param = new BasitParams();
            param.PutParam("Liste", true);
            rez.IKaydetRun(ref param);
        }

        /// <summary>
        /// Handles the "Hesap Kapat" and "Kredi Kapat" menu items. Any other caption does nothing
        /// after the checks.
        /// </summary>
        private void HesapKapatButton_Click(object sender, EventArgs e)
        {
            DXMenuItem dxMnuItem = (DXMenuItem)sender;
            Folio getFolio = (Folio)dxMnuItem.Tag;
            int getFolioId = getFolio.Id;
            // Uses the folio instance from the form's loaded reservation, then reads a separate
            // ReadWrite copy with InclerFolio to get the current FolioBakiyeList.
            getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getFolio.Id).FirstOrDefault();
            var icFolio = Data.ReadWrite<Folio>(getFolio.Id, InclerFolio).Data;
            var hesapKapatLst = icFolio.FolioBakiyeList;

            // A null balance list returns before any screen or panel check runs.
            if (hesapKapatLst == null)
                return;
            EkranKontGetir(getFolio);
            if (!panelKontrolleri(OlayIslemleri.HesapKapatma, null, getFolio)) return;
            switch (dxMnuItem.Caption)
            {
                case "Hesap Kapat":
                    IRenvivelParam param1 = new BasitParams();
                    param1.PutParam("FolioHesapKapatList", hesapKapatLst);
                    getFolio.IFolioHesapKapatRun(ref param1);
                    break;

                case "Kredi Kapat":
                    // Passes the balance list to HesapKapatKrediyeKaldir with true. The other
                    // branch hands the same list to the close interface as "FolioHesapKapatList".
                    getFolio.HesapKapatKrediyeKaldir(hesapKapatLst, true);
                    break;
            }
        }

        /// <summary>
        /// Handles the posting menu items. "MiniBar İşle" is the only caption handled.
        /// </summary>
        private void newFolioMenuCekgir_Click(object sender, EventArgs e)
        {
            DXMenuItem dxMnuItem = (DXMenuItem)sender;
            Folio getFolio = (Folio)dxMnuItem.Tag;
            int getFolioId = getFolio.Id;

            EkranKontGetir(getFolio);
            if (!panelKontrolleri(OlayIslemleri.CekGiris, null, getFolio)) return;
            switch (dxMnuItem.Caption)
            {
                case "MiniBar İşle":
                    var getPosTarih =
                        DateTime.Parse(Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.POSTarihi)
                            .FirstOrDefault()?.Deger);

                    var getOnBuroTarih =
                        DateTime.Parse(Data.ReadRam<OnbParam>(x => x.Parametre == OnbParamTip.OnBuroTarihi)
                            .FirstOrDefault()?.Deger);

                    // The POS working date and the front office working date must be the same. If
                    // they differ, the user is told and no POS form opens.
                    if (getOnBuroTarih!= getPosTarih)
                    {
                        GenelStaticler.UserMessages.MesajVer("POS Çalışma Tarihi ile Önbüro Çalışma Tarihi Eşit Değil. İşleme Devam Edilemiyor");
                        break;
                    }

                    // Builds the link to PosSipAna with an entry of 0 for that type. The target
                    // folio id and the Minibar flag are passed as parameters.
                    IRenvivelParam voucherFromType = new BasitParams();
                    Dictionary<Type, int> dicForm = new Dictionary<Type, int>();

                    dicForm.Add(typeof(PosSipAna), 0);
                    voucherFromType.PutParam("MinibarFolioId", getFolio.Id);
                    voucherFromType.PutParam("Minibar", true);

                    LinkIViewModel getLinkMdl =
                        new LinkIViewModel(typeof(PosSipAna), dicForm, voucherFromType);
                    FrmPosSipAna getForm = new FrmPosSipAna(getLinkMdl);
                    // The POS order form opens modally, so this handler waits until the form is
                    // closed.
                    getForm.ShowDialog();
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
        /// Only hides the posting panel. It does not save and does not call panelKontrolleri.
        /// </summary>
        public void BtnCekgirIptal_Click(object sender, EventArgs e)
        {
            Folio getFolio = (Folio)((SimpleButton)sender).Tag;
            int getFolioId = getFolio.Id;
            EkranKontGetir(getFolio);
            CekgirPanel.Visible = false;
        }

        #endregion

        /// <summary>
        /// Sets the z-order of the folio panels and then places the whole group inside the given
        /// dock panel. WinForms docks child controls from the highest index down, so FpanelOrta at
        /// index 0 is laid out last and receives the space the others leave.
        /// </summary>
        public void FolioPencereGridAyarla(DockPanel _getFolioDockPanel)
        {
            FpanelGenel.Controls.SetChildIndex(FpanelOrta, 0); FpanelGenel.Controls.SetChildIndex(FpanelUst, 1); FpanelGenel.Controls.SetChildIndex(FpanelAlt, 3);
            _getFolioDockPanel.Controls.Add(FpanelGenel);
            FpanelUst.Controls.SetChildIndex(FpanelUstTransfer, 0);

        }

        /// <summary>
        /// Removes every dock panel listed in EkranKont from FolioDockManager and clears the list.
        /// Each folio, ordered by Tipi, then runs FolioIslemlerRun before its window is built from
        /// its Hareketler.
        /// </summary>
        public void FolioDetayYukle()
        {
            foreach (var getKont in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel))
            {
                FolioDockManager.RemovePanel((DockPanel)getKont.Kontrol);
            }

            EkranKont.Clear();

            foreach (var getFolio in RezFolioViewer.Rez.Foliolar.OrderBy(s => s.Tipi))
            {
                 getFolio.FolioIslemlerRun();
                 FolioPencereYukle(getFolio, getFolio.Hareketler);
            }

            // The dock panel with the lowest FolioId gets selection and focus.
            FolioDockPanel = (DockPanel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel).OrderBy(s => s.FolioId).FirstOrDefault().Kontrol;

            FolioDockPanel.Select();
            FolioDockPanel.Focus();
            // Activates the tabbed document whose ControlName starts with "Room".
            var oda = tabbedView1.Documents.Where(x => x.ControlName.IndexOf("Room") == 0).FirstOrDefault();

            tabbedView1.ActivateDocument(oda?.Control);
        }




        /// <summary>
        /// Wraps AnaModel, cast to Rez, in a RezFolioViewer along with the reservation's default
        /// night. ViewModel is assigned first, then the buttons are built and the folio data is
        /// loaded.
        /// </summary>
        public override void BasedenView()
        {
            RezFolioViewer getViewModel = new RezFolioViewer();
            getViewModel.Rez = (Rez)AnaModel;
            getViewModel.Geceleme = getViewModel.Rez.DefGeceleme();
            ViewModel = getViewModel;
            GenelButtonsOlustur(getViewModel.Rez);
            FolioDataGetir();
        }
    }
}
