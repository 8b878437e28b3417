/*
 * Lets a cashier settle one POS order. The constructor loads the order header and its lines
 * through one context that every service shares. It builds an operation view of the whole bill
 * (lines, recorded payments, totals) and a process view of the payment in progress (lines moved
 * in, pending payments, amount still due). Lines move from the sales grid into the process view
 * with the transfer buttons, and payment-type tiles take payments against them. "Masa Kapat" then
 * commits the bill and saves the context. Both views raise PropertyChanged, which re-reads the
 * amount bindings, while the grids are refreshed by hand after each service call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Context;
using Velrevex.Interface;
using Velrevex.Data.Model.Pos.Views;
using Velrevex.Data.Model.Services.POSServices;
using DevExpress.XtraPrinting;
using Velrevex.Data.Model.Ortak;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Data.Model.Pos;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Pos.OperationForms
{
    public partial class FrmOdeme : BaseForm
    {

        /// <summary>
        /// Single context passed to every service below, so they all work on the same tracked
        /// entities; only ProcessAccountBtn_Click calls SaveChanges on it.
        /// </summary>
        VelrevexContext _VelrevexContext;
        PosSipDetayService _PosSipDetayService;
        PosOperationServices _PosOperationServices;
        PosOdemelerService _PosOdemelerService;
        PosOdemeTipiService _PosOdemeTipiService;
        HrkService _HrkService;
        /// <summary>
        /// Order header loaded with its lines; its PosSipDetaylar list also feeds the group-row
        /// totals in SalesDetailsGridView_CustomColumnDisplayText.
        /// </summary>
        PosSipAna _PosSipAna;
        /// <summary>
        /// Payment in progress: PosSipDetayList holds the lines moved for payment,
        /// PosOdemeBazHareketOdemeler the pending payments, and ToplamFiyat the amount still due,
        /// which SavePayments requires to be exactly zero.
        /// </summary>
        PosOdemelerProcessView _PosOdemelerProcessView;
        /// <summary>
        /// Whole bill: every order line as a view row, the payments already recorded, and the
        /// totals bound to the labels on the right.
        /// </summary>
        PosOdemelerOperationView _PosOdemelerOperationView;
        /// <summary>
        /// Read by SalesDetailsGridView_CustomRowFilter; while false, lines whose quantity has
        /// dropped to zero or below are hidden.
        /// </summary>
        public bool ShowAllProducts = false;
        /// <summary>
        /// PosAnaId is the order header id. The label lines dereference the result, its PosMasa and
        /// PosDep without null checks, so the order must exist with a table and department.
        /// </summary>
        public FrmOdeme(int PosAnaId)
        {
            InitializeComponent();


            #region Servises Building
            _VelrevexContext = new VelrevexContext();
            _PosSipDetayService = new PosSipDetayService(_VelrevexContext);
            _PosOperationServices = new PosOperationServices(_VelrevexContext);
            _PosOdemelerService = new PosOdemelerService(_VelrevexContext);
            _PosOdemeTipiService = new PosOdemeTipiService(_VelrevexContext);
            _HrkService = new HrkService(_VelrevexContext);
            #endregion




            #region BindingData
            _PosOdemelerProcessView = new PosOdemelerProcessView();
            _PosOdemelerOperationView = new PosOdemelerOperationView();

            _PosSipAna = _PosOperationServices.GetById(PosAnaId, isInludePosSipDetay: true);
            tableLbl.Text = _PosSipAna.PosMasa.Adi;
            deparmentLbl.Text = _PosSipAna.PosMasa.PosDep.Adi;

            // These Load calls bring payment types, sale codes, subcategories and this order's
            // lines and discounts into the context's cache, so navigation paths the grids show,
            // such as PosSatKod.Adi and PosOdemeTipi.Adi, are filled by the context's relationship
            // fix-up.
            _VelrevexContext.Set<PosOdemeTipi>().Load();
            _VelrevexContext.Set<PosSatKod>().Load();
            _VelrevexContext.Set<PosAltKategoriler>().Load();
            _VelrevexContext.Set<PosSipDetay>().Where(x => x.PosSipAnaId == _PosSipAna.Id).Load(); //sipDetaylari getiriyor
            _VelrevexContext.Set<PosSipDetayIndirimler>().Where(x => x.PosSipDetay.PosSipAnaId == _PosSipAna.Id).Load();

            // Payments already recorded for this order, wrapped in a BindingList so the paid grid
            // sees rows added or removed.
            _PosOdemelerOperationView.PosOdemeler = new BindingList<PosOdemeler>(_PosOdemelerService.GetByPosSipAnaId(_PosSipAna.Id).ToList());
            _PosOdemelerOperationView.PosSipDetayView = _PosSipDetayService.CreateViewForPayment(_PosSipAna.PosSipDetaylar.ToList());
            _PosOdemelerOperationView.PosSipAna = _PosSipAna;
            // Totals must be computed before FrmOdeme_Load binds the labels to them.
            _PosOdemelerOperationView.ReCalculate();
            OdaGoster();

            #endregion



            // Grid binding and event wiring wait until Load, after the views are built.
            this.Load += FrmOdeme_Load;

        }


        /// <summary>
        /// Binds the grids and amount controls to the two views, hooks all handlers and sets the
        /// sales grid's grouping and preview look.
        /// </summary>
        private void FrmOdeme_Load(object sender, EventArgs e)
        {
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            salesDetailsGridView.RowHeight = 40;
            readyForPaymenGridView.RowHeight = 40;
            paidListGridView.RowHeight = 40;



            paymentTypesGridControl.DataSource = _PosOdemeTipiService.GetAllPaymentTypes();
            salesDetailsGridControl.DataSource = _PosOdemelerOperationView.PosSipDetayView;
            // The grids are bound straight to the views' lists, which is why each handler calls
            // RefreshDataSource after a service call changes them.
            readyForPaymenGridControl.DataSource = _PosOdemelerProcessView.PosSipDetayList;


            paidListGridControl.DataSource = _PosOdemelerOperationView.PosOdemeler;
            tempPaymentGridControl.DataSource = _PosOdemelerProcessView.PosOdemeBazHareketOdemeler;


            // Formatted binding with "n2" and 0 as the null value; these controls only display,
            // and TutarlariYenile pushes new source values into them.
            amountToBePaidTxt.DataBindings.Add("Text", _PosOdemelerProcessView, "ToplamFiyat", true,
                   DataSourceUpdateMode.OnPropertyChanged, 0, "n2");


            totalAmountLbl.DataBindings.Add("Text", _PosOdemelerOperationView, "ToplamFiyat", true,
                       DataSourceUpdateMode.OnPropertyChanged, 0, "n2");

            receivedPaymentsLbl.DataBindings.Add("Text", _PosOdemelerOperationView, "ToplamOdemeTutari", true,
                DataSourceUpdateMode.OnPropertyChanged, 0, "n2");

            balanceLbl.DataBindings.Add("Text", _PosOdemelerOperationView, "Bakiye", true,
               DataSourceUpdateMode.OnPropertyChanged, 0, "n2");


            // Each time the amount due changes, the received-amount box is reset to the same text,
            // so the default payment is the full amount due.
            amountToBePaidTxt.TextChanged += AmountToBePaidTxt_TextChanged;
            // Any property change on either view re-reads all four bindings, whichever property
            // changed.
            _PosOdemelerOperationView.PropertyChanged += (s, a) => TutarlariYenile();
            _PosOdemelerProcessView.PropertyChanged += (s, a) => TutarlariYenile();


            // The three nav buttons reuse the row-button handlers, which act on the focused sales
            // row.
            selectAllQuantityNavBtn.Click += SelectAllQuantityBtn_Click;
            selectSingQuantityNavBtn.Click += SelectSingleQuantityBtn_Click;
            freeSplitNavBtn.Click += FreeSplitBtn_Click;

            salesDetailsGridView.CustomDrawGroupRow += SalesDetailsGridView_CustomDrawGroupRow;
            salesDetailsGridView.CustomColumnDisplayText += SalesDetailsGridView_CustomColumnDisplayText;


            revertreadyToPaymentBtn.Click += RevertreadyToPaymentBtn_Click;

            payByTotalAmountBtn.Click += PayByTotalAmountBtn_Click;

            paymentTypesTileView.ItemClick += PaymentTypesTileView_ItemClick;

            deletePaymentDetailsBtn.Click += DeletePaymentDetailsBtn_Click;
            deleteTempPaymentBtn.Click += DeleteTempPaymentBtn_Click;
            salesDetailsGridView.CustomRowFilter += SalesDetailsGridView_CustomRowFilter;

            cancelAllPaymentProcessBtn.Click += CancelAllPaymentProcessBtn_Click;
            showAllProductsBtn.Click += ShowAllProductsBtn_Click;
            showUnpaidProducts.Click += ShowUnpaidProducts_Click;

            processAccountBtn.Click += ProcessAccountBtn_Click;
            fastCashPaymentBtn.Click += FastCashPaymentBtn_Click;

            quitBtn.Click += QuitBtn_Click;
            // The on-screen keyboard types into the received-amount box.
            keyboardWithoutBaseEdit1._BaseEdit = receivedAmountTxt;

            #region GridStyles
            salesDetailsGridView.OptionsBehavior.Editable = false;
            // One group per sale code, so each product gets a single header row whose text is
            // built in SalesDetailsGridView_CustomColumnDisplayText.
            salesDetailsGridView.Columns["PosSipDetay.PosSatKod.Id"].Group();
            // {1} is the group value's display text and {2} the group summary text, so the header
            // shows the custom text and nothing else.
            salesDetailsGridView.GroupFormat = "[#image]{1} {2}";
            salesDetailsGridView.ExpandAllGroups();
            salesDetailsGridView.OptionsView.ShowPreview = true;
            salesDetailsGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            // A preview line under each row shows its condiment text; PreviewLineCount -1 with
            // AutoCalcPreviewLineCount lets its height follow the text.
            salesDetailsGridView.PreviewFieldName = "PosSipDetay.PosSipDetayCondimentlerRawText";
            salesDetailsGridView.OptionsView.AutoCalcPreviewLineCount = true;
            salesDetailsGridView.PreviewLineCount = -1;
            salesDetailsGridView.Columns["PosSipDetay.NetFiyat"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            salesDetailsGridView.Columns["PosSipDetay.NetFiyat"].DisplayFormat.FormatString = "n2";
            salesDetailsGridView.Columns["PosSipDetay.Miktar"].DisplayFormat.FormatString = "n2";
            salesDetailsGridView.Columns["PosSipDetay.Miktar"].DisplayFormat.FormatString = "n2";
            #endregion
        }

        /// <summary>
        /// Builds the group header as "name X quantity = net price". It sums over the order's own
        /// lines of type Urun, not over the grid rows, so the figures cover the whole order
        /// whatever has been paid. Example: two Urun lines of code 5 with Miktar 2 and 1 and
        /// NetFiyat 40 and 20 give "Name X 3 = 60". The cast needs the sale code id to be an int.
        /// </summary>
        private void SalesDetailsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView == null)
                return;
            // Only the group row of the grouped id column is rewritten; data cells keep their
            // text.
            if (e.Column.FieldName == "PosSipDetay.PosSatKod.Id" && e.IsForGroupRow)
            {
                var adet = _PosSipAna.PosSipDetaylar.Where(x => x.PosSatKodId == (int)e.Value && x.PosSipDetayTip == PosSipDetayTip.Urun).Sum(x => x.Miktar);
                var fiyat = _PosSipAna.PosSipDetaylar.Where(x => x.PosSatKodId == (int)e.Value && x.PosSipDetayTip == PosSipDetayTip.Urun).Sum(x => x.NetFiyat);
                e.DisplayText = gridView.GetGroupRowValue(e.GroupRowHandle, gridView.Columns["PosSipDetay.PosSatKod.Adi"]) + " X " + adet + " = " + fiyat;
            }
        }

        private void SalesDetailsGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            e.Appearance.BackColor = Color.FromArgb(0, 120, 212);
            e.Appearance.ForeColor = Color.White;

        }

        /// <summary>
        /// Closes with OK without saving the context.
        /// </summary>
        private void QuitBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Pays everything outstanding in cash in one step. It returns when the sales view is empty
        /// or its quantities sum to zero, and clears the received amount and refreshes all four
        /// grids only when the service reports success.
        /// </summary>
        private void FastCashPaymentBtn_Click(object sender, EventArgs e)
        {
            if (_PosOdemelerOperationView.PosSipDetayView.Count == 0) return;
            if (_PosOdemelerOperationView.PosSipDetayView.Sum(x => x.PosSipDetay.Miktar) == 0) return;
            bool result = _PosOdemelerService.FastCashPayment(_PosOdemelerOperationView, _PosOdemelerProcessView, PosOdemeTipiEnum.Nakit);

            if (result == true)
            {
                receivedAmountTxt.Text = "";
                readyForPaymenGridControl.RefreshDataSource();
                tempPaymentGridControl.RefreshDataSource();
                paidListGridControl.RefreshDataSource();
                salesDetailsGridControl.RefreshDataSource();
                GenelStaticler.UserMessages.MesajVer("Ödeme İşlemi Tamamlandı.");
            }
        }

        /// <summary>
        /// "Masa Kapat": closes the paid bill (CommitAndClose: its charges and payments go to the
        /// front office, a room charge to the guest's folio, the others to the department's cash
        /// folio) and saves it.
        /// </summary>
        private void ProcessAccountBtn_Click(object sender, EventArgs e)
        {
            // A cash folio is asked for when any payment has a type other than room charge, credit
            // or NoPost. Example: one Nakit and one OdaHesabi payment give true; room-charge
            // payments alone give false.
            _PosOdemelerOperationView.CreateCashFolio = _PosOdemelerOperationView.PosOdemeler.Any(x => x.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.OdaHesabi
                && x.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.Kredi && x.PosOdemeTipi.PosOdemeTipiEnum != PosOdemeTipiEnum.NoPost);
            // On failure the messages are shown one per line, the form stays open and nothing is
            // saved; SaveChanges runs only after success.
            var sonuc = _PosOdemelerService.CommitAndClose(_PosOdemelerOperationView);
            if (!sonuc.OperationResultStatus)
            {
                GenelStaticler.UserMessages.MesajVer(string.Join(Environment.NewLine, sonuc.OperationResultMessages));
                return;
            }
            _VelrevexContext.SaveChanges();
            GenelStaticler.UserMessages.MesajVer("Masa Kapatıldı");
            DialogResult = DialogResult.OK;
        }

        /// <summary>The amount labels read their values again when the views' totals change.</summary>
        private void TutarlariYenile()
        {
            // ReadValue copies the current source value into each control's bound property.
            foreach (Control c in new Control[] { amountToBePaidTxt, totalAmountLbl, receivedPaymentsLbl, balanceLbl })
                foreach (Binding b in c.DataBindings) b.ReadValue();
        }

        /// <summary>The room and guest of the folio the bill is charged to.</summary>
        private void OdaGoster()
        {
            // With no folio or no reservation id, both labels show "-".
            var oda = _PosSipAna.Folio?.RezId == null ? null : _PosOperationServices.SearchRoomByRezId(_PosSipAna.Folio.RezId.Value);
            roomNumberLbl.Text = oda?.RoomNumber ?? "-";
            guestNameLbl.Text = oda?.BaseGuest ?? "-";
        }

        /// <summary>
        /// A room charge needs the bill bound to a guest's folio: the in-house guest is chosen
        /// and the bill is bound to the folio of the stay (opened when it has none).
        /// </summary>
        private bool FolioBagla()
        {
            // An existing folio is used as it is, without asking.
            if (_PosSipAna.Folio != null) return true;
            var kontrol = _PosOperationServices.BindFolioToRecipeValidation(_PosSipAna);
            if (!kontrol.OperationResultStatus)
            {
                GenelStaticler.UserMessages.MesajVer(string.Join(Environment.NewLine, kontrol.OperationResultMessages));
                return false;
            }
            var liste = new FrmPosInhouseList();
            // A cancelled list, no selection or a room not found returns false, and the caller
            // then takes no payment.
            if (liste.ShowDialog() != DialogResult.OK || liste.SecilenRezId == null) return false;
            var oda = _PosOperationServices.SearchRoomByRezId(liste.SecilenRezId.Value);
            if (oda == null) return false;
            _PosOperationServices.BindFolioToRecipe(_PosSipAna, _PosOperationServices.GetFolioFromRezSearchResult(oda.Rez, true));
            OdaGoster();
            return true;
        }

        private void AmountToBePaidTxt_TextChanged(object sender, EventArgs e)
        {
            receivedAmountTxt.Text = amountToBePaidTxt.Text;
        }


        #region MiktarBolme
        /// <summary>
        /// Opens the split dialog for the focused sales row with the process view and service, then
        /// refreshes both line grids whatever the dialog returned; with no focused row the item
        /// passed is null.
        /// </summary>
        private void FreeSplitBtn_Click(object sender, EventArgs e)
        {
            PosSipDetayView item = salesDetailsGridView.GetRow(salesDetailsGridView.FocusedRowHandle) as PosSipDetayView;
            FrmOdemeMiktarBol frm = new FrmOdemeMiktarBol(item, _PosOdemelerProcessView, _PosOdemelerService);
            frm.ShowDialog();
            readyForPaymenGridControl.RefreshDataSource();
            salesDetailsGridControl.RefreshDataSource();
        }

        #endregion




        /// <summary>
        /// Removes the focused pending payment and recalculates, so its amount is due again; the
        /// recalculation and refresh run even when no row was found.
        /// </summary>
        private void DeleteTempPaymentBtn_Click(object sender, EventArgs e)
        {
            PosOdemeler item = tempPaymentGridView.GetRow(tempPaymentGridView.FocusedRowHandle) as PosOdemeler;
            if (item != null)
            {
                _PosOdemelerProcessView.PosOdemeBazHareketOdemeler.Remove(item);
            }
            _PosOdemelerProcessView.ReCalculate();
            tempPaymentGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Deletes the focused recorded payment. If the order has any invoice in the Odemeli state,
        /// the user must confirm and hold the special permission to cancel it. All such invoices
        /// are then set to Iptal before the delete. Declining or lacking permission deletes
        /// nothing, and the grids refresh in every case.
        /// </summary>
        private void DeletePaymentDetailsBtn_Click(object sender, EventArgs e)
        {

            if (_PosSipAna.PosAdisyonlar.Count(x => x.FaturaDurumu == FaturaDurumu.Odemeli) > 0)
            {
                bool result = GenelStaticler.UserMessages.SoruSor("Ödeme İptal Etmek İçin Adsiyon İptal Edilmesi Gerekiyor. Adisyonu İptal Edip Devam Etmek İstiyor Musunuz?");
                if (result == true)
                {

                    if (!KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.Pos_adisyon_iptal))
                    {
                        GenelStaticler.UserMessages.MesajVer("Adisyon İptal Yetkiniz Bulunmamaktadır");
                        return;
                    }
                    // Changes the tracked invoices in memory; this handler calls no SaveChanges.
                    _PosSipAna.PosAdisyonlar.Where(x => x.FaturaDurumu == FaturaDurumu.Odemeli).ToList().ForEach(x => x.FaturaDurumu = FaturaDurumu.Iptal);
                    PosOdemeler item = paidListGridView.GetRow(paidListGridView.FocusedRowHandle) as PosOdemeler;
                    // DeletePayment returns the payments to remove for the chosen one, and
                    // CommitPaymentDelete receives that list together with the chosen payment.
                    List<PosOdemeler> list_to_delete = _PosOdemelerService.DeletePayment(_PosOdemelerOperationView, item);
                    bool final_result = _PosOdemelerService.CommitPaymentDelete(_PosOdemelerOperationView, list_to_delete, item);
                }
            }
            else
            {
                PosOdemeler item = paidListGridView.GetRow(paidListGridView.FocusedRowHandle) as PosOdemeler;
                List<PosOdemeler> list_to_delete = _PosOdemelerService.DeletePayment(_PosOdemelerOperationView, item);
                bool final_result = _PosOdemelerService.CommitPaymentDelete(_PosOdemelerOperationView, list_to_delete, item);
            }
            paidListGridControl.RefreshDataSource();
            salesDetailsGridControl.RefreshDataSource();
        }



        /// <summary>
        /// Moves every sales line whole (flag true, quantity 0) into the payment in progress.
        /// </summary>
        private void PayByTotalAmountBtn_Click(object sender, EventArgs e)
        {

            foreach (var item in _PosOdemelerOperationView.PosSipDetayView)
            {
                _PosOdemelerService.CreatePaymentProducts(_PosOdemelerProcessView, item, true, 0);
            }
            salesDetailsGridControl.RefreshDataSource();
            readyForPaymenGridControl.RefreshDataSource();
        }


        /// <summary>
        /// Saves only when lines have been moved and the amount due is exactly zero. Example: lines
        /// worth 100 with one payment of 60 leave ToplamFiyat at 40, so saving is refused. On
        /// success the received amount is cleared and the grids refresh.
        /// </summary>
        public void SavePayments()
        {
            if (_PosOdemelerProcessView.PosSipDetayList.Count == 0)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem İçin Öncelikle Ürün Seçiniz");
                return;
            }
            else if (_PosOdemelerProcessView.ToplamFiyat != 0)
            {
                GenelStaticler.UserMessages.MesajVer("Tutar Sıfırlanmadan Ödeme Kaydedilemez");
                return;
            }
            else
            {
                bool result = _PosOdemelerService.SaveAllPayments(_PosOdemelerProcessView, _PosOdemelerOperationView);
                if (result == true)
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Başarılı");
                    receivedAmountTxt.Text = "";
                    readyForPaymenGridControl.RefreshDataSource();
                    tempPaymentGridControl.RefreshDataSource();
                    paidListGridControl.RefreshDataSource();
                }
                else
                {
                    GenelStaticler.UserMessages.MesajVer("İşlem Hatalı");
                }


            }
        }

        private void SimpleButton13_Click(object sender, EventArgs e)
        {
            SavePayments();
        }

        /// <summary>
        /// A payment-type tile takes the amount received for the lines moved to payment in that
        /// type; a room charge first binds the bill to the guest's folio. When the lines are paid
        /// in full the payments are saved.
        /// </summary>
        private void PaymentTypesTileView_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // The tile's row is a payment type; any other row object is ignored.
            var tip = paymentTypesTileView.GetRow(e.Item.RowHandle) as PosOdemeTipi;
            if (tip == null) return;
            if (_PosOdemelerProcessView.PosSipDetayList.Count == 0)
            {
                GenelStaticler.UserMessages.MesajVer("İşlem İçin Öncelikle Ürün Seçiniz");
                return;
            }
            // Parses with the current culture, matching the "n2" text the form writes back. Empty,
            // non-numeric or non-positive input falls back to the whole amount due, so "" pays
            // everything outstanding.
            if (!double.TryParse(receivedAmountTxt.Text, out double tutar) || tutar <= 0) tutar = _PosOdemelerProcessView.ToplamFiyat;
            // A room charge stops here when no folio could be bound.
            if (tip.PosOdemeTipiEnum == PosOdemeTipiEnum.OdaHesabi && !FolioBagla()) return;
            // The service returns 0 on failure and 1 when the payment is finished; any other value
            // refreshes the grids without a message.
            int sonuc = _PosOdemelerService.CreatePayment(_PosOdemelerOperationView, _PosOdemelerProcessView, tutar, tip);
            if (sonuc == 0)
            {
                GenelStaticler.UserMessages.MesajVer("Ödeme Alınamadı");
                return;
            }
            // After each payment the received-amount box shows what is still due, ready for the
            // next tile.
            receivedAmountTxt.Text = _PosOdemelerProcessView.ToplamFiyat.ToString("n2");
            readyForPaymenGridControl.RefreshDataSource();
            tempPaymentGridControl.RefreshDataSource();
            paidListGridControl.RefreshDataSource();
            salesDetailsGridControl.RefreshDataSource();
            if (sonuc == 1) GenelStaticler.UserMessages.MesajVer("Ödeme İşlemi Tamamlandı.");
        }

        /// <summary>
        /// Takes the focused line back out of the payment in progress. If other lines remain, every
        /// pending payment is cleared, so partial payments are dropped whenever one line is
        /// reverted.
        /// </summary>
        private void RevertreadyToPaymentBtn_Click(object sender, EventArgs e)
        {
            PosSipDetayView item = readyForPaymenGridView.GetRow(readyForPaymenGridView.FocusedRowHandle) as PosSipDetayView;
            _PosOdemelerService.RevertPaymentProcess(_PosOdemelerOperationView, _PosOdemelerProcessView, item);
            if (_PosOdemelerProcessView.PosSipDetayList.Count > 0)
            {
                _PosOdemelerProcessView.ClearAllPayments();
            }
            tempPaymentGridControl.RefreshDataSource();
            salesDetailsGridControl.RefreshDataSource();
            readyForPaymenGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Hides lines with quantity at or below zero, such as lines already fully moved to
        /// payment, unless ShowAllProducts is set; e.Handled stops the grid's own filter from
        /// overriding this.
        /// </summary>
        private void SalesDetailsGridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (!ShowAllProducts)
            {
                PosSipDetayView item = salesDetailsGridView.DataController.GetListSourceRow(e.ListSourceRow) as PosSipDetayView;
                if (item != null && item.PosSipDetay.Miktar <= 0)
                {
                    e.Visible = false; e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Refreshing the data source re-runs CustomRowFilter with the new flag.
        /// </summary>
        private void ShowUnpaidProducts_Click(object sender, EventArgs e)
        {
            ShowAllProducts = false;
            salesDetailsGridControl.RefreshDataSource();
        }

        private void ShowAllProductsBtn_Click(object sender, EventArgs e)
        {
            ShowAllProducts = true;
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Takes every line back out of the payment in progress and ends it. The list is copied
        /// with ToList so the loop does not run over the list RevertPaymentProcess works on.
        /// </summary>
        private void CancelAllPaymentProcessBtn_Click(object sender, EventArgs e)
        {
            var readyToPaymentList = _PosOdemelerProcessView.PosSipDetayList.ToList();
            if (readyToPaymentList.Count == 0) return;
            foreach (var item in readyToPaymentList)
            {
                _PosOdemelerService.RevertPaymentProcess(_PosOdemelerOperationView, _PosOdemelerProcessView, item);
            }

            _PosOdemelerProcessView.TerminateCurrentProcess();
            salesDetailsGridControl.RefreshDataSource();
            readyForPaymenGridControl.RefreshDataSource();
            tempPaymentGridControl.RefreshDataSource();
        }



        #region Hover Button Events




        /// <summary>
        /// Moves one unit of the focused line into the payment. It is blocked while pending
        /// payments exist, and a split line with quantity between 0 and 1 (for example 0.5) cannot
        /// be moved piecewise.
        /// </summary>
        private void SelectSingleQuantityBtn_Click(object sender, EventArgs e)
        {
            if (_PosOdemelerProcessView.PosOdemeBazHareketOdemeler.Count > 0)
            {
                GenelStaticler.UserMessages.MesajVer("Devam Eden Ödeme İşlemi Var. Lütfen Ödeme İşlemini Tamamlayın veya İptal Ederek Devam Ediniz");
                return;
            }

            PosSipDetayView item = salesDetailsGridView.GetRow(salesDetailsGridView.FocusedRowHandle) as PosSipDetayView;
            if (item == null) return;
            if (item.PosSipDetay.Miktar < 1 && item.PosSipDetay.Miktar > 0)
            {
                GenelStaticler.UserMessages.MesajVer("Bölünmüş Ürünlerde Parçalı Aktarım Yapılamaz. Tekrar Bölme İşlemi Yapın veya Tümünü Ödeme İçin Aktarınız");
                return;
            }
            _PosOdemelerService.CreatePaymentProducts(_PosOdemelerProcessView, item, false, 1);
            salesDetailsGridControl.RefreshDataSource();
            readyForPaymenGridControl.RefreshDataSource();

        }

        /// <summary>
        /// Moves the focused line whole (flag true, quantity 0); this path has no pending-payment
        /// or null-row check.
        /// </summary>
        private void SelectAllQuantityBtn_Click(object sender, EventArgs e)
        {
            PosSipDetayView item = salesDetailsGridView.GetRow(salesDetailsGridView.FocusedRowHandle) as PosSipDetayView;
            _PosOdemelerService.CreatePaymentProducts(_PosOdemelerProcessView, item, true, 0);
            salesDetailsGridControl.RefreshDataSource();
            readyForPaymenGridControl.RefreshDataSource();
        }

        #endregion

        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
