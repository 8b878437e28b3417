/*
 * Colours and labels the room rack tiles and handles the rack's context menu, grouping, filtering,
 * tile sizing and refresh buttons. TileView1_ItemCustomize runs once per tile and applies a fixed
 * series of colour rules to the tile's OdaViewPredicateData row, where each later block overwrites
 * what an earlier one set, so the order of the blocks decides which state wins. When RoomRackType
 * asks for it, the tile also shows a count of open requests read from the in-memory store for that
 * room. The mouse handler rebuilds the grid's menu items on every click inside a tile, then shows
 * the popup on right click only when the room-tagged menu entries agree.
 */
#region // Using'ler
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Velrevex.Base.Components;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Extensions;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile;
using System.Drawing.Text;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraEditors.Controls;
using Velrevex.DesktopUtil;
using Velrevex.Muhasebe;
using DevExpress.XtraPivotGrid;
using Velrevex.Data.Model.Muhasebe;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.ToolbarForm;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.BarCode.Native;
using Velrevex.Data.Model.Pos;
using DevExpress.XtraCharts.Native;
using System.Text.Json.Serialization;
#endregion

namespace Velrevex.Onburo
{
    public partial class FrmRoomRack : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {
        /// <summary>
        /// Handles clicks on the tile grid. Clicks outside a tile or with no focused row stop
        /// early. Every other click, left or right, rebuilds the menu items first. A right click
        /// then shows the popup only when every room-tagged entry has the same text before "adli",
        /// and hides it otherwise.
        /// </summary>
        void VelrevexGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            var baseView = (TileView)myTileView1;
            // CalcHitInfo maps the mouse point to a tile. InItem is false over empty space, so
            // those clicks do nothing.
            var info = baseView.CalcHitInfo(e.Location);

            if (!info.InItem)
                return;
            // A negative handle means no data row is focused, so there is no room for the menu
            // actions to work on.
            if (myTileView1.FocusedRowHandle < 0)
                return;

            VelrevexGridHandler velrevexGridHandler = new VelrevexGridHandler(velrevexGridControl1.gvListe);
            // This runs before the button test, so left clicks also go through it.
            velrevexGridHandler.sagtikliste(velrevexGridControl1.CustomMenuItems, velrevexGridHandler.gridView, true);

            if (e.Button == MouseButtons.Right)
            {
                // Eğer mouse seçili satırın üzerinde değildir ise işlem yapılmaması sağlanır. Bu sayede hangi satır üzerinde işlem yapılacağı belli olur.
                if (myTileView1.FocusedRowHandle >= 0)
                {
                    // Collects menu links whose item Tag is the Oda type. It drops the entry
                    // captioned exactly "IOperasyonTakipAriza" and any caption containing
                    // "Operasyon Takip". The Tag test compares references, which matches because
                    // each runtime type has a single Type instance.
                    List<DevExpress.XtraBars.BarItemLink> tagType = ((DevExpress.XtraBars.PopupMenuBase)velrevexGridControl1.puMenuGridControl).ItemLinks.Where(x => x.Item.Tag != null && x.Item.Tag == (object)typeof(Oda)
                                                                   && x.Caption != "IOperasyonTakipAriza" && !x.Caption.Contains("Operasyon Takip")).ToList();
                    // Starts as true, so when no room-tagged links exist the popup is still shown.
                    bool isAllTransferLink = true;
                    if (tagType.Count() != 0)
                    {
                        var transferLinkName = tagType.Select(x => x.Caption).ToArray();
                        var arr = new string[transferLinkName.Length];
                        var i = 0;
                        if (transferLinkName.Length != 0)
                        {
                            foreach (var item in transferLinkName)
                            {
                                // Splits on "adli" with empty parts removed and keeps only the
                                // text before the first separator. For example, "101 adli ..."
                                // gives "101".
                                string[] captionWordItems = item.ToString().Split(new string[] { "adli" }, StringSplitOptions.RemoveEmptyEntries);
                                arr[i] = captionWordItems[0].Trim();
                                i++;
                            }
                        }

                        if (arr.Count() != 0)
                        {
                            string ilkOdaİsmi = arr[0];
                            // Counts how many prefixes equal the first one. ["101","101","205"]
                            // gives 2 of 3, so the flag turns false and the menu is hidden.
                            // ["101","101"] gives 2 of 2, so it is shown.
                            var tekrarsayisi = arr.Where(x => x == ilkOdaİsmi).Count();

                            if (tekrarsayisi != arr.Count())
                                isAllTransferLink = false;
                        }
                    }

                    // The popup opens at the screen cursor position, not at the tile-relative
                    // e.Location.
                    if (isAllTransferLink)
                        ((DevExpress.XtraBars.PopupMenuBase)velrevexGridControl1.puMenuGridControl).ShowPopup(Control.MousePosition);
                    else
                        ((DevExpress.XtraBars.PopupMenuBase)velrevexGridControl1.puMenuGridControl).HidePopup();
                }
            }
        }

        // Technical request işlerinin sayısını hesap etmek için
        private List<Teknik> GetTechnicalCountFromMemory(TileViewItem tileViewItem, HouseKeepingTip houseKeepingTip = HouseKeepingTip.Teknik)
        {
            // Takes the room Id from the row behind the tile, looked up by the tile's row handle.
            var technicalCountFromGrid = (myTileView1.GetRow(tileViewItem.RowHandle) as OdaViewPredicateData).Oda.Id;
            // Filters the in-memory Teknik records to this room, the requested HouseKeepingTip,
            // not resolved (ArizaGiderildi false) and not deleted. The caller only uses how many
            // records come back.
            var technicalCount = Velrevex.Interface.Data.ReadRam<Teknik>(x => x.OdaId == technicalCountFromGrid && x.ArizaGiderildi == false && x.HouseKeepingTip == houseKeepingTip && x.Silinmis == false).ToList();
            return technicalCount;
        }

        // Tile grid içine  teknik istek ve housekeeping sayısını yazdırır.
        private void RequestAndTecnicalCount(HouseKeepingTip houseKeepingTip, TileViewItem tileViewItem)
        {
            var technicalCount = GetTechnicalCountFromMemory(tileViewItem, houseKeepingTip);
            // The tile template must contain an element named "technicalCount". If it does not,
            // nothing is written and the border is left alone.
            var element = tileViewItem.GetElementByName("technicalCount");
            if (element != null)
            {
                if (technicalCount.Count() > 0)
                {
                    element.Text = technicalCount.Count().ToString();
                    // Any open request gives a red border. The zero branch only writes "0" and
                    // does not touch the border.
                    tileViewItem.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 0, 0);
                }
                else
                {
                    var e1 = tileViewItem.GetElementByName("technicalCount");
                    e1.Text = "0";
                }
            }
        }

        /// <summary>
        /// Runs for each tile as it is drawn. The blocks run in this order, and each can overwrite
        /// the ones before it: OutOda or the cleaning-state colour, the cleaning and
        /// reservation-status chain, ArizaOda, Planlama, the request count, closed payment, no-show
        /// with ArizaOda, and finally the reservation's own colour. For example, a checked-in dirty
        /// room turns green, then yellow with black text when ArizaOda is 1, and then gray if its
        /// payment type is Cikis.
        /// </summary>
        private void TileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            var rowview = myTileView1.GetRow(e.RowHandle) as OdaViewPredicateData;
            if (rowview == null)
                return;

            // A positive OutOda makes the tile red with white room code. The checks below are a
            // separate chain, so they can still repaint it.
            if (rowview?.OutOda != null && rowview.OutOda > 0)
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.Red;
                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.White;
            }
            else if (rowview?.OdaTemiz != null)
            {
                if (e.Item["OdaTemiz.Temiz"] != null)
                {
                    // ArkaPlanArgb is converted to an int and read as a packed ARGB value, and
                    // that colour is put on the cleaning-state element only.
                    e.Item["OdaTemiz.Temiz"].Appearance.Normal.BackColor = Color.FromArgb(Convert.ToInt32(rowview.OdaTemiz.ArkaPlanArgb));
                    e.Item["OdaTemiz.Temiz"].Appearance.Normal.ForeColor = Color.White;
                }
            }

            // Starts a new chain. MisafireAcik and EngineerStudyMode come before any
            // reservation-status colour, and the final else is reached only when neither applies
            // and there is no reservation.
            if (rowview?.OdaTemiz?.Temiz == TipOdaTemiz.MisafireAcik)
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(250, 129, 37);
                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
            }

            else if (rowview?.OdaTemiz?.Temiz == TipOdaTemiz.EngineerStudyMode)
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(128, 0, 128);// Myhack tablosundan gelen oda temiz durumu "EngineerStudyMode" olduğunda rack de mor renge boyar
                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
            }
            else if (rowview?.Rez != null)
            {
                Color lineColor = new Color();
                switch (rowview.Rez.Status)
                {
                    // The checked-in colour depends on the cleaning state.
                    case TipRezStatus.CekIn:
                        // A checked-in room whose cleaning state is missing matches no case.
                        // Cleaning states not listed keep whatever colour was set earlier.
                        switch (rowview.OdaTemiz?.Temiz)
                        {
                            case TipOdaTemiz.Dirty:// Checkin ise ve oda kirli ise yeşil
                                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 255, 0);
                                foreach (TileViewItemElement element in e.Item.Elements)
                                {
                                    element.Appearance.Normal.ForeColor = Color.FromArgb(0, 0, 0);
                                }
                                break;
                            case TipOdaTemiz.Clean://Checkin ise ve oda Temiz ise Mor
                                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
                                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 0, 255);
                                break;
                            case TipOdaTemiz.TouchUpRequired://Checkin ise ve odaTouch ise Touch : Açık mor Yazı : Lacivert rengi
                                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.FromArgb(51, 51, 255);
                                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 0, 255);
                                break;
                            case TipOdaTemiz.Sarfiyat:// Checkin ise ve oda sarfiyat ise yeşil
                                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 255, 0);
                                break;
                        }
                        break;
                    case TipRezStatus.NoShow:
                        // Compares the checkout date with the front-office business date. When
                        // they are equal the tile is dark red (128,0,0), otherwise navy (0,0,128).
                        // Both use white code text.
                        if (rowview.Rez.CoutTarih == OnburoParams.OnburoTarihi) // Günün Onburo tarihi ile çıkısının Onburo tarihi aynı ise
                        {
                            e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
                            e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(128, 0, 0);
                        }
                        else
                        {
                            e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
                            e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 0, 128);
                        }
                        break;
                    case TipRezStatus.DayUse:// Dayuse ise
                        // The day-use background is set first. Only Dirty and Clean then change
                        // the room-code colour; other states keep the default text colour.
                        e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 219, 88);
                        switch (rowview.OdaTemiz?.Temiz)
                        {
                            case TipOdaTemiz.Dirty: //KIRLI ise siyah
                                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.Black;
                                break;
                            case TipOdaTemiz.Clean: //TEMİZ ise beyaz
                                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.White;
                                break;
                        }
                        break;
                    case TipRezStatus.Stop_sell: // Stop
                        // Stop-sell rooms use the same palette as rooms without a reservation:
                        // teal for dirty, white for clean and blue for touch-up. Any other status
                        // in this switch leaves the earlier colours.
                        if (rowview?.OdaTemiz != null)
                        {
                            switch (rowview.OdaTemiz.Temiz)
                            {
                                case TipOdaTemiz.Dirty: // Kirli
                                    e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 128, 128);
                                    e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.White;
                                    break;
                                case TipOdaTemiz.Clean: // Temiz
                                    foreach (TileViewItemElement element in e.Item.Elements)
                                    {
                                        element.Appearance.Normal.ForeColor = Color.FromArgb(0, 0, 0);
                                    }
                                    e.Item.AppearanceItem.Normal.BackColor = Color.White;
                                    break;
                                case TipOdaTemiz.TouchUpRequired: // Touch
                                    foreach (TileViewItemElement element in e.Item.Elements)
                                    {
                                        element.Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
                                    }
                                    e.Item.AppearanceItem.Normal.BackColor = Color.Blue;
                                    break;
                            }
                        }
                        break;
                }
            }
            else  //Satıscexit ise checkout ise
            {
                // Rooms without a reservation are coloured by cleaning state alone. A missing
                // cleaning record leaves the tile unchanged here.
                if (rowview?.OdaTemiz != null)
                {
                    switch (rowview.OdaTemiz.Temiz)
                    {
                        case TipOdaTemiz.Dirty // Kirli
                        :
                            e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 128, 128);
                            e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.White;
                            break;
                        case TipOdaTemiz.Clean // Temiz
                        :
                            foreach (TileViewItemElement element in e.Item.Elements)
                            {
                                element.Appearance.Normal.ForeColor = Color.FromArgb(0, 0, 0);
                            }
                            e.Item.AppearanceItem.Normal.BackColor = Color.White;
                            break;
                        case TipOdaTemiz.TouchUpRequired // Touch
                        :
                            foreach (TileViewItemElement element in e.Item.Elements)
                            {
                                element.Appearance.Normal.ForeColor = Color.FromArgb(255, 255, 255);
                            }
                            e.Item.AppearanceItem.Normal.BackColor = Color.Blue;
                            break;
                    }
                }
            }

            // A positive ArizaOda overrides all earlier backgrounds with yellow and black text.
            // Day-use rooms keep their day-use background and get red text instead, so the two
            // states can still be told apart.
            if (rowview?.ArizaOda != null && rowview.ArizaOda > 0)
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 255, 0); // sarı
                if (rowview.Rez?.Status == TipRezStatus.DayUse)
                {
                    e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(255, 219, 88);
                }
                foreach (TileViewItemElement element in e.Item.Elements)
                {
                    element.Appearance.Normal.ForeColor = Color.FromArgb(0, 0, 0); // siyah
                    if (rowview.Rez?.Status == TipRezStatus.DayUse)
                    {
                        element.Appearance.Normal.ForeColor = Color.Red;
                    }
                }
            }

            // Comes after the ArizaOda block, so a planned room shows blue with yellow code even
            // when it also has a fault. The payment and reservation-colour blocks can still
            // override it.
            if (rowview.Planlama > 0)
            {
                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(47, 118, 231);
                e.Item["Oda.Kodu"].Appearance.Normal.ForeColor = Color.Yellow;
            }

            // RoomRackType chooses which request type is counted. Any other value shows no count.
            switch (RoomRackType)
            {
                case "HouseKeeping":
                    RequestAndTecnicalCount(HouseKeepingTip.HouseKeeping, e.Item);
                    break;
                case "Technical":
                    RequestAndTecnicalCount(HouseKeepingTip.Teknik, e.Item);
                    break;
            }

            if (rowview.Odeme != null)
            {
                // Reads the payment from the in-memory store by the row's payment Id, so the
                // stored payment type decides the result. A missing record skips the block.
                var odeme = Velrevex.Interface.Data.ReadRam<Odeme>(rowview.Odeme.Id);
                if (odeme != null)
                {
                    // Exit, no-show and cancelled payments turn the tile gray. Each element's text
                    // then takes the colour that the status would otherwise have used as the
                    // background.
                    if (odeme.OdemeTip == TipOdeme.Cikis || odeme.OdemeTip == TipOdeme.NoShow || odeme.OdemeTip == TipOdeme.Iptal)
                    {
                        e.Item.AppearanceItem.Normal.BackColor = Color.Gray;
                        foreach (TileViewItemElement element in e.Item.Elements)
                        {
                            element.Appearance.Normal.ForeColor = Color.White;
                            // The status switch runs for each element. Statuses other than CekIn
                            // and NoShow keep the white text set just above.
                            switch (rowview.Rez.Status)
                            {
                                case TipRezStatus.CekIn:
                                    switch (rowview.OdaTemiz.Temiz)
                                    {
                                        case TipOdaTemiz.Clean:
                                            element.Appearance.Normal.ForeColor = Color.FromArgb(255, 0, 255);
                                            break;
                                        case TipOdaTemiz.Dirty:
                                            element.Appearance.Normal.ForeColor = Color.FromArgb(0, 255, 0);
                                            break;
                                        case TipOdaTemiz.Sarfiyat:
                                            element.Appearance.Normal.ForeColor = Color.White;
                                            break;
                                        default:
                                            element.Appearance.Normal.ForeColor = Color.White;
                                            break;
                                    }
                                    break;
                                case TipRezStatus.NoShow:
                                    if (rowview.Rez.CoutTarih == OnburoParams.OnburoTarihi) // Günün Onburo tarihi ile çıkısının Onburo tarihi aynı ise
                                    {
                                        element.Appearance.Normal.ForeColor = Color.FromArgb(128, 0, 0);
                                    }
                                    else
                                    {
                                        element.Appearance.Normal.ForeColor = Color.FromArgb(0, 0, 128);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }

            if (rowview.Rez != null)
            {
                // A no-show room with a positive ArizaOda becomes turquoise with white text. This
                // block runs after the payment block, so it overrides the gray.
                if (rowview.ArizaOda > 0)
                {
                    if (rowview.Rez.Status == TipRezStatus.NoShow)
                    {
                        e.Item.AppearanceItem.Normal.BackColor = Color.Turquoise;
                        foreach (TileViewItemElement element in e.Item.Elements)
                        {
                            element.Appearance.Normal.ForeColor = Color.White;
                        }
                    }
                }

                if (rowview.RezDetayEk != null)
                {
                    var rezDetayek = rowview.RezDetayEk;
                    // A positive RezRenk makes the reservation's own background colour the last
                    // word on the tile background. Text colours are left as they were.
                    if (rezDetayek != null && rezDetayek.RezRenk > 0)
                    {
                        e.Item.AppearanceItem.Normal.BackColor = rezDetayek.ArkaPlanRengi.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the grid, then groups tileView3 by its first column.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            velrevexGridControl1.Refresh();
            tileView3.Columns[0].Group();
        }

        /// <summary>
        /// Clearing GroupColumn on the main tile view removes its grouping and leaves filters in
        /// place.
        /// </summary>
        private void clearGroupingBtn_Click(object sender, EventArgs e)
        {
            ((velrevexGridControl1.MainView as TileView)).ColumnSet.GroupColumn = null;
        }

        /// <summary>
        /// Does nothing while InhRamUpdate is set. Otherwise it rebinds only when the shared static
        /// connection is Closed; any other connection state leaves the data as it is.
        /// </summary>
        private async void refreshBtn_Click(object sender, EventArgs e)
        {
            if (InhRamUpdate)
                return;
            if (Velrevex.Data.Context.baglanti.staticbag.conn.State == ConnectionState.Closed) // Eğer bağlantı kapanmışsa yeniden set bind edilip açılır
                SetBinding();
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Fixes the layout at 30 columns and takes the tile width from the scroll value,
            // keeping the height at 80. For example, NewValue 120 gives 120×80 tiles, and
            // RefreshData then redraws them.
            myTileView1.OptionsTiles.ColumnCount = 30;
            myTileView1.OptionsTiles.ItemSize = new Size(e.NewValue, 80);
            myTileView1.RefreshData();
            Console.WriteLine(e.NewValue);
        }

        private void cleanRoomFilter_Click(object sender, EventArgs e)
        {
            // Replaces any filter already on the cleaning-state column with a single equality
            // test. Filters on other columns stay, and the next two handlers work the same way
            // with other values.
            myTileView1.Columns["OdaTemiz.Temiz"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[OdaTemiz.Temiz] = 1");
        }

        private void dirtyRoomFilter_Click(object sender, EventArgs e)
        {
            myTileView1.Columns["OdaTemiz.Temiz"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[OdaTemiz.Temiz] = 2");
        }

        private void touchRoomFilter_Click(object sender, EventArgs e)
        {
            myTileView1.Columns["OdaTemiz.Temiz"].FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[OdaTemiz.Temiz] = 3");
        }

        private void allRoomFilter_Click(object sender, EventArgs e)
        {
            // Clears both the cleaning-state filter and the Anahtar filter. Filters on any other
            // column are kept.
            myTileView1.Columns["OdaTemiz.Temiz"].ClearFilter();
            myTileView1.Columns["Anahtar"].ClearFilter();
        }

        public void RamTopluUpdateEt()
        {
        }

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
