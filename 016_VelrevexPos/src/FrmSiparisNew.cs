/*
 * Edits one order and its detail lines. The two-argument constructor hooks Load, which fetches the
 * order through PosCommonWorks, binds the total fields and the detail grid to it, and wires the
 * line buttons. Products are picked in three steps: a top navigation category fills the
 * subcategory tiles, a subcategory fills the product tiles, and a product tile either adds one to
 * a matching line or creates a new line. Line actions open modal dialogs, handing most of them the
 * same PosCommonWorks, and refresh the grid when they close. Save calls Complete and Cancel calls
 * DiscardChanges on that same object.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Pos;
using Velrevex.Extensions;
using Velrevex.IoC;
using Velrevex.Pos.OperationForms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using Velrevex.Base.Components;
using Velrevex.Data.Model;
using Velrevex.Extensions.LinqExtensions;
using Velrevex.Interface;
using Velrevex.Interface.Structures;
using DevExpress.XtraGrid.Columns;
using Ninject;

namespace Velrevex.Pos
{
    public partial class FrmSiparisNew : BaseForm
    {
        /// <summary>
        /// Id of the order to edit; only the two-argument constructor sets it, and FrmSiparis_Load
        /// reads it.
        /// </summary>
        int _PossipAnaId;

        /// <summary>
        /// Shared service object; the split, amount, product and discount dialogs all get this same
        /// instance, so their changes are what Complete or DiscardChanges later acts on.
        /// </summary>
        PosCommonWorks PosCommonWorks;
        /// <summary>
        /// Loaded order; its PosSipDetaylar collection is the detail grid's data source, so lines
        /// added to it show up after RefreshDataSource.
        /// </summary>
        PosSipAna _PossipAna;
        /// <summary>
        /// Builds controls and the navigation pane only; Load is not hooked and PosCommonWorks
        /// stays null, so the order-editing handlers rely on the other constructor.
        /// </summary>
        public FrmSiparisNew()
        {
            InitializeComponent();
            InitializeTileNavPane();
           

        }

        /// <summary>
        /// Department Id stamped on each new line and passed to the product query; null when the
        /// caller gives none.
        /// </summary>
        private int? _ActiveDepartmentId = null;

        public FrmSiparisNew(int PosSipAnaId,int? DepId)
        {
            InitializeComponent();
            InitializeTileNavPane();
            Load += FrmSiparis_Load;
            _ActiveDepartmentId = DepId;
            _PossipAnaId = PosSipAnaId;
            PosCommonWorks = new PosCommonWorks();
        }

        private void FrmSiparis_Load(object sender, EventArgs e)
        {
             // The order must be loaded before the bindings below, which bind to this object.
             _PossipAna = PosCommonWorks.PosOperationServices.GetById(_PossipAnaId,true);
             // Simple Text bindings to the order's SipToplamFiyat and SipNetFiyat properties.
             totalPriceTxt.DataBindings.Add("Text",_PossipAna,"SipToplamFiyat");
             netAmountTxt.DataBindings.Add("Text",_PossipAna,"SipNetFiyat");

            // Replaces the designer's binding source with the order's own line collection.
            salesDetailsGridControl.DataSource= _PossipAna.PosSipDetaylar;
            // Loads every subcategory row into the context.
            PosCommonWorks.GetContext.PosAltKategoriler.Load();

            posCategoriesTileView.ItemClick += PosCategoriesTileView_ItemClick;
            productsTileView.ItemClick += ProductsTileView_ItemClick;

            productsTileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            productsTileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;

            // Hides the dock panel inherited from the base form.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Both quantity buttons share one handler and are told apart by their Tag: "1" on
            // increase, "0" on decrease, set in the designer.
            increaseQuantityBtn.Click += QuantityOpetionButtonsClickEvent;
            decreaseQuantityBtn.Click += QuantityOpetionButtonsClickEvent;
            cancelProductBtn.Click += CancelProductBtn_Click;
            revertProductCancelBtn.Click += RevertProductCancelBtn_Click;
            showAllPriceChangeBtn.Click += ShowAllPriceChangeBtn_Click;
            changeTotalPriceBtn.Click += ChangeTotalPriceBtn_Click;
            splitProductsBtn.Click += SplitProductsBtn_Click;

            salesDetailsGridView.RowStyle += SalesDetailsGridView_RowStyle;
            salesDetailsGridView.RowHeight = 45;
            salesDetailsGridView.OptionsBehavior.Editable = false;

            dockPanel1.Options.ShowAutoHideButton = false;
            dockPanel1.Options.ShowMaximizeButton = false;


            salesDetailsGridView.OptionsBehavior.AutoExpandAllGroups = true;
        }

        private void SplitProductsBtn_Click(object sender, EventArgs e)
        {
            // The cast needs the line collection to be a List<PosSipDetay> at runtime, or it
            // throws InvalidCastException.
            FrmHesapBol f = new FrmHesapBol(PosCommonWorks,(List<PosSipDetay>)_PossipAna.PosSipDetaylar);
            f.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        private void ShowAllPriceChangeBtn_Click(object sender, EventArgs e)
        {
            // Dims the form while the price history dialog is open; full opacity comes back once
            // ShowDialog returns.
            Opacity = 0.1;
            FrmFiyHrk f = new FrmFiyHrk(GetSelectedSale());
            f.ShowDialog();
            Opacity = 1;
            salesDetailsGridControl.RefreshDataSource();
        }

        private void SalesDetailsGridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Rows with no PosSipDetay behind them, such as group rows, get no special style.
            var dr = salesDetailsGridView.GetRow(e.RowHandle) as PosSipDetay;
            if (dr == null) return;
            if (dr.AdisyonaGonderildi == true)
            {
                e.Appearance.BackColor = Color.LightYellow;
            }
        }

        /// <summary>
        /// The Tag values 1, 2 and 3 on the categories are the keys that TileNavPane2_ElementClick
        /// switches on.
        /// </summary>
        void InitializeTileNavPane()
        {
           
            tileNavPane2.Dock = DockStyle.Top;
            tileNavPane2.AllowGlyphSkinning = true;
            tileNavPane2.OptionsPrimaryDropDown.ShowItemShadow = DevExpress.Utils.DefaultBoolean.True;
            tileNavPane2.ContinuousNavigation = true;
            tileNavPane2.Height = 40;
            tileNavPane2.ElementClick += TileNavPane2_ElementClick;

            NavButton searchButton = new DevExpress.XtraBars.Navigation.NavButton { Caption = "Ana Kategori", IsMain = true };
           
            TileNavCategory c1 = new TileNavCategory { Caption = "Yiyecekler", TileText = "Yiyecekler",Tag = 1};
            TileNavCategory c2 = new TileNavCategory { Caption = "İçecekler", TileText = "İçecekler",Tag = 2 };
            TileNavCategory c3 = new TileNavCategory { Caption = "Diğer", TileText = "Diğer" ,Tag = 3};

           
            tileNavPane2.Buttons.Add(searchButton);
            tileNavPane2.Categories.AddRange(new TileNavCategory[] { c1, c2, c3 });
            tileNavPane2.Buttons.Add(searchButton);
        }

        void ChangeTotalPriceBtn_Click(object sender, EventArgs e)
        {
            var dr = GetSelectedSale();

            FrmTutarDegis f = new FrmTutarDegis(PosCommonWorks, dr);
            f.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }


        /// <summary>
        /// Returns the focused line, or null when the focused row is not a PosSipDetay.
        /// </summary>
        public PosSipDetay GetSelectedSale()
        {
            return salesDetailsGridView.GetRow(salesDetailsGridView.FocusedRowHandle) as PosSipDetay;
        }

        void RevertProductCancelBtn_Click(object sender, EventArgs e)
        {
            var dr = GetSelectedSale();
            if (dr == null) return;
            // Reverting is allowed only on Canceled lines; the dialog gets true here and false
            // from the cancel button.
            if (dr.PosSipDetayTip != PosSipDetayTip.Canceled)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("İptal Edilmemiş Ürüne Bu İşlem Uygulanamaz");
                return;
            }

            FrmUrunIslemleri f = new FrmUrunIslemleri(PosCommonWorks, _PossipAna, dr, true);
            f.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        void CancelProductBtn_Click(object sender, EventArgs e)
        {
            var dr = GetSelectedSale();
            if (dr == null) return;
            // Canceling is refused when the line is already Canceled.
            if (dr.PosSipDetayTip == PosSipDetayTip.Canceled)
            {
                Velrevex.Interface.GenelStaticler.UserMessages.MesajVer("İptal Edilmiş Ürüne Bu İşlem Uygulanamaz");
                return;
            }

            FrmUrunIslemleri f = new FrmUrunIslemleri(PosCommonWorks, _PossipAna, dr, false);
            f.ShowDialog();
            salesDetailsGridControl.RefreshDataSource();
        }

        void QuantityOpetionButtonsClickEvent(object sender, EventArgs e)
        {
            var bt = sender as SimpleButton;
            var selectedSale = GetSelectedSale();
            if (selectedSale == null) return;
            var qty = selectedSale.Miktar;
            // Increase always adds 1; decrease acts only above 1, so this button never takes a
            // line below 1 (Miktar 3 becomes 2, Miktar 1 stays 1). Other Tag values change nothing
            // but still refresh.
            switch (bt.Tag as string)
            {
                case "1":
                    PosCommonWorks.PosSipDetayService.IncreaseQuantity(selectedSale, 1);
                    
                    break;
                case "0":
                    if (qty > 1) 
                    {
                        PosCommonWorks.PosSipDetayService.DecreaseQuantity(selectedSale, 1);
                    }
                    break;
            }

            salesDetailsGridControl.RefreshDataSource();
        }

        private void ProductsTileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            var data = productsTileView.GetRow(e.Item.RowHandle) as PosSatKod;

            // A line is reused only if it is the same product, still New, not yet sent
            // (AdisyonaGonderildi false) and has no discounts. Example: tapping a product twice
            // while its line is unsent gives one line with Miktar 2. Once that line is sent, the
            // next tap starts a new line with Miktar 1.
            var current = _PossipAna.PosSipDetaylar
                .Where(x => x.PosSatKodId == data.Id && x.PosSipDetayTip==PosSipDetayTip.New && x.AdisyonaGonderildi == false && (x.PosSipDetayIndirimler==null || x.PosSipDetayIndirimler.Count==0))
                .FirstOrDefault();

            if (current != null)
            {
                PosCommonWorks.PosSipDetayService.ChangeQuantity(current,current.Miktar+1);
                salesDetailsGridControl.RefreshDataSource();
                return;
            }

            PosSipDetay dr = new PosSipDetay();
            dr.PosDepId = _ActiveDepartmentId;
            dr.BirimFiyat = data.GecerliFiyat;

            // A nonzero Id is the check for an order that already has an Id; that order is marked
            // Unchanged before the new line points to it.
            if (_PossipAna.Id!=0)
            {
                PosCommonWorks.PosSipDetayService.SetState(EntityState.Unchanged, _PossipAna);
                dr.PosSipAna = _PossipAna;
            }
            else
            {
                dr.PosSipAna = _PossipAna;
            }

            // The product is also marked Unchanged before it is linked to the line.
            PosCommonWorks.PosSipDetayService.SetState(EntityState.Unchanged, data);
            dr.PosSatKod = data;

            dr.PosSatKodId = data.Id;

            // Starts every total at unit price times 1. With GecerliFiyat 12.50, BirimFiyat,
            // ToplamFiyat and NetFiyat are all 12.50.
            dr.Miktar = 1;
            dr.ToplamFiyat = data.GecerliFiyat * dr.Miktar;
            dr.NetFiyat = data.GecerliFiyat*dr.Miktar;
            dr.Sira = 1;
            dr.PosSipDetayTip = PosSipDetayTip.New;

            // Records the first price history entry as a normal sale, with old and new unit price
            // equal.
            var fiyHrk = new PosSipDetayFiyHrk();

            fiyHrk.PosSipDetayTip = PosSipDetayFiyTip.NormalSatis;
            fiyHrk.EskiBirimFiyat = dr.BirimFiyat;
            fiyHrk.YeniBirimFiyat = dr.BirimFiyat;

            dr.PosSipDetayFiyHrk.Add(fiyHrk);


            PosCommonWorks.PosSipDetayService.Add(dr);
            salesDetailsGridControl.RefreshDataSource();
        }

        private void PosCategoriesTileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // Clearing first means a stale product list disappears even when the clicked row is
            // not a subcategory.
            productsGridControl.DataSource = null;
            var data = posCategoriesTileView.GetRow(e.Item.RowHandle) as PosAltKategoriler;
            if (data != null)
            {
                var dt = PosCommonWorks.PosSatKodOperationService.GetListByCategory(data.Id,_ActiveDepartmentId);
                productsGridControl.DataSource = dt;
            }
        }

        private void TileNavPane2_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            
            // Both grids are cleared, so a tag with no case, such as 3, leaves them empty.
            PosCategoriesGridControl.DataSource = null;
            productsGridControl.DataSource = null;

            switch (e.Element.Tag)
            {
                // Tag 2 lists beverage subcategories and tag 1 food subcategories, excluding rows
                // marked Silinmis in both cases.
                case 2:
                    var dt = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false && x.PosKategoriTip== PosKategoriTip.Icecek);
                    PosCategoriesGridControl.DataSource = dt;
                    break;
                case 1:
                    var dt1 = Velrevex.Interface.Data.ReadRam<PosAltKategoriler>(x => x.Silinmis == false && x.PosKategoriTip == PosKategoriTip.Yiyecek);
                    PosCategoriesGridControl.DataSource = dt1;
                    break;
            }
        }


        void simpleButton1_Click(object sender, EventArgs e)
        {
            var ps = new BasitParams();
           
            // Commits the pending changes, then sets DialogResult OK so the modal form closes.
            PosCommonWorks.Complete();
            DialogResult = DialogResult.OK;
        }

        void cancelBtn_Click(object sender, EventArgs e)
        {
            // Discards pending changes before closing with Cancel.
            PosCommonWorks.DiscardChanges();
            DialogResult = DialogResult.Cancel;
        }

        private void simpleButton1_Click_1(object sender, EventArgs e)
        {
            var dr = GetSelectedSale();

            salesDetailsGridControl.RefreshDataSource();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Hides the operations dock panel again.
            dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void priceManagementBtn_Click(object sender, EventArgs e)
        {
            // Pending changes are committed before the discount dialog opens on the order.
            PosCommonWorks.Complete();

            
           FrmIndirim f = new FrmIndirim(PosCommonWorks, _PossipAna);
           f.ShowDialog();


            salesDetailsGridControl.RefreshDataSource();
        }

        private void printBtn_Click(object sender, EventArgs e)
        {
           
        }
    }
}
