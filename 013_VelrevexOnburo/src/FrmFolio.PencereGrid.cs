/*
 * Builds the panels and grids that show one folio inside FrmFolio, and handles the events of those
 * grids. FolioPencereGridYukle creates the controls for one folio, sets the Folio as the Tag of
 * each grid view, and registers every control through EkranKontrolEkle under the folio id. Shared
 * fields such as FolioGrid and CekgirPanel are overwritten for each folio built, so later handlers
 * look up a folio's own controls in EkranKont instead. The main grid's right-click menu tags each
 * item with the clicked movement. The edit, split and note items reload that movement and open the
 * Cekgir panel, while the other items print it or show its log. Resizing and row clicks find the
 * folio's registered controls by its id.
 */
using Velrevex.Base.Components.UserContol;
using Velrevex.Data.Model.Bok;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Layout;
using static System.Windows.Forms.AxHost;
using Velrevex.Base.Forms;
using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using G = Velrevex.Interface.Data;
using DevExpress.XtraGrid;
using Velrevex.Report;
using Velrevex.Interface.Baglanti;

namespace Velrevex.Onburo
{
    public partial class FrmFolio : Velrevex.Base.Forms.BaseTanimBosForm, IDataUpdateAlici, IControlRenvivel
    {

        /// <summary>
        /// Builds the panels and grids for one folio, adds them to FpanelOrta and then places
        /// FpanelOrta in FpanelGenel. Each control is registered under _getFolio.Id. The form-level
        /// fields set here end up pointing at the folio built last, so the handlers learn which
        /// folio an event belongs to from the grid view's Tag. The bottom summary grids are built
        /// only when FolioAltDetay is true.
        /// </summary>
        public void FolioPencereGridYukle(Folio _getFolio, ICollection<Hrk> _listHrk)
        {
            #region Panel Olustur
            // This panel holds the cheque/edit control and starts hidden; the edit, split and note
            // menu handlers make it visible. Its Name holds the folio id as text.
            CekgirPanel = new Panel();
            CekgirPanel.Dock = DockStyle.Right;
            CekgirPanel.Width = 350;
            CekgirPanel.Visible = false;
            CekgirPanel.Name = _getFolio.Id.ToString();
            EkranKontrolEkle(KontrolTipi.CekgirPanel, CekgirPanel, _getFolio.Id);


            // The transfer panel also starts hidden, and FpanelOrta_Resize gives it half the width
            // whenever it is visible.
            TransferPanel = new System.Windows.Forms.Panel();
            TransferPanel.Dock = DockStyle.Right;
            TransferPanel.Width = 350;
            TransferPanel.Visible = false;
            TransferPanel.Name = _getFolio.Id.ToString();
            EkranKontrolEkle(KontrolTipi.TransferPanel, TransferPanel, _getFolio.Id);

            // This summary strip is docked along the bottom, but it is added to FpanelOrta only
            // when FolioAltDetay is true.
            IcmalPanel = new System.Windows.Forms.Panel();
            IcmalPanel.Dock = DockStyle.Bottom;
            IcmalPanel.Height = 100;
            IcmalPanel.Visible = true;
            IcmalPanel.Name = _getFolio.Id.ToString();
            EkranKontrolEkle(KontrolTipi.IcmalPanel, IcmalPanel, _getFolio.Id);
            #endregion

            FpanelOrta = new Panel();
            FpanelOrta.Dock = DockStyle.Fill;
            // FpanelOrta_Resize reads the Tag set on the next line to find this folio's registered
            // controls; without that Tag it returns at once.
            FpanelOrta.Resize += new EventHandler(FpanelOrta_Resize);
            FpanelOrta.Tag = _getFolio;
            EkranKontrolEkle(KontrolTipi.PanelOrta, FpanelOrta, _getFolio.Id);

            // A 5-pixel separator docked on the right; unlike the other controls it is not
            // registered with EkranKontrolEkle.
            PanelAyrac = new Panel();
            PanelAyrac.Width = 5;
            PanelAyrac.Dock = DockStyle.Right;


            #region Cekgir User Kontrol
            // The save, delete and cancel buttons are wired to the form's handlers, and the
            // control's Tag carries the folio.
            userFolioCekgir = new Base.Components.UserContol.FolioCekgir();
            userFolioCekgir.Dock = DockStyle.Fill;
            userFolioCekgir.Tag = _getFolio;
            userFolioCekgir.btnCekgirKaydet.Click += BtnCekgirKaydet_Click;
            userFolioCekgir.btnCekgirSil.Click += BtnCekgirSil_Click;
            userFolioCekgir.btnCekgirIptal.Click += BtnCekgirIptal_Click;
            EkranKontrolEkle(KontrolTipi.CekgirUserKontrol, userFolioCekgir, _getFolio.Id);
            #endregion

            #region Folio Grid Olustur
            FolioGrid = new Velrevex.Base.Components.VelrevexGridControl();
            // Every grid view gets the Folio as its Tag. The handlers cast sender back to GridView
            // and read this Tag to know which folio they act on.
            FolioGrid.gvListe.Tag = _getFolio;
            FolioGrid.gvListe.OptionsView.ShowAutoFilterRow = false;
            FolioGrid.gvListe.RowClick += GvListe_RowClick;
            // The main grid is filled with the given movements before it is registered.
            FolioGridDoldurGetir(FolioGrid, _listHrk);
            EkranKontrolEkle(KontrolTipi.FolioGrid, FolioGrid, _getFolio.Id);

            // These handlers cover double-click, the right-click row menu, and the cursor change
            // over the KaynakBilgi column.
            FolioGrid.gvListe.DoubleClick += GvListe_DoubleClick;
            FolioGrid.gvListe.PopupMenuShowing += GvListe_PopupMenuShowing;
            FolioGrid.gvListe.MouseMove += GvListe_MouseMove;

            FpanelOrta.Controls.Add(FolioGrid);
            #endregion

            #region Transfer Folio Grid Olustur
            // The transfer grid starts empty, because an empty list is passed to the fill method,
            // and it sits inside the hidden transfer panel.
            TransferFolioGrid = new Velrevex.Base.Components.VelrevexGridControl();
            TransferFolioGrid.gvListe.Tag = _getFolio;
            TransferFolioGrid.gvListe.OptionsView.ShowAutoFilterRow = false;
            TransferFolioGrid.Name = "TRANSFER";
            List<Hrk> myHrks = new List<Hrk>();
            FolioGridDoldurGetir(TransferFolioGrid, myHrks);
            EkranKontrolEkle(KontrolTipi.TransferFolioGrid, TransferFolioGrid, _getFolio.Id);
            TransferPanel.Controls.Add(TransferFolioGrid);


            #endregion

            // The KDV, deposit and balance summaries are all built from the same _listHrk, using
            // the codes "KDV", "DEP" and "BAK"; the planning list is filled separately by
            // FolioPlanlamaDoldur.
            if (FolioAltDetay == true)
            {
                #region Folio Kdv Icmal Grid Olustur
                FolioGridKdvIcmal = new Velrevex.Base.Components.VelrevexGridControl();
                FolioGridKdvIcmal.gvListe.Tag = _getFolio;
                FolioGridKdvIcmal.gvListe.OptionsView.ShowAutoFilterRow = false;
                FolioGridIcmalDoldurGetir("KDV", FolioGridKdvIcmal, _listHrk);
                EkranKontrolEkle(KontrolTipi.FolioGridKdvIcmal, FolioGridKdvIcmal, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioGridKdvIcmal);
                #endregion
                #region Folio Depozito Icmal Grid Olustur
                FolioGridDepIcmal = new Velrevex.Base.Components.VelrevexGridControl();
                FolioGridDepIcmal.gvListe.Tag = _getFolio;
                FolioGridDepIcmal.gvListe.OptionsView.ShowAutoFilterRow = false;
                FolioGridIcmalDoldurGetir("DEP", FolioGridDepIcmal, _listHrk);
                EkranKontrolEkle(KontrolTipi.FolioGridDepIcmal, FolioGridDepIcmal, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioGridDepIcmal);
                #endregion
                #region Folio Planlama List
                FolioPlanlamaList = new Velrevex.Base.Components.VelrevexGridControl();
                FolioPlanlamaList.gvListe.Tag = _getFolio;
                FolioPlanlamaList.gvListe.OptionsView.ShowAutoFilterRow = false;
                FolioPlanlamaDoldur();
                EkranKontrolEkle(KontrolTipi.FolioGridDepIcmal, FolioPlanlamaList, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioPlanlamaList);
                #endregion
                #region Folio Doviz Bakiye Grid Olustur
                FolioGridBakiyeDoivz = new Velrevex.Base.Components.VelrevexGridControl();
                FolioGridBakiyeDoivz.gvListe.Tag = _getFolio;
                FolioGridBakiyeDoivz.gvListe.OptionsView.ShowAutoFilterRow = false;
                // Double-clicking a balance row starts account closing for that row's currency;
                // see FolioGridBakiyeDoivz_DoubleClick1.
                FolioGridBakiyeDoivz.gvListe.DoubleClick += FolioGridBakiyeDoivz_DoubleClick1;
                FolioGridIcmalDoldurGetir("BAK", FolioGridBakiyeDoivz, _listHrk);
                EkranKontrolEkle(KontrolTipi.FolioGridBakiyeDoivz, FolioGridBakiyeDoivz, _getFolio.Id);
                IcmalPanel.Controls.Add(FolioGridBakiyeDoivz);



                // The grids are reordered only after all of them have been added, because WinForms
                // lays out docked controls by child index and these indices fix which grid claims
                // space first inside IcmalPanel.
                IcmalPanel.Controls.SetChildIndex(FolioPlanlamaList, 4);
                IcmalPanel.Controls.SetChildIndex(FolioGridBakiyeDoivz, 3);
                IcmalPanel.Controls.SetChildIndex(FolioGridKdvIcmal, 2);
                IcmalPanel.Controls.SetChildIndex(FolioGridDepIcmal, 1);


                #endregion
            }

           
            // The Cekgir control is put into its panel only at this point, after the optional
            // summary grids have been built.
            CekgirPanel.Controls.Add(userFolioCekgir);

            FpanelOrta.Controls.Add(CekgirPanel);
            FpanelOrta.Controls.Add(TransferPanel);

            FpanelOrta.Controls.Add(PanelAyrac);
            if(FolioAltDetay == true) FpanelOrta.Controls.Add(IcmalPanel);

            // Child order decides docking: WinForms docks from the highest index down, so the side
            // and bottom panels take their space first and FolioGrid, at index 0, is laid out
            // last. With FolioAltDetay false there are four children and CekgirPanel goes to index
            // 3. With it true, IcmalPanel takes index 3 and CekgirPanel moves to index 4.
            FpanelOrta.Controls.SetChildIndex(FolioGrid, 0);
            FpanelOrta.Controls.SetChildIndex(PanelAyrac, 1);
            if (FolioAltDetay == false) FpanelOrta.Controls.SetChildIndex(CekgirPanel, 3);
            else FpanelOrta.Controls.SetChildIndex(CekgirPanel, 4);
            FpanelOrta.Controls.SetChildIndex(TransferPanel, 2);
            if (FolioAltDetay == true) FpanelOrta.Controls.SetChildIndex(IcmalPanel, 3);

            FpanelGenel.Controls.Add(FpanelOrta);
            
            
        }

        /// <summary>
        /// Starts account closing for the currency of the double-clicked balance row. It reads
        /// DovizId, TutarDv and Tutar from the focused row and returns if any of them is null or if
        /// the parsed Tutar is 0. It then reloads the folio to get FolioBakiyeList and passes that
        /// list and the three values to IFolioHesapKapatRun. Example: a row with DovizId 2, TutarDv
        /// 100 and Tutar 3500 sends OtoKapatDovizId 2, OtoKapatTutarDv 100 and OtoKapatTutar 3500.
        /// </summary>
        private void FolioGridBakiyeDoivz_DoubleClick1(object sender, EventArgs e)
        {
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            var myFolio = (Folio)grid.Tag;
            // This call runs before the shared FolioGridBakiyeDoivz field is read below, because
            // that field is reassigned for every folio built.
            EkranKontGetir(myFolio);

            // Double-clicks on a group row are ignored.
            GridHitInfo myInfo = FolioGridBakiyeDoivz.gvListe.CalcHitInfo((e as MouseEventArgs).Location);
            if (!myInfo.InGroupRow)
            {
                var doviz_ = FolioGridBakiyeDoivz.gvListe.GetFocusedRowCellValue("DovizId");
                var tutarDV_ = FolioGridBakiyeDoivz.gvListe.GetFocusedRowCellValue("TutarDv");
                var tutar_ = FolioGridBakiyeDoivz.gvListe.GetFocusedRowCellValue("Tutar");

                if (doviz_ == null || tutarDV_ == null || tutar_ == null)
                    return;
                int doviz = 0;
                double tutarDV = 0;
                double tutar = 0;

                // A value that does not parse leaves its variable at 0. For Tutar that means the
                // zero check below ends the handler.
                int.TryParse(doviz_.ToString(), out doviz);
                double.TryParse(tutarDV_.ToString(), out tutarDV);
                double.TryParse(tutar_.ToString(), out tutar);

                if (tutar == 0)
                    return;

                // The folio is read again with InclerFolio rather than taken from the Tag
                // instance, so the balance list comes from the reloaded data.
                var folio = G.ReadWrite<Folio>(myFolio.Id, InclerFolio).Data;
                var myHrks = folio.FolioBakiyeList;

                if (myHrks == null)
                    return;

                IRenvivelParam iParam = new BasitParams();
                iParam.PutParam("FolioHesapKapatList", myHrks);
                iParam.PutParam("OtoKapatDovizId", doviz);
                iParam.PutParam("OtoKapatTutar", tutar);
                iParam.PutParam("OtoKapatTutarDv", tutarDV);

                myFolio.IFolioHesapKapatRun(ref iParam);

            }
        }

        /// <summary>
        /// Shows a hand cursor while the pointer is over the KaynakBilgi column of the FolioGrid
        /// field's view, and the default cursor anywhere else. Any exception is caught and ignored,
        /// which leaves the cursor as it was.
        /// </summary>
        private void GvListe_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grid.CalcHitInfo(e.X, e.Y);

                if (FolioGrid != null && info.Column == FolioGrid.gvListe.Columns["KaynakBilgi"])
                    grid.GridControl.Cursor = Cursors.Hand;
                else
                    grid.GridControl.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Adds five items to the row context menu of the main grid: edit/delete, split, cheque
        /// number/note edit, print and operation log. Menus for other areas and for group rows get
        /// no items. The movement is found in RezFolioViewer.Rez by folio id and the focused row's
        /// HrkId, and every item carries it in its Tag for the click handler.
        /// </summary>
        private void GvListe_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {

            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            var getFolio = (Folio)grid.Tag;

            // Folio Ekran Kontrolleri
            EkranKontGetir(getFolio);

            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = e.HitInfo;
                if (info.InGroupRow) return;

                // The focused row is read through the FolioGrid field rather than through sender.
                int hrkId = (int)FolioGrid.gvListe.GetFocusedRowCellValue("HrkId");

              var hrk =   RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getFolio.Id).FirstOrDefault().Hareketler.Where(s => s.Id == hrkId).FirstOrDefault();
                if (hrk == null)
                    return;

                // The Tag folio is replaced with the instance held in RezFolioViewer.Rez, and that
                // instance's Durumu decides below whether the editing items are enabled.
                getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id ==  getFolio.Id).FirstOrDefault();

                // A closed folio (FolioDurumu.Kapali) disables the edit, split and note items. The
                // print and log items never set Enabled, so they stay available.
                var enableStatus = true;
                if (getFolio.Durumu == FolioDurumu.Kapali)
                    enableStatus = false;

         
                // MenuItem is a shared field reused for each new item, and every item is added to
                // the menu before the field is assigned again.
                MenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                MenuItem.Caption = "Hareket Sil/Düzelt";
                MenuItem.ImageOptions.Image = getImage("Edit_16x16");
                MenuItem.Click += MenuItem_Hareket_Duzelt_Click;
                MenuItem.Tag = hrk;
                MenuItem.Enabled = enableStatus;
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(MenuItem);

                MenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                MenuItem.Caption = "Hareket Böl";
                MenuItem.ImageOptions.Image = getImage("Cut_16x16");
                MenuItem.Click += MenuItem_Hareket_Bol_Click;
                MenuItem.Tag = hrk;
                MenuItem.Enabled = enableStatus;
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(MenuItem);

                MenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                MenuItem.Caption = "Çek No/Açıklama Düzelt";
                MenuItem.ImageOptions.Image = getImage("Notes_16x16");
                MenuItem.Click += MenuItem_Hareket_CekDuzelt_Click;
                MenuItem.Tag = hrk;
                MenuItem.Enabled = enableStatus;
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(MenuItem);

                MenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                MenuItem.Caption = "Hareket Yazdır";
                MenuItem.ImageOptions.Image = getImage("Print_16x16");
                MenuItem.Click += MenuItem_Hareket_Yazdir_Click;
                MenuItem.Tag = hrk;
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(MenuItem);

                MenuItem = new DevExpress.Utils.Menu.DXMenuItem();
                MenuItem.Caption = "İşlem Log";
                MenuItem.ImageOptions.Image = getImage("Find_16x16");
                MenuItem.Click += MenuItem_Click;
                MenuItem.Tag = hrk;
                ((DevExpress.Utils.Menu.DXSubMenuItem)e.Menu).Items.Add(MenuItem);


              
            }
        }

        /// <summary>
        /// Opens the operation log for the tagged movement as a modal dialog. The Hrk is cloned,
        /// and only its Id is used, passed in a map keyed by typeof(Hrk).
        /// </summary>
        private void MenuItem_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            Hrk myHrk = (Hrk)((Hrk)menu.Tag).Clone();

            var idCollect = new Dictionary<Type, int>();
            idCollect.Add(typeof(Hrk), myHrk.Id);

            var linkIView = new LinkIViewModel(typeof(Hrk), idCollect);

            var frmIslemLol = new FrmIslemLog(linkIView);
            frmIslemLol.ShowDialog();
        }

        #region HareketYazdir
        /// <summary>
        /// Prints the movement: it is reloaded by id and the handler returns if nothing comes back.
        /// Otherwise IDokumanYazdirRun is called with an empty parameter set.
        /// </summary>
        private void MenuItem_Hareket_Yazdir_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            var getHrk = G.ReadWrite<Hrk>(((Hrk)menu.Tag).Id).Data;

            if (getHrk == null)
                return;

            IRenvivelParam iParam = new BasitParams();
            getHrk.IDokumanYazdirRun(ref iParam);
        }
        #endregion


        #region CekAciklama
        /// <summary>
        /// The three editing handlers follow one pattern. Each reloads the movement by id and finds
        /// its folio in RezFolioViewer.Rez by FolioId. It stops if either is missing or if
        /// panelKontrolleri refuses the operation. Otherwise it shows CekgirPanel and loads the
        /// movement into userFolioCekgir in the matching CekgirIslemTipi mode. This handler checks
        /// CekAciklamaGuncelle without a folio and opens in Aciklama mode.
        /// </summary>
        private void MenuItem_Hareket_CekDuzelt_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            var getHrk = G.ReadWrite<Hrk>(((Hrk)menu.Tag).Id).Data;

            if (getHrk == null)
                return;

            var getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getHrk.FolioId).FirstOrDefault();
            if (getFolio == null)
                return;

            if(!panelKontrolleri(OlayIslemleri.CekAciklamaGuncelle, getHrk, null))
                    return;

            CekgirPanel.Visible = true;
            userFolioCekgir.HrkGetir(getFolio, getHrk, CekgirIslemTipi.Aciklama);
        }
        #endregion

        #region Hareket Duzelt
        /// <summary>
        /// In edit mode, panelKontrolleri also receives the folio for the CekGuncelleme check, and
        /// the panel then opens in Duzelt mode.
        /// </summary>
        private void MenuItem_Hareket_Duzelt_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            var getHrk = G.ReadWrite<Hrk>(((Hrk)menu.Tag).Id).Data;

            if (getHrk == null)
                return;

            var getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getHrk.FolioId).FirstOrDefault();
            if (getFolio == null)
                return;

            if (!panelKontrolleri(OlayIslemleri.CekGuncelleme, getHrk, getFolio))
                return;

            CekgirPanel.Visible = true;
            userFolioCekgir.HrkGetir(getFolio, getHrk, CekgirIslemTipi.Duzelt);
        }

        #endregion

        #region Hareket Böl
        /// <summary>
        /// In split mode the operation is checked as CekBolme with no folio, and the panel opens in
        /// Bol mode.
        /// </summary>
        private void MenuItem_Hareket_Bol_Click(object sender, EventArgs e)
        {
            var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
            var getHrk = G.ReadWrite<Hrk>(((Hrk)menu.Tag).Id).Data;

            if (getHrk == null)
                return;

            var getFolio = RezFolioViewer.Rez.Foliolar.Where(s => s.Id == getHrk.FolioId).FirstOrDefault();
            if (getFolio == null)
                return;

            if (!panelKontrolleri(OlayIslemleri.CekBolme, getHrk, null))
                return;

            CekgirPanel.Visible = true;
            userFolioCekgir.HrkGetir(getFolio, getHrk, CekgirIslemTipi.Bol);
        }
        #endregion

        /// <summary>
        /// When this folio's transfer panel or top transfer panel is visible, the visible ones, the
        /// main grid and every top transfer panel of the folio are set to half of FpanelOrta's
        /// width. When none is visible, nothing changes. Example: a panel 1001 pixels wide gives
        /// each control 500 pixels, because integer division drops the remainder.
        /// </summary>
        private void FpanelOrta_Resize(object sender, EventArgs e)
        {
            var panelOrta = (Panel)sender;
            var getFolio = panelOrta.Tag as Folio;
            if (getFolio == null)
                return;

            bool status = false;


            // Only controls registered under this folio id are considered here, so the windows of
            // other folios keep their sizes.
            foreach (var item in EkranKont.Where(s => s.FolioId == getFolio.Id && (s.KontrolTipi == KontrolTipi.TransferPanel || s.KontrolTipi == KontrolTipi.PanelUstTransfer)))
            {
                var control = item.Kontrol as Panel;
                if (control != null && control.Visible == true)
                {
                    status = true;
                    control.Width = panelOrta.Width / 2;
                }
               
            }

            if (status == false)
                return;

            // Execution reaches this point only when at least one transfer panel is visible.
            foreach (var item in EkranKont.Where(s => s.FolioId == getFolio.Id && s.KontrolTipi == KontrolTipi.FolioGrid))
            {
                var control = item.Kontrol as Base.Components.VelrevexGridControl;
                control.Width = panelOrta.Width / 2;
            }

            foreach (var item in EkranKont.Where(s => s.FolioId == getFolio.Id && s.KontrolTipi == KontrolTipi.PanelUstTransfer))
            {
                var control = item.Kontrol as Panel;
                control.Width = panelOrta.Width / 2;
            }
        }
         
        /// <summary>
        /// Stores the clicked row handle on the EkranKont entry of the main grid whose folio id
        /// matches the clicked view's folio. Each folio therefore keeps its own last clicked row in
        /// Handle.
        /// </summary>
        private void GvListe_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
             var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
             var getFolio = grid.Tag as Folio;

            foreach (var item in EkranKont.Where(s => s.KontrolTipi == KontrolTipi.FolioGrid))
            {
                var kontrol = item.Kontrol as Base.Components.VelrevexGridControl;
                var dovetFolio = kontrol.gvListe.Tag as Folio;
                if (dovetFolio.Id == getFolio.Id)
                    item.Handle = e.RowHandle;
               
            }
        }
    }
}
