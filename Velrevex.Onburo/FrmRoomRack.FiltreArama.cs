/*
 * Keeps the room rack's tile grid and room-status panel in step with fresh data and applies user
 * filters and searches to the tile view. bindListCheckUpdate merges a freshly loaded room list
 * into the bound list in place, then refreshes the grid and the status panel on the UI thread.
 * ReferansOku sets onbRefNereden, which later decides which reference id the status panel subset
 * is filtered by. Filter handlers for maid, room location, placeholder rooms, key list and guest
 * name each write a column filter or the view's ActiveFilterString. The guest search shares
 * GuestSearched and ActiveFilter with CancelGuestSearch so the filter that was active before
 * searching can be restored.
 */
using Velrevex.Base;
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Interface;
using Velrevex.Pos;
using DevExpress.PivotGrid;
using DevExpress.PivotGrid.Printing;
using DevExpress.PivotGrid.QueryMode;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmRoomRack : BaseForm, IRenvivelListForm, IDataUpdateAlici
    {

        /// <summary>
        /// Reconciles bindSqlRezList in place against the result of DataBind, matching rows by
        /// Anahtar: unknown keys are appended, known rows are overwritten field by field only when
        /// a Rez or Oda update timestamp differs, and rows whose key no longer appears are removed.
        /// Because the same list instance and the same row objects stay bound, the grid only needs
        /// RefreshDataSource afterwards rather than a new data source.
        /// </summary>
        public async Task bindListCheckUpdate(List<OdaViewPredicateData> bindSqlRezList)
        {

            List<OdaViewPredicateData> getList = await this.DataBind();
            int focusedRow = this.myTileView1.GetFocusedDataSourceRowIndex();

            foreach (OdaViewPredicateData getYeniRez in getList)
            {
                // Linear search per fresh row; if the bound list ever held two rows with the same
                // Anahtar, only the first is updated.
                OdaViewPredicateData getListeRez = bindSqlRezList.Where(s => s.Anahtar == getYeniRez.Anahtar).FirstOrDefault();

                if (getListeRez == null)
                {
                    // add new item
                    bindSqlRezList.Add(getYeniRez);
                }
                else
                {
                    // The null-conditional comparison also treats a reservation appearing or
                    // vanishing as a change: an old row with Rez null against a new row whose Rez
                    // has a timestamp compares null to a date, so the copy runs.
                    if (getListeRez.Rez?.GuncellemeTarihi != getYeniRez.Rez?.GuncellemeTarihi
                        || getListeRez.Oda?.GuncellemeTarihi != getYeniRez.Oda?.GuncellemeTarihi)
                    {
                        // Values are copied into the existing objects instead of replacing the
                        // row, keeping the instance the grid already holds; Oda, OdaKonum,
                        // OdaTemiz and Kat must be non-null on both rows for these assignments to
                        // succeed.
                        getListeRez.Oda.GuncellemeTarihi = getYeniRez.Oda.GuncellemeTarihi;
                        getListeRez.OdaKonum.Adi = getYeniRez.OdaKonum.Adi;
                        getListeRez.OdaTemiz.Temiz = getYeniRez.OdaTemiz.Temiz;
                        getListeRez.Kat.Adi = getYeniRez.Kat.Adi;
                        getListeRez.ArizaOda = getYeniRez.ArizaOda;
                        getListeRez.OutOda = getYeniRez.OutOda;
                        getListeRez.Planlama = getYeniRez.Planlama;
                        getListeRez.Musteri = getYeniRez.Musteri;
                        getListeRez.Maid = getYeniRez.Maid;
                        // Odeme is created on demand so the Id copy below has a target. A new row
                        // without an Odeme clears it.
                        if (getYeniRez.Odeme == null) getListeRez.Odeme = null;
                        else
                        {
                            if (getListeRez.Odeme == null) getListeRez.Odeme = new Odeme();
                            getListeRez.Odeme.Id = getYeniRez.Odeme.Id;
                        }
                        // A reservation on the fresh row is copied into a Rez created on demand,
                        // with RezId kept equal to Rez.Id; RezDetayEk is created the same way, so
                        // the fresh row must carry a RezDetayEk whenever it carries a Rez. Without
                        // a fresh Rez the old one is cleared.
                        if (getYeniRez.Rez != null)
                        {
                            if (getListeRez.Rez == null) getListeRez.Rez = new Rez();
                            getListeRez.Rez.Id = getYeniRez.Rez.Id;
                            getListeRez.RezId = getListeRez.Rez.Id;
                            getListeRez.Rez.Status = getYeniRez.Rez.Status;
                            getListeRez.Rez.CoutTarih = getYeniRez.Rez.CoutTarih;
                            getListeRez.Rez.CinTarih = getYeniRez.Rez.CinTarih;
                            getListeRez.Rez.GuncellemeTarihi = getYeniRez.Rez.GuncellemeTarihi;
                            if (getListeRez.RezDetayEk == null) getListeRez.RezDetayEk = new RezDetayEk();
                            getListeRez.RezDetayEk.RezRenk = getYeniRez.RezDetayEk.RezRenk;
                        }
                        else
                            getListeRez.Rez = null;
                    }
                }

            }

            // Stale rows are collected into a separate list first because removing from
            // bindSqlRezList while enumerating it would throw.
            var SilinecekKayitlar = bindSqlRezList.Where(s => !getList.Select(x => x.Anahtar).Contains(s.Anahtar)).ToList();
            foreach (var getSilinecek in SilinecekKayitlar)
            {
                // remove deleted item
                bindSqlRezList.Remove(getSilinecek);
                Console.WriteLine("Fazla kayıt çıkarıldı");
            }

            // The UI update is skipped once the form is closing, since Invoke on a disposed
            // control throws; Invoke runs the block on the UI thread and waits for it.
            if (!this.Disposing && !this.IsDisposed)
                this.Invoke((MethodInvoker)delegate
                {
                    // BeginUpdate/EndUpdate batch the refresh so the grid repaints once.
                    velrevexGridControl1.BeginUpdate();
                    velrevexGridControl1.RefreshDataSource();
                    velrevexGridControl1.EndUpdate();
                    // The status panel gets a fresh BindingList: under Konum it keeps rows whose
                    // OdaKonum.OnbReferansId equals onbrefid, otherwise rows whose
                    // Oda.OnbReferansId does; onbrefid of zero or less passes the whole list.
                    if (onbRefNereden == ReferansNereden.Konum)
                    {
                        if (onbrefid > 0)
                        {
                            odaDurumUserControl1.UpdateAndLoad(new BindingList<OdaViewPredicateData>(bindSqlRezList.Where(x => x.OdaKonum.OnbReferansId == onbrefid).ToList()));
                        }
                        else
                        {
                            odaDurumUserControl1.UpdateAndLoad(new BindingList<OdaViewPredicateData>(bindSqlRezList));
                        }
                    }
                    else
                    {
                        if (onbrefid > 0)
                        {
                            odaDurumUserControl1.UpdateAndLoad(new BindingList<OdaViewPredicateData>(bindSqlRezList.Where(x => x.Oda.OnbReferansId == onbrefid).ToList()));
                        }
                        else
                        {
                            odaDurumUserControl1.UpdateAndLoad(new BindingList<OdaViewPredicateData>(bindSqlRezList));
                        }
                    }
                });
        }
        /// <summary>
        /// A Windows Forms timer raises Tick on the UI thread, here every 2000 ms into
        /// RamTimer_Tick; each call builds a new timer and attaches the handler to it.
        /// </summary>
        public void TimerBaslat()
        {
            this.RamTimer = new System.Windows.Forms.Timer();
            RamTimer.Tick += RamTimer_Tick; ;
            RamTimer.Interval = 2000;
            RamTimer.Enabled = true;
            RamTimer.Start();
        }
        /// <summary>
        /// Derives onbRefNereden from two parameters read from RAM: a missing or false
        /// AcenteParçalamaAktif gives Yok; when it is true, a reference value of "Oda" or "Konum"
        /// selects that mode, while any other value or a missing reference parameter leaves
        /// onbRefNereden as it was.
        /// </summary>
        private void ReferansOku()
        {
            var param = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.AcenteParçalamaAktif).FirstOrDefault();
            if (param != null)
            {
                // Convert.ToBoolean on text accepts only "True" or "False" in any case and throws
                // FormatException for other text.
                if (Convert.ToBoolean(param.Deger))
                {
                    var paramRef = Velrevex.Interface.Data.ReadRam<OnbParam>(s => s.Parametre == OnbParamTip.AcenteParçalamaReferans).FirstOrDefault();
                    if (paramRef != null)
                    {
                        switch (paramRef.Deger)
                        {
                            case "Oda":
                                this.onbRefNereden = ReferansNereden.Oda;
                                break;
                            case "Konum":
                                this.onbRefNereden = ReferansNereden.Konum;
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    this.onbRefNereden = ReferansNereden.Yok;
                }
            }
            else
            {
                this.onbRefNereden = ReferansNereden.Yok;
            }
        }
        private void MyTileView1_FilterEditorCreated(object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
        }

        private void CancelGuestSearchBtn_Click(object sender, EventArgs e)
        {
            CancelGuestSearch();
        }
        /// <summary>
        /// Removes the Anahtar key-list filter that UCClick sets.
        /// </summary>
        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            myTileView1.Columns["Anahtar"].ClearFilter();
        }
        /// <summary>
        /// Label clicks are refused during a guest search so the key filter does not mix with the
        /// guest-name filter.
        /// </summary>
        private void OdaDurumUserControl1_OnLabelClick(object source, LabelEventArgs args)
        {
            if (GuestSearched)
                GenelStaticler.UserMessages.MesajVer("Misafir Arama İşlemi Esnasında Bu İşlem Gerçekleştirilemez. ESC Tuşuna Basarak Misafir Arama İşlemini Bitirebilirsiniz");
            else
            {
                // Each key is wrapped in single quotes and the quoted strings are sorted as text,
                // so keys 12 and 5 give "'12','5'"; an empty list gives an empty string and no
                // filter is applied.
                string SearchKey = string.Join(",", args.OdaDurumModel.OdaViewPredicateDataList.Select(x => "'" + x.Anahtar + "'").OrderBy(x => x));
                if (!string.IsNullOrEmpty(SearchKey))
                    UCClick(SearchKey);
   
            }
        }
        /// <summary>
        /// Enter with an empty box ends the guest search; any other text starts one.
        /// </summary>
        private void SearchGuestTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (String.IsNullOrEmpty(searchGuestTextEdit.EditValue?.ToString()))
                {
                    CancelGuestSearch();
                }
                else
                {
                    GuestSearch(searchGuestTextEdit.EditValue.ToString());
                }
            }
        }

        /// <summary>
        /// Clears the grouping, the location filter and the location combo together so the combo's
        /// selection cannot disagree with the grid.
        /// </summary>
        private void OdaKonumlarıFiltreTemizle_Click(object sender, EventArgs e)
        {
            ((TileView)velrevexGridControl1.MainView).ColumnSet.GroupColumn = null;
            myTileView1.Columns["OdaKonum.Id"].ClearFilter();
            checkedComboBoxEdit1.EditValue = null;
            checkedComboBoxEdit1.RefreshEditValue();
        }

        private void FrmRoomRack_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After an arrow key moves the focus, the grid's custom menu items are rebuilt through
        /// sagtikliste for the now-focused row.
        /// </summary>
        private void FrmRoomRack_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {
                VelrevexGridHandler gridu = new VelrevexGridHandler(velrevexGridControl1.gvListe);
                gridu.sagtikliste(velrevexGridControl1.CustomMenuItems, gridu.gridView, true);
            }
        }

        /// <summary>
        /// false drops the placeholder filter so every room shows; true shows non-placeholder rooms
        /// plus placeholder rooms that hold a reservation, and ticks the checkbox to match.
        /// </summary>
        private void ShowHidePmRooms(bool state)
        {
            if (!state)
            {
                myTileView1.Columns["Oda.Hayali"].ClearFilter();
            }
            else
            {
                includePmRoomsCb.Checked = true;
                myTileView1.Columns["Oda.Hayali"].FilterInfo = new ColumnFilterInfo("[Oda.Hayali] = false OR ([Oda.Hayali] = true AND [Rez] Is Not Null)");
            }
        }
        private void İncludePmRoomsCb_CheckedChanged(object sender, EventArgs e)
        {

            CheckEditRenvivel ch = sender as CheckEditRenvivel;
            ShowHidePmRooms(ch.Checked);
        }
        /// <summary>
        /// Builds an OR filter on Maid.Id from the selected list, so "3,7" gives "[Maid.Id] = 3 Or
        /// [Maid.Id] = 7"; a first entry of "Hepsi" clears the maid filter instead.
        /// </summary>
        private void PopupContainerEditRenvivel1_EditValueChanged(object sender, EventArgs e)
        {

            List<string> filterList = new List<string>();

            string[] x = popupContainerEditRenvivel1.Properties.SeciliListe().ToString().Split(',');
            if (x.Count() >= 0 && x[0] != "Hepsi")
            {
                for (int i = 0; i < x.Count(); i++)
                {
                    filterList.Add("[Maid.Id] = " + x[i].ToString());
                }
                myTileView1.Columns["Maid.Id"].FilterInfo = new ColumnFilterInfo(string.Join(" Or ", filterList));

            }
            else
            {
                myTileView1.Columns["Maid.Id"].ClearFilter();
            }
        }

        /// <summary>
        /// Ctrl+O asks for a room code, checks it exists among rooms in RAM, then looks for it by
        /// display text in the Oda.Kodu column from row 0. A room hidden by the current filters
        /// yields an invalid handle and nothing is focused. Escape ends a guest search, and holding
        /// Ctrl+Alt opens the find panel.
        /// </summary>
        private void FrmRoomRack_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyData)
            {
                case Keys.O | Keys.Control:
                    var result = DevExpress.XtraEditors.XtraInputBox.Show("Oda Numarası Giriniz",
                                   "Oda Numarası Arama", "Değer");
                    // An empty answer skips the lookup entirely.
                    if (result != "")
                    {
                        var oda = Velrevex.Interface.Data.ReadRam<Oda>(x => x.Kodu == result.ToString()).FirstOrDefault();
                        if (oda == null)
                        {
                            GenelStaticler.UserMessages.MesajVer("Oda Numarası Tanımsız...");
                            return;
                        }
                        var rowHandle = myTileView1.LocateByDisplayText(0, myTileView1.Columns["Oda.Kodu"], result.ToString());
                        if (myTileView1.IsValidRowHandle(rowHandle))
                        {
                            // Selection is cleared first so only the found row ends up selected,
                            // and the context menu is rebuilt for it as arrow keys do.
                            myTileView1.ClearSelection();
                            // Focus the found row.
                            myTileView1.FocusedRowHandle = rowHandle;
                            myTileView1.SelectRow(rowHandle);
                            myTileView1.MakeRowVisible(rowHandle);
                            VelrevexGridHandler gridu = new VelrevexGridHandler(velrevexGridControl1.gvListe);
                            gridu.sagtikliste(velrevexGridControl1.CustomMenuItems, gridu.gridView, true);
                        }
                    }
                    break;
                case Keys.Escape:
                    CancelGuestSearch();
                    break;
            }
            if (e.Modifiers == (Keys.Control | Keys.Alt) && (e.KeyCode == Keys.Menu || e.KeyCode == Keys.ControlKey))
            {
                myTileView1.ShowFindPanel();
            }
        }
        /// <summary>
        /// Restores the filter saved when the guest search began and resets the room-rate view; the
        /// flag is cleared even when no search was active, so calling this twice is harmless.
        /// </summary>
        public void CancelGuestSearch()
        {
            if (this.GuestSearched)
            {
                myTileView1.ActiveFilterString = this.ActiveFilter;
                this.CleanRoomRate();
                myTileView1.RefreshData();
                searchGuestTextEdit.EditValue = "";
                panelControl2.Visible = false;
                myTileView1.RefreshData();
            }
            this.GuestSearched = false;
        }

        /// <summary>
        /// Undoes UCClick's key-list filter and hides the notice panel.
        /// </summary>
        public void CancelUCClick()
        {
            myTileView1.Columns["Anahtar"].ClearFilter();
            panelControl2.Visible = false;
        }

        /// <summary>
        /// SearchKey must already be a comma-separated list of quoted keys, as built by the
        /// label-click handler, because it is placed directly inside an In (...) criteria.
        /// </summary>
        public void UCClick(string SearchKey)
        {
            labelControl4.Text = "Tüm Odaları Görüntülemek İçin <u>ESC</u>'ye basınız...";
            this.panel2.Visible = true;
            myTileView1.Columns["Anahtar"].FilterInfo = new ColumnFilterInfo("[Anahtar] In (" +
                SearchKey + ")");
        }
        /// <summary>
        /// The current ActiveFilterString is saved only on the first search, so repeated searches
        /// keep the pre-search filter that CancelGuestSearch restores rather than a previous guest
        /// filter. The new filter replaces every other active filter with a name match on
        /// Musteri.Ad.
        /// </summary>
        public void GuestSearch(string SearchKey)
        {
            CleanRoomRateSearch();
            labelControl4.Text = "Arama modundasınız. Normal Görünüme Geçmek İçin <u>ESC</u>'ye basınız...";
            this.panelControl2.Visible = true;
            if (!GuestSearched)
            {
                ActiveFilter = myTileView1.ActiveFilterString;
                panelControl2.Visible = true;
            }
            GuestSearched = true;
            // Single quotes are doubled to keep the criteria string valid, so O'Neil becomes
            // 'O''Neil'.
            myTileView1.ActiveFilterString = "Contains([Musteri.Ad],'" + searchGuestTextEdit.EditValue?.ToString()?.Replace("'", "''") + "')";
        }

        /// <summary>
        /// The combo's comma-separated location ids become an OR filter, so "4,9" gives
        /// "[OdaKonum.Id]=4 Or [OdaKonum.Id]=9", and the tiles are grouped by location name; an
        /// empty selection clears the filter and the grouping.
        /// </summary>
        private void CheckedComboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            IList<string> filterList = new List<string>();
            var SeciliKatIdler = checkedComboBoxEdit1.EditValue;
            if (SeciliKatIdler != null && !string.IsNullOrEmpty(SeciliKatIdler.ToString()))
            {
                string[] TicketArray = SeciliKatIdler.ToString().Split(',');
                foreach (var Siraid in TicketArray)
                {
                    filterList.Add("[OdaKonum.Id]=" + Siraid);
                }

                myTileView1.Columns["OdaKonum.Id"].FilterInfo = new ColumnFilterInfo(string.Join(" Or ", filterList));
                myTileView1.Columns["OdaKonum.Adi"].Group();
            }
            else
            {
                myTileView1.Columns["OdaKonum.Id"].ClearFilter();
                ((TileView)velrevexGridControl1.MainView).ColumnSet.GroupColumn = null;
                checkedComboBoxEdit1.EditValue = null;

            }
        }
        /// <summary>
        /// On a new focused room, RoomRackType picks the fault list mode, with HouseKeeping for any
        /// value other than "Technical". The room's Teknik records from RAM fill the fault control.
        /// The reservation detail is cleared, then loaded by RezId when the room has a reservation
        /// or by OdaId when it does not. Reservation notes flagged for rack warning and not deleted
        /// are each shown in a message box.
        /// </summary>
        private void MyTileView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            OdaViewPredicateData cr = myTileView1.GetRow(e.FocusedRowHandle) as OdaViewPredicateData;
            if (cr != null && cr.Oda != null)
            {
                Velrevex.Interface.HouseKeepingTip housekeeping = HouseKeepingTip.HouseKeeping;
                switch (this.RoomRackType)
                {
                    case "HouseKeeping":
                        housekeeping = HouseKeepingTip.HouseKeeping;
                        break;
                    case "Technical":
                        housekeeping = HouseKeepingTip.Teknik;
                        break;
                    default:
                        break;
                }
                int technicalCountFromGrid = cr.Oda.Id;

                var technicalFromGrid = Velrevex.Interface.Data.ReadRam<Teknik>(x => x.OdaId == technicalCountFromGrid).ToList();
                arizaUserControl1.Teknikler = technicalFromGrid;
                arizaUserControl1.BindToDgv(housekeeping);
                rezDetayUserControl1.Clear();
                if (cr.Rez != null)
                {
                    this.rezDetayUserControl1.RezId = cr.Rez.Id;
                    var notes = SQL2Model.readQueryToModel<Notlar>(@"select * from notlar nots  where nots.kaynaktabloid = (select id from tablo t where t.ad = 'Rez') and nots.kaynakid =" + cr.Rez.Id + " and nots.rackuyari = true and nots.silinmis = false").ToList();
                    if (notes.Count > 0)
                    {
                        foreach (Notlar getNot in notes)
                        {
                            GenelStaticler.UserMessages.MesajVer(getNot.NotText, "Notlarım", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    rezDetayUserControl1.OdaId = cr.Oda.Id;
                }
            }
        }
        /// <summary>
        /// The template is picked by the name in itemTemplate; First throws when no template
        /// carries that name, so itemTemplate must match a defined template.
        /// </summary>
        private void MyTileView1_CustomItemTemplate(object sender, TileViewCustomItemTemplateEventArgs e)
        {
            e.Template = e.Templates.Where(t => t.Name == this.itemTemplate).First();
        }
        /// <summary>
        /// The data source is refreshed so the tiles are rebuilt with the new template.
        /// </summary>
        private void ShortTemplateBtn_Click(object sender, EventArgs e)
        {
            ShortRoomRack();
            velrevexGridControl1.RefreshDataSource();
        }
        /// <summary>
        /// Resets the room-rate view and refreshes the tiles to show it.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            CleanRoomRate();
            velrevexGridControl1.RefreshDataSource();
        }

        /// <summary>
        /// Switches to the detailed template with fixed 190×100 tiles and up to 50 columns per row.
        /// </summary>
        private void DetailsTemplateBtn_Click(object sender, EventArgs e)
        {
            int width = velrevexGridControl1.Size.Width;
            int itemGrid = width / 9 - 10;
            myTileView1.OptionsTiles.ColumnCount = 50;
            myTileView1.OptionsTiles.ItemSize = new Size(190, 100);
            itemTemplate = "DetailsTemplate";
            velrevexGridControl1.RefreshDataSource();
        }

        #region  Grid Begin
        /// <summary>
        /// Supplies placeholder text: a null reservation status shows "Boş Oda", null guest names
        /// show "-". The maid check tests DisplayText rather than Value, so an empty formatted name
        /// also shows "TANIMSIZ MAID".
        /// </summary>
        private void MyTileView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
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
                if (e.DisplayText == "")
                {
                    e.DisplayText = "TANIMSIZ MAID";
                }
            }
        }

        /// <summary>
        /// Combo items are KeyValuePair&lt;string, int&gt; whose Value is used as the column index
        /// to group by.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            myTileView1.Columns[((KeyValuePair<string, int>)comboBox1.SelectedItem).Value].Group();
        }
        #endregion
        private void TileView3_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            OdaViewPredicateData cr = myTileView1.GetRow(e.Item.RowHandle) as OdaViewPredicateData;

        }
    }
}
