/*
 * Fills the folio form's header boxes from the reservation and stay record held in RezFolioViewer,
 * and builds one tabbed dock panel per folio. FolioBaslikYukle drives the header. It hands
 * reservation fields to FolioBaslikYukleRez and stay fields to FolioBaslikYukleGeceleme, then
 * passes the room folio's live postings to FolioBaslikTutarGuncelle for the totals.
 * FolioPencereYukle assembles a folio's panel content, opens the dock panel through
 * FolyoPencereAc, and appends the folio to the viewer's reservation when the main model lacks it.
 * Referenced records such as room, agency and currency are looked up by id through ReadRam.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data;
using DevExpress.XtraBars.Docking;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraTabbedMdi;
using Velrevex.Base.Components;
using Velrevex.DesktopUtil;
using DevExpress.XtraEditors.Popup;
using Velrevex.Muhasebe;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        #region Folio

        /// <summary>
        /// Expects RezFolioViewer.Rez and RezFolioViewer.Geceleme to be set, because both are
        /// dereferenced without checks before any box is written.
        /// </summary>
        public void FolioBaslikYukle()
        {
            txtFolio.Text = this.RezFolioViewer.Rez.No.ToString();
            this.FolioBaslikYukleRez(RezFolioViewer.Rez, false);
            FolioBaslikYukleGeceleme(RezFolioViewer.Geceleme);

            // Group reservations show no guest name. Other reservations take the guest whose
            // ColumnOrder is 1, and show an empty name when no such guest exists.
            txtAd.Text = RezFolioViewer.Rez.Tipi == TipRezTipi.Grup ? "" : RezFolioViewer.Geceleme.GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri.Ad;
            txtSoyad.Text = RezFolioViewer.Rez.Tipi == TipRezTipi.Grup ? "" : RezFolioViewer.Geceleme.GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri.Soyadi; ;

            // A group reservation linked to a board record replaces the empty names with that
            // record's "code-name" text, written into both the name and surname boxes.
            if (RezFolioViewer.Rez.TumBilbordId > 0 && RezFolioViewer.Rez.Tipi == TipRezTipi.Grup)
            {
                TumBilbord Tumbilbord = Velrevex.Interface.Data.ReadRam<TumBilbord>(RezFolioViewer.Rez.TumBilbordId);
                txtAd.Text = Tumbilbord.Kodu + "-" + Tumbilbord.Adi;
                txtSoyad.Text = Tumbilbord.Kodu + "-" + Tumbilbord.Adi;
            }

            if (RezFolioViewer.Geceleme.GecelemeDetayEk?.Odeme != null)
                txtOdeme.Text = RezFolioViewer.Geceleme.GecelemeDetayEk.Odeme.Adi;

            if (RezFolioViewer.Rez?.Status != null)
                txtDurumu.Text = RezFolioViewer.Rez.Status.ToString();

            // The rate currency id comes from Hrk.getRateDovizId. When no currency record exists
            // for that id, the null-conditional lookup leaves the box empty.
            int _dovizId = Convert.ToInt32(Hrk.getRateDovizId(RezFolioViewer.Rez));
            txtDoviz.Text = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Doviz>(_dovizId)?.Adi;

            if (RezFolioViewer.Rez.RezDetayEk != null)
            {
                double tcin = 0;
                // The check-in rate is parsed back from its own string form. If parsing fails,
                // tcin stays 0, so the box shows zero with five decimals; a rate of 34.5 shows as
                // 34.50000 under a culture that uses a dot as its decimal separator.
                double.TryParse(RezFolioViewer.Rez.RezDetayEk.CinKuru.ToString(), out tcin);
                txtKur.Text = tcin.ToString("N5");
            }
            // Takes only the first room-type folio and keeps its non-deleted postings whose source
            // type is Folio. With no room folio the chain yields null, and the totals method then
            // changes nothing.
            List<Hrk> rezFolioPosting = RezFolioViewer.Rez.Foliolar.Where(s => s.Tipi == FolioTipi.Oda)?.FirstOrDefault()?.KaynakHareketler?.Where(s => s.Silinmis == false && s.IslemKaynakTipi == IslemKaynakTipi.Folio)?.ToList();
            FolioBaslikTutarGuncelle(rezFolioPosting);
        }

        public void FolioBaslikTutarGuncelle(List<Hrk> rezFolioPosting)
        {
            // A null or empty list leaves all four total boxes with whatever text they held
            // before.
            if (rezFolioPosting?.Count > 0)
            {
                txtTopDoviz.Text = rezFolioPosting.Sum(s => s.TutarDv).ToString("N2");
                // Picks the day for the daily totals. The default is the front-office date. A
                // checked-out stay uses the day before check-out, so a 12th check-out selects
                // postings dated the 11th. Any status other than in-house or checked-out uses the
                // check-in date.
                DateTime filtTarih = OnburoParams.OnburoTarihi;

                if (RezFolioViewer.Rez.Status == TipRezStatus.Checked_Out)
                    filtTarih = RezFolioViewer.Rez.CoutTarih.AddDays(-1);
                if (RezFolioViewer.Rez.Status != TipRezStatus.In_House && RezFolioViewer.Rez.Status != TipRezStatus.Checked_Out)
                    filtTarih = RezFolioViewer.Rez.CinTarih;

                // The daily foreign-currency total keeps only postings whose Tarih equals the
                // chosen date exactly.
                txtGunDoviz.Text = rezFolioPosting.Where(s => s.Tarih == filtTarih).Sum(s => s.TutarDv).ToString("N2");

                double maxTutar = 0;
                txtTopTL.Text = maxTutar.ToString("N2");
                txtGunTL.Text = maxTutar.ToString("N2");

                // Local-currency totals are filled only when a check-in rate above zero exists.
                // Otherwise both boxes stay at the zero written just above.
                if (RezFolioViewer.Rez.RezDetayEk?.CinKuru > 0)
                {
                    txtTopTL.Text = rezFolioPosting.Sum(s => s.Tutar).ToString("N2");
                    txtGunTL.Text = rezFolioPosting.Where(s => s.Tarih == filtTarih).Sum(s => s.Tutar).ToString("N2");
                }
            }
        }

        /// <summary>
        /// Writes reservation-level fields into the header and copies dates, status and the deleted
        /// flag into RezFolioViewer.Rez. This lets a Rez passed in from outside the viewer update
        /// the viewer's state. Room location, price location and person counts come from the
        /// reservation's default stay.
        /// </summary>
        public void FolioBaslikYukleRez(Rez Rez, bool sinyal)
        {
            txtCin.Text = Rez.CinTarih.ToShortDateString();
            txtCout.Text = Rez.CoutTarih.ToShortDateString();
            txtVoucher.Text = Rez.Voucher;
            txtAciklama.Text = Rez.RezDetayEk?.Aciklama;
            // The night count is the whole-day difference, so check-in on the 1st and check-out on
            // the 4th gives 3.
            txtGece.Text = (Rez.CoutTarih - Rez.CinTarih).Days.ToString();
            RezFolioViewer.Rez.CinTarih = Rez.CinTarih;
            RezFolioViewer.Rez.CoutTarih = Rez.CoutTarih;
            RezFolioViewer.Rez.Status = Rez.Status;
            RezFolioViewer.Rez.Silinmis = Rez.Silinmis;
            txtodakonum.Text = Velrevex.Interface.Data.ReadRam<OdaKonum>(Rez.DefGeceleme().OdaKonumId)?.Adi;
            txtfiyatkonum.Text = Velrevex.Interface.Data.ReadRam<FiyatKonum>(Rez.DefGeceleme().FiyatKonumId)?.Adi;
            txtKisi.Text = "Pax:" + Rez.DefGeceleme().Pax + " Chi:" + Rez.DefGeceleme().Chi + " Fre:" + Rez.DefGeceleme().Fre + " Beb:" + Rez.DefGeceleme().Beb;
            txtKvDurum.Text = Rez.RezDetayEk?.KonaklamaVergiTip.ToString();
            // With no detail record or no tax type value, the box falls back to the Baska_Durumlar
            // name and replaces the blank written just above.
            if (Rez.RezDetayEk == null || !Rez.RezDetayEk.KonaklamaVergiTip.HasValue)
                txtKvDurum.Text = KonaklamaVergiTip.Baska_Durumlar.ToString();
            btnRezDuzenle();
        }

        public void FolioBaslikYukleGeceleme(Velrevex.Data.Model.Onburo.Geceleme Geceleme)
        {
            // The room code is shown only when the stay has a room id; otherwise the box is
            // cleared. The agency and room lookups use their results without a null check.
            if (Geceleme.OdaId.HasValue)
                txtOda.Text = Velrevex.Interface.Data.ReadRam<Oda>(Geceleme.OdaId.GetValueOrDefault()).Kodu;
            else
                txtOda.Text = "";

            txtAcenta.Text = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Onburo.Acenta>(Geceleme.AcentaId).Adi;

            if (Geceleme.Pansiyon != null)
                txtPansiyon.Text = Geceleme.Pansiyon.Kodu;
            else
                txtPansiyon.Text = "";
        }

        /// <summary>
        /// Each call creates a new panel and container and stores them in the FolioDockPanel and
        /// DockPanel_Container fields. For a deleted folio the new panel is returned undocked and
        /// unregistered.
        /// </summary>
        public DockPanel FolyoPencereAc(Folio _getFolio)
        {
            FolioDockPanel = new DockPanel();
            DockPanel_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            if (!_getFolio.Silinmis)
            {
                FolioDockPanel.Controls.Add(this.DockPanel_Container);
                this.FolioDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
                this.FolioDockPanel.DockedAsTabbedDocument = true;
                // From this point the panel the dock manager creates is the one that gets named,
                // docked, given an icon and registered under the folio id through
                // EkranKontrolEkle.
                FolioDockPanel = FolioDockManager.AddPanel(new Point(0, 0));
                this.FolioDockPanel.Name = FolioBaslikVer(_getFolio);
                this.FolioDockPanel.Text = FolioBaslikVer(_getFolio);

                FolioDockPanel.Options.ShowCloseButton = false;
                FolioDockPanel.Options.ShowAutoHideButton = false;
                tabbedView1.Controller.Dock(this.FolioDockPanel);
                FolioDockPanel.ImageOptions.Image = FolioIconVer(_getFolio.Tipi);
                documentManager1.GetDocument(FolioDockPanel).Image = FolioIconVer(_getFolio.Tipi);
                EkranKontrolEkle(KontrolTipi.DockPanel, FolioDockPanel, _getFolio.Id);
            }
            return FolioDockPanel;
        }

        /// <summary>
        /// A null or unlisted folio type keeps the default icon name, the same one a room folio
        /// uses. The cast returns null when the resource manager has no object under that name.
        /// </summary>
        public Image FolioIconVer(FolioTipi? _getFolioTip)
        {
            string _iconName = "BOSale_16x16";

            switch (_getFolioTip)
            {
                case FolioTipi.Oda:
                    _iconName = "BOSale_16x16";
                    break;
                case FolioTipi.Extra:
                    _iconName = "Currency2_16x16";
                    break;
                case FolioTipi.Pos:
                    _iconName = "BOSaleItem_16x16";
                    break;
                case FolioTipi.Telefon:
                    _iconName = "BOReport2_16x16";
                    break;
                case FolioTipi.Ozel:
                    _iconName = "BOCustomer_16x16";
                    break;
                case FolioTipi.Yilbasi:
                    _iconName = "BORole_16x16";
                    break;
            }

            return (Image)Resources.ResourceManager.GetObject(_iconName);
        }

        public Image getImage(string _imageName)
        {
            return (Image)Resources.ResourceManager.GetObject(_imageName);
        }

        /// <summary>
        /// Builds the panel caption as type and number, status, then balance, joined by " - ". For
        /// example, open room folio 5 with balance 1234.5 gives "Room: 5 - Durumu: Açık - Bakiye:
        /// 1,234.50 TL", with digit grouping following the current culture. An unlisted type or
        /// status leaves its part empty, but the separators stay.
        /// </summary>
        public string FolioBaslikVer(Folio _getFolio)
        {
            string _folioTip = "";
            string _folioDurum = "";
            string _folioBakiye = "";
            string _fatura = "";
            string _folioNo = _getFolio.No.ToString();
            string _gun = " - ";

            switch (_getFolio.Tipi)
            {
                case FolioTipi.Oda:
                    _folioTip = "Room: " + _folioNo;
                    break;
                case FolioTipi.Extra:
                    _folioTip = "Extra: " + _folioNo;
                    break;
                case FolioTipi.Ozel:
                    _folioTip = "Özel: " + _folioNo;
                    break;
                case FolioTipi.Pos:
                    _folioTip = "Pos: " + _folioNo;
                    break;
                case FolioTipi.Telefon:
                    _folioTip = "Telefon: " + _folioNo;
                    break;
                case FolioTipi.Yilbasi:
                    _folioTip = "Yılbaşı: " + _folioNo;
                    break;
            }

            switch (_getFolio.Durumu)
            {
                case FolioDurumu.Acik:
                    _folioDurum = "Durumu: Açık";
                    break;
                case FolioDurumu.Kapali:
                    _folioDurum = "Durumu: Kapalı";
                    break;
                case FolioDurumu.Acik_Hesap:
                    _folioDurum = "Durumu: Açık Hesap";
                    break;
            }

            _folioBakiye = "Bakiye: " + _getFolio.FolioBakiyeTutar.ToString("N2") + " TL";

            // The invoice part is added only when the folio has an invoice with an id above zero.
            // It prefers the official invoice number and falls back to series-and-number when the
            // official number is null.
            if (_getFolio.Fatura?.Id > 0)
            {
                _fatura = _getFolio.Fatura?.ResmiFaturaNo != null ? _getFolio.Fatura?.ResmiFaturaNo : _getFolio.Fatura?.FaturaSeriVeNo;
                _fatura = " - Fatura No: " + _fatura;
            }

            return _folioTip + _gun + _folioDurum + _gun + _folioBakiye + _fatura;
        }

        /// <summary>
        /// The panel, its top and bottom areas and the grid are built before the dock panel opens,
        /// because FolioPencereGridAyarla needs the panel that FolyoPencereAc returns.
        /// </summary>
        public void FolioPencereYukle(Folio _getFolio, ICollection<Hrk> _listHrk)
        {
            FpanelGenel = new Panel();
            FpanelGenel.Dock = DockStyle.Fill;

            FolioPencereUst(_getFolio);
            FolioPencereAlt(_getFolio);
            FolioPencereGridYukle(_getFolio, _listHrk);
            DockPanel panelOlustur = FolyoPencereAc(_getFolio);
            FolioPencereGridAyarla(panelOlustur);
            // Looks for the folio by id in the main model's reservation. When absent, the folio is
            // added to RezFolioViewer.Rez's folio list so later header totals can see it.
            Velrevex.Data.Model.Onburo.Folio _getAnaFolio = ((Velrevex.Data.Model.Onburo.Rez)AnaModel).Foliolar.Where(s => s.Id == _getFolio.Id).FirstOrDefault();
            if (_getAnaFolio == null)
            {
                RezFolioViewer.Rez.Foliolar.Add(_getFolio);
            }
        }

        /// <summary>
        /// Renames and recaptions whichever panel the FolioDockPanel field currently holds, using
        /// the folio's current balance, status and invoice.
        /// </summary>
        public void FolioPencereGuncelle(Folio _getFolio)
        {
            EkranKontGetir(_getFolio);
            btnFolioDuzenle(_getFolio);
            this.FolioDockPanel.Name = FolioBaslikVer(_getFolio);
            this.FolioDockPanel.Text = FolioBaslikVer(_getFolio);
        }
        #endregion
    }
}
