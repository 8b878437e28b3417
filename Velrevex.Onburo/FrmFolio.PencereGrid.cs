/*
 * Builds the on-screen view for one folio and handles the events raised from it.
 * FolioPencereGridYukle creates the main movement grid, a hidden check-entry panel, a hidden
 * transfer panel with an empty grid and, when FolioAltDetay is set, three summary grids in a
 * bottom panel; most of these are registered through EkranKontrolEkle under the folio id. The
 * handlers recover their folio from the Tag of the sender's grid view or panel, and the grid
 * handlers other than the mouse-move one call EkranKontGetir with it. The row context menu gates
 * edit, split and note changes through panelKontrolleri before opening the check-entry panel.
 * Resize and row-click handlers look up the folio's registered controls in EkranKont.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPivotGrid.Customization;
using DevExpress.XtraScheduler;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Columns;
using HtmlAgilityPack;
using Newtonsoft.Json.Linq;
using Npgsql;
using RestSharp;
using System;
using System.CodeDom;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text.Json.Serialization;
using System.Windows.Forms;
using Velrevex.Onburo;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {
        /// <summary>
        /// Each call overwrites the form-level fields (CekgirPanel, FolioGrid, IcmalPanel and the
        /// rest) with new controls for this folio, so those fields refer to the folio loaded most
        /// recently; controls for a given folio stay reachable through the entries registered under
        /// its id.
        /// </summary>
        public void FolioPencereGridYukle(Folio _getFolio, ICollection<Hrk> _listHrk)
        {
            CekgirPanel = new Panel();
            CekgirPanel.Dock = DockStyle.Right;
            CekgirPanel.Width = 350;
            CekgirPanel.Visible = false;
            // The side panels are named with the folio id, so panels from several folios can be
            // told apart by name.
            CekgirPanel.Name = _getFolio.Id.ToString();
            EkranKontrolEkle(KontrolTipi.CekgirPanel, CekgirPanel, _getFolio.Id);

            TransferPanel = new Panel();
            TransferPanel.Dock = DockStyle.Right;
            TransferPanel.Width = 350;
            TransferPanel.Visible = false;
            TransferPanel.Name = _getFolio.Id.ToString();
            EkranKontrolEkle(KontrolTipi.TransferPanel, TransferPanel, _getFolio.Id);

            IcmalPanel = new Panel();
            IcmalPanel.Dock = DockStyle.Bottom;
            IcmalPanel.Height = 100;
            IcmalPanel.Visible = true;
            IcmalPanel.Name = _getFolio.Id.ToString();
            EkranKontrolEkle(KontrolTipi.IcmalPanel, IcmalPanel, _getFolio.Id);


            FpanelOrta = new Panel();
            FpanelOrta.Dock = DockStyle.Fill;
            FpanelOrta.Resize += FpanelOrta_Resize;
            // Stored in Tag so FpanelOrta_Resize can find which folio's registered controls to
            // resize.
            FpanelOrta.Tag = _getFolio;
            EkranKontrolEkle(KontrolTipi.PanelOrta, FpanelOrta, _getFolio.Id);

            PanelAyrac = new Panel();
            // A 5-pixel spacer docked right; it is not passed to EkranKontrolEkle.
            PanelAyrac.Width = 5;
            PanelAyrac.Dock = DockStyle.Right;

            userFolioCekgir = new FolioCekgir();
            userFolioCekgir.Dock = DockStyle.Fill;
            userFolioCekgir.Tag = _getFolio;
            userFolioCekgir.btnCekgirKaydet.Click += BtnCekgirKaydet_Click;
            userFolioCekgir.btnCekgirSil.Click += BtnCekgirSil_Click;
            userFolioCekgir.btnCekgirIptal.Click += BtnCekgirIptal_Click; ;
            EkranKontrolEkle(KontrolTipi.CekgirUserKontrol, userFolioCekgir, _getFolio.Id);

            FolioGrid = new VelrevexGridControl();
            // Every grid view gets the folio in its Tag; handlers cast it back to Folio, so this
            // must stay set before any event can fire.
            FolioGrid.gvListe.Tag = _getFolio;
            FolioGrid.gvListe.OptionsView.ShowAutoFilterRow = false;
            FolioGrid.gvListe.RowClick += GvListe_RowClick;

            FolioGridDoldurGetir(FolioGrid, _listHrk);
            EkranKontrolEkle(KontrolTipi.FolioGrid, FolioGrid, _getFolio.Id);
            FolioGrid.gvListe.DoubleClick += GvListe_DoubleClick;
            FolioGrid.gvListe.PopupMenuShowing += GvListe_PopupMenuShowing;
            FolioGrid.gvListe.MouseMove += GvListe_MouseMove;
            FpanelOrta.Controls.Add(FolioGrid);

            TransferFolioGrid = new VelrevexGridControl();
            TransferFolioGrid.gvListe.Tag = _getFolio;
            TransferFolioGrid.gvListe.OptionsView.ShowAutoFilterRow = false;
            // The transfer grid starts with an empty movement list and is the only grid given an
            // explicit name.
            TransferFolioGrid.Name = "TRANSFER";
            List<Hrk> _emptyTrfHrk = new List<Hrk>();
            FolioGridDoldurGetir(TransferFolioGrid, _emptyTrfHrk);
            EkranKontrolEkle(KontrolTipi.TransferFolioGrid, TransferFolioGrid, _getFolio.Id);
            TransferPanel.Controls.Add(TransferFolioGrid);

            if (FolioAltDetay)
            {
                FolioGridKdvIcmal = new VelrevexGridControl();
                FolioGridKdvIcmal.gvListe.Tag = _getFolio;
                FolioGridKdvIcmal.gvListe.OptionsView.ShowAutoFilterRow = false;
                FolioGridIcmalDoldurGetir("KDV", FolioGridKdvIcmal, _listHrk);
                EkranKontrolEkle(KontrolTipi.FolioGridKdvIcmal, FolioGridKdvIcmal, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioGridKdvIcmal);

                FolioGridDepIcmal = new VelrevexGridControl();
                FolioGridDepIcmal.gvListe.Tag = _getFolio;
                FolioGridDepIcmal.gvListe.OptionsView.ShowAutoFilterRow = false;
                FolioGridIcmalDoldurGetir("DEP", FolioGridDepIcmal, _listHrk);
                EkranKontrolEkle(KontrolTipi.FolioGridDepIcmal, FolioGridDepIcmal, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioGridDepIcmal);

                FolioGridBakiyeDoivz = new VelrevexGridControl();
                FolioGridBakiyeDoivz.gvListe.Tag = _getFolio;
                FolioGridBakiyeDoivz.gvListe.OptionsView.ShowAutoFilterRow = false;
                FolioGridBakiyeDoivz.gvListe.DoubleClick += FolioGridBakiyeDoivz_DoubleClick1;
                
 
                FolioGridIcmalDoldurGetir("BAK", FolioGridBakiyeDoivz, _listHrk);
                EkranKontrolEkle(KontrolTipi.FolioGridBakiyeDoivz, FolioGridBakiyeDoivz, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioGridBakiyeDoivz);
                // Reorders the three summary grids in the bottom panel's child collection, which
                // decides the order in which docked children are laid out.
                IcmalPanel.Controls.SetChildIndex(FolioGridBakiyeDoivz, 3);
                IcmalPanel.Controls.SetChildIndex(FolioGridKdvIcmal, 2);
                IcmalPanel.Controls.SetChildIndex(FolioGridDepIcmal, 1);
            }


            CekgirPanel.Controls.Add(userFolioCekgir);
            FpanelOrta.Controls.Add(CekgirPanel);
            FpanelOrta.Controls.Add(TransferPanel);
            FpanelOrta.Controls.Add(PanelAyrac);
            if (FolioAltDetay)
                FpanelOrta.Controls.Add(IcmalPanel);
            // WinForms lays out docked children from the highest child index down to index 0, so
            // the control at index 0 takes what space is left. Without FolioAltDetay the calls
            // below leave the order FolioGrid, PanelAyrac, TransferPanel, CekgirPanel: the
            // check-entry panel claims the right edge first, then the transfer panel and the
            // spacer. With FolioAltDetay the order becomes FolioGrid, PanelAyrac, TransferPanel,
            // IcmalPanel, CekgirPanel, so the bottom summary panel sits under the transfer panel
            // but not under the check-entry panel.
            FpanelOrta.Controls.SetChildIndex(FolioGrid, 0);
            FpanelOrta.Controls.SetChildIndex(PanelAyrac, 1);
            // The check-entry panel's index depends on whether IcmalPanel was added, because
            // SetChildIndex moves the other children as it goes; both branches leave it last.
            if (!FolioAltDetay)
                FpanelOrta.Controls.SetChildIndex(CekgirPanel, 3);
            else
                FpanelOrta.Controls.SetChildIndex(CekgirPanel, 4);

            FpanelOrta.Controls.SetChildIndex(TransferPanel, 2);
            if (FolioAltDetay)
                FpanelOrta.Controls.SetChildIndex(IcmalPanel, 3);
            FpanelGenel.Controls.Add(FpanelOrta);
        }

        /// <summary>
        /// Double-clicking a balance row closes the folio's account for that currency: the focused
        /// row's DovizId, TutarDv and Tutar are passed together with a freshly read FolioBakiyeList
        /// to IFolioHesapKapatRun.
        /// </summary>
        private void FolioGridBakiyeDoivz_DoubleClick1(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            Folio getFolio = (Folio)view.Tag;
            EkranKontGetir(getFolio);
            // The event args are cast to MouseEventArgs for the hit test, so that only clicks on a
            // data row, and not on a group row, header or empty area, go on.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = FolioGridBakiyeDoivz.gvListe.CalcHitInfo((e as MouseEventArgs).Location);

            if (info.InRow && !info.InGroupRow)
            {
                object val_1 = FolioGridBakiyeDoivz.gvListe.GetFocusedRowCellValue("DovizId");
                object val_2 = FolioGridBakiyeDoivz.gvListe.GetFocusedRowCellValue("TutarDv");
                object val_3 = FolioGridBakiyeDoivz.gvListe.GetFocusedRowCellValue("Tutar");

                // A missing currency, foreign amount or amount stops the handler. A value that
                // fails to parse stays 0, so an unparseable Tutar also ends at the zero check
                // below.
                if (val_1 != null && val_2 != null && val_3 != null)
                {
                    int _DovizId = 0;
                    double _TutarDv = 0, _Tutar = 0;
                    int.TryParse(val_1.ToString(), out _DovizId);
                    double.TryParse(val_2.ToString(), out _TutarDv);
                    double.TryParse(val_3.ToString(), out _Tutar);
                    if (_Tutar == 0) return;
                    // The folio is re-read with InclerFolio so the balance list is current rather
                    // than the one held in the grid's Tag; the close itself is still run on the
                    // Tag folio.
                    Folio _getFolio = Velrevex.Interface.Data.ReadWrite<Folio>(getFolio.Id, InclerFolio).Data;
                    var _Hrk = _getFolio.FolioBakiyeList;
                    if (_Hrk == null) return;
                    IRenvivelParam _p = new BasitParams();

                    _p.PutParam("FolioHesapKapatList", _Hrk);
                    _p.PutParam("OtoKapatDovizId", _DovizId);
                    _p.PutParam("OtoKapatTutar", _Tutar);
                    _p.PutParam("OtoKapatTutarDv", _TutarDv);

                    getFolio.IFolioHesapKapatRun(ref _p);
                }
            }
        }

        /// <summary>
        /// Shows a hand cursor while the pointer is over the KaynakBilgi column of FolioGrid.
        /// Column objects are compared by reference, so only that grid's own column matches. Any
        /// exception, such as a null sender, is swallowed so the cursor update never interrupts
        /// mouse handling.
        /// </summary>
        private void GvListe_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                var info = gridView.CalcHitInfo(e.X, e.Y);
                if (FolioGrid != null && info.Column == FolioGrid.gvListe.Columns["KaynakBilgi"])
                    gridView.GridControl.Cursor = Cursors.Hand;
                else
                    gridView.GridControl.Cursor = Cursors.Default;
            }
            catch { }
        }

        /// <summary>
        /// Adds movement actions to the row menu. The movement is found by the focused row's HrkId
        /// inside the matching folio of RezFolioViewer.Rez. If it is not found, no items are added.
        /// </summary>
        private void GvListe_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            GridView view = (GridView)sender;
            Folio getFolio = (Folio)view.Tag;
            EkranKontGetir(getFolio);

            if (e.MenuType == GridMenuType.Row)
            {
                GridHitInfo info = e.HitInfo;
                if (!info.InGroupRow)
                {
                    // The cast unboxes the cell straight to int, so the HrkId column must hold an
                    // int value.
                    int hrkId = (int)FolioGrid.gvListe.GetFocusedRowCellValue("HrkId");
                    var getHrk = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getFolio.Id).FirstOrDefault().Hareketler.Where(s => s.Id == hrkId).FirstOrDefault();
                    if (getHrk == null) return;
                    // The folio is replaced by the instance in RezFolioViewer.Rez so the Durumu
                    // check uses that copy rather than the grid's Tag.
                    getFolio = RezFolioViewer.Rez.Foliolar.FirstOrDefault(s => s.Id == getFolio.Id);
                    // On a closed folio, edit, split and note edit are shown disabled. Print and
                    // action log stay enabled.
                    bool alt_menuler = true;
                    if (getFolio.Durumu == FolioDurumu.Kapalı)
                        alt_menuler = false;
                    MenuItem = new DXMenuItem();
                    MenuItem.Caption = "Hareket Sil/Düzelt";
                    MenuItem.ImageOptions.Image = getImage("Edit_16x16");
                    MenuItem.Click += MenuItem_Hareket_Duzelt_Click;
                    // Each item carries the movement in its Tag; the click handlers read only its
                    // Id and reload the record, except the log handler, which clones it.
                    MenuItem.Tag = getHrk;
                    MenuItem.Enabled = alt_menuler;
                    e.Menu.Items.Add(MenuItem);

                    MenuItem = new DXMenuItem();
                    MenuItem.Caption = "Hareket Böl";
                    MenuItem.ImageOptions.Image = getImage("Cut_16x16");
                    MenuItem.Click += MenuItem_Hareket_Bol_Click;
                    MenuItem.Tag = getHrk;
                    MenuItem.Enabled = alt_menuler;
                    e.Menu.Items.Add(MenuItem);

                    MenuItem = new DXMenuItem();
                    MenuItem.Caption = "Çek No/Açıklama Düzelt";
                    MenuItem.ImageOptions.Image = getImage("Notes_16x16");
                    MenuItem.Click += MenuItem_Hareket_CekDuzelt_Click;
                    MenuItem.Tag = getHrk;
                    MenuItem.Enabled = alt_menuler;
                    e.Menu.Items.Add(MenuItem);

                    MenuItem = new DXMenuItem();
                    MenuItem.Caption = "Hareket Yazdır";
                    MenuItem.ImageOptions.Image = getImage("Print_16x16");
                    MenuItem.Click += MenuItem_Hareket_Yazdir_Click;
                    MenuItem.Tag = getHrk;
                    e.Menu.Items.Add(MenuItem);

                    MenuItem = new DXMenuItem();
                    MenuItem.Caption = "İşlem Log";
                    MenuItem.ImageOptions.Image = getImage("Find_16x16");
                    MenuItem.Click += MenuItem_Click;
                    MenuItem.Tag = getHrk;
                    e.Menu.Items.Add(MenuItem);
                }
            }
        }

        /// <summary>
        /// Opens the action log for the chosen movement as a modal dialog, keyed by the Hrk type
        /// and the movement id.
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;
            // Works on a clone, so the movement held in the menu Tag is not handed to the log view
            // model.
            Hrk id = (Hrk)((Hrk)item.Tag).Clone();
            Dictionary<Type, int> _dictVal = new Dictionary<Type, int>();
            _dictVal.Add(typeof(Hrk), id.Id);
            LinkIViewModel vm = new LinkIViewModel(typeof(Hrk), _dictVal);
            FrmIslemLog frm = new FrmIslemLog(vm);
            frm.ShowDialog();
        }

        private void MenuItem_Hareket_Yazdir_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;
            // The movement is re-read by id so the printout reflects stored data; if the read
            // returns nothing, nothing is printed.
            var getHareket = Velrevex.Interface.Data.ReadWrite<Hrk>(((Hrk)item.Tag).Id).Data;
            if (getHareket == null) return;
            IRenvivelParam _p = new BasitParams();
            getHareket.IDokumanYazdirRun(ref _p);
        }
        /// <summary>
        /// Opens the check-entry panel in Düzelt mode for the check number and description. The
        /// operation is first checked with panelKontrolleri as CekAciklamaGuncelle, passing no
        /// folio.
        /// </summary>
        private void MenuItem_Hareket_CekDuzelt_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;
            var getHrk = Velrevex.Interface.Data.ReadWrite<Hrk>(((Hrk)item.Tag).Id).Data;
            if (getHrk == null) return;
            var getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getHrk.FolioId).FirstOrDefault();
            if (getFolio == null) return;

            // When panelKontrolleri returns false the panel stays hidden and nothing is loaded.
            if (!panelKontrolleri(OlayIslemleri.CekAciklamaGuncelle, getHrk, null)) return;

            CekgirPanel.Visible = true;
            userFolioCekgir.HrkGetir(getFolio, getHrk, CekgirIslemTipi.Düzelt);
        }
        /// <summary>
        /// Same flow as the note edit, but checked as CekGuncelleme with the folio passed in, and
        /// loaded in Güncelleme mode.
        /// </summary>
        private void MenuItem_Hareket_Duzelt_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;
            var getHrk = Velrevex.Interface.Data.ReadWrite<Hrk>(((Hrk)item.Tag).Id).Data;
            if (getHrk == null) return;
            var getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getHrk.FolioId).FirstOrDefault();
            if (getFolio == null) return;

            if (!panelKontrolleri(OlayIslemleri.CekGuncelleme, getHrk, getFolio)) return;

            CekgirPanel.Visible = true;
            userFolioCekgir.HrkGetir(getFolio, getHrk, CekgirIslemTipi.Güncelleme);
        }
        /// <summary>
        /// Same flow again for splitting a movement: checked as CekBolme without a folio and loaded
        /// in Bölme mode.
        /// </summary>
        private void MenuItem_Hareket_Bol_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;
            var getHrk = Velrevex.Interface.Data.ReadWrite<Hrk>(((Hrk)item.Tag).Id).Data;
            if (getHrk == null) return;
            var getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getHrk.FolioId).FirstOrDefault();
            if (getFolio == null) return;

            if (!panelKontrolleri(OlayIslemleri.CekBolme, getHrk, null)) return;

            // Uses the CekgirPanel and userFolioCekgir fields, so the panel shown belongs to
            // whichever folio those fields currently point at.
            CekgirPanel.Visible = true;
            userFolioCekgir.HrkGetir(getFolio, getHrk, CekgirIslemTipi.Bölme);
        }

        /// <summary>
        /// While a transfer panel is showing, splits the centre panel evenly between it and the
        /// movement grid. For example, a width of 1201 gives 600 to each side because of integer
        /// division.
        /// </summary>
        private void FpanelOrta_Resize(object sender, EventArgs e)
        {
            Panel panelOrta = (Panel)sender;
            Folio getFolio = panelOrta.Tag as Folio;
            if (getFolio == null) return;
            bool _isTransferPanel = false;
            // The non-short-circuit | binds tighter than &&, so this selects controls of this
            // folio whose type is TransferPanel or PanelUstTransfer.
            foreach (var item in EkranKont.Where(s => s.FolioId == getFolio.Id && s.KontrolTipi == KontrolTipi.TransferPanel | s.KontrolTipi == KontrolTipi.PanelUstTransfer))
            {
                Panel panel = item.Kontrol as Panel;
                if (panel != null)
                {
                    if (panel.Visible)
                    {
                        _isTransferPanel = true;
                        panel.Width = panelOrta.Width / 2;
                    }
                }
            }
            // If no transfer panel is visible, widths are left unchanged, so the grid keeps
            // whatever its own docking gives it.
            if (_isTransferPanel == false) return;

            foreach (var item in EkranKont.Where(s => s.FolioId == getFolio.Id && s.KontrolTipi == KontrolTipi.FolioGrid))
            {
                VelrevexGridControl gridControl = item.Kontrol as VelrevexGridControl;
                gridControl.Width = panelOrta.Width / 2;
            }
            // PanelUstTransfer entries are set to half width here even when hidden; the first loop
            // only touched the visible ones.
            foreach (var item in EkranKont.Where(s => s.FolioId == getFolio.Id && s.KontrolTipi == KontrolTipi.PanelUstTransfer))
            {
                Panel panel = item.Kontrol as Panel;
                panel.Width = panelOrta.Width / 2;
            }
        }

        /// <summary>
        /// Records the clicked row handle on the EkranKont entry of the FolioGrid whose Tag folio
        /// has the same id, so each folio keeps its own last clicked row.
        /// </summary>
        private void GvListe_RowClick(object sender, RowClickEventArgs e)
        {
            GridView view = sender as GridView;
            Folio getFolio = view.Tag as Folio; ;

            foreach (var item in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGrid))
            {
                VelrevexGridControl gridControl = item.Kontrol as VelrevexGridControl;
                Folio gridGetFolio = gridControl.gvListe.Tag as Folio;
                if (gridGetFolio.Id == getFolio.Id)
                    item.Handle = e.RowHandle;
            }
        }
    }
}
