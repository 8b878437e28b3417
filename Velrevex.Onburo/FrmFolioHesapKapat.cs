/*
 * Lets the user settle a folio's open balance with collection entries and then close the folio.
 * The constructor takes the folio's movements from the caller's parameters and fills three grids:
 * charges grouped by department and currency, per-currency balances for the bank chosen in
 * lookBanka, and an editable list of pending payments. Every change to the payments rebuilds the
 * balance grid and the remaining-balance label. The close button works only while the local total
 * nets to zero. Pressing it turns each pending payment into a movement, closes and saves the
 * folio, and RAM update notifications for this folio's movements reload the grids.
 */
using Velrevex.Base.Components;
using Velrevex.Base.DevTools;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmFolioHesapKapat : BaseTanimBosForm, IControlRenvivel, IDataUpdateAlici
    {
        /// <summary>
        /// Set once the folio has been closed and saved; after that, RamTopluUpdateEtSon only
        /// clears and reloads and no longer runs its normal refresh.
        /// </summary>
        bool hesapKapatildi = false;
        public void GrafikUpdate()
        {
            
        }
        bool araHesap = false;
        object lockObject = new object();
        /// <summary>
        /// Navigation properties loaded with the folio when getHrkList is read again in
        /// getHrklistGuncelle.
        /// </summary>
        public string[] InclerFolio = new string[] { "Hareketler", "KaynakHareketler", "Fatura", "Fatura.FaturaSeri" };
        /// <summary>
        /// The folio's movements. They come first from the constructor parameter, then from
        /// getHrklistGuncelle. getFolioId reads the folio id from the first element, so the list
        /// must not be empty.
        /// </summary>
        List<Hrk> getHrkList;
        /// <summary>
        /// Rebuilt by hesapGetHrkTahsilatHrkBirlestir: a copy of getHrkList plus one unsaved Hrk
        /// per pending payment, so the balance calculation already counts payments not yet saved.
        /// </summary>
        List<Hrk> getHrkveTahsilatList;
        List<HesapHrk> hesapHrkList;
        List<HesapBakiye> hesapBakiyeList;
        /// <summary>
        /// A BindingList, so adding or removing a payment in code shows up at once in gridTahsilat,
        /// which is bound to this same instance.
        /// </summary>
        BindingList<HesapTahsilat> hesapTahsilatList;
        List<Doviz> getDovizList;
        List<Depkod> getDepkodList;

        /// <summary>
        /// One row of the movements grid: the total of all movements that share a folio, department
        /// and currency.
        /// </summary>
        public class HesapHrk
        {
            public int FolioId { get; set; }
            public int DepkodId { get; set; }
            public string DepkodAdi { get; set; }
            public int DovizId { get; set; }
            public string DovizAdi { get; set; }
            public double TutarDv { get; set; }
            public double Tutar { get; set; }
        }
        /// <summary>
        /// One currency's balance for the folio. BankaId comes from the currency and lets
        /// lookBankaFiltrele show only the currencies of the chosen bank. The Kalan amounts start
        /// equal to the totals and are the amounts a double-click uses to build a payment.
        /// </summary>
        public class HesapBakiye
        {
            public int FolioId { get; set; }
            public int? BankaId { get; set; }
            public int DovizId { get; set; }
            public string DovizAdi { get; set; }
            public double TutarDv { get; set; }
            public double Tutar { get; set; }
            public double KalanTutarDv { get; set; }
            public double KalanTutar { get; set; }
        }
        /// <summary>
        /// A pending payment row. Rows typed by the user start with FolioId 0 until ValidateRow
        /// accepts them and flips their sign. Rows made from a balance or from the OtoKapat
        /// parameters already carry the folio id and a negative amount, and have OtoKapat set.
        /// </summary>
        public class HesapTahsilat
        {
            public int FolioId { get; set; }
            public int? DepkodId { get; set; }
            public string DepkodAdi { get; set; }
            public int? DovizId { get; set; }
            public string DovizAdi { get; set; }
            public double TutarDv { get; set; }
            public double Tutar { get; set; }
            public bool OtoKapat { get; set; }
        }


        /// <summary>
        /// Set by RamUpdateEt when a changed movement belongs to this folio. RamTopluUpdateEtSon
        /// reads it to decide whether to refresh, then resets it to null.
        /// </summary>
        Hrk HrkUpdateEdilecek = null;
        Folio FolioUpdateEdilecek = null;
        /// <summary>
        /// Business date from the settings. It is used as the movement date for new payments and to
        /// pick the exchange rate when balances are built.
        /// </summary>
        DateTime onbDate;
        int tlDovizId;
        /// <summary>
        /// Latest local total of charges plus payments, kept by kalanBakiyeHesaplaVer. Payments are
        /// negative, so zero means fully settled.
        /// </summary>
        double topFark;


        /// <summary>
        /// The steps run in a fixed order. gridHareketGuncelle must build hesapHrkList before
        /// gridBakiyeGuncelle, because the balance label reads it. gridBakiyeGuncelle runs before
        /// gridTahsilatGuncelle creates the payment list, so both the merge and the label step must
        /// cope with a null payment list.
        /// </summary>
        public FrmFolioHesapKapat(IRenvivelParam parametreler)
        {
            InitializeComponent();
            
            bekleFormAc();
            InitElle();

            // The caller must supply a non-empty List<Hrk> under this key. Every getFolioId call
            // depends on it.
            getHrkList = (List<Hrk>)parametreler.GetParam("FolioHesapKapatList");

            lookBankaYukle();
            gridHareketGuncelle();
            gridBakiyeGuncelle();
            gridTahsilatGuncelle();

            folioBaslikGuncelle();

            bekleFormKapat();

            // The form registers for Folio and Hrk updates now, and also each time the base form
            // raises its attach event; it unregisters on the detach event.
            this.UpdateEklemeler += this.UpdateBagla;
            this.UpdateCıkarmalar += this.UpdateCoz;
            UpdateBagla();
            // When the caller passes an auto-close currency, a matching payment is added right
            // away, after the payment list exists.
            if (parametreler.GetParam("OtoKapatDovizId") != null) otoHesapKapat(parametreler);
        }
        public void bekleFormAc()
        {
        }
        public void bekleFormKapat()
        {
        }
        /// <summary>
        /// Uses the folio of the first movement as the folio of the whole form.
        /// </summary>
        public int getFolioId()
        {
            return Convert.ToInt32(getHrkList.FirstOrDefault().FolioId);
        }

        public void InitElle()
        {
            // Both values come from the application settings. onbDate must match a Kur row's Tarih
            // exactly, or that currency is left out of the balance grid.
            onbDate = Velrevex.Base.DevTools.EnumValues.GetParam<DateTime>(OnbParamTip.Ayar1Tarih);
            tlDovizId = Velrevex.Base.DevTools.EnumValues.GetParam<int>(OnbParamTip.Ayar12Sayi);

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            funcButon1.Visible = false;
            funcButon1.btnYukleme = true;
            pcNavigation.Visible = false;
            StartPosition = FormStartPosition.CenterScreen;
            WindowState = FormWindowState.Normal;

            // Active currencies and departments are loaded once. They supply display names, the
            // lookup editors and the currency loop in hesapBakiyeListYukle.
            getDovizList = Velrevex.Interface.Data.ReadRam<Doviz>(s=>s.Silinmis == false && s.Pasif == false);
            getDepkodList = Velrevex.Interface.Data.ReadRam<Depkod>(s => s.Silinmis == false && s.Pasif == false);

            gridOzellikler(gviewHareketler);
            gridOzellikler(gviewBakiye);
            gridOzellikler(gviewTahsilat);

            // The button starts disabled. Only kalanBakiyeHesaplaVer turns it on.
            btnHesapKapat.Enabled = false;
            btnHesapKapat.Click += BtnHesapKapat_Click;
            grpAltSol.CustomButtonClick += GrpAltSol_CustomButtonClick;
        }

        /// <summary>
        /// The two header buttons are told apart by caption text, so the captions here must stay
        /// the same as those in the designer.
        /// </summary>
        private void GrpAltSol_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            var btn = (DevExpress.XtraEditors.ButtonPanel.BaseButton)e.Button;
            switch (btn.Caption)
            {
                case "Tahsilat İşle":
                    gviewTahsilat.AddNewRow();
                    break;
                case "Tahsilat Sil":
                    // The row to delete is the one RowCellClick last stored in the button's Tag.
                    // After removal the balances and label are rebuilt so the deleted amount is no
                    // longer counted.
                    var silinecekTahsilat = btn.Tag as HesapTahsilat;
                    hesapTahsilatList.Remove(silinecekTahsilat);
                    gridBakiyeGuncelle();
                    break;
            }
        }

        /// <summary>
        /// Fills the read-only header boxes from the reservation that owns the folio. Incler is the
        /// include list that the base form passes to the Rez read.
        /// </summary>
        public void folioBaslikGuncelle()
        {
            this.Incler = new string[] { "RezOzellik", "RezOzellik.Ozellik", "RezDetayEk", "Gecelemeler", "Gecelemeler.GecelemeMusteriler", "Gecelemeler.GecelemeMusteriler.Musteri", "Gecelemeler.Hesayrler", "Gecelemeler.GecelemeDetayEk", "Gecelemeler.GecelemeDetayEk.Odeme", "Gecelemeler.Acenta", "Gecelemeler.Oda", "Gecelemeler.Pansiyon", "Foliolar", "Foliolar.Hareketler", "Foliolar.KaynakHareketler", "Foliolar.Fatura", "Foliolar.Fatura.FaturaSeri" };
            // This read loads the folio only to get its RezId. The reservation is then read with
            // the full include list.
            Folio fol = Velrevex.Interface.Data.ReadWrite<Folio>(getFolioId()).Data;
            Rez rz = Velrevex.Interface.Data.ReadWrite<Rez>(Convert.ToInt32(fol.RezId), this.Incler).Data;
            if (rz != null)
            {
                this.txtRezNo.Text = rz.No.ToString();
                // The guest name comes from the customer with ColumnOrder 1 on the default stay.
                // The null-conditional chain leaves the box empty when no such customer or Musteri
                // is found.
                this.txtAd.Text = rz.DefGeceleme().GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri?.Ad;
                this.txtSoyad.Text = rz.DefGeceleme().GecelemeMusteriler.Where(s => s.ColumnOrder == 1).FirstOrDefault()?.Musteri?.Soyadi;
                this.txtCin.Text = rz.CinTarih.ToShortDateString();
                this.txtCout.Text = rz.CoutTarih.ToShortDateString();
                if (rz.DefGeceleme().OdaId.HasValue) this.txtOda.Text = Velrevex.Interface.Data.ReadRam<Oda>(rz.DefGeceleme().OdaId.Value).Kodu;
                else this.txtOda.Text = "";
                if (rz.DefGeceleme().Pansiyon != null) this.txtPansiyon.Text = rz.DefGeceleme().Pansiyon.Kodu;
                else this.txtPansiyon.Text = "";
                if (rz.DefGeceleme().GecelemeDetayEk != null && rz.DefGeceleme().GecelemeDetayEk.Odeme != null) this.txtOdeme.Text = rz.DefGeceleme().GecelemeDetayEk.Odeme.Adi;
                // The currency shown is the reservation's rate currency as worked out by Hrk. It
                // is looked up by id in RAM and shows blank if no currency is found.
                int rtid = Convert.ToInt32(Hrk.getRateDovizId(rz));
                this.txtDoviz.Text = Velrevex.Interface.Data.ReadRam<Doviz>(rtid)?.Adi;
                if (rz.RezDetayEk != null)
                {
                    double rzDetayKurValue = 0;
                    // Parsing the value's text gives 0 when the parse fails. For example, a
                    // check-in rate of 35.12 shows as "35.12000" with the N5 format.
                    double.TryParse(rz.RezDetayEk.CinKuru.ToString(), out rzDetayKurValue);
                    this.txtKur.Text = rzDetayKurValue.ToString("N5");
                }
            }
        }

        /// <summary>
        /// kalanBakiyeHesaplaVer is run again first, so a click cannot go ahead if the payments
        /// were changed after the button was enabled.
        /// </summary>
        private void BtnHesapKapat_Click(object sender, EventArgs e)
        {
            if (kalanBakiyeHesaplaVer())
            {
                var dg = GenelStaticler.UserMessages.MesajVer("Tahsilatlar işlenecektir. Devam etmek istiyor musunuz?", RenvivelMessageBoxButtons.YesNo, RenvivelMessageBoxIcon.Asterisk, RenvivelMessageBoxDefaultButton.Button2);
                if (dg == DialogResultRenvivel.Yes)
                {
                    // The folio is read fresh with its movements, so the new payment movements go
                    // into its current Hareketler collection.
                    Folio fol = Velrevex.Interface.Data.ReadWrite<Folio>(getFolioId(), new string[] { "Hareketler" }).Data;
                    if (fol == null)
                    {
                        MessageBox.Show("Folio Bulunamadi!");
                        return;
                    }
                    int sayac = 0;
                    foreach (HesapTahsilat hstahsilat in hesapTahsilatList)
                    {
                        sayac++;
                        Hrk hr = new Hrk();
                        hr.Tarih = onbDate;
                        hr.FolioId = hstahsilat.FolioId;
                        hr.KaynakFolioId = hstahsilat.FolioId;
                        hr.DepkodId = hstahsilat.DepkodId;
                        // Each new movement takes its VAT id from its department. This requires
                        // every department chosen for a payment to have a KdvId.
                        var dp = Velrevex.Interface.Data.ReadRam<Depkod>(hr.DepkodId);
                        hr.KdvId = Velrevex.Interface.Data.ReadRam<Kdv>((int)dp.KdvId).Id;
                        hr.DovizId = hstahsilat.DovizId;
                        hr.TutarDv = hstahsilat.TutarDv;
                        hr.Tutar = hstahsilat.Tutar;
                        // The number is offset by the 1-based loop counter. With a base of 500
                        // from hrkFisnoal, three payments get 501, 502 and 503.
                        hr.No = Hrk.hrkFisnoal() + sayac;
                        hr.SirketId = OnburoParams.Sid;
                        hr.IslemTipi = IslemTipi.VirmanTahsilat;
                        hr.Saat = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                        IRenvivelParam hrqParam = new BasitParams();
                        hrqParam.PutParam("hrkParamCarpan", -1);
                        // If any movement fails its checks, the method returns before anything is
                        // saved. Movements already added stay only on the in-memory folio read
                        // above.
                        if (!hr.HrkKaydetKontroller(ref hrqParam)) return;
                        fol.Hareketler.Add(hr);
                    }
                    // These flags are passed to IFolioKapatRun. It runs first, and the folio is
                    // saved only afterwards by IKaydetRun with fresh parameters.
                    IRenvivelParam hrkparam = new BasitParams();

                    hrkparam.PutParam("InfoMsg", false);
                    hrkparam.PutParam("NotSave", true);
                    hrkparam.PutParam("readData", true);

                    if (fol.IFolioKapatRun(ref hrkparam))
                    {
                        hrkparam = new BasitParams();
                        if (fol.IKaydetRun(ref hrkparam))
                        {
                            // The flag is set before the refresh. A RAM notification caused by the
                            // save then takes the clear-and-reload path in RamTopluUpdateEtSon.
                            // The grids are refreshed before and after the message box.
                            hesapKapatildi = true;
                            hesapKapatIslemler();
                            GenelStaticler.UserMessages.MesajVer("Tahsilatlar İşlendi ve Folio Kapatıldı. Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Asterisk);
                            hesapKapatIslemler();
                            this.Close();
                        }
                        else
                        {
                            GenelStaticler.UserMessages.MesajVer("Tahsilatlar İşlenirken Bir Hata Oluştu. Lütfen Kontrol Ediniz", RenvivelMessageBoxButtons.Ok, RenvivelMessageBoxIcon.Error);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Drops all pending payments and reloads movements from the database. Movements are
        /// rebuilt before balances, so the label is worked out from the new hesapHrkList.
        /// </summary>
        public void hesapKapatIslemler()
        {
            hesapTahsilatList.Clear();
            getHrklistGuncelle();
            gridHareketGuncelle();
            gridBakiyeGuncelle();
        }
        /// <summary>
        /// Turns off user sorting, filtering and grouping on a view. The bank filter set in code by
        /// lookBankaFiltrele still applies.
        /// </summary>
        public void gridOzellikler(GridView gvListe)
        {
            gvListe.OptionsView.ShowGroupPanel = false;
            gvListe.OptionsCustomization.AllowSort = false;
            gvListe.OptionsCustomization.AllowFilter = false;
            gvListe.OptionsCustomization.AllowGroup = false;
        }
        /// <summary>
        /// Groups getHrkList by folio, department and currency, in date then id order. For example,
        /// room charges of 100 and 50 and a correction of -30 in the same department and currency
        /// become one row with Tutar 120.
        /// </summary>
        public void hesapHrkListYukle()
        {
            hesapHrkList = new List<HesapHrk>();
            foreach (Hrk getHrk in getHrkList.OrderBy(s => s.Tarih).ThenBy(s => s.Id))
            {
                var hesHrk = hesapHrkList.Where(s => s.FolioId == getHrk.FolioId && s.DepkodId == getHrk.DepkodId && s.DovizId == getHrk.DovizId).FirstOrDefault();
                if (hesHrk == null)
                {
                    hesHrk = new HesapHrk();
                    hesHrk.FolioId = Convert.ToInt32(getHrk.FolioId);
                    hesHrk.DepkodId = Convert.ToInt32(getHrk.DepkodId);
                    // Every movement's department and currency must appear in the active lists
                    // loaded in InitElle, because the name is read straight from the first match.
                    hesHrk.DepkodAdi = getDepkodList.Where(s => s.Id == hesHrk.DepkodId).FirstOrDefault().Adi;
                    hesHrk.DovizId = Convert.ToInt32(getHrk.DovizId);
                    hesHrk.DovizAdi = getDovizList.Where(s => s.Id == hesHrk.DovizId).FirstOrDefault().Adi;
                    hesHrk.TutarDv = getHrk.TutarDv;
                    hesHrk.Tutar = getHrk.Tutar;

                    hesapHrkList.Add(hesHrk);
                }
                else
                {
                    hesHrk.TutarDv += getHrk.TutarDv;
                    hesHrk.Tutar += getHrk.Tutar;
                }
            }
        }
        /// <summary>
        /// PopulateColumns rebuilds the columns from the HesapHrk properties each time. So all
        /// columns are hidden first, and the four wanted ones are shown again with captions and
        /// formats.
        /// </summary>
        public void gridHareketGuncelle()
        {
            hesapHrkListYukle();

            gridHareketler.DataSource = hesapHrkList;
            gviewHareketler.PopulateColumns();
            gviewHareketler.RefreshData();

            gviewHareketler.OptionsBehavior.Editable = false;
            gviewHareketler.OptionsView.ShowFooter = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gviewHareketler.Columns)
            {
                item.Visible = false;
                switch (item.FieldName)
                {
                    case "DepkodAdi":
                        item.Visible = true;
                        item.Caption = "Departman";
                        break;
                    case "DovizAdi":
                        item.Visible = true;
                        item.Caption = "Doviz";
                        break;
                    case "TutarDv":
                        item.Visible = true;
                        item.Caption = "Tutar";
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        item.DisplayFormat.FormatString = "N2";
                        break;
                    case "Tutar":
                        item.Visible = true;
                        item.Caption = "Yerel Tutar";
                        // The footer sums local amounts across every currency, which is the same
                        // total kalanBakiyeHesaplaVer starts from.
                        item.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        item.SummaryItem.DisplayFormat = "Toplam Bakiye: {0:N2} TL";
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        item.DisplayFormat.FormatString = "N2";
                        break;
                }
            }
        }
        /// <summary>
        /// Builds the list the balance calculation reads: the saved movements plus each pending
        /// payment as an unsaved Hrk dated onbDate. A null payment list, as on the first call from
        /// the constructor, adds nothing.
        /// </summary>
        public void hesapGetHrkTahsilatHrkBirlestir()
        {
            getHrkveTahsilatList = new List<Hrk>();
            foreach (Hrk hrk in getHrkList)
            {
                getHrkveTahsilatList.Add(hrk);
            }
            if (hesapTahsilatList != null)
            {
                foreach (HesapTahsilat hesapTahsilat in hesapTahsilatList)
                {
                    Hrk hrk = new Hrk();
                    hrk.Tarih = onbDate;
                    hrk.FolioId = hesapTahsilat.FolioId;
                    hrk.DepkodId = hesapTahsilat.DepkodId;
                    hrk.DovizId = hesapTahsilat.DovizId;
                    hrk.TutarDv = hesapTahsilat.TutarDv;
                    hrk.Tutar = hesapTahsilat.Tutar;
                    getHrkveTahsilatList.Add(hrk);
                }
            }
        }
        /// <summary>
        /// Builds one balance row per active currency, in BankaId order. Currencies with no rate on
        /// onbDate, or with a rate of zero or less, are skipped. The label and button are then
        /// recalculated.
        /// </summary>
        public void hesapBakiyeListYukle()
        {
            hesapBakiyeList = new List<HesapBakiye>();
            HesapBakiye bakiye;
            Kur kur;
            Folio fol = new Folio();
            foreach (var getDoviz in getDovizList.OrderBy(s => s.BankaId))
            {
                // Currencies are compared by exact business date, so a rate dated another day does
                // not count.
                kur= Velrevex.Interface.Data.ReadRam<Kur>(s => s.Silinmis == false && s.Tarih == onbDate && s.DovizId == getDoviz.Id).FirstOrDefault();
                if(kur == null || kur.KurTutar <= 0)
                {
                    continue;
                }
                bakiye = new HesapBakiye();
                // A throwaway Folio does the work. For each currency it sets the target currency
                // and runs FolHesapKapamaHesapla over the merged list, then the two result
                // properties are read back into the row.
                fol.FolKapamaBakiyeDovizId = getDoviz.Id;
                fol.FolHesapKapamaHesapla(getHrkveTahsilatList);
                bakiye.FolioId = getHrkveTahsilatList.FirstOrDefault().Id;
                bakiye.DovizId = getDoviz.Id;
                bakiye.DovizAdi = getDoviz.Adi;
                bakiye.BankaId = getDoviz.BankaId;
                bakiye.TutarDv = fol.FolKapamaBakiyeTutarDv;
                bakiye.Tutar = fol.FolKapamaBakiyeTutar;
                bakiye.KalanTutarDv = bakiye.TutarDv;
                bakiye.KalanTutar = bakiye.Tutar;
                hesapBakiyeList.Add(bakiye);
            }
            kalanBakiyeHesaplaVer();
        }

        /// <summary>
        /// Works out the remaining balance as the rounded sum of the charges' local amounts plus
        /// the rounded sum of the payments' local amounts. It enables the close button, and returns
        /// true, only when the result is exactly zero, at least one payment exists and every
        /// payment has a department.
        /// </summary>
        public bool kalanBakiyeHesaplaVer()
        {
            double doubleHesapHrkTutar = 0;
            double doubleHesapTahsilatTutar = 0;
            if (hesapHrkList != null && double.TryParse(hesapHrkList.Sum(s => s.Tutar).ToString(), out doubleHesapHrkTutar)) doubleHesapHrkTutar = Math.Round(doubleHesapHrkTutar, 2, MidpointRounding.AwayFromZero);
            if (hesapTahsilatList != null && double.TryParse(hesapTahsilatList.Sum(s => s.Tutar).ToString(), out doubleHesapTahsilatTutar)) doubleHesapTahsilatTutar = Math.Round(doubleHesapTahsilatTutar, 2, MidpointRounding.AwayFromZero);
            // Example: charges of 1,250.00 and payments of -1,250.00 give 0.00. A payment of
            // -1,200.00 leaves 50.00 and keeps the button off.
            topFark = doubleHesapHrkTutar + doubleHesapTahsilatTutar;
            lblBakiye.Text = topFark.ToString("N2") + " TL";
            lblBakiye.Refresh();
            var hstahkioticNull = hesapTahsilatList?.Where(s => s.DepkodId == null).FirstOrDefault();

            // A payment made by double-click or auto-close has no department yet. It keeps the
            // button disabled until the user picks one.
            if (topFark == 0 && hesapTahsilatList?.Count > 0 && hstahkioticNull == null)
            {
                btnHesapKapat.Enabled = true;
                return true;
            }
            else
            {
                btnHesapKapat.Enabled = false;
                return false;
            }
        }
        /// <summary>
        /// Fills the bank selector with active banks sorted by code and selects the first. The
        /// change handler is attached before the value is set, so the first selection also filters
        /// the balance grid.
        /// </summary>
        public void lookBankaYukle()
        {
            var getBankaList = Velrevex.Interface.Data.ReadRam<Banka>(s => s.Silinmis == false && s.Pasif == false).OrderBy(s => s.Kodu).ToList();
            lookBanka.Properties.DataSource = getBankaList;
            lookBanka.Properties.DisplayMember = "Adi";
            lookBanka.Properties.ValueMember = "Id";
            lookBanka.Properties.Columns.Clear();
            lookBanka.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Adi"));
            lookBanka.Properties.EditValueChanged += Properties_EditValueChanged;
            lookBanka.EditValue = getBankaList.FirstOrDefault()?.Id;
        }
        /// <summary>
        /// Rebuilds balances from scratch: merge movements with pending payments, recompute,
        /// rebind, then show only the currency and amount columns. Removing the DoubleClick handler
        /// before adding it keeps it attached once, even though this method runs many times.
        /// </summary>
        public void gridBakiyeGuncelle()
        {
            hesapGetHrkTahsilatHrkBirlestir();
            hesapBakiyeListYukle();
            gridBakiye.DataSource = hesapBakiyeList;
            gviewBakiye.PopulateColumns();
            gviewBakiye.RefreshData();

            gviewBakiye.OptionsBehavior.Editable = false;
            gviewBakiye.OptionsView.ShowFooter = true;
            gviewBakiye.DoubleClick -= GviewBakiye_DoubleClick;
            gviewBakiye.DoubleClick += GviewBakiye_DoubleClick;

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gviewBakiye.Columns)
            {
                item.Visible = false;
                switch (item.FieldName)
                {
                    case "DovizAdi":
                        item.Visible = true;
                        item.Caption = "Doviz";
                        break;
                    case "TutarDv":
                        item.Visible = true;
                        item.Caption = "Bakiye";
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        item.DisplayFormat.FormatString = "N2";
                        item.MaxWidth = 100;
                        break;
                }
            }

            // The bank filter is applied again after each rebuild, so the grid keeps showing only
            // the chosen bank's currencies.
            lookBankaFiltrele();
        }
        /// <summary>
        /// Shows only the balance rows whose BankaId equals the selected bank. Currencies with no
        /// bank never match. When the selector is cleared, the last filter is left in place.
        /// </summary>
        public void lookBankaFiltrele()
        {
            if (this.lookBanka.EditValue != null)
            {
                int BankaId = Convert.ToInt32(this.lookBanka.EditValue.ToString());
                this.gviewBakiye.ActiveFilter.Clear();
                this.gviewBakiye.ActiveFilter.NonColumnFilter = "[BankaId] = " + BankaId.ToString();
                this.gviewBakiye.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            }
        }
        private void Properties_EditValueChanged(object sender, EventArgs e)
        {
            lookBankaFiltrele();
        }
        /// <summary>
        /// A double-click on a data row adds a payment that settles that currency's remaining
        /// balance. Rows with a zero amount are ignored.
        /// </summary>
        private void GviewBakiye_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo hi = gviewBakiye.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);
            if (hi.InRow && !hi.InGroupRow)
            {
                HesapBakiye hesapBakiye = (HesapBakiye)gviewBakiye.GetFocusedRow();
                if (hesapBakiye == null || hesapBakiye.TutarDv == 0) return;
                bekleFormAc();
                HesapTahsilat bakiyeyiKapat = new HesapTahsilat();
                bakiyeyiKapat.FolioId = getFolioId();
                // With no department, the new row keeps the close button disabled until a
                // department is chosen. ShowingEditor leaves that column editable on existing
                // rows.
                bakiyeyiKapat.DepkodId = null;
                bakiyeyiKapat.DovizId = hesapBakiye.DovizId;
                // The payment is filled with the remaining amount of the chosen currency, with
                // its sign reversed, as payments are stored negative. The row is added
                // without passing row validation.
                bakiyeyiKapat.TutarDv = hesapBakiye.KalanTutarDv * -1;
                bakiyeyiKapat.Tutar = hesapBakiye.KalanTutar * -1;
                bakiyeyiKapat.OtoKapat = true;
                hesapTahsilatList.Add(bakiyeyiKapat);
                // The rebuild counts the new payment, so that currency's balance and the label
                // both move toward zero.
                gridBakiyeGuncelle();
                bekleFormKapat();
            }
        }
        /// <summary>
        /// Adds a payment built from the caller's auto-close parameters. A missing amount parameter
        /// is read as zero by Convert. When all three values are zero, nothing is added.
        /// </summary>
        public void otoHesapKapat(IRenvivelParam par)
        {
            int OtoKapatDovizId = Convert.ToInt32(par.GetParam("OtoKapatDovizId"));
            double OtoKapatTutarDv = Convert.ToDouble(par.GetParam("OtoKapatTutarDv"));
            double OtoKapatTutar = Convert.ToDouble(par.GetParam("OtoKapatTutar"));
            if (OtoKapatDovizId == 0 && OtoKapatTutar == 0 && OtoKapatTutarDv == 0) return;
            HesapTahsilat bakiyeyiKapat = new HesapTahsilat();
            bakiyeyiKapat.FolioId = getFolioId();
            bakiyeyiKapat.DepkodId = null;
            bakiyeyiKapat.DovizId = OtoKapatDovizId;
            // Amounts arrive positive and are stored negative. For example, 50 and 1,750 become
            // -50 and -1,750.
            bakiyeyiKapat.TutarDv = OtoKapatTutarDv * -1;
            bakiyeyiKapat.Tutar = OtoKapatTutar * -1;
            bakiyeyiKapat.OtoKapat = true;
            hesapTahsilatList.Add(bakiyeyiKapat);
            gridBakiyeGuncelle();
        }

        /// <summary>
        /// Creates a new, empty payment list. gridTahsilatGuncelle binds it right away.
        /// </summary>
        public void hesapTahsilatListYukle()
        {
            hesapTahsilatList = new BindingList<HesapTahsilat>();
        }

        /// <summary>
        /// Runs once, from the constructor, so the event handlers and format rules below are
        /// attached only once.
        /// </summary>
        public void gridTahsilatGuncelle()
        {
            hesapTahsilatListYukle();

            gridTahsilat.DataSource = hesapTahsilatList;
            gviewTahsilat.PopulateColumns();
            gviewTahsilat.RefreshData();

            gviewTahsilat.OptionsView.ShowFooter = true;
            gviewTahsilat.OptionsBehavior.Editable = true;
            gviewTahsilat.Appearance.SelectedRow.Options.UseBackColor = true;
            gviewTahsilat.Appearance.SelectedRow.Options.UseForeColor = true;

            this.gviewTahsilat.InitNewRow += GviewTahsilat_InitNewRow;
            this.gviewTahsilat.RowDeleted += GviewTahsilat_RowDeleted;
            this.gviewTahsilat.CellValueChanged += GviewTahsilat_CellValueChanged;
            this.gviewTahsilat.ValidateRow += GviewTahsilat_ValidateRow;
            this.gviewTahsilat.InvalidRowException += GviewTahsilat_InvalidRowException;
            this.gviewTahsilat.ShowingEditor += GviewTahsilat_ShowingEditor;
            this.gviewTahsilat.RowCellClick += GviewTahsilat_RowCellClick;
            
            // Rows whose currency amount is negative, which are accepted payments, get a green
            // background.
            DevExpress.XtraGrid.GridFormatRule rl = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression format = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rl.ApplyToRow = true;
            format.Appearance.BackColor = System.Drawing.Color.LightGreen;
            format.Expression = "[TutarDv] < 0";
            rl.Rule = format;
            gviewTahsilat.FormatRules.Add(rl);

            // Rows whose currency amount is still positive get a dark red background. That is a
            // typed entry that ValidateRow has not yet flipped.
            rl = new DevExpress.XtraGrid.GridFormatRule();
            format = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            rl.ApplyToRow = true;
            format.Appearance.BackColor = Color.DarkRed;
            format.Appearance.ForeColor = Color.White;
            
            format.Expression = "[TutarDv] > 0";
            rl.Rule = format;
            gviewTahsilat.FormatRules.Add(rl);

            foreach (DevExpress.XtraGrid.Columns.GridColumn item in gviewTahsilat.Columns)
            {
                item.Visible = false;
                switch (item.FieldName)
                {
                    case "DepkodId":
                        item.Visible = true;
                        item.Caption = "Departman";
                        RepositoryItemLookUpEdit azzaman = new RepositoryItemLookUpEdit();
                        // Only departments marked as Alacak can be chosen for a payment.
                        azzaman.DataSource = getDepkodList.Where(s => s.BA == BorcAlacak.Alacak);
                        azzaman.PopulateColumns();
                        foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item2 in azzaman.Columns)
                        {
                            item2.Visible = false;
                            if (item2.FieldName == "Adi") item2.Visible = true;
                        }
                        azzaman.DisplayMember = "Adi";
                        azzaman.ValueMember = "Id";
                        azzaman.NullText = "Departman Seçiniz";
                        item.ColumnEdit = azzaman;
                        break;
                    case "DovizId":
                        item.Visible = true;
                        item.Caption = "Doviz";

                        RepositoryItemLookUpEdit rdoviz = new RepositoryItemLookUpEdit();
                        rdoviz.DataSource = getDovizList;
                        rdoviz.PopulateColumns();
                        foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item2 in rdoviz.Columns)
                        {
                            item2.Visible = false;
                            if (item2.FieldName == "Adi") item2.Visible = true;
                        }
                        rdoviz.DisplayMember = "Adi";
                        rdoviz.ValueMember = "Id";
                        rdoviz.NullText = "Doviz Seçiniz";

                        item.ColumnEdit = rdoviz;
                        break;
                    case "TutarDv":
                        item.Visible = true;
                        item.Caption = "Tutar";
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        item.DisplayFormat.FormatString = "N2";
                        break;
                    case "Tutar":
                        item.Visible = true;
                        item.Caption = "Yerel Tutar";
                        item.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        item.SummaryItem.DisplayFormat = "Toplam Tahsilat: {0:N2} TL";
                        item.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        item.DisplayFormat.FormatString = "N2";
                        // The local amount is never typed. CellValueChanged works it out from the
                        // currency amount.
                        item.OptionsColumn.AllowEdit = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Remembers the clicked payment in the delete button's Tag and enables that button, so
        /// "Tahsilat Sil" removes this row.
        /// </summary>
        private void GviewTahsilat_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            var kontrol = gviewTahsilat.GetRow(e.RowHandle) as HesapTahsilat;
            if (kontrol != null)
            {
                foreach (var item in grpAltSol.CustomHeaderButtons)
                {
                    DevExpress.XtraEditors.ButtonPanel.BaseButton button = (DevExpress.XtraEditors.ButtonPanel.BaseButton)item;
                    if (button != null && button.Caption == "Tahsilat Sil")
                    {
                        button.Enabled = true;
                        button.Tag = kontrol;
                    }
                }
            }
        }


        private void GviewTahsilat_RowDeleted(object sender, DevExpress.Data.RowDeletedEventArgs e)
        {
            bekleFormAc();
            gridBakiyeGuncelle();
            bekleFormKapat();
        }


        /// <summary>
        /// Existing rows can only have their department changed. The new-item row can be edited in
        /// every column that allows editing.
        /// </summary>
        private void GviewTahsilat_ShowingEditor(object sender, CancelEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView.FocusedColumn == gridView.Columns["DepkodId"] || gridView.FocusedRowHandle == GridControl.NewItemRowHandle) return;
            e.Cancel = true;
        }

        /// <summary>
        /// The default error dialog is suppressed. The row stays in edit with the column errors
        /// that ValidateRow set.
        /// </summary>
        private void GviewTahsilat_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }



        /// <summary>
        /// Checks that a department, a currency and a non-zero amount are present. A new row,
        /// marked by FolioId 0, must be typed as a positive amount. Once it has a currency, its
        /// sign is flipped, it is given the folio id and the balances are rebuilt.
        /// </summary>
        private void GviewTahsilat_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView view = sender as GridView;
            HesapTahsilat hesapTahsilat = (HesapTahsilat)e.Row;

            if (hesapTahsilat.DepkodId == null)
            {
                e.Valid = false;
                GridColumn depkodid = view.Columns["DepkodId"];
                view.SetColumnError(depkodid, "Lütfen Departman Seçiniz!");
            }
            if (hesapTahsilat.DovizId == null)
            {
                e.Valid = false;
                GridColumn dovizid = view.Columns["DovizId"];
                view.SetColumnError(dovizid, "Lütfen Doviz Seçiniz!");
            }
            if (hesapTahsilat.TutarDv == 0)
            {
                e.Valid = false;
                GridColumn tutardv = view.Columns["TutarDv"];
                view.SetColumnError(tutardv, "Lütfen Tutar Giriniz!");
            }
            if (hesapTahsilat.TutarDv < 0 && hesapTahsilat.FolioId == 0)
            {
                e.Valid = false;
                GridColumn tutardv = view.Columns["TutarDv"];
                view.SetColumnError(tutardv, "Lütfen (+) Tutar Giriniz!");
            }
            // Example: the user types 100 in a currency, and CellValueChanged sets the local
            // amount to 3,500. The row becomes -100 and -3,500. With its FolioId now set, later
            // validations skip this branch.
            if (hesapTahsilat.TutarDv > 0 && hesapTahsilat.DovizId > 0 && hesapTahsilat.FolioId == 0)
            {
                hesapTahsilat.TutarDv = hesapTahsilat.TutarDv * -1;
                hesapTahsilat.Tutar = hesapTahsilat.Tutar * -1;
                hesapTahsilat.FolioId = getFolioId();
                bekleFormAc();
                gridBakiyeGuncelle();
                bekleFormKapat();
            }
        }


        /// <summary>
        /// Each time a payment's currency or amount changes, the local amount is worked out again.
        /// Choosing a department reruns the balance check that controls the close button.
        /// </summary>
        private void GviewTahsilat_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Convert.ToInt32 rounds the value first. A typed amount such as 0.4 rounds to 0 and
            // does not start a recalculation.
            if ((e.Column.FieldName == "TutarDv" || e.Column.FieldName == "DovizId") && Convert.ToInt32(e.Value) > 0)
            {
                HesapTahsilat avans = (HesapTahsilat)gviewTahsilat.GetFocusedRow();
                Hrk hrk = new Hrk();
                hrk.Tarih = onbDate;
                hrk.DovizId = avans.DovizId;
                hrk.TutarDv = avans.TutarDv;
                hrk.TutarDv = hrk.TutarDv;
                hrk.DepkodId = avans.DepkodId;
                hrk.FolioId = getFolioId();

                // A scratch Hrk with the row's currency, amount, department, folio and date does
                // the conversion. Only its Tutar result is copied back to the row.
                hrk.TutarTLHesaplamaYap(null);
                avans.Tutar = hrk.Tutar;
            }
            if (e.Column.FieldName == "DepkodId" && Convert.ToInt32(e.Value) > 0)
            {
                kalanBakiyeHesaplaVer();
            }
        }


        /// <summary>
        /// New rows start with both amounts at zero. ValidateRow rejects them until an amount is
        /// entered.
        /// </summary>
        private void GviewTahsilat_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            view.SetRowCellValue(e.RowHandle, view.Columns["Tutar"], 0);
            view.SetRowCellValue(e.RowHandle, view.Columns["TutarDv"], 0);
        }

        /// <summary>
        /// Reloads the folio with InclerFolio and replaces getHrkList with its FolioBakiyeList.
        /// Grids built from the list must be rebuilt afterwards.
        /// </summary>
        public void getHrklistGuncelle()
        {
            Folio fol = Velrevex.Interface.Data.ReadWrite<Folio>(getFolioId(), InclerFolio).Data;
            getHrkList = fol.FolioBakiyeList;
        }
        #region RenvivelInterface
        public object InvokeRenvivel(Action Act)
        {
            return GenelStaticler.UserMessages.RenvivelInvoke(Act, this);
        }
        /// <summary>
        /// Registers this form to receive Folio and Hrk RAM updates. UpdateCoz undoes the
        /// registration.
        /// </summary>
        public void UpdateBagla()
        {
            GenelStaticler.RenvivelData.SetAction<Folio>(this);
            GenelStaticler.RenvivelData.SetAction<Hrk>(this);
        }

        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<Folio>(this);
            GenelStaticler.RenvivelData.UnSetAction<Hrk>(this);
        }

        /// <summary>
        /// Called for each changed object. It only records a matching movement or folio, and the
        /// refresh happens later in RamTopluUpdateEtSon. For movements the new version is checked
        /// first, and an old version on this folio replaces it.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {

            switch (typeof(T).Name)
            {
                case "Hrk":
                    Hrk ytek = tek.Yeniobj as Hrk;
                    Hrk etek = tek.Eskiobj as Hrk;
                    int? yid = ytek?.FolioId;
                    if (yid == getFolioId()) HrkUpdateEdilecek = ytek;
                    yid = etek?.FolioId;
                    if (yid == getFolioId()) HrkUpdateEdilecek = etek;
                    break;
                case "Folio":
                    Folio yfotek = tek.Yeniobj as Folio;
                    Folio efotek = tek.Eskiobj as Folio;
                    int? yfid = yfotek?.Id;
                    if (yfid == getFolioId()) FolioUpdateEdilecek = yfotek;
                    yfid = efotek?.Id;
                    if (yfid == getFolioId()) FolioUpdateEdilecek = yfotek;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Update batches can arrive off the UI thread, so the refresh is moved onto the form's
        /// thread before touching controls.
        /// </summary>
        public void RamTopluUpdateEt()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { this.RamTopluUpdateEtSon(); }));
            }
            else
            {
                this.RamTopluUpdateEtSon();
            }
        
        }
        /// <summary>
        /// Refreshes only when one of this folio's movements changed. Pending payments are kept
        /// across the refresh and still count in the rebuilt balances.
        /// </summary>
        public void RamTopluUpdateEtSon()
        {
            if (HrkUpdateEdilecek != null)
            {
                // After closing, pending payments are dropped and the grids are reloaded without
                // the usual refresh path.
                if (hesapKapatildi)
                {
                    hesapKapatIslemler();
                    return;
                }
                getHrklistGuncelle();
                gridHareketGuncelle();
                gridBakiyeGuncelle();
            }
            HrkUpdateEdilecek = null;
        }
        #endregion

    }
}
