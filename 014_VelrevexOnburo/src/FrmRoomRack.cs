/*
 * Shows rooms as tiles in a tile view and lets the user narrow them by status label, room
 * location, maid, placeholder-room state and guest name. The load handler reads a parameter into
 * onbRefNereden, wires every event handler and fills the grouping combo, the maid picker and the
 * location picker. Each narrowing control writes its own column filter, except guest search, which
 * replaces ActiveFilterString as a whole after saving it in ActiveFilter, guarded by the
 * GuestSearched flag. Focusing a tile loads its technical records and reservation detail, and
 * RequestAndTecnicalCount writes a tile's open technical count and turns its border red.
 */
using Velrevex.Base.Components;
using Velrevex.Data;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmRoomRack : Base.Forms.BaseForm, Interface.IRenvivelListForm, IDataUpdateAlici
    {
        private void FrmRoomRack_Load(object sender, EventArgs e)
        {
            // Only the first parameter row for HKSiralama is used; a missing row or a value other
            // than "Oda" or "Konum" leaves onbRefNereden at its existing value.
            OnbParam onbParam = Data.ReadRam<OnbParam>(s => s.Parametre == Enums.OnbTanimlar.HKSiralama).FirstOrDefault();

            if (onbParam != null)
            {
                switch (onbParam.Deger)
                {
                    case "Oda":
                        onbRefNereden = ReferansNereden.Oda;
                        break;

                    case "Konum":
                        onbRefNereden = ReferansNereden.Konum;
                        break;
                }
            }
            simpleButton1.Click += SimpleButton1_Click;

            dockbtn.Visibility = DockVisibility.Hidden;

            cancelGuestSearchBtn.Click += CancelGuestSearchBtn_Click;
            odaDurumUserControl1.OnLabelClick += OdaDurumUserControl1_OnLabelClick;
            // The grid control's own click handler is removed so that only this form's handler
            // runs, which hit-tests the tile before touching the menu.
            velrevexGridControl1.MouseClick -= velrevexGridControl1.OnGridControlMouseClick;
            velrevexGridControl1.MouseClick += velrevexGridControl1_MouseClick;
            searchGuestTextEdit.KeyDown += SearchGuestTextEdit_KeyDown;

            myTileView1.ItemClick += tileView3_ItemClick;
            myTileView1.CustomColumnDisplayText += myTileView1_CustomColumnDisplayText;

            myTileView1.CustomItemTemplate += MyTileView1_CustomItemTemplate;
            myTileView1.FocusedRowChanged += MyTileView1_FocusedRowChanged;
            this.Activated += FrmRoomRack_Activated;
            myTileView1.ItemCustomize += TileView1_ItemCustomize;
            tileView3.ItemCustomize += TileView1_ItemCustomize;
            this.KeyDown += FrmRoomRack_KeyDown;
            this.KeyUp += FrmRoomRack_KeyUp;
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;
            includePmRoomsCb.CheckedChanged += İncludePmRoomsCb_CheckedChanged;

            checkedComboBoxEdit1.EditValueChanged += CheckedComboBoxEdit1_EditValueChanged;
            odaKonumlarıFiltreTemizle.Click += OdaKonumlarıFiltreTemizle_Click;
            // Tiles are ordered by the Oda.Kodu column ascending, so the Ctrl+O search and the
            // user both see rooms in code order.
            myTileView1.Columns["Oda.Kodu"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            myTileView1.FocusBorderColor = Color.Red;
            SetBinding();
            // gelenPre is wrapped in a new BindingList before being handed to the status control,
            // which raises OnLabelClick with the selected status rows.
            odaDurumUserControl1.UpdateAndLoad(new BindingList<OdaViewPredicateData>(gelenPre));
            DefinitionRackTypeAndExecute(RoomRackType);

            // Maps each column caption to its AbsoluteIndex for the grouping combo; Dictionary.Add
            // throws ArgumentException if two columns share a caption.
            Dictionary<string, int> list = new Dictionary<string, int>();
            foreach (GridColumn gridColumn in myTileView1.Columns)
            {
                list.Add(gridColumn.Caption, gridColumn.AbsoluteIndex);
            }
            // The handler is detached while the data source is assigned, because binding selects
            // the first item and would otherwise group the tiles by the first column at load.
            comboBox1.SelectedIndexChanged -= ComboBox1_SelectedIndexChanged;
            comboBox1.DataSource = new BindingSource(list, null);
            comboBox1.DisplayMember = "Key";
            comboBox1.ValueMember = "Value";
            comboBox1.SelectedIndexChanged += ComboBox1_SelectedIndexChanged;

            //PopUpContainer Editin DS Yüklenmesi
            popupContainerEditRenvivel1.EditValueChanged += PopupContainerEditRenvivel1_EditValueChanged;
            popupContainerEditRenvivel1.Properties.dsyukle<Maid>();

            // Deleted locations are excluded and names sorted; with Id as value member the
            // editor's EditValue becomes the comma-separated id list that
            // CheckedComboBoxEdit1_EditValueChanged splits.
            var orderedOdaKonums = Data.ReadRam<OdaKonum>(x => x.Silinmis == false).OrderBy(x => x.Adi);

            checkedComboBoxEdit1.Properties.DataSource = orderedOdaKonums;
            checkedComboBoxEdit1.Properties.DisplayMember = "Adi";
            checkedComboBoxEdit1.Properties.ValueMember = "Id";
            // Keeps the popup's current width but forces a minimum height of 500 pixels.
            checkedComboBoxEdit1.Properties.PopupFormMinSize = new Size(checkedComboBoxEdit1.Properties.PopupFormSize.Width, 500);
            checkedComboBoxEdit1.Properties.IncrementalSearch = true;
        }

        private void MyTileView1_FilterEditorCreated(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
        }

        private void CancelGuestSearchBtn_Click(object sender, EventArgs e)
        {
            CancelGuestSearch();
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            myTileView1.Columns["Anahtar"].ClearFilter();
        }

        private void OdaDurumUserControl1_OnLabelClick(object source, Base.Components.UserContol.LabelEventArgs args)
        {
            // Guest search keeps the pre-search filter and restores it wholesale on cancel, so a
            // status filter added during the search would be overwritten; the click is refused
            // instead.
            if (GuestSearched)
            {
                GenelStaticler.UserMessages.MesajVer("Misafir Arama İşlemi Esnasında Bu İşlem Gerçekleştirilemez. ESC Tuşuna Basarak Misafir Arama İşlemini Bitirebilirsiniz");
                return;
            }
            // Each key is quoted, the quoted strings sorted and joined, e.g. keys B and A give
            // "'A','B'", ready for an In list; an empty selection gives an empty string and no
            // filter.
            var SearchKey = string.Join(",", args.OdaDurumModel.OdaViewPredicateDataList.Select(x => "'" + x.Anahtar + "'").ToList().OrderBy(x => x));
            if (!string.IsNullOrEmpty(SearchKey))
            {
                UCClick(SearchKey);
            }
        }

        private void SearchGuestTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Interpolation turns a null EditValue into an empty string, so Enter on an empty
                // box cancels any running search instead of searching for nothing.
                if (String.IsNullOrEmpty($"{searchGuestTextEdit.EditValue}"))
                {
                    CancelGuestSearch();
                }
                else
                {
                    GuestSearch($"{searchGuestTextEdit.EditValue}");
                }
            }
        }

        public void CancelUCClick()
        {
            // Removing only the Anahtar column filter leaves location, maid and placeholder-room
            // filters in place.
            myTileView1.Columns["Anahtar"].ClearFilter();

            panelControl2.Visible = false;
        }

        public void UCClick(string SearchKey)
        {
            labelControl4.Text = "Tüm Odaları Görüntülemek İçin <u>ESC</u>'ye basınız...";
            panel2.Visible = true;
            // Assigning FilterInfo replaces any earlier Anahtar filter, so consecutive label
            // clicks do not accumulate.
            myTileView1.Columns["Anahtar"].FilterInfo = new ColumnFilterInfo($"[Anahtar] In ({SearchKey})");
        }

        private void CheckedComboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            IList<string> Ex = new List<string>();
            object val = checkedComboBoxEdit1.EditValue;
            if (val != null && !string.IsNullOrEmpty($"{val}"))
            {
                // Selected ids 3 and 7 become "[OdaKonum.Id]=3 Or [OdaKonum.Id]=7" on the
                // OdaKonum.Id column.
                string[] seciliSemtler = val.ToString().Split(',');

                foreach (string s in seciliSemtler)
                {
                    Ex.Add($"[OdaKonum.Id]={s}");
                }
                myTileView1.Columns["OdaKonum.Id"].FilterInfo = new ColumnFilterInfo(string.Join(" Or ", Ex));
                // While a location filter is active the tiles are grouped by location name; the
                // else branch removes that grouping.
                myTileView1.Columns["OdaKonum.Adi"].Group();
            }
            else
            {
                myTileView1.Columns["OdaKonum.Id"].ClearFilter();
                (velrevexGridControl1.MainView as DevExpress.XtraGrid.Views.Tile.TileView).ColumnSet.GroupColumn = null;
                checkedComboBoxEdit1.EditValue = null;
            }
        }

        private void OdaKonumlarıFiltreTemizle_Click(object sender, EventArgs e)
        {
            (velrevexGridControl1.MainView as DevExpress.XtraGrid.Views.Tile.TileView).ColumnSet.GroupColumn = null;
            myTileView1.Columns["OdaKonum.Id"].ClearFilter();
            checkedComboBoxEdit1.EditValue = null;
            checkedComboBoxEdit1.RefreshEditValue();
        }

        private void FrmRoomRack_Activated(object sender, EventArgs e)
        {
        }

        private void FrmRoomRack_KeyUp(object sender, KeyEventArgs e)
        {
            // Arrow keys move the focused tile, so on key release the custom menu items are
            // rebuilt through VelrevexGridHandler, the same call made after a tile click and after
            // Ctrl+O.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                var handler = new Base.Components.VelrevexGridHandler(velrevexGridControl1.gvListe);
                handler.sagtikliste(velrevexGridControl1.CustomMenuItems, handler.gridView, true);
            }
        }

        private void ShowHidePmRooms(bool state)
        {
            // Unchecked shows every room; checked keeps rooms whose Oda.Hayali is false plus
            // Hayali rooms that have a Rez.
            if(!state)
                myTileView1.Columns["Oda.Hayali"].ClearFilter();
            else
            {
                // Setting Checked to its current value raises no CheckedChanged, so this does not
                // re-enter the handler.
                includePmRoomsCb.Checked = true;
                myTileView1.Columns["Oda.Hayali"].FilterInfo = new ColumnFilterInfo($"[Oda.Hayali] = false OR ([Oda.Hayali] = true AND [Rez] Is Not Null)");
            }

        }
        private void İncludePmRoomsCb_CheckedChanged (object sender, EventArgs e)
        {
            var incPmRoomsCb = sender as CheckEditRenvivel;
            ShowHidePmRooms(incPmRoomsCb.Checked);
        }

        private void PopupContainerEditRenvivel1_EditValueChanged(object sender, EventArgs e)
        {
            List<String> Ex = new List<String>();
            // SeciliListe is read as a comma-separated id list; a first entry of "Hepsi" means no
            // maid restriction and the Maid.Id filter is cleared.
            string[] RecordCollection = popupContainerEditRenvivel1.Properties.SeciliListe().ToString().Split(',');
            if (RecordCollection.Count() >= 0 && RecordCollection[0] != "Hepsi") //Seçili Bir Kayıt Varsa
            {
                for (int i = 0; i < RecordCollection.Count(); i++)
                {
                    // Ids 4 and 9 yield "[Maid.Id] = 4 Or [Maid.Id] = 9".
                    Ex.Add($"[Maid.Id] = {RecordCollection[i].ToString()}");
                }
                myTileView1.Columns["Maid.Id"].FilterInfo = new ColumnFilterInfo(string.Join(" Or ", Ex));
            }
            else //Hiçbir Kayıt Seçili Değil, Gridlerin temizlenmesi
            {
                myTileView1.Columns["Maid.Id"].ClearFilter();
            }
        }

        private void FrmRoomRack_KeyDown(object sender, KeyEventArgs e)
        {
            string oda;
            switch (e.KeyData)
            {
                case Keys.Control | Keys.O:
                    oda = DevExpress.XtraEditors.XtraInputBox.Show("Oda Numarası Giriniz", "Oda Numarası Arama", "Değer");
                    if (oda != "")
                    {
                        // The room must exist in the in-memory data before the tile is looked up;
                        // an unknown code gets a message and stops.
                        Oda odaData = Data.ReadRam<Oda>(x => x.Kodu == oda.ToString()).FirstOrDefault();
                        if (odaData == null)
                        {
                            GenelStaticler.UserMessages.MesajVer("Oda Numarası Tanımsız...");
                            return;
                        }
                        // Searches from row 0 by displayed code; if the room is hidden by a filter
                        // the handle is invalid and nothing is focused or shown.
                        int i = myTileView1.LocateByDisplayText(0, myTileView1.Columns["Oda.Kodu"], oda.ToString());
                        if (myTileView1.IsValidRowHandle(i))
                        {
                            // Clearing selection before focusing keeps exactly one tile selected,
                            // and the menu is rebuilt for that room.
                            myTileView1.ClearSelection();
                            myTileView1.FocusedRowHandle = i;
                            myTileView1.SelectRow(i);
                            myTileView1.MakeRowVisible(i);
                            var handler = new Base.Components.VelrevexGridHandler(velrevexGridControl1.gvListe);
                            handler.sagtikliste(velrevexGridControl1.CustomMenuItems, handler.gridView, true);
                        }
                    }
                    break;

                case Keys.Escape:
                    CancelGuestSearch();
                    break;
            }
            // Pressing Ctrl and Alt together, with the modifier key itself as KeyCode, opens the
            // find panel.
            if (e.Modifiers == (Keys.Control | Keys.Alt) && (e.KeyCode == Keys.Menu || e.KeyCode == Keys.ControlKey))
            {
                myTileView1.ShowFindPanel();
            }
        }

        public void CancelGuestSearch()
        {
            if (GuestSearched)
            {
                // Puts back the filter saved by the first GuestSearch call and resets the search
                // box; without GuestSearched set this does nothing.
                myTileView1.ActiveFilterString = ActiveFilter;
                CleanRoomRate();
                myTileView1.RefreshData();
                searchGuestTextEdit.EditValue = "";
                panelControl2.Visible = false;
                myTileView1.RefreshData();
                GuestSearched = false;
            }
        }

        public void GuestSearch(string SearchKey)
        {
            CleanRoomRateSearch();
            labelControl4.Text = "Arama modundasınız. Normal Görünüme Geçmek İçin <u>ESC</u>'ye basınız...";

            panelControl2.Visible = true;
            // The filter is saved only on the first search, so a second search while already
            // searching does not save the guest filter as the filter to restore.
            if (!GuestSearched)
            {
                ActiveFilter = myTileView1.ActiveFilterString;
                panelControl2.Visible = true;
            }
            GuestSearched = true;
            // Single quotes are doubled for the criteria language, e.g. O'Neil becomes 'O''Neil';
            // the filter replaces all column filters until the search is cancelled.
            myTileView1.ActiveFilterString = "Contains([Musteri.Ad],'" + $"{searchGuestTextEdit.EditValue}".Replace("'", "''") + "')";
        }

        private void MyTileView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            OdaViewPredicateData selectedDataRow = myTileView1.GetRow(e.FocusedRowHandle) as OdaViewPredicateData;
            if (selectedDataRow != null && selectedDataRow.Oda != null)
            {
                // HouseKeeping selects Maid, Technical selects Teknisyen, and any other
                // RoomRackType keeps Maid.
                HouseKeepingTip type = HouseKeepingTip.Maid;
                switch (RoomRackType)
                {
                    case "HouseKeeping":
                        type = HouseKeepingTip.Maid;
                        break;

                    case "Technical":
                        type = HouseKeepingTip.Teknisyen;
                        break;
                }
                int technicalCountFromGrid = selectedDataRow.Oda.Id;
                // Loads every Teknik row for the room, including resolved and deleted ones, unlike
                // GetTechnicalCountFromMemory, which counts only open records.
                List<Teknik> odadakiTeknikler = Data.ReadRam<Teknik>(x => x.OdaId == technicalCountFromGrid).ToList();
                arizaUserControl1.Teknikler = odadakiTeknikler;
                arizaUserControl1.BindToDgv(type);
                // The detail control is cleared first, then given either the reservation id when
                // the room holds a Rez or the room id when it does not.
                rezDetayUserControl1.Clear();
                if (selectedDataRow.Rez != null)
                {
                    rezDetayUserControl1.RezId = Convert.ToInt32(selectedDataRow.Rez.Id);
                }
                else
                {
                    rezDetayUserControl1.OdaId = selectedDataRow.Oda.Id;
                }
            }
        }

        private void MyTileView1_CustomItemTemplate(object sender, TileViewCustomItemTemplateEventArgs e)
            => e.Template = e.Templates.Where(t => t.Name == itemTemplate).First();

        private void ShortTemplateBtn_Click(object sender, EventArgs e)
        {
            ShortRoomRack();
            velrevexGridControl1.RefreshDataSource();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            CleanRoomRate();
            velrevexGridControl1.RefreshDataSource();
        }

        private void DetailsTemplateBtn_Click(object sender, EventArgs e)
        {
            int width = velrevexGridControl1.Size.Width;
            int value = width / 9 - 10;
            // Switching itemTemplate only takes effect on the refresh, when CustomItemTemplate
            // picks DetailsTemplate for each tile at a fixed 190 by 100 size.
            myTileView1.OptionsTiles.ColumnCount = 50;
            myTileView1.OptionsTiles.ItemSize = new System.Drawing.Size(190, 100);
            itemTemplate = "DetailsTemplate";
            velrevexGridControl1.RefreshDataSource();
        }

        private void myTileView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Supplies fallback texts for empty values: no reservation status, no guest first or
            // last name, and no maid name.
            if (e.Column.FieldName == "Rez.Status")
            {
                if (e.Value == null)
                {
                    e.DisplayText = "Boş Oda";
                }
            }
            if (e.Column.FieldName == "Musteri.Ad")
            {
                if (e.Value == null)
                {
                    e.DisplayText = "-";
                }
            }
            if (e.Column.FieldName == "Musteri.Soyadi")
            {
                if (e.Value == null)
                {
                    e.DisplayText = "-";
                }
            }
            if (e.Column.FieldName == "Maid.Adi")
            {
                // Maid.Adi checks DisplayText rather than Value, so both null and empty names show
                // the fallback.
                if (e.DisplayText == "")
                {
                    e.DisplayText = "TANIMSIZ MAID";
                }
            }
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is the caption-to-index pair built at load; its Value is the column's
            // AbsoluteIndex, used here as the column index.
            myTileView1.Columns[((KeyValuePair<string, int>)(this.comboBox1.SelectedItem)).Value].Group();
        }

        private void tileView3_ItemClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            var m = myTileView1.GetRow(e.Item.RowHandle) as OdaViewPredicateData;
        }

        private void velrevexGridControl1_MouseClick(object sender, MouseEventArgs e)
        {
            var hitInfo = myTileView1.CalcHitInfo(e.Location);
            // Clicks on empty space or with no focused tile are ignored, so the menu is only
            // rebuilt and shown for a real room.
            if (!hitInfo.InItem)
            {
                return;
            }
            if (myTileView1.FocusedRowHandle < 0)
            {
                return;
            }
            var handler = new Base.Components.VelrevexGridHandler(velrevexGridControl1.gvListe);
            handler.sagtikliste(velrevexGridControl1.CustomMenuItems, handler.gridView, true);

            if (e.Button == MouseButtons.Right)
            {
                if (myTileView1.FocusedRowHandle >= 0)
                {
                    // MousePosition is in screen coordinates, which places the popup at the
                    // cursor.
                    velrevexGridControl1.puMenuGridControl.ShowPopup(MousePosition);
                }
            }
        }

        private List<Teknik> GetTechnicalCountFromMemory(DevExpress.XtraGrid.Views.Tile.TileViewItem tileViewItem, HouseKeepingTip houseKeepingTip = HouseKeepingTip.Teknisyen)
        {
            // Requires the tile's row to be an OdaViewPredicateData with a non-null Oda; otherwise
            // this throws NullReferenceException.
            int technicalCountFromGrid = (this.myTileView1.GetRow(tileViewItem.RowHandle) as OdaViewPredicateData).Oda.Id;
            // Counts only records of the given type that are not resolved and not deleted; the
            // type defaults to Teknisyen.
            List<Teknik> odadakiAktifPmRezListesi = Data.ReadRam<Teknik>(x => x.OdaId == technicalCountFromGrid && x.ArizaGiderildi == false && x.HouseKeepingTip == houseKeepingTip && x.Silinmis == false).ToList();
            return odadakiAktifPmRezListesi;
        }

        private void RequestAndTecnicalCount(HouseKeepingTip houseKeepingTip, DevExpress.XtraGrid.Views.Tile.TileViewItem tileViewItem)
        {
            var odadakiAktifPmRezListesi = GetTechnicalCountFromMemory(tileViewItem, houseKeepingTip);
            // Tiles whose template lacks a technicalCount element are left unchanged.
            var it = tileViewItem.GetElementByName("technicalCount");
            if (it != null)
            {
                if (odadakiAktifPmRezListesi.Count() > 0)
                {
                    // Two open records show "2" and turn the border red; zero shows "0" and leaves
                    // the border colour as it was.
                    it.Text = odadakiAktifPmRezListesi.Count().ToString();
                    tileViewItem.AppearanceItem.Normal.BorderColor = Color.FromArgb(255, 0, 0);
                }
                else
                {
                    var obj = tileViewItem.GetElementByName("technicalCount");
                    obj.Text = "0";
                }
            }
        }
    }
}
