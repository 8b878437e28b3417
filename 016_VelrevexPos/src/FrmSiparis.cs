/*
 * Runs the order screen for one open bill at a restaurant table. The staff pick categories and
 * products to add order lines, then edit quantities, prices, discounts and kitchen status, and
 * finally save or cancel. FrmSiparis_Load loads the bill through the shared PosCommonWorks, binds
 * its lines to a grid grouped by product, and wires every button. From then on each handler works
 * on the same in-memory bill (_PossipAna) and its lines, asks PosCommonWorks to change or persist
 * them, and refreshes the grid. Saving commits, prints kitchen, edit and cancel slips, and marks
 * lines as sent to the kitchen. Closing the form in any way discards whatever is still pending.
 */
using Velrevex.Base.Forms;
using Velrevex.Base.Ortak;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Velrevex.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Base;
using Velrevex.Data.Model;
using DevExpress.XtraBars.Navigation;
using Velrevex.Base.Components;
using Velrevex.Pos.OperationForms;
using Velrevex.Report;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Docking;


namespace Velrevex.Pos
{
    /// <summary>
    /// Order-entry form for a single bill. The focused line in salesDetailsGridView decides which
    /// line operations are offered.
    /// </summary>
    public class FrmSiparis : BaseForm
    {
        /// <summary>
        /// Id of the bill to edit. It is set by the id constructor and read only in
        /// FrmSiparis_Load.
        /// </summary>
        private int _PossipAnaId;
        /// <summary>
        /// Service and context holder shared with every dialog opened from here. Complete,
        /// DiscardChanges and GetContext all act on the same unit of work.
        /// </summary>
        private PosCommonWorks PosCommonWorks;
        /// <summary>
        /// The loaded bill. The sales grid, the balance label binding and every handler read and
        /// change this object directly.
        /// </summary>
        private PosSipAna _PossipAna;
        /// <summary>
        /// Lines returned by GetTempList for this bill. They are matched by Id in FrmSiparis_Load
        /// and become each line's ChangeTrackingView.OldObject baseline.
        /// </summary>
        private List<PosSipDetay> TempList = new List<PosSipDetay>();

        public FrmSiparis()
        {
            InitializeComponent();
            InitializeTileNavPane();
        }

        /// <summary>
        /// Stores the bill id, subscribes FrmSiparis_Load and creates the PosCommonWorks that every
        /// later handler uses. All data loading waits until Load, so the id is in place before it
        /// is read.
        /// </summary>
        public FrmSiparis(int PosSipAnaId)
        {
            InitializeComponent();
            InitializeTileNavPane();
            this.Load += FrmSiparis_Load;
            _PossipAnaId = PosSipAnaId;
            this.PosCommonWorks = new PosCommonWorks();
        }

        /// <summary>
        /// Loads the bill and its lines, fills the header labels, binds the grid, and attaches all
        /// handlers. It leaves the line-operation panel disabled until a row gets focus. The wait
        /// form covers the slow loading steps and is closed before the final appearance settings.
        /// </summary>
        private void FrmSiparis_Load(object sender, EventArgs e)
        {
            _PossipAna = PosCommonWorks.PosOperationServices.GetById(_PossipAnaId, true);
            splashScreenManager1.ShowWaitForm();
          
            // Each line's OldObject is set to the temp entry with the same Id, or to null when
            // none exists. Lines added later get a fresh empty object instead, in
            // ProductsTileView_ItemClick.
            TempList = this.PosCommonWorks.PosSipDetayService.GetTempList(_PossipAnaId);
            
      


            foreach (var item in _PossipAna.PosSipDetaylar)
            {
                item.ChangeTrackingView.OldObject =  TempList.FirstOrDefault(x => x.Id == item.Id);
            }

            discountPercentLbl.Text = _PossipAna.SabitIndirim.ToString() + "%";

            accountNoLbl.Text = _PossipAna.FisNo.ToString();
            tableNoLbl.Text = _PossipAna.PosMasa.Adi;
            departmentLbl.Text = _PossipAna.PosMasa?.PosDep?.Adi;
            clockLbl.Text = _PossipAna.Saat.ToString();
            // The balance label follows Bakiye on every property change and shows it with two
            // decimals; a null value shows 0.
            balanceLbl.DataBindings.Add("Text", _PossipAna, "Bakiye", true, DataSourceUpdateMode.OnPropertyChanged, 0, "n2");
            salesDetailsGridControl.DataSource = _PossipAna.PosSipDetaylar;
            // Loading these sets into the context up front keeps sub-categories, products and
            // variations tracked by the same context that the line operations use.
            PosCommonWorks.GetContext.PosAltKategoriler.Load();
            PosCommonWorks.GetContext.PosSatKod.Load();
            PosCommonWorks.GetContext.PosVaryasyonlar.Load();


            posCategoriesTileView.ItemClick += PosCategoriesTileView_ItemClick;

            productsTileView.ItemClick += ProductsTileView_ItemClick;
            productsTileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            productsTileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;

            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            increaseQuantityBtn.Click += QuantityOpetionButtonsClickEvent;
            decreaseQuantityBtn.Click += QuantityOpetionButtonsClickEvent;
            cancelProductBtn.Click += CancelProductBtn_Click;
            revertProductCancelBtn.Click += RevertProductCancelBtn_Click;
            showAllPriceChangeBtn.Click += ShowAllPriceChangeBtn_Click;
            changeTotalPriceBtn.Click += ChangeTotalPriceBtn_Click;
            splitProductsBtn.Click += SplitProductsBtn_Click;
            cancelCurrentAccountBtn.Click += CancelCurrentAccountBtn_Click;
            specificationsBtn.Click += SpecificationsBtn_Click;
            salesDetailsGridView.RowStyle += SalesDetailsGridView_RowStyle1;
            salesDetailsGridView.RowClick += SalesDetailsGridView_RowClick;
            salesDetailsGridView.FocusedRowChanged += SalesDetailsGridView_FocusedRowChanged;
            salesDetailsGridView.CustomColumnDisplayText += SalesDetailsGridView_CustomColumnDisplayText;
            salesDetailsGridView.CustomDrawGroupRow += SalesDetailsGridView_CustomDrawGroupRow;
            changeQuantityBtn.Click += ChangeQuantityBtn_Click;
            deleteSaleBtn.Click += DeleteSaleBtn_Click;
            simpleGridBtn.Click += SimpleGridBtn_Click;
            detailsGridBtn.Click += DetailsGridBtn_Click;
            rowDescriptionBtn.Click += RowDescriptionBtn_Click;


            // With editing off, the grid shows data only; every change goes through the buttons
            // and dialogs.
            salesDetailsGridView.RowHeight = 30;
            salesDetailsGridView.GroupRowHeight = 30;
            salesDetailsGridView.Columns["PosSatKod.Adi"].Width = 180;
            salesDetailsGridView.OptionsBehavior.Editable = false;

            dockPanel1.Options.ShowAutoHideButton = false;
            dockPanel1.Options.ShowMaximizeButton = false;
            this.salesDetailsGridView.OptionsBehavior.AutoExpandAllGroups = true;
            // The preview row under each line shows the condiments text; a line count of -1 with
            // auto-calc lets the preview grow to fit its text.
            this.salesDetailsGridView.OptionsView.ShowPreview = true;
            this.salesDetailsGridView.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            salesDetailsGridView.PreviewFieldName = "PosSipDetayCondimentlerRawText";
            this.salesDetailsGridView.OptionsView.AutoCalcPreviewLineCount = true;
            this.salesDetailsGridView.PreviewLineCount = -1;
            salesDetailsGridView.GroupFormat = "[#image]{1} {2}";
            

            // The screen opens on the food tab: categories that are not deleted and of the food
            // type, shown sorted by name.
            var PosAltKatList = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false && x.PosKategoriTip == PosKategoriTipi.Yiyecekler);
            PosCategoriesGridControl.DataSource = PosAltKatList.OrderBy(x => x.Adi);

            //Ürünlerin alındığı yer
            List<PosSatKod> posSatKodList = PosCommonWorks.PosSatKodOperationService.GetListByCategory(PosAltKatList.FirstOrDefault() == null ? 0 : PosAltKatList.FirstOrDefault().Id, _PossipAna.PosMasa.PosDepId);

            productsGridControl.DataSource = posSatKodList.OrderBy(x => x.Adi);

            // Lines are grouped by product id. The custom sort mode routes group ordering through
            // SalesDetailsGridView_CustomColumnSort.
            salesDetailsGridView.Columns["PosSatKod.Id"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            salesDetailsGridView.Columns["PosSatKod.Id"].Group();
            salesDetailsGridView.Columns["PosSatKod.Id"].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            salesDetailsGridView.CustomColumnSort += SalesDetailsGridView_CustomColumnSort;

            splashScreenManager1.CloseWaitForm();



            // The focused line is highlighted in green with white text, and the focused cell gets
            // the same colour so the whole row looks uniform.
            salesDetailsGridView.OptionsSelection.EnableAppearanceFocusedRow = true;
            salesDetailsGridView.Appearance.FocusedRow.BackColor = Color.FromArgb(100, 180, 80);
            salesDetailsGridView.Appearance.FocusedRow.ForeColor = Color.White;
            salesDetailsGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

            salesDetailsGridView.Appearance.HideSelectionRow.BackColor = Color.DarkSeaGreen;
            salesDetailsGridView.Appearance.FocusedCell.BackColor = salesDetailsGridView.Appearance.FocusedRow.BackColor;
            this.FormClosing += FrmSiparis_FormClosing;
            textEdit1.KeyDown += TextEdit1_KeyDown;
            // Disabled until the first FocusedRowChanged, so no line operation can run before a
            // line is focused.
            salesDetailsOpButtonsPnl.Enabled = false;
        }

        /// <summary>
        /// Enter in the search box runs a name search, but only when the box holds a non-empty
        /// value.
        /// </summary>
        private void TextEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrEmpty(textEdit1.EditValue?.ToString()))
                {
                    SearchByName(textEdit1.Text);
                }
            }
        }

        /// <summary>
        /// Shows only the buttons that fit the focused line. It first hides every SimpleButton on
        /// the panel, then shows a set based on whether the line was sent to the kitchen, then
        /// hides price and cancel options for cancelled lines. If no line is focused, such as on a
        /// group row, only the total-price button stays visible.
        /// </summary>
        private void SalesDetailsGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            foreach (var x in salesDetailsOpButtonsPnl.Controls)
            {
                if (x is SimpleButton)
                {
                    (x as SimpleButton).Visible = false;
                }
            }
            if (salesDetailsOpButtonsPnl.Enabled == false)
            {
                salesDetailsOpButtonsPnl.Enabled = true;
            }

            PosSipDetay item = salesDetailsGridView.GetRow(e.FocusedRowHandle) as PosSipDetay;

            // The total-price button is hidden once any payment movement is linked to the line.
            changeTotalPriceBtn.Visible = true;
            if (item != null && item.PosOdemeBazHareket.Count > 0)
            {
                changeTotalPriceBtn.Visible = false;
            }
            if (item == null) return;
            // A line already sent to the kitchen can be cancelled, split, re-quantified or
            // discounted. A line still waiting can be discounted, stepped up or down, deleted,
            // given variations or given a description.
            if (item.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gonderilmis_Urun)
            {
                cancelProductBtn.Visible = true;
                splitProductsBtn.Visible = true;
                changeQuantityBtn.Visible = true;
                priceManagementBtn.Visible = true;
            }
            else
            {
                priceManagementBtn.Visible = true;
                increaseQuantityBtn.Visible = true;
                decreaseQuantityBtn.Visible = true;
                deleteSaleBtn.Visible = true;
                specificationsBtn.Visible = true;
                rowDescriptionBtn.Visible = true;
            }

            // Cancelled lines lose the price, split, variation and cancel options. Buttons shown
            // by the branch above for waiting lines, such as delete and step up or down, stay
            // visible.
            if (item.PosSipDetayTip == PosSipDetayTip.Iptal_Edildi)
            {
                revertProductCancelBtn.Visible = false;
                cancelProductBtn.Visible = false;
                splitProductsBtn.Visible = false;
                specificationsBtn.Visible = false;
                priceManagementBtn.Visible = false;
                changeQuantityBtn.Visible = false;
                changeTotalPriceBtn.Visible = false;
                showAllPriceChangeBtn.Visible = false;
            }
        }

        /// <summary>
        /// Opens the line-description dialog on the focused line and redraws the grid afterwards to
        /// show what the dialog changed.
        /// </summary>
        private void RowDescriptionBtn_Click(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();
            FrmSatirAciklama form = new FrmSatirAciklama(sale);
            form.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// The handler marks the comparison as handled and leaves its result at zero. Every pair of
        /// product ids then compares as equal, so the groups are not reordered by id value.
        /// </summary>
        private void SalesDetailsGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Runs on every close, including after saveBtn_Click. By then Complete has already run, so
        /// only changes made after it are thrown away.
        /// </summary>
        private void FrmSiparis_FormClosing(object sender, FormClosingEventArgs e)
        {
            PosCommonWorks.DiscardChanges();
        }


        private void DetailsGridBtn_Click(object sender, EventArgs e)
        {

            salesDetailsGridView.ExpandAllGroups();
        }


        private void SimpleGridBtn_Click(object sender, EventArgs e)
        {


            salesDetailsGridView.CollapseAllGroups();

        }

        /// <summary>
        /// Paints all group rows blue with white text.
        /// </summary>
        private void SalesDetailsGridView_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            e.Appearance.BackColor = Color.FromArgb(0, 120, 212);
            e.Appearance.ForeColor = Color.White;
        }

        /// <summary>
        /// Builds the group row caption as the product name, then " X ", then the total quantity of
        /// that product's sale lines. Cancelled lines are left out of the sum. For example, sale
        /// lines of 2 and 1 plus a cancelled line of 1 show "Name X 3".
        /// </summary>
        private void SalesDetailsGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null) return;

            if (e.Column.FieldName == "PosSatKod.Id" && e.IsForGroupRow)
            {
                var sum = _PossipAna.PosSipDetaylar.Where(x => x.PosSatKodId == Convert.ToInt32(e.Value) && x.PosSipDetayTip == PosSipDetayTip.Satis).Sum(x => x.Miktar);
                e.DisplayText = view.GetGroupRowValue(e.GroupRowHandle, view.Columns["PosSatKod.Adi"]) + " X " + sum;
            }
        }

        /// <summary>
        /// Deletes a line that has not gone to the kitchen by detaching it and its first discount
        /// entry from the context, so the context no longer tracks them. For other lines nothing is
        /// detached. In both cases the bill totals are recalculated and the grid is redrawn.
        /// </summary>
        private void DeleteSaleBtn_Click(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();
            if (sale == null) return;
            if (sale.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gidecek_Urun)
            {
                PosSipDetayIndirimler indir = sale.PosSipDetayIndirimler.FirstOrDefault();
                PosCommonWorks.GetContext.Entry(sale).State = EntityState.Detached;

                if (indir != null)
                {
                    PosCommonWorks.GetContext.Entry(indir).State = EntityState.Detached;
                }
            }
            _PossipAna.ReCalculate();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Sets a new quantity through a numeric selection dialog that starts at the current
        /// quantity. Lines with a payment are refused, and the quantity changes only when the
        /// dialog returns OK.
        /// </summary>
        private void ChangeQuantityBtn_Click(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();
            if (sale.PosOdemeBazHareket.Count > 0)
            {
                GenelStaticler.UserMessages.MesajVer("Ödemesi ALınmış Ürünlerde Miktar Değiştirilemez"); return;
            }
            ReturnValue s = new ReturnValue(1);
            FrmSelection fr = new FrmSelection("Düzeltilecek Ürün Miktarını Giriniz", "Mevcut Ürün Miktarı : "+sale.Miktar, s, sale.Miktar, 10);
            var result = fr.ShowDialog();
            if (result == DialogResult.OK)
            {
                PosCommonWorks.PosSipDetayService.ChangeQuantity(sale, s.Value);
            }
            salesDetailsGridControl.RefreshDataSource();
        }

        private void SalesDetailsGridView_RowClick(object sender, RowClickEventArgs e)
        {
        }



        /// <summary>
        /// Colours rows by state, in this order: sent to the kitchen turns the text sky blue,
        /// cancelled adds strikeout, and paid turns the text green. Because the paid check runs
        /// last, a paid line that was also sent shows green.
        /// </summary>
        private void SalesDetailsGridView_RowStyle1(object sender, RowStyleEventArgs e)
        {
            PosSipDetay item = salesDetailsGridView.GetRow(e.RowHandle) as PosSipDetay;
            if (item != null)
            {
                if (item.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gonderilmis_Urun)
                {
                    e.Appearance.ForeColor = Color.DeepSkyBlue;
                }
                if (item.PosSipDetayTip == PosSipDetayTip.Iptal_Edildi)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Strikeout);
                }
                if (item.PosOdemeBazHareket.Count > 0)
                {
                    e.Appearance.ForeColor = Color.FromArgb(0, 211, 92);
                }
            }
        }

        /// <summary>
        /// Opens the variation picker for a line that has no variations or condiments yet;
        /// otherwise it returns at once. The quantity entered in the selection dialog is converted
        /// to an int and passed to the flyout. The dialog's result is not checked, so the flyout
        /// opens even after the dialog is closed.
        /// </summary>
        private void SpecificationsBtn_Click(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();
            if(sale.PosSipDetayVaryasyonlar.Count>0 || sale.PosSipDetayCondimentler.Count>0)
            {
                return;
            }
            ReturnValue s = new ReturnValue(1);
            FrmSelection fr = new FrmSelection("Varyasyon Miktar", "Varyasyon Uygulanacak Ürün Miktarını Giriniz", s, 0,sale.Miktar);
            fr.ShowDialog();
            PosUC.CustomFlyoutDialog.ShowForm(this, null, new PosUC.PosVaryasyonSecimUC(sale,_PossipAna, PosCommonWorks, Convert.ToInt32(s.Value)));
            salesDetailsGridControl.RefreshDataSource();
        }

        private void SalesDetailsGridView_FormatRuleDataUpdateCustomTrigger(object sender, FormatRuleGridDataUpdateTriggerEventArgs e)
        {
            
        }

        /// <summary>
        /// Cancels the whole bill. The user needs the bill-cancel permission, the bill must have no
        /// payments, and the user must confirm. Pending edits are discarded first, so Complete
        /// writes only the cancellation. The form closes with OK only when Complete reports rows
        /// written.
        /// </summary>
        private void CancelCurrentAccountBtn_Click(object sender, EventArgs e)
        {
            if (!Velrevex.Data.Model.Ortak.KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.Fisi_Iptal_Et))
            {
                GenelStaticler.UserMessages.MesajVer("Fiş İptal Etme Yetkiniz Bulunmamaktadır");
                return;
            }
            if(_PossipAna.PosOdemeler.Count > 0)
            {
                GenelStaticler.UserMessages.MesajVer("Lütfen Fişi İptal Etmeden Önce Ödemeleri Siliniz. Fiş İptal Edilemedi");
                return;
            }
            bool secim = GenelStaticler.UserMessages.SoruSor("Fiş İptal Edilecektir.Emin Misiniz?");
            if (!secim)
            {
                return;
            }
            PosCommonWorks.DiscardChanges();
            FrmFisIptal fors = new FrmFisIptal(PosCommonWorks, _PossipAna);
            fors.ShowDialog();
            if (fors.DialogResult == System.Windows.Forms.DialogResult.Cancel)
                return;
            PosCommonWorks.PosOperationServices.CancelTheCurrentAccount(_PossipAna);
            int result = PosCommonWorks.Complete();

            if(result > 0)
            {
                GenelStaticler.UserMessages.MesajVer("Fiş İptal Edildi.");

                // A cancel slip is printed for the lines that are not marked cancelled, checked
                // after CancelTheCurrentAccount has run.
                if(_PossipAna.PosSipDetaylar.Count(x=>x.PosSipDetayTip != PosSipDetayTip.Iptal_Edildi)>0)
                {
                    PosPrintService printService = new PosPrintService();
                    printService.CancelPrint(_PossipAna.PosSipDetaylar.Where(x => x.PosSipDetayTip != PosSipDetayTip.Iptal_Edildi).ToList());
                }
                

                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }



        /// <summary>
        /// Commits pending changes before the split dialog so it works on saved lines. The cast
        /// needs the line collection to be a List&lt;PosSipDetay&gt; at run time, otherwise it
        /// throws InvalidCastException.
        /// </summary>
        private void SplitProductsBtn_Click(object sender, EventArgs e)
        {
            PosCommonWorks.Complete();
            FrmHesapBol form = new FrmHesapBol(PosCommonWorks, (List<PosSipDetay>)_PossipAna.PosSipDetaylar);
            form.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Opens the price history of the focused line; lines with a payment are refused.
        /// </summary>
        private void ShowAllPriceChangeBtn_Click(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();
            if(sale.PosOdemeBazHareket.Count > 0)
            {
                GenelStaticler.UserMessages.MesajVer("ÖDEMESİ ALINMIŞ ÜRÜNLERDE TUTAR DEĞİŞİKLİĞİ YAPILAMAZ");
                return;
            }
            FrmFiyHrk form = new FrmFiyHrk(GetSelectedSale());
            form.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Gives lines already sent to the bill print a light yellow background.
        /// </summary>
        private void SalesDetailsGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            PosSipDetay item = salesDetailsGridView.GetRow(e.RowHandle) as PosSipDetay;
            if (item == null) return;

            if (item.AdisyonaGonderildi)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightYellow;
            }
        }

        /// <summary>
        /// Adds the food, drinks and other buttons to the top navigation pane and routes its clicks
        /// to TileNavPane2_ElementClick. The int Tags 1, 2 and 3 must match the int cases in that
        /// switch. A Tag of another type, such as the string "1", would fall to the default case.
        /// </summary>
        private void InitializeTileNavPane()
        {
            // 
            // tileNavPane2
            // 
            tileNavPane2.Dock = System.Windows.Forms.DockStyle.Top;
            tileNavPane2.AllowGlyphSkinning = true;
            tileNavPane2.OptionsPrimaryDropDown.ShowItemShadow = DevExpress.Utils.DefaultBoolean.True;
            tileNavPane2.ContinuousNavigation = true;
            tileNavPane2.ElementClick += TileNavPane2_ElementClick;

            // 
            // navButton1
            // 
            NavButton navButton1 = new NavButton();
            navButton1.Caption = "Ana Kategori";
            navButton1.IsMain = true;
            // 
            // navButton2
            // 
            NavButton navButton2 = new NavButton();
            navButton2.Caption = "   YIYECEK   ";
            navButton2.IsMain = false;
            navButton2.Tag = 1;
            // 
            // navButton3
            // 
            NavButton navButton3 = new NavButton();
            navButton3.Caption = "   ICECEK   ";
            navButton3.IsMain = false;
            navButton3.Tag = 2;
            NavButton navButton4 = new NavButton();
            navButton4.Caption = "   DIGER   ";
            navButton4.IsMain = false;
            navButton4.Tag = 3;



            // 
            // tileNavCategory1
            // 
            TileNavCategory tileNavCategory1 = new TileNavCategory();
            tileNavCategory1.Caption = "Yiyecekler";
            tileNavCategory1.TileText = "Yiyecekler";
            tileNavCategory1.Tag = 1;
            TileNavCategory tileNavCategory2 = new TileNavCategory();
            tileNavCategory2.Caption = "İçecekler";
            tileNavCategory2.TileText = "İçecekler";
            tileNavCategory2.Tag = 2;
            TileNavCategory tileNavCategory3 = new TileNavCategory();
            tileNavCategory3.Caption = "Diğer";
            tileNavCategory3.TileText = "Diğer";
            tileNavCategory3.Tag = 3;

            // 
            // tileNavPane2.Buttons
            // 

            this.tileNavPane2.Buttons.Add(navButton2);
            this.tileNavPane2.Buttons.Add(navButton3);
            this.tileNavPane2.Buttons.Add(navButton4);
        }

        /// <summary>
        /// Opens the total-price editor for the focused line. It needs the price-change permission
        /// and refuses lines that have a payment.
        /// </summary>
        private void ChangeTotalPriceBtn_Click(object sender, EventArgs e)
        {
            if(!Velrevex.Data.Model.Ortak.KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.Fiyat_Degistir))
            {
                GenelStaticler.UserMessages.MesajVer("Fiyat Değiştirme Yetkiniz Bulunmamaktadır");
                return;
            }
            var sale = GetSelectedSale();
            if (sale.PosOdemeBazHareket.Count > 0)
            {
                GenelStaticler.UserMessages.MesajVer("ÖDEMESİ ALINMIŞ ÜRÜNLERDE TUTAR DEĞİŞİKLİĞİ YAPILAMAZ");return;
            }
            FrmTutarDegis frm = new FrmTutarDegis(PosCommonWorks, sale);
            frm.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Returns the focused line. The as cast gives null when the focused row is not a
        /// PosSipDetay, such as a group row or no row at all.
        /// </summary>
        public PosSipDetay GetSelectedSale()
        {

            return salesDetailsGridView.GetRow(salesDetailsGridView.FocusedRowHandle) as PosSipDetay;
        }

        private void RevertProductCancelBtn_Click(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();

            if (sale.PosSipDetayTip != PosSipDetayTip.Iptal_Edildi)
            {
                GenelStaticler.UserMessages.MesajVer("İptal Edilmemiş Ürüne Bu İşlem Uygulanamaz");return;
            }

            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Cancels one line after checking the product-delete permission. A line with Id 0 has
        /// never been saved, so it is simply detached with no dialog. Saved lines must have no
        /// payment and must not already be cancelled; the cancel itself happens in
        /// FrmUrunIslemleri.
        /// </summary>
        private void CancelProductBtn_Click(object sender, EventArgs e)
        {
            if (!KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.Urun_Sil))
            {
                GenelStaticler.UserMessages.MesajVer("Ürün Silme Yetkiniz Bulunmamaktadır");
                return;
            }

            var sale = GetSelectedSale();
            if(sale.Id == 0)
            {
                PosCommonWorks.PosSipDetayService.SetState(EntityState.Detached, sale);
                salesDetailsGridControl.RefreshDataSource();
                return;
            }

            if (sale.PosOdemeBazHareket.Count > 0)
            {
                GenelStaticler.UserMessages.MesajVer("ÖDEMESİ ALINMIŞ ÜRÜN İPTAL EDİLEMEZ");return;
            }
            if (sale.PosSipDetayTip == PosSipDetayTip.Iptal_Edildi)
            {
                GenelStaticler.UserMessages.MesajVer("İptal Edilmiş Ürüne Bu İşlem Uygulanamaz"); return;
            }


            FrmUrunIslemleri fr = new FrmUrunIslemleri(PosCommonWorks, _PossipAna, sale,false);
            fr.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Shared handler for the step buttons, chosen by Tag: "1" adds 1 and "0" removes 1.
        /// Removing happens only while the quantity is above 1, so a line at 1 stays at 1 and never
        /// reaches zero through this button.
        /// </summary>
        private void QuantityOpetionButtonsClickEvent(object sender, EventArgs e)
        {
            SimpleButton btn = sender as SimpleButton;
            var selectedSale = GetSelectedSale();
            double quantity = selectedSale.Miktar;
            switch (btn.Tag)
            {
                case "1":
                    PosCommonWorks.PosSipDetayService.IncreaseQuantity(selectedSale, 1);
                    break;
                case "0":
                    if (quantity > 1)
                    {
                        PosCommonWorks.PosSipDetayService.DecreaseQuantity(selectedSale, 1);
                    }
                    break;
                default:
                    break;
            }
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Adds the clicked product to the bill. If there is a matching waiting sale line with no
        /// bill print, no payment and no variation, its quantity goes up by one. Otherwise a new
        /// line is created with the quantity typed on the on-screen keypad. Either way the user may
        /// first be asked to confirm an expensive product.
        /// </summary>
        private void ProductsTileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {

            PosSatKod posSatKod = productsTileView.GetRow(e.Item.RowHandle) as PosSatKod;
            // Only an unsent, unpaid sale line not yet on the bill print can be reused. Anything
            // else gets a new line, so sent or paid quantities are never changed here.
            var current = _PossipAna.PosSipDetaylar.Where(x => x.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gidecek_Urun && x.PosSatKodId == posSatKod.Id && x.PosSipDetayTip == PosSipDetayTip.Satis && !x.AdisyonaGonderildi && x.PosOdemeBazHareket.Count==0).FirstOrDefault();

            int urCount = productsTileView.RowCount;

            // A warning limit of 0 or less turns the check off. For example, with a limit of 100,
            // a product at 120 asks for confirmation, while one at 80 is added directly.
            double lim = Convert.ToDouble(OnbParam.GetParam(OnbParamTip.Urun_Eklerken_Uyari_Uygula_Tutar));
            if(lim > 0)
            {
                if (posSatKod.GecerliFiyat >= lim)
                {
                    bool yesNo = GenelStaticler.UserMessages.SoruSor("SEÇİLEN ÜRÜN TANIMLANAN KONTROL TUTARINDAN FAZLA. YİNE DE DEVAM EDİLSİN Mİ?");
                    if (!yesNo) return;
                }
            }


            if (current != null && current.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gidecek_Urun && !current.VaryasyonVarMi)
            {
                PosCommonWorks.PosSipDetayService.ChangeQuantity(current, current.Miktar + 1);
                salesDetailsGridControl.RefreshDataSource();
            }
            else
            {
                // The new line takes the product's current price, the table's department, the
                // bill's waiter and sort order 1. It starts as a waiting sale line.
                PosSipDetay saleDetails = new PosSipDetay();
                saleDetails.PosDepId = _PossipAna.PosMasa.PosDepId;
                saleDetails.BirimFiyat = posSatKod.GecerliFiyat;
                if (_PossipAna.Id != 0)
                {
                    // The saved bill and the product are marked Unchanged, so attaching them to
                    // the new line does not make the context treat them as new rows.
                    PosCommonWorks.PosSipDetayService.SetState(EntityState.Unchanged, _PossipAna);
                    saleDetails.PosSipAna = _PossipAna;
                }
                else
                {
                    saleDetails.PosSipAna = _PossipAna;
                }

                PosCommonWorks.PosSipDetayService.SetState(EntityState.Unchanged, posSatKod);
                saleDetails.PosSatKod = posSatKod;
                saleDetails.PosSatKodId = posSatKod.Id;
                saleDetails.PosGarsonId = _PossipAna.PosGarsonId;
                saleDetails.Miktar = keyboardUC1.GetText;
                saleDetails.Sira = 1;
                saleDetails.PosSipDetayTip = PosSipDetayTip.Satis;
                saleDetails.PosMutfakDurum = PosMutfakDurum.Mutfaga_Gidecek_Urun;
                // An empty object acts as the change-tracking baseline, so every field of the new
                // line counts as changed.
                saleDetails.ChangeTrackingView.OldObject = new PosSipDetay();
                

                // The bill's fixed discount percentage is applied before the line is added. A bill
                // with no fixed discount adds the line at full price.
                if(_PossipAna.SabitIndirim > 0)
                {
                    PosCommonWorks.PosSipDetayService.ApplyDiscount(new List<PosSipDetay>() { saleDetails }, Convert.ToDouble(_PossipAna.SabitIndirim));
                }
                PosCommonWorks.PosSipDetayService.Add(saleDetails);
                productsGridControl.RefreshDataSource();
                salesDetailsGridControl.RefreshDataSource();

                // Clearing the keypad resets the quantity for the next product. Moving to the last
                // row focuses the line just added.
                keyboardUC1.Clear();
                FocusCurrentRow();
            }
        }

        /// <summary>
        /// Moves the grid focus to the last row, which fires FocusedRowChanged and sets up the
        /// buttons for that row.
        /// </summary>
        public void FocusCurrentRow()
        {
            salesDetailsGridView.MoveLast();
        }

        /// <summary>
        /// Clears the product tiles, then lists the clicked category's products for the table's
        /// department, sorted by name. If the tile row is not a category, the product list stays
        /// empty.
        /// </summary>
        private void PosCategoriesTileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            productsGridControl.DataSource = null;
            PosAltKategoriler posAlKategori = posCategoriesTileView.GetRow(e.Item.RowHandle) as PosAltKategoriler;
            if (posAlKategori != null)
            {
                List<PosSatKod> posSatKodList = PosCommonWorks.PosSatKodOperationService.GetListByCategory(posAlKategori.Id, _PossipAna.PosMasa.PosDepId);
                productsGridControl.DataSource = posSatKodList.OrderBy(x => x.Adi);
            }

        }

        /// <summary>
        /// Clears both category and product tiles, then lists the non-deleted categories of the
        /// chosen type, sorted by name. Tag 1 shows food, 2 drinks and 3 other. Any other value
        /// leaves both grids empty.
        /// </summary>
        private void TileNavPane2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
         
            PosCategoriesGridControl.DataSource = null;
            productsGridControl.DataSource = null;

            switch (e.Element.Tag)
            {
                case 2:
                    var PosAltKatList = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false && x.PosKategoriTip == PosKategoriTipi.Icecekler);
                    PosCategoriesGridControl.DataSource = PosAltKatList.OrderBy(x => x.Adi);
                    break;
                case 1:
                    var PosAltKatList1 = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false && x.PosKategoriTip == PosKategoriTipi.Yiyecekler);
                    PosCategoriesGridControl.DataSource = PosAltKatList1.OrderBy(x => x.Adi);
                    break;
                case 3:
                    var PosAltKatList2 = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false && x.PosKategoriTip == PosKategoriTipi.Diger);
                    PosCategoriesGridControl.DataSource = PosAltKatList2.OrderBy(x => x.Adi);
                    break;
                default:
                    break;
            }





        }

        /// <summary>
        /// Throws away pending changes and closes the form with Cancel.
        /// </summary>
        private void cancelBtn_Click(object sender, EventArgs e)
        {
            PosCommonWorks.DiscardChanges();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            var sale = GetSelectedSale();
            salesDetailsGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Hides the docked operations panel.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        /// <summary>
        /// Opens the discount dialog for the whole bill. It needs the discount permission and
        /// commits pending changes before the dialog opens.
        /// </summary>
        private void priceManagementBtn_Click(object sender, EventArgs e)
        {
            if (!KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.Indirim_Yap))
            {
                GenelStaticler.UserMessages.MesajVer("Indirim Uygulama Yetkiniz Bulunmamaktadır");
                return;
            }
            PosCommonWorks.Complete();
            FrmIndirim form = new FrmIndirim(PosCommonWorks, _PossipAna);
            form.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Commits the bill, then prints a kitchen slip for the waiting lines that are not
        /// cancelled and marks them as sent. It then prints edit slips for lines tracked as
        /// modified and cancel slips for lines tracked as deleted. The second Complete saves the
        /// new kitchen status, and setting DialogResult closes the modal form with OK.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {

            PosCommonWorks.Complete();

            var notSent = _PossipAna.PosSipDetaylar.Count(r => r.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gidecek_Urun && r.PosSipDetayTip != PosSipDetayTip.Iptal_Edildi);
            if (notSent > 0)
            {
                PosPrintService printService = new PosPrintService();
                printService.KitchenPrint(_PossipAna.PosSipDetaylar.Where(r => r.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gidecek_Urun && r.PosSipDetayTip != PosSipDetayTip.Iptal_Edildi).ToList());

                // The status change happens after the first Complete, so only the second Complete
                // writes it.
                _PossipAna.PosSipDetaylar.Where(r => r.PosMutfakDurum == PosMutfakDurum.Mutfaga_Gidecek_Urun && r.PosSipDetayTip != PosSipDetayTip.Iptal_Edildi).ToList().ForEach(x=>x.PosMutfakDurum = PosMutfakDurum.Mutfaga_Gonderilmis_Urun);
            }

            List<PosSipDetay> editList = new List<PosSipDetay>();
            List<PosSipDetay> deleteList = new List<PosSipDetay>();
            // Edit and cancel slips use the change-tracking state that the OldObject baselines set
            // up in FrmSiparis_Load and ProductsTileView_ItemClick.
            editList.AddRange(_PossipAna.PosSipDetaylar.Where(x => x.ChangeTrackingView.DirectlyChangeState == State.Modified));

            deleteList.AddRange(_PossipAna.PosSipDetaylar.Where(x => x.ChangeTrackingView.DirectlyChangeState == State.Deleted));

            if (editList.Count > 0 || deleteList.Count > 0)
            {
                if (editList.Count() > 0)
                {
                    PosPrintService printService = new PosPrintService();
                    printService.EditPrint(editList);
                }
                if (deleteList.Count() > 0)
                {
                    PosPrintService printService = new PosPrintService();
                    printService.CancelPrint(deleteList);
                }
            }
            PosCommonWorks.Complete();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Opens the on-screen keyboard tied to the search box and searches with the text it
        /// returns.
        /// </summary>
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            KeyboardForm frm = new KeyboardForm(textEdit1);
            frm.ShowDialog();

            SearchByName(frm.GetText);
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            SearchByName(textEdit1.Text);
        }

        /// <summary>
        /// Replaces the product tiles with name matches in the table's department, sorted by name.
        /// The first argument is passed as 0.
        /// </summary>
        public void SearchByName(string name)
        {
            
            List<PosSatKod> posSatKodList = PosCommonWorks.PosSatKodOperationService.GetListByName(0, _PossipAna.PosMasa.PosDepId, name);
            productsGridControl.DataSource = posSatKodList.OrderBy(x => x.Adi);
        }

        private System.Windows.Forms.Panel saleOperationPnl;
        private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl PosCategoriesGridControl;
        private DevExpress.XtraGrid.GridControl productsGridControl;
        private System.Windows.Forms.BindingSource posAltKategorilerBindingSource;
        private DevExpress.XtraGrid.Views.Tile.TileView posCategoriesTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId;
        private System.Windows.Forms.BindingSource posSatKodBindingSource;
        private DevExpress.XtraGrid.Views.Tile.TileView productsTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPosSatKodFiyat;
        private System.Windows.Forms.Panel mainPnl;
        private System.Windows.Forms.Panel salesDetailsContainerPanelz;
        private DevExpress.XtraGrid.GridControl salesDetailsGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView salesDetailsGridView;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private System.Windows.Forms.BindingSource posSipDetayBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSipAna;
        private DevExpress.XtraGrid.Columns.GridColumn Miktar;
        private System.Windows.Forms.Panel salesDetailsOpButtonsPnl;
        private DevExpress.XtraEditors.SimpleButton decreaseQuantityBtn;
        private DevExpress.XtraEditors.SimpleButton increaseQuantityBtn;
        private DevExpress.XtraEditors.SimpleButton cancelProductBtn;
        private System.Windows.Forms.Panel mainButtonsPnl;
        private DevExpress.XtraEditors.SimpleButton cancelBtn;
        private DevExpress.XtraEditors.SimpleButton revertProductCancelBtn;
        private DevExpress.XtraEditors.SimpleButton changeTotalPriceBtn;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private Velrevex.Base.Components.VelrevexTextEdit processPriceTxt;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel1;
        private Velrevex.Base.Components.VelrevexTextEdit productNameTxt;
        private Velrevex.Base.Components.VelrevexLabel velrevexLabel3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton priceManagementBtn;
        private DevExpress.XtraEditors.SimpleButton printBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colNetFiyat;
        private DevExpress.XtraEditors.SimpleButton showAllPriceChangeBtn;
        private DevExpress.XtraEditors.SimpleButton splitProductsBtn;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton cancelCurrentAccountBtn;
        private System.Windows.Forms.Panel accountDetailsPnl;
        private System.Windows.Forms.Label balanceLbl;
        private System.Windows.Forms.Label accountNoLbl;
        private System.Windows.Forms.Label departmentLbl;
        private System.Windows.Forms.Label tableNoLbl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl departmentLblT;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label clockLbl;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Velrevex.Base.Components.UserContol.KeyboardUC keyboardUC1;
        private DevExpress.XtraEditors.SimpleButton specificationsBtn;
        private DevExpress.XtraEditors.SimpleButton changeQuantityBtn;
        private DevExpress.XtraEditors.SimpleButton deleteSaleBtn;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSatKod;
        private DevExpress.XtraEditors.SimpleButton detailsGridBtn;
        private DevExpress.XtraEditors.SimpleButton simpleGridBtn;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label discountPercentLbl;
        private DevExpress.XtraEditors.SimpleButton rowDescriptionBtn;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components container when disposing, then lets the base form
        /// finish its own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. The product picker is at the centre with categories, product
        /// tiles, keypad and search bar. The line grid and bill header are on the left, with the
        /// line-operation buttons beside them, and the save, close and bill-cancel buttons are on
        /// the right. Each step button's Tag is set here, and QuantityOpetionButtonsClickEvent
        /// relies on those Tags.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition3 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan1 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement1 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition4 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition5 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition6 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition4 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition5 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition6 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan2 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraEditors.TableLayout.TableSpan tableSpan3 = new DevExpress.XtraEditors.TableLayout.TableSpan();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement3 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSiparis));
            this.colAdi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAdi1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colPosSatKodFiyat = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.saleOperationPnl = new System.Windows.Forms.Panel();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PosCategoriesGridControl = new DevExpress.XtraGrid.GridControl();
            this.posAltKategorilerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.posCategoriesTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.productsGridControl = new DevExpress.XtraGrid.GridControl();
            this.posSatKodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.productsTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colId1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.keyboardUC1 = new Velrevex.Base.Components.UserContol.KeyboardUC();
            this.tileNavPane2 = new DevExpress.XtraBars.Navigation.TileNavPane();
            this.panel3 = new System.Windows.Forms.Panel();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.mainPnl = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cancelCurrentAccountBtn = new DevExpress.XtraEditors.SimpleButton();
            this.printBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.salesDetailsContainerPanelz = new System.Windows.Forms.Panel();
            this.detailsGridBtn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleGridBtn = new DevExpress.XtraEditors.SimpleButton();
            this.salesDetailsGridControl = new DevExpress.XtraGrid.GridControl();
            this.posSipDetayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.salesDetailsGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosSipAna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetFiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosSatKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accountDetailsPnl = new System.Windows.Forms.Panel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.discountPercentLbl = new System.Windows.Forms.Label();
            this.balanceLbl = new System.Windows.Forms.Label();
            this.clockLbl = new System.Windows.Forms.Label();
            this.accountNoLbl = new System.Windows.Forms.Label();
            this.departmentLbl = new System.Windows.Forms.Label();
            this.tableNoLbl = new System.Windows.Forms.Label();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.departmentLblT = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.salesDetailsOpButtonsPnl = new System.Windows.Forms.Panel();
            this.rowDescriptionBtn = new DevExpress.XtraEditors.SimpleButton();
            this.deleteSaleBtn = new DevExpress.XtraEditors.SimpleButton();
            this.changeQuantityBtn = new DevExpress.XtraEditors.SimpleButton();
            this.specificationsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.splitProductsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.showAllPriceChangeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.priceManagementBtn = new DevExpress.XtraEditors.SimpleButton();
            this.changeTotalPriceBtn = new DevExpress.XtraEditors.SimpleButton();
            this.revertProductCancelBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cancelProductBtn = new DevExpress.XtraEditors.SimpleButton();
            this.decreaseQuantityBtn = new DevExpress.XtraEditors.SimpleButton();
            this.increaseQuantityBtn = new DevExpress.XtraEditors.SimpleButton();
            this.mainButtonsPnl = new System.Windows.Forms.Panel();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.processPriceTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel1 = new Velrevex.Base.Components.VelrevexLabel();
            this.productNameTxt = new Velrevex.Base.Components.VelrevexTextEdit();
            this.velrevexLabel3 = new Velrevex.Base.Components.VelrevexLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            this.saleOperationPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PosCategoriesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posAltKategorilerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posCategoriesTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.mainPnl.SuspendLayout();
            this.panel2.SuspendLayout();
            this.salesDetailsContainerPanelz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridView)).BeginInit();
            this.accountDetailsPnl.SuspendLayout();
            this.salesDetailsOpButtonsPnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processPriceTxt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameTxt.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.SetChildIndex(this.listBoxControl1, 0);
            // 
            // listBoxControl1
            // 
            this.listBoxControl1.Size = new System.Drawing.Size(3, 0);
            // 
            // dockbtn
            // 
            this.dockbtn.Location = new System.Drawing.Point(0, 653);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.Size = new System.Drawing.Size(1022, 83);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1016, 53);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1016, 53);
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 0;
            // 
            // colAdi1
            // 
            this.colAdi1.FieldName = "Adi";
            this.colAdi1.Name = "colAdi1";
            this.colAdi1.Visible = true;
            this.colAdi1.VisibleIndex = 1;
            // 
            // colPosSatKodFiyat
            // 
            this.colPosSatKodFiyat.DisplayFormat.FormatString = "n2";
            this.colPosSatKodFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPosSatKodFiyat.FieldName = "GecerliFiyat";
            this.colPosSatKodFiyat.Name = "colPosSatKodFiyat";
            this.colPosSatKodFiyat.Visible = true;
            this.colPosSatKodFiyat.VisibleIndex = 2;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // saleOperationPnl
            // 
            this.saleOperationPnl.Controls.Add(this.splitContainerControl1);
            this.saleOperationPnl.Controls.Add(this.tileNavPane2);
            this.saleOperationPnl.Controls.Add(this.panel3);
            this.saleOperationPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleOperationPnl.Location = new System.Drawing.Point(426, 10);
            this.saleOperationPnl.Name = "saleOperationPnl";
            this.saleOperationPnl.Padding = new System.Windows.Forms.Padding(10);
            this.saleOperationPnl.Size = new System.Drawing.Size(509, 589);
            this.saleOperationPnl.TabIndex = 2;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(10, 109);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.PosCategoriesGridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.productsGridControl);
            this.splitContainerControl1.Panel2.Controls.Add(this.keyboardUC1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(489, 470);
            this.splitContainerControl1.SplitterPosition = 127;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // PosCategoriesGridControl
            // 
            this.PosCategoriesGridControl.DataSource = this.posAltKategorilerBindingSource;
            this.PosCategoriesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PosCategoriesGridControl.Location = new System.Drawing.Point(0, 0);
            this.PosCategoriesGridControl.MainView = this.posCategoriesTileView;
            this.PosCategoriesGridControl.Name = "PosCategoriesGridControl";
            this.PosCategoriesGridControl.Size = new System.Drawing.Size(127, 470);
            this.PosCategoriesGridControl.TabIndex = 2;
            this.PosCategoriesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.posCategoriesTileView});
            // 
            // posAltKategorilerBindingSource
            // 
            this.posAltKategorilerBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosAltKategoriler);
            // 
            // posCategoriesTileView
            // 
            this.posCategoriesTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdi,
            this.colId});
            this.posCategoriesTileView.GridControl = this.PosCategoriesGridControl;
            this.posCategoriesTileView.Name = "posCategoriesTileView";
            this.posCategoriesTileView.OptionsTiles.ColumnCount = 1;
            this.posCategoriesTileView.OptionsTiles.GroupTextPadding = new System.Windows.Forms.Padding(12, 8, 12, 8);
            this.posCategoriesTileView.OptionsTiles.IndentBetweenGroups = 0;
            this.posCategoriesTileView.OptionsTiles.IndentBetweenItems = 0;
            this.posCategoriesTileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(15);
            this.posCategoriesTileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 90);
            this.posCategoriesTileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.posCategoriesTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.posCategoriesTileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.posCategoriesTileView.OptionsTiles.RowCount = 0;
            this.posCategoriesTileView.TileColumns.Add(tableColumnDefinition1);
            this.posCategoriesTileView.TileColumns.Add(tableColumnDefinition2);
            this.posCategoriesTileView.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition1.Length.Value = 32D;
            tableRowDefinition2.Length.Value = 28D;
            tableRowDefinition3.Length.Value = 30D;
            this.posCategoriesTileView.TileRows.Add(tableRowDefinition1);
            this.posCategoriesTileView.TileRows.Add(tableRowDefinition2);
            this.posCategoriesTileView.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowSpan = 3;
            this.posCategoriesTileView.TileSpans.Add(tableSpan1);
            tileViewItemElement1.Column = this.colAdi;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement1.Text = "colAdi";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.posCategoriesTileView.TileTemplate.Add(tileViewItemElement1);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 1;
            // 
            // productsGridControl
            // 
            this.productsGridControl.DataSource = this.posSatKodBindingSource;
            this.productsGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productsGridControl.Location = new System.Drawing.Point(0, 0);
            this.productsGridControl.MainView = this.productsTileView;
            this.productsGridControl.Name = "productsGridControl";
            this.productsGridControl.Size = new System.Drawing.Size(352, 287);
            this.productsGridControl.TabIndex = 1;
            this.productsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.productsTileView});
            // 
            // posSatKodBindingSource
            // 
            this.posSatKodBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSatKod);
            // 
            // productsTileView
            // 
            this.productsTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1,
            this.colAdi1,
            this.colPosSatKodFiyat});
            this.productsTileView.GridControl = this.productsGridControl;
            this.productsTileView.Name = "productsTileView";
            this.productsTileView.OptionsFind.AlwaysVisible = true;
            this.productsTileView.OptionsFind.FindNullPrompt = "Ürün Adını Giriniz";
            this.productsTileView.OptionsTiles.ColumnCount = 3;
            this.productsTileView.OptionsTiles.IndentBetweenGroups = 23;
            this.productsTileView.OptionsTiles.IndentBetweenItems = 0;
            this.productsTileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(0);
            this.productsTileView.OptionsTiles.ItemSize = new System.Drawing.Size(248, 50);
            this.productsTileView.OptionsTiles.LayoutMode = DevExpress.XtraGrid.Views.Tile.TileViewLayoutMode.List;
            this.productsTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.productsTileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(4);
            this.productsTileView.TileColumns.Add(tableColumnDefinition4);
            this.productsTileView.TileColumns.Add(tableColumnDefinition5);
            this.productsTileView.TileColumns.Add(tableColumnDefinition6);
            this.productsTileView.TileRows.Add(tableRowDefinition4);
            this.productsTileView.TileRows.Add(tableRowDefinition5);
            this.productsTileView.TileRows.Add(tableRowDefinition6);
            tableSpan2.ColumnIndex = 2;
            tableSpan2.RowSpan = 3;
            tableSpan3.ColumnSpan = 2;
            tableSpan3.RowSpan = 3;
            this.productsTileView.TileSpans.Add(tableSpan2);
            this.productsTileView.TileSpans.Add(tableSpan3);
            tileViewItemElement2.Column = this.colAdi1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement2.Text = "colAdi1";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.Column = this.colPosSatKodFiyat;
            tileViewItemElement3.ColumnIndex = 2;
            tileViewItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze;
            tileViewItemElement3.Text = "colPosSatKodFiyat";
            tileViewItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.productsTileView.TileTemplate.Add(tileViewItemElement2);
            this.productsTileView.TileTemplate.Add(tileViewItemElement3);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 0;
            // 
            // keyboardUC1
            // 
            this.keyboardUC1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.keyboardUC1.Location = new System.Drawing.Point(0, 287);
            this.keyboardUC1.Name = "keyboardUC1";
            this.keyboardUC1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.keyboardUC1.Size = new System.Drawing.Size(352, 183);
            this.keyboardUC1.TabIndex = 2;
            // 
            // tileNavPane2
            // 
            this.tileNavPane2.ContinuousNavigation = true;
            this.tileNavPane2.DefaultCategory.Name = "tileNavCategory1";
            this.tileNavPane2.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            this.tileNavPane2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tileNavPane2.Location = new System.Drawing.Point(10, 42);
            this.tileNavPane2.Name = "tileNavPane2";
            this.tileNavPane2.Size = new System.Drawing.Size(489, 67);
            this.tileNavPane2.TabIndex = 1;
            this.tileNavPane2.Text = "tileNavPane2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.simpleButton4);
            this.panel3.Controls.Add(this.simpleButton3);
            this.panel3.Controls.Add(this.textEdit1);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(10, 10);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(489, 32);
            this.panel3.TabIndex = 4;
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(292, 4);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(94, 23);
            this.simpleButton4.TabIndex = 15;
            this.simpleButton4.Text = "Ara";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(392, 4);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(94, 23);
            this.simpleButton3.TabIndex = 15;
            this.simpleButton3.Text = "Klavye";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(59, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(227, 22);
            this.textEdit1.TabIndex = 3;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(3, 9);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Ürün Adı : ";
            // 
            // mainPnl
            // 
            this.mainPnl.Controls.Add(this.saleOperationPnl);
            this.mainPnl.Controls.Add(this.panel2);
            this.mainPnl.Controls.Add(this.salesDetailsContainerPanelz);
            this.mainPnl.Controls.Add(this.salesDetailsOpButtonsPnl);
            this.mainPnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPnl.Location = new System.Drawing.Point(0, 0);
            this.mainPnl.Name = "mainPnl";
            this.mainPnl.Padding = new System.Windows.Forms.Padding(10);
            this.mainPnl.Size = new System.Drawing.Size(1022, 609);
            this.mainPnl.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cancelCurrentAccountBtn);
            this.panel2.Controls.Add(this.printBtn);
            this.panel2.Controls.Add(this.cancelBtn);
            this.panel2.Controls.Add(this.saveBtn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(935, 10);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(4);
            this.panel2.Size = new System.Drawing.Size(77, 589);
            this.panel2.TabIndex = 3;
            // 
            // cancelCurrentAccountBtn
            // 
            this.cancelCurrentAccountBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.cancelCurrentAccountBtn.Appearance.Options.UseBackColor = true;
            this.cancelCurrentAccountBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cancelCurrentAccountBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.cancelCurrentAccountBtn.Location = new System.Drawing.Point(4, 154);
            this.cancelCurrentAccountBtn.Name = "cancelCurrentAccountBtn";
            this.cancelCurrentAccountBtn.Size = new System.Drawing.Size(69, 50);
            this.cancelCurrentAccountBtn.TabIndex = 7;
            this.cancelCurrentAccountBtn.Text = "Fiş İptal";
            // 
            // printBtn
            // 
            this.printBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.printBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.printBtn.Location = new System.Drawing.Point(4, 104);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(69, 50);
            this.printBtn.TabIndex = 6;
            this.printBtn.Text = "Adisyon";
            this.printBtn.Visible = false;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.cancelBtn.Appearance.Options.UseBackColor = true;
            this.cancelBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cancelBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.cancelBtn.Location = new System.Drawing.Point(4, 54);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(69, 50);
            this.cancelBtn.TabIndex = 2;
            this.cancelBtn.Text = "Kapat";
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.saveBtn.Appearance.Options.UseBackColor = true;
            this.saveBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.saveBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.saveBtn.Location = new System.Drawing.Point(4, 4);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(69, 50);
            this.saveBtn.TabIndex = 1;
            this.saveBtn.Text = "Kaydet";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // salesDetailsContainerPanelz
            // 
            this.salesDetailsContainerPanelz.Controls.Add(this.detailsGridBtn);
            this.salesDetailsContainerPanelz.Controls.Add(this.simpleGridBtn);
            this.salesDetailsContainerPanelz.Controls.Add(this.salesDetailsGridControl);
            this.salesDetailsContainerPanelz.Controls.Add(this.accountDetailsPnl);
            this.salesDetailsContainerPanelz.Dock = System.Windows.Forms.DockStyle.Left;
            this.salesDetailsContainerPanelz.Location = new System.Drawing.Point(89, 10);
            this.salesDetailsContainerPanelz.Name = "salesDetailsContainerPanelz";
            this.salesDetailsContainerPanelz.Padding = new System.Windows.Forms.Padding(8);
            this.salesDetailsContainerPanelz.Size = new System.Drawing.Size(337, 589);
            this.salesDetailsContainerPanelz.TabIndex = 3;
            // 
            // detailsGridBtn
            // 
            this.detailsGridBtn.Location = new System.Drawing.Point(169, 99);
            this.detailsGridBtn.Name = "detailsGridBtn";
            this.detailsGridBtn.Size = new System.Drawing.Size(160, 30);
            this.detailsGridBtn.TabIndex = 2;
            this.detailsGridBtn.Text = "Detay Görünüm";
            // 
            // simpleGridBtn
            // 
            this.simpleGridBtn.Location = new System.Drawing.Point(8, 99);
            this.simpleGridBtn.Name = "simpleGridBtn";
            this.simpleGridBtn.Size = new System.Drawing.Size(160, 30);
            this.simpleGridBtn.TabIndex = 2;
            this.simpleGridBtn.Text = "Basit Görünüm";
            // 
            // salesDetailsGridControl
            // 
            this.salesDetailsGridControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.salesDetailsGridControl.DataSource = this.posSipDetayBindingSource;
            this.salesDetailsGridControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.salesDetailsGridControl.Location = new System.Drawing.Point(8, 134);
            this.salesDetailsGridControl.MainView = this.salesDetailsGridView;
            this.salesDetailsGridControl.Name = "salesDetailsGridControl";
            this.salesDetailsGridControl.Size = new System.Drawing.Size(321, 452);
            this.salesDetailsGridControl.TabIndex = 0;
            this.salesDetailsGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.salesDetailsGridView});
            // 
            // posSipDetayBindingSource
            // 
            this.posSipDetayBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSipDetay);
            // 
            // salesDetailsGridView
            // 
            this.salesDetailsGridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumOrchid;
            this.salesDetailsGridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.salesDetailsGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosSipAna,
            this.Miktar,
            this.colNetFiyat,
            this.colPosSatKod});
            this.salesDetailsGridView.GridControl = this.salesDetailsGridControl;
            this.salesDetailsGridView.Name = "salesDetailsGridView";
            this.salesDetailsGridView.OptionsNavigation.AutoFocusNewRow = true;
            this.salesDetailsGridView.OptionsView.ShowGroupPanel = false;
            // 
            // colPosSipAna
            // 
            this.colPosSipAna.FieldName = "PosSatKod.Adi";
            this.colPosSipAna.Name = "colPosSipAna";
            this.colPosSipAna.Visible = true;
            this.colPosSipAna.VisibleIndex = 0;
            // 
            // Miktar
            // 
            this.Miktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Miktar.FieldName = "Miktar";
            this.Miktar.Name = "Miktar";
            this.Miktar.Visible = true;
            this.Miktar.VisibleIndex = 1;
            // 
            // colNetFiyat
            // 
            this.colNetFiyat.DisplayFormat.FormatString = "n2";
            this.colNetFiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colNetFiyat.FieldName = "NetFiyat";
            this.colNetFiyat.Name = "colNetFiyat";
            this.colNetFiyat.Visible = true;
            this.colNetFiyat.VisibleIndex = 2;
            // 
            // colPosSatKod
            // 
            this.colPosSatKod.FieldName = "PosSatKod.Id";
            this.colPosSatKod.Name = "colPosSatKod";
            this.colPosSatKod.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.colPosSatKod.Visible = true;
            this.colPosSatKod.VisibleIndex = 3;
            // 
            // accountDetailsPnl
            // 
            this.accountDetailsPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.accountDetailsPnl.Controls.Add(this.labelControl2);
            this.accountDetailsPnl.Controls.Add(this.discountPercentLbl);
            this.accountDetailsPnl.Controls.Add(this.balanceLbl);
            this.accountDetailsPnl.Controls.Add(this.clockLbl);
            this.accountDetailsPnl.Controls.Add(this.accountNoLbl);
            this.accountDetailsPnl.Controls.Add(this.departmentLbl);
            this.accountDetailsPnl.Controls.Add(this.tableNoLbl);
            this.accountDetailsPnl.Controls.Add(this.labelControl5);
            this.accountDetailsPnl.Controls.Add(this.labelControl1);
            this.accountDetailsPnl.Controls.Add(this.labelControl4);
            this.accountDetailsPnl.Controls.Add(this.departmentLblT);
            this.accountDetailsPnl.Controls.Add(this.labelControl3);
            this.accountDetailsPnl.Dock = System.Windows.Forms.DockStyle.Top;
            this.accountDetailsPnl.Location = new System.Drawing.Point(8, 8);
            this.accountDetailsPnl.Name = "accountDetailsPnl";
            this.accountDetailsPnl.Padding = new System.Windows.Forms.Padding(10);
            this.accountDetailsPnl.Size = new System.Drawing.Size(321, 85);
            this.accountDetailsPnl.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(180, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(62, 16);
            this.labelControl2.TabIndex = 17;
            this.labelControl2.Text = "Indirim :  ";
            // 
            // discountPercentLbl
            // 
            this.discountPercentLbl.AutoSize = true;
            this.discountPercentLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.discountPercentLbl.ForeColor = System.Drawing.Color.RoyalBlue;
            this.discountPercentLbl.Location = new System.Drawing.Point(257, 52);
            this.discountPercentLbl.Name = "discountPercentLbl";
            this.discountPercentLbl.Size = new System.Drawing.Size(41, 16);
            this.discountPercentLbl.TabIndex = 16;
            this.discountPercentLbl.Text = "% 10";
            // 
            // balanceLbl
            // 
            this.balanceLbl.AutoSize = true;
            this.balanceLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.balanceLbl.ForeColor = System.Drawing.Color.Crimson;
            this.balanceLbl.Location = new System.Drawing.Point(253, 17);
            this.balanceLbl.Name = "balanceLbl";
            this.balanceLbl.Size = new System.Drawing.Size(52, 16);
            this.balanceLbl.TabIndex = 16;
            this.balanceLbl.Text = "999,99";
            // 
            // clockLbl
            // 
            this.clockLbl.AutoSize = true;
            this.clockLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.clockLbl.Location = new System.Drawing.Point(75, 65);
            this.clockLbl.Name = "clockLbl";
            this.clockLbl.Size = new System.Drawing.Size(10, 13);
            this.clockLbl.TabIndex = 16;
            this.clockLbl.Text = "-";
            // 
            // accountNoLbl
            // 
            this.accountNoLbl.AutoSize = true;
            this.accountNoLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.accountNoLbl.Location = new System.Drawing.Point(75, 26);
            this.accountNoLbl.Name = "accountNoLbl";
            this.accountNoLbl.Size = new System.Drawing.Size(10, 13);
            this.accountNoLbl.TabIndex = 16;
            this.accountNoLbl.Text = "-";
            // 
            // departmentLbl
            // 
            this.departmentLbl.AutoSize = true;
            this.departmentLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.departmentLbl.Location = new System.Drawing.Point(75, 46);
            this.departmentLbl.Name = "departmentLbl";
            this.departmentLbl.Size = new System.Drawing.Size(10, 13);
            this.departmentLbl.TabIndex = 16;
            this.departmentLbl.Text = "-";
            // 
            // tableNoLbl
            // 
            this.tableNoLbl.AutoSize = true;
            this.tableNoLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tableNoLbl.Location = new System.Drawing.Point(75, 7);
            this.tableNoLbl.Name = "tableNoLbl";
            this.tableNoLbl.Size = new System.Drawing.Size(10, 13);
            this.tableNoLbl.TabIndex = 16;
            this.tableNoLbl.Text = "-";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Crimson;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(180, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 16);
            this.labelControl5.TabIndex = 15;
            this.labelControl5.Text = "Bakiye : ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 64);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(57, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Açılış Saati :";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(7, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "Fiş No :";
            // 
            // departmentLblT
            // 
            this.departmentLblT.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.departmentLblT.Appearance.Options.UseFont = true;
            this.departmentLblT.Location = new System.Drawing.Point(7, 45);
            this.departmentLblT.Name = "departmentLblT";
            this.departmentLblT.Size = new System.Drawing.Size(58, 13);
            this.departmentLblT.TabIndex = 14;
            this.departmentLblT.Text = "Departman :";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(7, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 13);
            this.labelControl3.TabIndex = 14;
            this.labelControl3.Text = "Masa No :";
            // 
            // salesDetailsOpButtonsPnl
            // 
            this.salesDetailsOpButtonsPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.salesDetailsOpButtonsPnl.Controls.Add(this.rowDescriptionBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.deleteSaleBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.changeQuantityBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.specificationsBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.splitProductsBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.showAllPriceChangeBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.priceManagementBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.changeTotalPriceBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.revertProductCancelBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.cancelProductBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.decreaseQuantityBtn);
            this.salesDetailsOpButtonsPnl.Controls.Add(this.increaseQuantityBtn);
            this.salesDetailsOpButtonsPnl.Dock = System.Windows.Forms.DockStyle.Left;
            this.salesDetailsOpButtonsPnl.Location = new System.Drawing.Point(10, 10);
            this.salesDetailsOpButtonsPnl.Name = "salesDetailsOpButtonsPnl";
            this.salesDetailsOpButtonsPnl.Padding = new System.Windows.Forms.Padding(4);
            this.salesDetailsOpButtonsPnl.Size = new System.Drawing.Size(79, 589);
            this.salesDetailsOpButtonsPnl.TabIndex = 2;
            // 
            // rowDescriptionBtn
            // 
            this.rowDescriptionBtn.Appearance.Options.UseTextOptions = true;
            this.rowDescriptionBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.rowDescriptionBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.rowDescriptionBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.rowDescriptionBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.rowDescriptionBtn.Location = new System.Drawing.Point(4, 554);
            this.rowDescriptionBtn.Name = "rowDescriptionBtn";
            this.rowDescriptionBtn.Size = new System.Drawing.Size(69, 50);
            this.rowDescriptionBtn.TabIndex = 11;
            this.rowDescriptionBtn.Tag = "0";
            this.rowDescriptionBtn.Text = "Satır Açıklama";
            // 
            // deleteSaleBtn
            // 
            this.deleteSaleBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.deleteSaleBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.deleteSaleBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.deleteSaleBtn.Location = new System.Drawing.Point(4, 504);
            this.deleteSaleBtn.Name = "deleteSaleBtn";
            this.deleteSaleBtn.Size = new System.Drawing.Size(69, 50);
            this.deleteSaleBtn.TabIndex = 10;
            this.deleteSaleBtn.Tag = "0";
            this.deleteSaleBtn.Text = "Sil";
            // 
            // changeQuantityBtn
            // 
            this.changeQuantityBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.changeQuantityBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.changeQuantityBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.changeQuantityBtn.Location = new System.Drawing.Point(4, 454);
            this.changeQuantityBtn.Name = "changeQuantityBtn";
            this.changeQuantityBtn.Size = new System.Drawing.Size(69, 50);
            this.changeQuantityBtn.TabIndex = 9;
            this.changeQuantityBtn.Tag = "0";
            this.changeQuantityBtn.Text = "Miktar Değiş";
            // 
            // specificationsBtn
            // 
            this.specificationsBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.specificationsBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.specificationsBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.specificationsBtn.Location = new System.Drawing.Point(4, 404);
            this.specificationsBtn.Name = "specificationsBtn";
            this.specificationsBtn.Size = new System.Drawing.Size(69, 50);
            this.specificationsBtn.TabIndex = 8;
            this.specificationsBtn.Tag = "0";
            this.specificationsBtn.Text = "Özellikler";
            // 
            // splitProductsBtn
            // 
            this.splitProductsBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitProductsBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.splitProductsBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.splitProductsBtn.Location = new System.Drawing.Point(4, 354);
            this.splitProductsBtn.Name = "splitProductsBtn";
            this.splitProductsBtn.Size = new System.Drawing.Size(69, 50);
            this.splitProductsBtn.TabIndex = 7;
            this.splitProductsBtn.Tag = "0";
            this.splitProductsBtn.Text = "Böl";
            // 
            // showAllPriceChangeBtn
            // 
            this.showAllPriceChangeBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.showAllPriceChangeBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.showAllPriceChangeBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.showAllPriceChangeBtn.Location = new System.Drawing.Point(4, 304);
            this.showAllPriceChangeBtn.Name = "showAllPriceChangeBtn";
            this.showAllPriceChangeBtn.Size = new System.Drawing.Size(69, 50);
            this.showAllPriceChangeBtn.TabIndex = 6;
            this.showAllPriceChangeBtn.Tag = "0";
            this.showAllPriceChangeBtn.Text = "Fiyat Geçmişi";
            // 
            // priceManagementBtn
            // 
            this.priceManagementBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.priceManagementBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.priceManagementBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.priceManagementBtn.Location = new System.Drawing.Point(4, 254);
            this.priceManagementBtn.Name = "priceManagementBtn";
            this.priceManagementBtn.Size = new System.Drawing.Size(69, 50);
            this.priceManagementBtn.TabIndex = 5;
            this.priceManagementBtn.Tag = "0";
            this.priceManagementBtn.Text = "Indirim";
            this.priceManagementBtn.Click += new System.EventHandler(this.priceManagementBtn_Click);
            // 
            // changeTotalPriceBtn
            // 
            this.changeTotalPriceBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.changeTotalPriceBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.changeTotalPriceBtn.Location = new System.Drawing.Point(4, 204);
            this.changeTotalPriceBtn.Name = "changeTotalPriceBtn";
            this.changeTotalPriceBtn.Size = new System.Drawing.Size(69, 50);
            this.changeTotalPriceBtn.TabIndex = 4;
            this.changeTotalPriceBtn.Tag = "0";
            this.changeTotalPriceBtn.Text = "Fiyat Değiştir";
            // 
            // revertProductCancelBtn
            // 
            this.revertProductCancelBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.revertProductCancelBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.revertProductCancelBtn.Location = new System.Drawing.Point(4, 154);
            this.revertProductCancelBtn.Name = "revertProductCancelBtn";
            this.revertProductCancelBtn.Size = new System.Drawing.Size(69, 50);
            this.revertProductCancelBtn.TabIndex = 3;
            this.revertProductCancelBtn.Tag = "0";
            this.revertProductCancelBtn.Text = "İptal Geri Al";
            // 
            // cancelProductBtn
            // 
            this.cancelProductBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.cancelProductBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.cancelProductBtn.Location = new System.Drawing.Point(4, 104);
            this.cancelProductBtn.Name = "cancelProductBtn";
            this.cancelProductBtn.Size = new System.Drawing.Size(69, 50);
            this.cancelProductBtn.TabIndex = 2;
            this.cancelProductBtn.Tag = "0";
            this.cancelProductBtn.Text = "İptal";
            // 
            // decreaseQuantityBtn
            // 
            this.decreaseQuantityBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.decreaseQuantityBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.decreaseQuantityBtn.Location = new System.Drawing.Point(4, 54);
            this.decreaseQuantityBtn.Name = "decreaseQuantityBtn";
            this.decreaseQuantityBtn.Size = new System.Drawing.Size(69, 50);
            this.decreaseQuantityBtn.TabIndex = 1;
            this.decreaseQuantityBtn.Tag = "0";
            this.decreaseQuantityBtn.Text = "Miktar Azalt";
            // 
            // increaseQuantityBtn
            // 
            this.increaseQuantityBtn.Appearance.BorderColor = System.Drawing.Color.Yellow;
            this.increaseQuantityBtn.Appearance.Options.UseBorderColor = true;
            this.increaseQuantityBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.increaseQuantityBtn.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.increaseQuantityBtn.Location = new System.Drawing.Point(4, 4);
            this.increaseQuantityBtn.Name = "increaseQuantityBtn";
            this.increaseQuantityBtn.Size = new System.Drawing.Size(69, 50);
            this.increaseQuantityBtn.TabIndex = 0;
            this.increaseQuantityBtn.Tag = "1";
            this.increaseQuantityBtn.Text = "Miktar Arttır";
            // 
            // mainButtonsPnl
            // 
            this.mainButtonsPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mainButtonsPnl.Location = new System.Drawing.Point(0, 609);
            this.mainButtonsPnl.Name = "mainButtonsPnl";
            this.mainButtonsPnl.Size = new System.Drawing.Size(1022, 44);
            this.mainButtonsPnl.TabIndex = 1;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("fccf25dc-b835-4bd7-93d6-f585bd1040a2");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 85);
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(1007, 85);
            this.dockPanel1.Text = "Ops";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.simpleButton2);
            this.dockPanel1_Container.Controls.Add(this.simpleButton1);
            this.dockPanel1_Container.Controls.Add(this.processPriceTxt);
            this.dockPanel1_Container.Controls.Add(this.velrevexLabel1);
            this.dockPanel1_Container.Controls.Add(this.productNameTxt);
            this.dockPanel1_Container.Controls.Add(this.velrevexLabel3);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1001, 55);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(395, 11);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(85, 41);
            this.simpleButton2.TabIndex = 13;
            this.simpleButton2.Text = "CANCEL";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(304, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(85, 41);
            this.simpleButton1.TabIndex = 12;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click_1);
            // 
            // processPriceTxt
            // 
            this.processPriceTxt.Location = new System.Drawing.Point(91, 32);
            this.processPriceTxt.Name = "processPriceTxt";
            this.processPriceTxt.Size = new System.Drawing.Size(207, 20);
            this.processPriceTxt.TabIndex = 11;
            // 
            // velrevexLabel1
            // 
            this.velrevexLabel1.AutoSize = true;
            this.velrevexLabel1.Location = new System.Drawing.Point(9, 12);
            this.velrevexLabel1.Name = "velrevexLabel1";
            this.velrevexLabel1.Size = new System.Drawing.Size(54, 13);
            this.velrevexLabel1.TabIndex = 6;
            this.velrevexLabel1.Text = "Ürün Adı :";
            // 
            // productNameTxt
            // 
            this.productNameTxt.Location = new System.Drawing.Point(91, 8);
            this.productNameTxt.Name = "productNameTxt";
            this.productNameTxt.Size = new System.Drawing.Size(207, 20);
            this.productNameTxt.TabIndex = 9;
            // 
            // velrevexLabel3
            // 
            this.velrevexLabel3.AutoSize = true;
            this.velrevexLabel3.Location = new System.Drawing.Point(9, 35);
            this.velrevexLabel3.Name = "velrevexLabel3";
            this.velrevexLabel3.Size = new System.Drawing.Size(62, 13);
            this.velrevexLabel3.TabIndex = 8;
            this.velrevexLabel3.Text = "Yeni Tutar :";
            // 
            // FrmSiparis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 736);
            this.Controls.Add(this.mainPnl);
            this.Controls.Add(this.mainButtonsPnl);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmSiparis.IconOptions.Icon")));
            this.Name = "FrmSiparis";
            this.Text = "FrmUrunSec";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.Controls.SetChildIndex(this.mainButtonsPnl, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.mainPnl, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            this.saleOperationPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PosCategoriesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posAltKategorilerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posCategoriesTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSatKodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productsTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileNavPane2)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.mainPnl.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.salesDetailsContainerPanelz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesDetailsGridView)).EndInit();
            this.accountDetailsPnl.ResumeLayout(false);
            this.accountDetailsPnl.PerformLayout();
            this.salesDetailsOpButtonsPnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processPriceTxt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.productNameTxt.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
