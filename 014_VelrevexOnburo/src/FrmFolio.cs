/*
 * Screen logic for a reservation's folios: fixing the check-in exchange rate, re-running daily
 * posting, closing a folio's balance or moving it to credit, entering minibar charges through the
 * POS order model, and building the folio dock panels and view model. Records are looked up with
 * ReadRam, and copies that will be changed and saved come from ReadWrite and are stored with
 * IKaydetRun. Each menu or button handler reads the folio from the sender's Tag and calls
 * EkranKontGetir for it. Menu handlers then stop if panelKontrolleri returns false. BasedenView
 * creates the RezFolioViewer that the rate and folio code later reads through RezFolioViewer.Rez.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Controls;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Onburo;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.MVVM;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using Velrevex.Extensions;
using Velrevex.Interface;
using Velrevex.Onburo;
using RestSharp;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Offers to fix the check-in rate only when the reservation exists, is neither cancelled
        /// nor no-show, has a RezDetayEk record whose SabitKur is not yet true, and the user
        /// answers Yes. Failed lookups return silently; a missing or non-positive rate and a failed
        /// save show error messages instead.
        /// </summary>
        public void CheckinKurSabitKontrol(Velrevex.Data.Model.Onburo.Folio getFolio)
        {
            var getRez = getFolio.RezId.ReadRam<Rez>();
            if (getRez != null)
            {
                if (getRez.Status != TipRezStatus.Iptal && getRez.Status != TipRezStatus.NoShow)
                {
                    RezDetayEk getRezDetayEk = getRez.Id.ReadRam<RezDetayEk>();
                    if (getRezDetayEk != null)
                    {
                        if (getRezDetayEk.SabitKur != true)
                        {
                            var Mesaj = GenelStaticler.UserMessages.MesajVer("Rezervason Check/In Olmadan Çek Giriş İşlemi Yapmaktasınız!\n\nCheck/In Kurunu Sabitlemek İstiyor musunuz?\n", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Information, RenvivelMessageBoxDefaultButton.Button2);
                            if (Mesaj == DialogResultRenvivel.Yes)
                            {
                                // The copy that gets changed and saved comes from ReadWrite; the
                                // earlier ReadRam record only decided whether to ask.
                                var getRezDetayEkUp = getRezDetayEk.Id.ReadWrite<RezDetayEk>().Data;
                                if (getRezDetayEkUp != null)
                                {
                                    var getDovizId = Hrk.getRateDovizId(getRez);
                                    if (getDovizId.HasValue)
                                    {
                                        var onbDate = EnumValues.GetParam<DateTime>(OnbParamTip.CalismaTarihi);
                                        // The rate row must match the front-office working date
                                        // exactly and the currency returned by Hrk.getRateDovizId;
                                        // the first non-deleted match is used.
                                        var kur = Velrevex.Interface.Data.ReadRam<Kur>(s => !s.Silinmis && s.Tarih == onbDate && s.DovizId == Convert.ToInt32(getDovizId)).FirstOrDefault();
                                        // A zero rate counts as not found, so CinKuru is never
                                        // fixed at zero.
                                        if (kur != null && kur.KurTutar > 0)
                                        {
                                            getRezDetayEkUp.CinKuru = kur.KurTutar;
                                            getRezDetayEkUp.SabitKur = true;
                                            IRenvivelParam getPrm = new BasitParams();
                                            if (getRezDetayEkUp.IKaydetRun(ref getPrm))
                                            {
                                                // Reposting runs only after the fixed rate has been
                                                // saved, and the message and txtKur then show it
                                                // with five decimals (N5).
                                                rezPostingGuncelle(getRez.Id);
                                                GenelStaticler.UserMessages.MesajVer("Rezervasyon Check/In Kuru " + Convert.ToDouble(getRezDetayEkUp.CinKuru).ToString("N5") + " Olarak Sabitlenmiştir.\nLütfen Kontrol Ediniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                                                txtKur.Text = Convert.ToDouble(getRezDetayEkUp.CinKuru).ToString("N5");
                                                // Uses the reservation's Genel folio; if there is
                                                // none, the null Id converts to 0 and no movements
                                                // will match.
                                                var folioId = Convert.ToInt32(RezFolioViewer.Rez.Foliolar.Where(x => x.Tipi == FolioTipi.Genel).FirstOrDefault()?.Id);
                                                // Payment-result movements from the check-in date up
                                                // to but excluding the check-out date; these refresh
                                                // the folio header totals.
                                                var getHrkList = Velrevex.Interface.Data.ReadRam<Hrk>(s => s.KaynakFolioId == folioId && s.Silinmis == false && s.IslemKaynakTipi == (int)IslemKaynakTipi.OdemeSonuc && s.Tarih >= getRez.CinTarih && s.Tarih < getRez.CoutTarih);
                                                this.FolioBaslikTutarGuncelle(getHrkList);
                                            }
                                            else
                                            {
                                                GenelStaticler.UserMessages.MesajVer("Kur Sabitleme İşleminde Hata Oluştu.\nTekrar Deneyiniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                                            }
                                        }
                                        else
                                        {
                                            GenelStaticler.UserMessages.MesajVer(onbDate.ToShortDateString() + " Tarihli Check/In Sistemde Bulunamadı.\nİşleme Devam Edilemiyor. Lütfen Kontrol Ediniz...", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Error);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the reservation for editing together with its nightly stays, rates, packages,
        /// folios, movements and invoices, runs daily posting on it, then saves it with the "Liste"
        /// flag set.
        /// </summary>
        public void rezPostingGuncelle(int RezId)
        {
            var getRez = RezId.ReadWrite<Rez>(new string[]
            {
                "RezDetayEk",
                "Gecelemeler",
                "UpgradeHrkler",
                "Gecelemeler.Hesayrler",
                "Gecelemeler.Hesayrler.Rate",
                "Gecelemeler.GecelemeFiyatpaketler",
                "Gecelemeler.GecelemeFiyatpaketler.Paket",
                "Gecelemeler.GecelemeFiyatpaketler.Paket.Sart",
                "Foliolar",
                "Foliolar.Hareketler",
                "Foliolar.Hareketler.BreakdownDagilimlar",
                "Foliolar.Hareketler.Depkod",
                "Foliolar.Hareketler.KaynakFolio",
                "Foliolar.Fatura",
                "Foliolar.Hareketler.Doviz",
                "Foliolar.Hareketler.Kdv"
            }).Data;
            // Error receivers are set before posting: the default stay reports to the reservation
            // and the reservation reports to this form.
            getRez.DefGeceleme().SetHataAlici(getRez);
            getRez.SetHataAlici(this);
            Hrk.PostingYap(getRez, PostingTuru.Gunluk, null);

            IRenvivelParam getParams = new BasitParams();
            getParams.PutParam("Liste", true);
            getRez.IKaydetRun(ref getParams);
        }

        /// <summary>
        /// The menu item's Tag carries the folio, which is replaced by the matching instance in the
        /// loaded reservation. Its balance list comes from a ReadWrite copy loaded with
        /// InclerFolio, and the handler stops if that list is null.
        /// </summary>
        private void HesapKapatButton_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem menuItem = (DXMenuItem)sender;
            Velrevex.Data.Model.Onburo.Folio getFolio = (Velrevex.Data.Model.Onburo.Folio)menuItem.Tag;
            int FolioGid = getFolio.Id;

            getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getFolio.Id).FirstOrDefault();

            var getFolioEdit = getFolio.Id.ReadWrite<Velrevex.Data.Model.Onburo.Folio>(this.InclerFolio).Data;

            var getFolioBakiyeList = getFolioEdit.FolioBakiyeList;
            if (getFolioBakiyeList == null)
                return;

            // Controls for this folio are loaded before panelKontrolleri decides whether closing
            // may continue.
            this.EkranKontGetir(getFolio);

            if (!panelKontrolleri(OlayIslemleri.HesapKapatma, null, getFolio))
                return;

            // Dispatch is by the menu caption text, so a renamed caption falls to default and does
            // nothing.
            switch (menuItem.Caption)
            {
                case "Hesap Kapat":
                    IRenvivelParam getParam = new BasitParams();
                    // Full close passes the balance list as the "FolioHesapKapatList" parameter;
                    // "Kredi Kapat" hands the same list to HesapKapatKrediyeKaldir with true.
                    getParam.PutParam("FolioHesapKapatList", getFolioBakiyeList);
                    getFolio.IFolioHesapKapatRun(ref getParam);
                    break;
                case "Kredi Kapat":
                    getFolio.HesapKapatKrediyeKaldir(getFolioBakiyeList, true);
                    break;
                default:
                    break;
            }


        }


        /// <summary>
        /// Charge-entry menu handler; its only action, "MiniBar İşle", opens the POS order model
        /// for this folio after the date check.
        /// </summary>
        private void newFolioMenuCekgir_Click(object sender, EventArgs e)
        {
            DevExpress.Utils.Menu.DXMenuItem menuItem = (DXMenuItem)sender;
            Velrevex.Data.Model.Onburo.Folio getFolio = (Velrevex.Data.Model.Onburo.Folio)menuItem.Tag;
            int FolioGid = getFolio.Id;

            this.EkranKontGetir(getFolio);

            if (!panelKontrolleri(OlayIslemleri.CekGiris, null, getFolio))
                return;


            switch (menuItem.Caption)
            {
                case "MiniBar İşle":
                    // Both dates are parsed from the Deger text of OnbParam rows; a missing row
                    // gives null, which DateTime.Parse rejects with an exception.
                    var posTarih = DateTime.Parse(Velrevex.Interface.Data.ReadRam<OnbParam>(x => (int)x.Parametre == (int)OnbParamTip.POSDate).FirstOrDefault()?.Deger);
                    var onbTarih = DateTime.Parse(Velrevex.Interface.Data.ReadRam<OnbParam>(x => (int)x.Parametre == (int)OnbParamTip.CalismaTarihi).FirstOrDefault()?.Deger);
                    // Minibar charges are refused unless the POS date and the front-office working
                    // date are the same day and time value.
                    if (onbTarih != posTarih)
                    {
                        GenelStaticler.UserMessages.MesajVer("POS Çalışma Tarihi ile Önbüro Çalışma Tarihi Eşit Değil. İşleme Devam Edilemiyor");
                        return;
                    }
                    IRenvivelParam all = new BasitParams();

                    Dictionary<Type, int> fr = new Dictionary<Type, int> { { typeof(Velrevex.Data.Model.Pos.PosSipAna), 0 } };

                    all.PutParam("FolioId", getFolio.Id);
                    // The POS order type, its map entry and the FolioId parameter are passed
                    // together to LinkIViewModel.
                    LinkIViewModel atalanta = new LinkIViewModel(typeof(Velrevex.Data.Model.Pos.PosSipAna), fr, all);
                    break;

                default:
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
        /// Cancel only reloads the folio's controls and hides the charge-entry panel; nothing is
        /// saved or undone.
        /// </summary>
        public void BtnCekgirIptal_Click(object sender, EventArgs e)
        {
            var folio = (Velrevex.Data.Model.Onburo.Folio)((SimpleButton)sender).Tag;
            int folioId = folio.Id;
            this.EkranKontGetir(folio);
            CekgirPanel.Visible = false;
        }




        /// <summary>
        /// Sets the order of the folio's child panels, which in WinForms also sets the order in
        /// which docked controls are laid out. FpanelGenel is then added to the given dock panel,
        /// which takes it away from its current parent.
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
        /// Rebuilds every folio window. It removes the dock panels recorded in EkranKont and clears
        /// the list, then runs FolioIslemlerRun and builds a window for each folio in Tipi order.
        /// </summary>
        public void FolioDetayYukle()
        {
            foreach (Kontroller EkranKontItem in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel))
            {
                FolioDockManager.RemovePanel((DockPanel)EkranKontItem.Kontrol);
            }
            this.EkranKont.Clear();
            foreach (Velrevex.Data.Model.Onburo.Folio getFolio in RezFolioViewer.Rez.Foliolar.OrderBy(s => s.Tipi))
            {
                getFolio.FolioIslemlerRun();
                FolioPencereYukle(getFolio, getFolio.Hareketler);
            }

            // Selects and focuses the dock panel with the lowest FolioId.
            this.FolioDockPanel = (DockPanel)EkranKont.Where(s => s.KontrolTipi == KontrolTipi.DockPanel).OrderBy(s => s.FolioId).FirstOrDefault().Kontrol;
            this.FolioDockPanel.Select();
            this.FolioDockPanel.Focus();

            // Activates the first document whose ControlName starts with "Room"; when none does,
            // null is passed.
            tabbedView1.ActivateDocument(tabbedView1.Documents.Where(x => x.ControlName.IndexOf("Room") == 0).FirstOrDefault()?.Control);
        }

        /// <summary>
        /// Wraps AnaModel, which must be a Rez, in a RezFolioViewer whose Geceleme is the
        /// reservation's default stay. This happens before the buttons are built and the folio data
        /// is loaded.
        /// </summary>
        public override void BasedenView()
        {
            this.ViewModel = new RezFolioViewer
            {
                Rez = (Rez)AnaModel,
                Geceleme = ((Rez)AnaModel).DefGeceleme(),
            };

            GenelButtonsOlustur(((RezFolioViewer)ViewModel).Rez);
            FolioDataGetir();
        }
    }
}
