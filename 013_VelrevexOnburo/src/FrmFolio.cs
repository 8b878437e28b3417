/*
 * Fills the header fields of a folio screen from the reservation and stay held by RezFolioViewer,
 * and builds a tabbed dock panel for each folio. FolioBaslikYukle fills the reservation and stay
 * fields through FolioBaslikYukleRez and FolioBaslikYukleGeceleme. It then collects the hotel
 * folio's live postings and passes them to FolioBaslikTutarGuncelle for total and per-day amounts.
 * FolioPencereYukle builds a panel's parts and docks it through FolyoPencereAc, which titles it
 * with FolioBaslikVer and FolioIconVer. FolioPencereGuncelle later rewrites the title on
 * FolioDockPanel, the field holding the panel most recently made by FolyoPencereAc.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        public void FolioBaslikYukle()
        {
            txtFolio.Text = RezFolioViewer.Rez.No.ToString();
            FolioBaslikYukleRez(RezFolioViewer.Rez, false);
            FolioBaslikYukleGeceleme(RezFolioViewer.Geceleme);
            // The guest name comes from the stay guest whose ColumnOrder is 1. If no such guest
            // exists, the null-conditional yields null and the box is left empty. Block
            // reservations get an empty name here.
            txtAd.Text = RezFolioViewer.Rez.Tipi == TipRezTipi.BlokRez ? "" : RezFolioViewer.Geceleme.GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri.Ad;
            txtSoyad.Text = RezFolioViewer.Rez.Tipi == TipRezTipi.BlokRez ? "" : RezFolioViewer.Geceleme.GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri.Soyadi;
            // A block reservation linked to a TumBilbord record shows the same text, built from
            // its Kodu and Adi, in both the first-name and surname boxes.
            if (RezFolioViewer.Rez.TumBilbordId > 0 && RezFolioViewer.Rez.Tipi == TipRezTipi.BlokRez)
            {
                var tbrd = (TumBilbord)Interface.Data.ReadRam<TumBilbord>(RezFolioViewer.Rez.TumBilbordId);
                txtAd.Text = tbrd.Kodu + '-' + tbrd.Adi;
                txtSoyad.Text = tbrd.Kodu + '-' + tbrd.Adi;
            }

            if (RezFolioViewer.Geceleme.GecelemeDetayEk != null && RezFolioViewer.Geceleme.GecelemeDetayEk.Odeme != null)
                txtOdeme.Text = RezFolioViewer.Geceleme.GecelemeDetayEk.Odeme.Adi;
            if (RezFolioViewer.Rez != null)
                txtDurumu.Text = RezFolioViewer.Rez.Status.ToString();

            // The rate currency id is resolved by Hrk.getRateDovizId. If the lookup returns
            // nothing, the cast gives null and the currency box stays empty.
            var RateDovizId = Convert.ToInt32(Hrk.getRateDovizId(RezFolioViewer.Rez));
            txtDoviz.Text = ((Doviz)Interface.Data.ReadRam<Doviz>(RateDovizId))?.Adi;
            // The check-in rate goes through a string and is parsed back. A value that does not
            // parse shows as 0, and any value is shown with five decimals.
            if (RezFolioViewer.Rez.RezDetayEk != null) { double dDviz = 0; double.TryParse(RezFolioViewer.Rez.RezDetayEk.CinKuru.ToString(), out dDviz); txtKur.Text = dDviz.ToString("N5"); }

            // Only postings of the first Otel-type folio count, and only those not deleted whose
            // source type is Hrk. If there is no hotel folio, the list is null.
            var rezFolioPosting = RezFolioViewer.Rez.Foliolar.Where(s => s.Tipi == FolioTipi.Otel)?.FirstOrDefault()?.KaynakHareketler.Where(s => s.Silinmis == false && s.IslemKaynakTipi == IslemKaynakTipi.Hrk)?.ToList();

            FolioBaslikTutarGuncelle(rezFolioPosting);
        }

        /// <summary>
        /// A null or empty list fails the Count check, so the amount boxes keep whatever they
        /// showed before.
        /// </summary>
        public void FolioBaslikTutarGuncelle(List<Hrk> rezFolioPosting)
        {
            if (rezFolioPosting?.Count > 0)
            {
                txtTopDoviz.Text = (rezFolioPosting.Sum(s => s.TutarDv)).ToString("N2");

                // Picks the day used for the daily totals. It starts as the front-office business
                // date. NoShow uses the day before checkout. Cekildi also uses that day when
                // checkout equals the business date: a checkout on the 10th with business date the
                // 10th gives the 9th. Every other status uses the check-in date.
                var filtTarih = OnburoParams.OnburoTarihi;
                if (RezFolioViewer.Rez.Status == TipRezStatus.NoShow || (filtTarih == RezFolioViewer.Rez.CoutTarih && RezFolioViewer.Rez.Status == TipRezStatus.Cekildi)) { filtTarih = RezFolioViewer.Rez.CoutTarih.AddDays(-1); }
                if (RezFolioViewer.Rez.Status != TipRezStatus.Cekildi && RezFolioViewer.Rez.Status != TipRezStatus.NoShow) { filtTarih = RezFolioViewer.Rez.CinTarih; }

                txtGunDoviz.Text = (rezFolioPosting.Where(s => s.Tarih == filtTarih).Sum(s => s.TutarDv)).ToString("N2");
                // The local-currency boxes are reset to 0.00. They are only filled when the
                // reservation has a positive check-in rate.
                txtTopTL.Text = (0d).ToString("N2");
                txtGunTL.Text = (0d).ToString("N2");

                if (RezFolioViewer.Rez.RezDetayEk?.CinKuru != null && RezFolioViewer.Rez.RezDetayEk.CinKuru > 0)
                {
                    // These sum Tutar, while the foreign-currency boxes above sum TutarDv.
                    txtTopTL.Text = rezFolioPosting.Sum(s => s.Tutar).ToString("N2");
                    txtGunTL.Text = rezFolioPosting.Where(s => s.Tarih == filtTarih).Sum(s => s.Tutar).ToString("N2");
                }
            }
        }

        /// <summary>
        /// Besides filling the boxes, this copies the dates, status and deleted flag into
        /// RezFolioViewer.Rez, so the viewer's reservation matches the one passed in.
        /// </summary>
        public void FolioBaslikYukleRez(Rez Rez, bool sinyal)
        {
            txtCin.Text = Rez.CinTarih.ToShortDateString();
            txtCout.Text = Rez.CoutTarih.ToShortDateString();
            txtVoucher.Text = Rez.Voucher;
            txtAciklama.Text = Rez.RezDetayEk?.Aciklama;
            // Nights are whole days between the dates. Check-in on the 1st and checkout on the 4th
            // gives 3.
            txtGece.Text = (Rez.CoutTarih - Rez.CinTarih).Days.ToString();
            RezFolioViewer.Rez.CinTarih = Rez.CinTarih;
            RezFolioViewer.Rez.CoutTarih = Rez.CoutTarih;
            RezFolioViewer.Rez.Status = Rez.Status;
            RezFolioViewer.Rez.Silinmis = Rez.Silinmis;
            txtodakonum.Text = ((OdaKonum)Interface.Data.ReadRam<OdaKonum>(Rez.DefGeceleme().OdaKonumId))?.Adi;
            txtfiyatkonum.Text = ((FiyatKonum)Interface.Data.ReadRam<FiyatKonum>(Rez.DefGeceleme().FiyatKonumId))?.Adi;
            txtKisi.Text = "Pax:" + Rez.DefGeceleme().Pax + " Chi:" + Rez.DefGeceleme().Chi + " Fre:" + Rez.DefGeceleme().Fre + " Beb:" + Rez.DefGeceleme().Beb;
            txtKvDurum.Text = Rez.RezDetayEk?.KonaklamaVergiTip.ToString();

            // With no detail record or no tax type set, the box shows KonaklamaVergiTip.Yok
            // instead of an empty value.
            if (Rez.RezDetayEk == null || !Rez.RezDetayEk.KonaklamaVergiTip.HasValue)
                txtKvDurum.Text = KonaklamaVergiTip.Yok.ToString();

            // btnRezDuzenle runs last, after the status and dates above are updated.
            btnRezDuzenle();
        }

        public void FolioBaslikYukleGeceleme(Geceleme Geceleme)
        {
            // The room code is shown only when a room is assigned. The room and agency lookups are
            // dereferenced directly, so their ids must resolve in ReadRam.
            if (Geceleme.OdaId.HasValue)
                txtOda.Text = ((Oda)Interface.Data.ReadRam<Oda>(Geceleme.OdaId.GetValueOrDefault())).Kodu;
            else
                txtOda.Text = "";

            txtAcenta.Text = ((Acenta)Interface.Data.ReadRam<Acenta>(Geceleme.AcentaId)).Adi;

            if (Geceleme.Pansiyon != null)
                txtPansiyon.Text = Geceleme.Pansiyon.Kodu;
            else
            {
                txtPansiyon.Text = "";
            }
        }

        /// <summary>
        /// Each call replaces FolioDockPanel and DockPanel_Container with new objects. For a
        /// deleted folio, the fresh panel is returned without being docked or registered.
        /// </summary>
        public DockPanel FolyoPencereAc(Folio _getFolio)
        {
            FolioDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            if (!_getFolio.Silinmis)
            {
                FolioDockPanel.Controls.Add(DockPanel_Container);
                FolioDockPanel.Dock = DockingStyle.Fill;
                FolioDockPanel.DockedAsTabbedDocument = true;
                // The panel that is docked and returned is the one created by
                // FolioDockManager.AddPanel.
                FolioDockPanel = FolioDockManager.AddPanel(new Point(0, 0));
                FolioDockPanel.Name = FolioBaslikVer(_getFolio);
                FolioDockPanel.Text = FolioBaslikVer(_getFolio);
                FolioDockPanel.Options.ShowCloseButton = false;
                FolioDockPanel.Options.ShowAutoHideButton = false;
                tabbedView1.Controller.Dock(FolioDockPanel);
                FolioDockPanel.ImageOptions.Image = FolioIconVer(_getFolio.Tipi);
                documentManager1.GetDocument(FolioDockPanel).Image = FolioIconVer(_getFolio.Tipi);
                // Registers the docked panel under the folio id through EkranKontrolEkle.
                EkranKontrolEkle(KontrolTipi.DockPanel, FolioDockPanel, _getFolio.Id);
            }
            return FolioDockPanel;
        }

        /// <summary>
        /// Kambiyo, null and any unlisted type fall back to the default "BOSale_16x16" icon. If a
        /// resource name is not found, GetObject returns null and no image is set.
        /// </summary>
        public Image FolioIconVer(FolioTipi? _getFolioTip)
        {
            string resimAdi = "BOSale_16x16";
            switch (_getFolioTip)
            {
                case FolioTipi.Otel:
                    resimAdi = "BOSale_16x16";
                    break;
                case FolioTipi.Ekstra:
                    resimAdi = "Currency2_16x16";
                    break;
                case FolioTipi.Pos:
                    resimAdi = "BOSaleItem_16x16";
                    break;
                case FolioTipi.Telefon:
                    resimAdi = "BOReport2_16x16";
                    break;
                case FolioTipi.Ozel:
                    resimAdi = "BOCustomer_16x16";
                    break;
                case FolioTipi.Yilbasi:
                    resimAdi = "BORole_16x16";
                    break;
            }
            return (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(resimAdi);
        }

        public Image getImage(string _imageName)
        {
            return (Image)Velrevex.Base.Properties.Resources.ResourceManager.GetObject(_imageName);
        }

        /// <summary>
        /// Builds "type: number - status - balance", plus an invoice part when there is one. Hotel
        /// folio 5, open, balance 1234.5, no invoice gives "Room: 5 - Durumu: Açık - Bakiye:
        /// 1,234.50 TL", with separators depending on culture. An unlisted type or status leaves
        /// that part empty, but the " - " separators stay.
        /// </summary>
        public string FolioBaslikVer(Folio _getFolio)
        {
            string tipBaslik = "";
            string durumBaslik = "";
            string bakiyeBaslik = "";
            string faturaBaslik = "";
            string folioNo = _getFolio.No.ToString();
            string ayrac = " - ";

            switch (_getFolio.Tipi)
            {
                case FolioTipi.Otel:
                    tipBaslik = "Room: " + folioNo;
                    break;
                case FolioTipi.Ekstra:
                    tipBaslik = "Extra: " + folioNo;
                    break;
                case FolioTipi.Ozel:
                    tipBaslik = "Özel: " + folioNo;
                    break;
                case FolioTipi.Pos:
                    tipBaslik = "Pos: " + folioNo;
                    break;
                case FolioTipi.Telefon:
                    tipBaslik = "Telefon: " + folioNo;
                    break;
                case FolioTipi.Yilbasi:
                    tipBaslik = "Yılbaşı: " + folioNo;
                    break;
                case FolioTipi.Kambiyo:
                    tipBaslik = "Kambiyo: " + folioNo;
                    break;
            }

            switch (_getFolio.Durumu)
            {
                case FolioDurumu.Acik:
                    durumBaslik = "Durumu: Açık";
                    break;
                case FolioDurumu.Kapali:
                    durumBaslik = "Durumu: Kapalı";
                    break;
                case FolioDurumu.AcikHesap:
                    durumBaslik = "Durumu: Açık Hesap";
                    break;
            }

            bakiyeBaslik = "Bakiye: " + _getFolio.FolioBakiyeTutar.ToString("N2") + " TL";

            // The invoice part is added only when the invoice id is positive. The official invoice
            // number is preferred, and the series-and-number is used when it is null.
            if (_getFolio.Fatura?.Id > 0)
            {
                faturaBaslik = _getFolio.Fatura?.ResmiFaturaNo ?? _getFolio.Fatura?.FaturaSeriVeNo;
                faturaBaslik = " - Fatura No: " + faturaBaslik;
            }

            return tipBaslik + ayrac + durumBaslik + ayrac + bakiyeBaslik + faturaBaslik;
        }

        /// <summary>
        /// The top, bottom and grid are built before the panel is docked. Grid layout is applied
        /// only after FolyoPencereAc returns the panel.
        /// </summary>
        public void FolioPencereYukle(Folio _getFolio, ICollection<Hrk> _listHrk)
        {
            FpanelGenel = new Panel();
            FpanelGenel.Dock = DockStyle.Fill;
            FolioPencereUst(_getFolio);
            FolioPencereAlt(_getFolio);
            FolioPencereGridYukle(_getFolio, _listHrk);
            DockPanel folioPanel = FolyoPencereAc(_getFolio);
            FolioPencereGridAyarla(folioPanel);

            // The folio is looked up among AnaModel's folios. When it is absent, it is added to
            // RezFolioViewer.Rez.Foliolar.
            var mevcutFolio = ((Rez)AnaModel).Foliolar.FirstOrDefault(s => s.Id == _getFolio.Id);
            if (mevcutFolio == null)
            {
                RezFolioViewer.Rez.Foliolar.Add(_getFolio);
            }
        }

        /// <summary>
        /// Refreshes the screen controls and buttons for the folio before rewriting the title. The
        /// title is written on FolioDockPanel, whichever panel was created last.
        /// </summary>
        public void FolioPencereGuncelle(Folio _getFolio)
        {
            EkranKontGetir(_getFolio);
            btnFolioDuzenle(_getFolio);
            FolioDockPanel.Name = FolioBaslikVer(_getFolio);
            FolioDockPanel.Text = FolioBaslikVer(_getFolio);
        }

    }
}
