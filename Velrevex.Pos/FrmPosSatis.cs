/*
 * Shows the restaurant tables as tiles, grouped and sorted by department, and shows the clicked
 * table's bill header and order lines in a side panel. Most buttons open other forms (bill editor,
 * payment, closed bills, end of day, reports), and several of them act on the focused table tile.
 * posMasaList is the shared state: it is the tile grid's data, and RamUpdateEt flips AcKapat on
 * its items when another station changes a bill. A grid refresh then reruns the two ItemCustomize
 * handlers, which paint each tile green or blue. Pushed date parameters wait in two fields until
 * RamTopluUpdateEt applies them on the UI thread and clears them.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.Forms;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.POSServices;
using Velrevex.Interface;
using Velrevex.Pos.OperationForms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Pos
{
    /// <summary>
    /// Table sales screen. As IDataUpdateAlici it receives changes pushed from other stations:
    /// RamUpdateEt once per item, then RamTopluUpdateEt once per batch.
    /// </summary>
    public class FrmPosSatis : BaseForm, IDataUpdateAlici
    {
        /// <summary>
        /// Created once in Initialize. It supplies the table list in Load and the bill lookups for
        /// every table button, and FrmGarsonDegistir receives this same instance.
        /// </summary>
        private PosCommonWorks _PosCommonWorks;
        /// <summary>
        /// Load fills this before it calls UpdateBagla, so updates that arrive through that
        /// subscription find the list already filled.
        /// </summary>
        List<PosMasa> posMasaList;

        /// <summary>
        /// The latest pushed working-date parameters, held between RamUpdateEt and
        /// RamTopluUpdateEt. Null means no change is pending.
        /// </summary>
        OnbParam OnbParamUpdateEdilecek;
        /// <summary>
        /// Holds the pushed POS date parameter (Pos_Tarihi) in the same way.
        /// PosCalismaTarihDegistir reads it, and RamTopluUpdateEt clears it after each batch.
        /// </summary>
        OnbParam PosParamUpdateEdilecek;

        /// <summary>
        /// Both constructors call this, so the form is built the same way whether or not a
        /// parameter is passed.
        /// </summary>
        public void Initialize()
        {
            InitializeComponent();
            // All event wiring and data loading happen in FrmPosSatis_Load, so no handler is
            // attached until the form first loads.
            Load += FrmPosSatis_Load;
            // dockbtn is not declared in this class, so it comes from BaseForm. Hiding it removes
            // that inherited docked panel from this screen.
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            _PosCommonWorks = new PosCommonWorks();
        }
        /// <summary>
        /// Null until a department tile is clicked. RevertAccountBtn_Click refuses to open closed
        /// bills while it is null.
        /// </summary>
        int? ActiveDepartmentId = null;
        /// <summary>
        /// ConstParam is accepted but never read, so this builds the same form as the parameterless
        /// constructor.
        /// </summary>
        public FrmPosSatis(object ConstParam)
        {
            Initialize();
        }
        public FrmPosSatis()
        {
            Initialize();
        }
        private void FrmPosSatis_Load(object sender, EventArgs e)
        {
            // The Shown handler makes the line grid read-only once the form is first displayed.
            Shown += FrmPosSatis_Shown;
            // LoginUser must be a Kullanici with a Musteri, whose Adsoyad is shown as the user.
            waiterLbl.Text = (OnburoParams.LoginUser as Kullanici ).Musteri.Adsoyad;
            // The tiles are bound to this same list. RamUpdateEt flips AcKapat on these objects
            // and then refreshes the grid, so any new list bound to the grid must also be stored
            // here, as RefreshBtn_Click does.
            posMasaList = _PosCommonWorks.PosMasaService.GetAllTables();
            // This replaces the designer's posMasaBindingSource, so the tiles bind directly to the
            // PosMasa objects in posMasaList.
            tablesGridControl.DataSource = posMasaList;

            // Only departments that are neither deleted (Silinmis) nor passive (Pasif) get a tile.
            var departmanlar = Interface.Data.ReadRam<Data.Model.Pos.PosDep>(x => x.Silinmis == false && x.Pasif == false).ToList();

            // PosCalismaTarihDegistir later rewrites this label in the same default format when
            // the POS date is pushed.
            posDateLbl.Text = OnburoParams.PosTarihi .ToString();

            // This also replaces the designer's posDepBindingSource, and TileView2_ItemClick reads
            // PosDep objects back from these rows.
            departmentGridControl.DataSource = departmanlar;
            departmentTileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            departmentTileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // A department click filters the tables and records ActiveDepartmentId, which the
            // closed-bills button needs.
            departmentTileView.ItemClick += TileView2_ItemClick;

            tablesTileView.OptionsDragDrop.AllowDrag = true;
            tablesTileView.BeforeItemDrop += TablesTileView_BeforeItemDrop;

            tablesTileView.OptionsBehavior.EditingMode = TileViewEditingMode.Default;
            tablesTileView.ItemCustomize += TileView1_ItemCustomize;
            tablesTileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            tablesTileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // A single click fills the side panel with the clicked table's bill. The right-click
            // handler does nothing, and a double click opens or creates the bill.
            tablesTileView.ItemClick += TablesTileView_ItemClick;
            tablesTileView.ItemRightClick += TablesTileView_ItemRightClick;
            tablesTileView.ItemDoubleClick += TablesTileView_ItemDoubleClick;
            // This handler runs after TileView1_ItemCustomize because it was subscribed later.
            // That is how the blue open-table colour overrides the green set there; swapping the
            // two subscriptions would leave every tile green.
            tablesTileView.ItemCustomize += TablesTileView_ItemCustomize;
            tablesTileView.CustomColumnDisplayText += TablesTileView_CustomColumnDisplayText;
            // The row style handler is attached to the line grid's view, not to the tile view, so
            // only order lines get the struck-through style.
            velrevexEditableGridviewInheritance1.GetView().RowStyle += SaleDetailsGridView_RowStyle;
            // printBillBtn, closeTheTableBtn, changeWaiterBtn and deparmentCashRegisterBtn are set
            // invisible in InitializeComponent. Their handlers are wired but cannot be clicked
            // until those buttons are made visible.
            printBillBtn.Click += PrintBillBtn_Click;
            refreshBtn.Click += RefreshBtn_Click;
            closeTheTableBtn.Click += CloseTheTableBtn_Click;
            paymentBtn.Click += PaymentBtn_Click;
            openNewAccountBtn.Click += OpenNewAccountBtn_Click;
            revertAccountBtn.Click += RevertAccountBtn_Click;
            printPaymentReceiptBtn.Click += PrintPaymentReceiptBtn_Click;
            // Refreshing here makes the tile view pick up the list that was assigned above.
            tablesGridControl.RefreshDataSource();
            quitBtn.Click += QuitBtn_Click;
            changeWaiterBtn.Click += ChangeWaiterBtn_Click;
            allDepartmentsBtn.Click += AllDepartmentsBtn_Click;
            deparmentCashRegisterBtn.Click += DeparmentCashRegisterBtn_Click;
            endOfDayBtn.Click += EndOfDayBtn_Click;
            simpleButton7.Click += SimpleButton7_Click;
            FormClosing += FrmPosSatis_FormClosing;
            // With Content, the focused tile is marked inside its content area, so the green and
            // blue backgrounds set by the ItemCustomize handlers stay visible.
            tablesTileView.OptionsTiles.HighlightFocusedTileStyle = HighlightFocusedTileStyle.Content;

            // The same pair is hooked to the base form's add and remove lists, and UpdateBagla is
            // also called now so that updates arrive from load onward.
            UpdateEklemeler += UpdateBagla;
            UpdateCıkarmalar += UpdateCoz;
            UpdateBagla();

            #region PreviewPreferences
            // Preview rows must be on for PreviewFieldName below to show anything.
            velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowPreview = true;
            velrevexEditableGridviewInheritance1.GetView().OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.True;
            // Each line's condiments appear as a preview row beneath it, and
            // AutoCalcPreviewLineCount sizes that preview to its text.
            velrevexEditableGridviewInheritance1.GetView().PreviewFieldName = "PosSipDetayCondimentlerRawText";
            velrevexEditableGridviewInheritance1.GetView().OptionsView.AutoCalcPreviewLineCount = true;
            // Together with AutoCalcPreviewLineCount, a count of -1 leaves the preview height to
            // the text, so long condiment lists are not cut off.
            velrevexEditableGridviewInheritance1.GetView().PreviewLineCount = -1;
            // Group rows show the image, the group value and the summary ({1}, {2}) without the
            // column caption ({0}).
            velrevexEditableGridviewInheritance1.GetView().GroupFormat = "[#image]{1} {2}";
            #endregion

        }

        private void FrmPosSatis_Shown(object sender, EventArgs e)
        {
            velrevexEditableGridviewInheritance1.GetView().OptionsBehavior.Editable = false;
            velrevexEditableGridviewInheritance1.InitNewRow();

        }

        /// <summary>
        /// Show is modeless, so the sales screen stays usable, and each click opens another report
        /// window.
        /// </summary>
        private void SimpleButton7_Click(object sender, EventArgs e)
        {
            Velrevex.Report.RaporArama frm = new Velrevex.Report.RaporArama();
            frm.Show();
        }
        private void PrintBillBtn_Click(object sender, EventArgs e)
        {
            // This reads the focused tile. With no focus, the cast gives null.
            var masa = tablesTileView.GetRow(tablesTileView.FocusedRowHandle) as PosMasa;
            PosPrintService ppcs = new PosPrintService();
            // The second argument is false, as in PrintPaymentReceiptBtn_Click, and the result is
            // a PosSipAnaView that wraps the bill in PosSipAna.
            PosSipAnaView posSipAna = _PosCommonWorks.PosOperationServices.GetByTableId(masa.Id, false);
            
            if (posSipAna!=null )
            {
                posSipAna.PosSipAna.FillNotMappedFields();
            }

        }

        private void FrmPosSatis_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void ReportsBtn_Click(object sender, EventArgs e)
        {
        }

        private void TablesTileView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// ShowDialog is modal, so the sales screen waits until the end-of-day form closes.
        /// </summary>
        private void EndOfDayBtn_Click(object sender, EventArgs e)
        {
            FrmGunSonu gunSonuForm = new FrmGunSonu(false);
            gunSonuForm.ShowDialog();
        }

        private void DeparmentCashRegisterBtn_Click(object sender, EventArgs e)
        {
            // The button that runs this is invisible by default (see InitializeComponent).
            FrmDepartmanKapat frmDepartmanKapat = new FrmDepartmanKapat();
            frmDepartmanKapat.ShowDialog();
        }
        private void SaleDetailsGridView_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Only order lines are styled. Group rows and the new-item row return no PosSipDetay
            // and are skipped.
            PosSipDetay sipDetay = velrevexEditableGridviewInheritance1.GetView().GetRow(e.RowHandle) as PosSipDetay;
            if(sipDetay==null)
                return;

            // Cancelled lines (IptalEdildi) stay in the list and are drawn struck through.
            if (sipDetay.PosSipDetayTip == PosSipDetayTip.IptalEdildi)
            {
                // The font family and size are kept, but the style becomes Strikeout alone, so a
                // bold or italic base font loses that style on cancelled lines.
                e.Appearance.Font = new Font(e.Appearance.Font.FontFamily, e.Appearance.Font.Size, FontStyle.Strikeout);
            }
        }

        private void AllDepartmentsBtn_Click(object sender, EventArgs e)
        {
            // Removes the department filter; ActiveDepartmentId keeps the last selected
            // department.
            tablesTileView.ClearColumnsFilter();
        }

        /// <summary>
        /// Clicking a table shows its open bill's header and lines, using the light lookup. With no
        /// bill, every field except the table name is cleared, so nothing from the previously
        /// clicked table remains.
        /// </summary>
        private void TablesTileView_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            // This uses the clicked tile's handle from the event, while most other table buttons
            // read FocusedRowHandle.
            var dataObject = tablesTileView.GetRow(e.Item.RowHandle) as PosMasa;

            // The light lookup returns the PosSipAna itself, while GetByTableId returns a
            // PosSipAnaView whose PosSipAna property holds the bill.
            PosSipAna posSipAna = _PosCommonWorks.PosOperationServices.GetByTableIdLight(dataObject.Id);

            if (posSipAna != null)
            {
                // The returned keys "musteri" and "odaNo" are the only ones read below.
                Dictionary < string,string> odanoVeMusteriAdi = FindRoomNumber(posSipAna.Folio);
                // A missing "musteri" or "odaNo" key shows an empty box instead of throwing.
                nameTxt1.Text = odanoVeMusteriAdi.ContainsKey("musteri")? odanoVeMusteriAdi["musteri"] :"";
                // The receipt number, person count and opening time are shown with their default
                // ToString formats.
                noTxt1.Text = posSipAna.FisNo.ToString();
                numberOfPersonTxt1.Text = posSipAna.KisiSayisi.ToString();
                roomNumberTxt1.Text = odanoVeMusteriAdi.ContainsKey("odaNo") ? odanoVeMusteriAdi["odaNo"] : "";
                tableNoTxt1.Text = dataObject.Adi;
                timeTxt1.Text = posSipAna.Saat.ToString();
                // This replaces the designer's posSipDetayBindingSource. Each line then passes
                // through SaleDetailsGridView_RowStyle, and its condiments appear as the preview
                // row.
                velrevexEditableGridviewInheritance1.DataSource = posSipAna.PosSipDetaylar;
            }
            else
            {
                nameTxt1.Text = "";
                noTxt1.Text = "";
                numberOfPersonTxt1.Text = "";
                roomNumberTxt1.Text = "";
                tableNoTxt1.Text = dataObject.Adi;
                timeTxt1.Text = "";
                // Setting the source to null empties the line grid for a table without a bill.
                velrevexEditableGridviewInheritance1.DataSource = null;


            }

        }
        /// <summary>
        /// TablesTileView_ItemClick reads the "musteri" and "odaNo" keys from the result and treats
        /// a missing key as empty.
        /// </summary>
        public Dictionary< string,string> FindRoomNumber(Data.Model.Onburo.Folio folio)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            return result;
        }
        private void ChangeWaiterBtn_Click(object sender, EventArgs e)
        {
            // This reads the focused tile, like the other table buttons. The button is invisible
            // by default.
            PosMasa dataObject = tablesTileView.GetRow(tablesTileView.FocusedRowHandle) as PosMasa;

            // Only a bill in Hesabi_Acik status counts. If the table has several, the first one
            // returned is used.
            PosSipAna posSipAna = _PosCommonWorks.PosOperationServices.GetLight(x => x.PosMasa.Id == dataObject.Id && x.PosSipAnaMasaDurum == PosSipAnaDurum.Hesabi_Acik).FirstOrDefault();
            if (posSipAna == null)
            {
                AnaForm.ShowMessageBox("Açık Hesap Bulunamadı");
                return;
            }
            // The form gets the shared _PosCommonWorks and the bill found above. The tile is
            // recoloured only when a pushed update arrives.
            FrmGarsonDegistir frm = new FrmGarsonDegistir(_PosCommonWorks, posSipAna);
            frm.ShowDialog();
        }

        public void UpdateBagla()
        {
            // Subscribes this form to pushed PosSipAna and OnbParam changes. UpdateCoz must remove
            // exactly the same two types.
            GenelStaticler.RenvivelData.SetAction<PosSipAna>(this);
            GenelStaticler.RenvivelData.SetAction<OnbParam>(this);
        }

        /// <summary>
        /// Reverses UpdateBagla with the matching UnSetAction calls for the same two types. Load
        /// hooks it to UpdateCıkarmalar.
        /// </summary>
        public void UpdateCoz()
        {
            GenelStaticler.RenvivelData.UnSetAction<PosSipAna>(this);
            GenelStaticler.RenvivelData.UnSetAction<OnbParam>(this);
        }


        private void QuitBtn_Click(object sender, EventArgs e)
        {
            // Closing the form fires FormClosing, whose handler is empty.
            Close();
        }
        private void PrintPaymentReceiptBtn_Click(object sender, EventArgs e)
        {
            var masa = tablesTileView.GetRow(tablesTileView.FocusedRowHandle) as PosMasa;
            PosPrintService posService = new PosPrintService();


            // With no bill for the table, the method returns quietly and nothing is printed.
            PosSipAnaView posSipAna = _PosCommonWorks.PosOperationServices.GetByTableId(masa.Id,false);

            if (posSipAna == null)
            {
                return;
            }

            // The whole PosSipAnaView is passed to ReceiptPrint, not just the PosSipAna inside it.
            posService.ReceiptPrint(posSipAna);

        }
        private void RefreshBtn_Click(object sender, EventArgs e)
        {
            // A new context has no tracked entities, so the table list is read fresh instead of
            // coming back from objects the shared context already holds.
            PosMasaService posMasaService = new PosMasaService(new Data.Context.VelrevexContext());
            // Reassigned so that later pushed updates change the list now on screen.
            posMasaList = posMasaService.GetAllTables();
            // The designer's binding source is replaced again, the same way Load replaces it.
            tablesGridControl.DataSource = posMasaList;
            tablesGridControl.RefreshDataSource();
        }
        private void TablesTileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // e.RowHandle is the tile being painted. This handler runs once per visible tile on
            // every repaint.
            PosMasa dataObject = tablesTileView.GetRow(e.RowHandle) as PosMasa;

            // Tables with an open bill turn blue; the others keep the green from
            // TileView1_ItemCustomize.
            if (dataObject.AcKapat == true)
            {
                // The text stays white, because only BackColor is changed here.
                e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(0, 140, 234);
            }
        }
        private void TablesTileView_BeforeItemDrop(object sender, BeforeItemDropEventArgs e)
        {
            // Marking the drop as handled cancels it, so a tile can be dragged but the table order
            // never changes.
            e.Handled = true;
        }
        private void CloseTheTableBtn_Click(object sender, EventArgs e)
        {
        }
        private void RevertAccountBtn_Click(object sender, EventArgs e)
        {
            // Closed bills are listed per department, so a department must have been selected
            // first.
            if (!ActiveDepartmentId.HasValue)
            {
                AnaForm.ShowMessageBox("Lütfen Kapalı Hesapları Görmek İstediğiniz Departmana Seçtikten ve Tekrar Deneyiniz");
                return;
            }

            // The nullable Id is passed as is. The HasValue check above means it holds a
            // department here.
            FrmKapaliHesaplar frm = new FrmKapaliHesaplar(this.ActiveDepartmentId);
            frm.ShowDialog();
        }

        private void OpenNewAccountBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown over this form with fade-in and fade-out while the table's bill is looked
                // up.
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true);
                SplashScreenManager.Default.SetWaitFormDescription("İşleminiz Devam Ediyor...");

                SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");

                // This reads the focused tile, not a clicked item, so the table is the one last
                // focused in the tile view.
                var dataObject = tablesTileView.GetRow(tablesTileView.FocusedRowHandle) as PosMasa;

                // Unlike the print buttons, this calls GetByTableId with one argument.
                PosSipAnaView posSipAna = _PosCommonWorks.PosOperationServices.GetByTableId(dataObject.Id);

                if (posSipAna == null)
                {
                    // No bill was found for the table, so a new one is opened on it instead of
                    // showing a form.
                    dataObject.OpenNewAccount();
                    SplashScreenManager.CloseForm(false);
                }
                else
                {
                    
                    // The form gets empty parameters, so the backlink below is its only input.
                    IRenvivelParam param = new BasitParams();
                    // The back link maps the PosSipAna type to this bill's Id, so the opened form
                    // loads that bill.
                    var backlink = new Dictionary<Type, int> { { typeof(PosSipAna), posSipAna.PosSipAna.Id } };

                    var linkModel = new LinkIViewModel(typeof(PosSipAna), backlink, param);
                    // FrmPosSipAna receives the link model and loads the bill named in backlink.
                    var frm = new FrmPosSipAna(linkModel);
                    // The wait form is closed before ShowDialog because the modal dialog blocks
                    // here until it is dismissed, and the wait form would otherwise stay over it.
                    SplashScreenManager.CloseForm(false);
                    frm.ShowDialog();
                }
                
              
      
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false);

            }
            finally
            {
                // CloseForm(false) does not throw when the wait form is already closed, so the
                // branch, catch and finally paths may each call it.
                SplashScreenManager.CloseForm(false);

             }


        }
        /// <summary>
        /// Follows the same wait-form pattern as OpenNewAccountBtn_Click, but shows a message
        /// instead of opening a bill when the table has none.
        /// </summary>
        private void PaymentBtn_Click(object sender, EventArgs e)
        {
            try
            {
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true);
                SplashScreenManager.Default.SetWaitFormDescription("İşleminiz Devam Ediyor...");

                SplashScreenManager.Default.SetWaitFormCaption("Lütfen Bekleyiniz...");

                var dataObject = tablesTileView.GetRow(tablesTileView.FocusedRowHandle) as PosMasa;

                PosSipAnaView posSipAna = _PosCommonWorks.PosOperationServices.GetByTableId(dataObject.Id);

                if (posSipAna == null)
                {
                    AnaForm.ShowMessageBox("Açık Hesap Bulunamadı");
                    SplashScreenManager.CloseForm(false);
                    // A return inside try still runs the finally block, so CloseForm is called
                    // once more there.
                    return;
                }
                else
                {
                    // The payment form gets only the bill Id and loads the bill itself.
                    var frm = new FrmOdeme(posSipAna.PosSipAna.Id);
                    SplashScreenManager.CloseForm(false);
                    frm.ShowDialog();
                }

            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false);

            }
            finally
            {
                SplashScreenManager.CloseForm(false);

            }
        }

        private void TablesTileView_ItemRightClick(object sender, TileViewItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Does what OpenNewAccountBtn_Click does, without the wait form and without catching
        /// exceptions.
        /// </summary>
        private void TablesTileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            // This reads FocusedRowHandle rather than e.Item.RowHandle.
            var dataObject = tablesTileView.GetRow(tablesTileView.FocusedRowHandle) as PosMasa;

            PosSipAnaView posSipAna = _PosCommonWorks.PosOperationServices.GetByTableId(dataObject.Id);

            if (posSipAna == null)
            {
                // With no bill found, a new one is opened on the table and no form is shown.
                dataObject.OpenNewAccount();
            }
            else
            {
                IRenvivelParam param = new BasitParams();
                var backlink = new Dictionary<Type, int> { { typeof(PosSipAna), posSipAna.PosSipAna.Id} };

                var linkModel = new LinkIViewModel(typeof(PosSipAna), backlink, param);
                var frm = new FrmPosSipAna(linkModel);

                frm.ShowDialog();
            }

        }
        /// <summary>
        /// Selecting a department filters the tables by PosDepId and records it for the
        /// closed-bills screen. For a department with Id 4 the filter is "[PosDepId] = 4".
        /// </summary>
        private void TileView2_ItemClick(object sender, TileViewItemClickEventArgs e)
        {
            var dataObject = departmentTileView.GetRow(e.Item.RowHandle) as PosDep;
            ActiveDepartmentId = dataObject.Id;
            // Setting ActiveFilterString replaces any earlier department filter, so only one
            // department shows at a time.
            tablesTileView.ActiveFilterString = $"[PosDepId] = {dataObject.Id}";
        }
        private void TileView1_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            // Every table tile starts green with white text.
            e.Item.AppearanceItem.Normal.BackColor = Color.FromArgb(58, 166, 101);
            e.Item.AppearanceItem.Normal.ForeColor = Color.FromArgb(255, 255, 255);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            FrmPosInhouseList frm = new FrmPosInhouseList();
            // Opens the in-house list modally.
            frm.ShowDialog();
        }

        #region Update Methods
        /// <summary>
        /// Receives one pushed change. For OnbParam, only the working date and the POS date are
        /// kept; the last one in a batch wins, and RamTopluUpdateEt applies it. For PosSipAna, the
        /// table's AcKapat flag follows the bill's status change: a bill created open marks its
        /// table open, open to closed frees it, and closed to open marks it open again. If the
        /// status is unchanged but PosMasaId differs, the old table is freed and the new one marked
        /// open. Any other status pair changes nothing.
        /// </summary>
        public void RamUpdateEt<T>(RamTekUpdate<T> tek) where T : EnBaseModel
        {
            // Dispatch is on the simple type name, so renaming OnbParam or PosSipAna would quietly
            // send those updates to default.
            switch (typeof(T).Name)
            {
                case"OnbParam":
                    {
                        // T is generic, so the value must go through object before the cast. The
                        // case label makes sure T is OnbParam here.
                        OnbParam Yeniobj = (OnbParam)(object)tek.Yeniobj;
                        // The two checks are independent, so each parameter type fills only its
                        // own field. Any other OnbParamTip is ignored.
                        if (Yeniobj.Parametre == OnbParamTip.Calisma_Tarihi)
                            OnbParamUpdateEdilecek = Yeniobj;
                        if (Yeniobj.Parametre == OnbParamTip.Pos_Tarihi)
                            PosParamUpdateEdilecek = Yeniobj;
                    }
                    break;
                case "PosSipAna":
                    {
                        // For a newly created bill Eskiobj is null, which the branch below depends
                        // on.
                        PosSipAna oldObject = (PosSipAna)(object)tek.Eskiobj;
                        PosSipAna newObject = (PosSipAna)(object)tek.Yeniobj;
                        // A null old object means the bill was just created. A bill created closed
                        // leaves its table as it is.
                        if (oldObject == null)
                        {
                            if (newObject.PosSipAnaMasaDurum == PosSipAnaDurum.Hesabi_Acik)
                            {
                                // The bill is matched to its tile by PosMasaId against the Id of
                                // the items in posMasaList.
                                var posMasa = posMasaList.Where(x => x.Id == newObject.PosMasaId).FirstOrDefault();
                                posMasa.AcKapat = true;
                            }
                        }
                        else
                        {
                            // Only the open-to-closed and closed-to-open transitions are checked
                            // here. Any other status pair falls through to the table-move check.
                            if (oldObject.PosSipAnaMasaDurum == PosSipAnaDurum.Hesabi_Acik && newObject.PosSipAnaMasaDurum == PosSipAnaDurum.Hesabi_Kapali)
                            {
                                var posMasa = posMasaList.Where(x => x.Id == newObject.PosMasaId).FirstOrDefault();
                                posMasa.AcKapat = false;
                            }
                            else if (oldObject.PosSipAnaMasaDurum == PosSipAnaDurum.Hesabi_Kapali && newObject.PosSipAnaMasaDurum == PosSipAnaDurum.Hesabi_Acik)
                            {
                                var posMasa = posMasaList.Where(x => x.Id == newObject.PosMasaId).FirstOrDefault();
                                posMasa.AcKapat = true;
                            }
                            else
                            {
                                // The status is unchanged but PosMasaId differs, which means the
                                // bill moved to another table.
                                if (oldObject.PosMasaId != newObject.PosMasaId)
                                {
                                    // The old tile is found by the old PosMasaId and the new tile
                                    // by the new one, so both tiles are recoloured by one update.
                                    var posMasa = posMasaList.Where(x => x.Id == oldObject.PosMasaId).FirstOrDefault();
                                    var newposMasa = posMasaList.Where(x => x.Id == newObject.PosMasaId).FirstOrDefault();
                                    posMasa.AcKapat = false;
                                    newposMasa.AcKapat = true;
                                    tablesGridControl.RefreshDataSource();

                                }
                            }
                        }
                    }
                    break;
                default:
                    break;
            }

            // Refreshing repaints the tiles, which reruns both ItemCustomize handlers and applies
            // the new colours.
            tablesGridControl.RefreshDataSource();
        }

        /// <summary>
        /// Reads PosParamUpdateEdilecek, which must be set before this runs. RamTopluUpdateEt calls
        /// it on the UI thread only when the field is not null.
        /// </summary>
        public void PosCalismaTarihDegistir()
        {


            // Deger is parsed with Convert.ToDateTime under the current culture. A value in
            // another culture's format throws, or has its day and month misread.
            OnburoParams.PosTarihi = Convert.ToDateTime(PosParamUpdateEdilecek.Deger);
            // The message shows the date as day, month and four-digit year separated by hyphens.
            GenelStaticler.UserMessages.MesajVer("POS Çalışma Tarih Değişti.\nYeni Tarih " + OnburoParams.PosTarihi.ToString("dd-MM-yyyy"), RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
            // The label uses the default DateTime format, time included, unlike the dd-MM-yyyy
            // message.
            posDateLbl.Text = OnburoParams.PosTarihi.ToString();

        }
        /// <summary>
        /// Updates only the front-office date. Nothing on this screen shows it, so no label is
        /// refreshed.
        /// </summary>
        private void CalismaTarihiDegisi()
        {


            // Uses the same culture-dependent conversion as PosCalismaTarihDegistir, here on the
            // front-office date parameter.
            OnburoParams.OnburoTarihi = Convert.ToDateTime(OnbParamUpdateEdilecek.Deger);
            GenelStaticler.UserMessages.MesajVer("Önbüro Çalışma Tarih Değişti.\nYeni Tarih " + OnburoParams.OnburoTarihi.ToString("dd-MM-yyyy"), RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);


        }

        /// <summary>
        /// Runs once after a batch of pushed updates and applies the date changes that RamUpdateEt
        /// remembered. Invoke is synchronous, so each delegate has finished reading its field
        /// before both fields are cleared below. With BeginInvoke the clear could run first.
        /// </summary>
        public void RamTopluUpdateEt()
        {

            // Each field is checked separately, so a batch can announce one date, both dates or
            // neither.
            if (OnbParamUpdateEdilecek != null)
            {

                // The message box must run on the UI thread. When RamTopluUpdateEt is called from
                // another thread, Invoke moves the work there.
                if (base.InvokeRequired)
                {
                    base.Invoke(new MethodInvoker(() =>
                    {
                        CalismaTarihiDegisi();
                    }));
                }
                else
                    CalismaTarihiDegisi();
            }
            // When both dates change in one batch, the front-office message appears first, because
            // Invoke waits for it before this check runs.
            if (PosParamUpdateEdilecek != null)
            {
                if (base.InvokeRequired)
                {
                    base.Invoke(new MethodInvoker(() =>
                    {
                        PosCalismaTarihDegistir();
                    }));
                }
                else
                    PosCalismaTarihDegistir();
            }
            // Both fields are cleared after every batch, so each date change is announced once. A
            // batch with no date parameters leaves them null and shows nothing.
            OnbParamUpdateEdilecek = null;
            PosParamUpdateEdilecek = null;

        }
        #endregion

        #region Designer
        /// <summary>
        /// InitializeComponent adds the three binding sources to this container, so Dispose
        /// releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraGrid.GridControl tablesGridControl;
        /// <summary>
        /// This is never used after load, because Load binds posMasaList to the grid directly.
        /// </summary>
        private System.Windows.Forms.BindingSource posMasaBindingSource;
        private DevExpress.XtraGrid.Views.Tile.TileView tablesTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn PosDepAdi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colKodu;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId;
        private DevExpress.XtraGrid.GridControl departmentGridControl;
        private System.Windows.Forms.BindingSource posDepBindingSource;
        private DevExpress.XtraGrid.Views.Tile.TileView departmentTileView;
        private DevExpress.XtraGrid.Columns.TileViewColumn colAdi1;
        private DevExpress.XtraGrid.Columns.TileViewColumn colId1;
        /// <summary>
        /// This column reads the navigation property PosDep.Id. The department filter instead uses
        /// the PosDepId field of colPosDepId.
        /// </summary>
        private DevExpress.XtraGrid.Columns.TileViewColumn PosdepId;
        private System.Windows.Forms.BindingSource posSipDetayBindingSource;
        private DevExpress.XtraEditors.SimpleButton paymentBtn;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.SimpleButton printBillBtn;
        private DevExpress.XtraEditors.SimpleButton closeTheTableBtn;
        private DevExpress.XtraEditors.SimpleButton openNewAccountBtn;
        private DevExpress.XtraEditors.SimpleButton revertAccountBtn;
        private DevExpress.XtraEditors.SimpleButton refreshBtn;
        private DevExpress.XtraEditors.SimpleButton printPaymentReceiptBtn;
        private DevExpress.XtraEditors.SimpleButton quitBtn;
        private DevExpress.XtraEditors.SimpleButton changeWaiterBtn;
        private DevExpress.XtraEditors.SimpleButton allDepartmentsBtn;
        private DevExpress.XtraEditors.SimpleButton endOfDayBtn;
        private DevExpress.XtraEditors.SimpleButton deparmentCashRegisterBtn;
        private DevExpress.XtraGrid.Columns.TileViewColumn colPosDepId;
        private VelrevexDataLayoutControl velrevexDataLayoutControl1;
        /// <summary>
        /// This is the order-line grid in the right panel. Its view gets the preview, group format
        /// and row style settings set in Load.
        /// </summary>
        private VelrevexEditableGridviewInheritance velrevexEditableGridviewInheritance1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colPosSatKod1;
        private DevExpress.XtraGrid.Columns.GridColumn colMiktar1;
        private DevExpress.XtraEditors.TextEdit nameTxt1;
        private DevExpress.XtraEditors.TextEdit noTxt1;
        private DevExpress.XtraEditors.TextEdit timeTxt1;
        private DevExpress.XtraEditors.TextEdit numberOfPersonTxt1;
        private DevExpress.XtraEditors.TextEdit roomNumberTxt1;
        private DevExpress.XtraEditors.TextEdit tableNoTxt1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// These TextEdits are read-only in InitializeComponent and serve as labels for the user
        /// and the POS date.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit waiterLbl;
        private DevExpress.XtraEditors.TextEdit posDateLbl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        /// <summary>
        /// The components container is disposed before the base form, and only when disposing is
        /// true.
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
        /// Lays out four docked panels: the button column on the left, the department strip at the
        /// top, the bill panel on the right and the table tiles in the remaining space. The table
        /// tiles are 90 by 90 and show Adi. They are grouped by PosDep.Adi and sorted on it in
        /// ascending order, so the tiles appear in department-name order. The SetChildIndex calls
        /// near the end fix the docking order, and changing them changes how the panels share the
        /// form.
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
            DevExpress.XtraGrid.Views.Tile.TileViewItemElement tileViewItemElement2 = new DevExpress.XtraGrid.Views.Tile.TileViewItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosSatis));
            this.colAdi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colAdi1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colPosDepId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colKodu = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.PosDepAdi = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.colId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tablesGridControl = new DevExpress.XtraGrid.GridControl();
            this.posMasaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tablesTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.PosdepId = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.posSipDetayBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentGridControl = new DevExpress.XtraGrid.GridControl();
            this.posDepBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departmentTileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.colId1 = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.paymentBtn = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.velrevexDataLayoutControl1 = new VelrevexDataLayoutControl();
            this.waiterLbl = new DevExpress.XtraEditors.TextEdit();
            this.posDateLbl = new DevExpress.XtraEditors.TextEdit();
            this.velrevexEditableGridviewInheritance1 = new VelrevexEditableGridviewInheritance();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPosSatKod1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiktar1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nameTxt1 = new DevExpress.XtraEditors.TextEdit();
            this.noTxt1 = new DevExpress.XtraEditors.TextEdit();
            this.timeTxt1 = new DevExpress.XtraEditors.TextEdit();
            this.numberOfPersonTxt1 = new DevExpress.XtraEditors.TextEdit();
            this.roomNumberTxt1 = new DevExpress.XtraEditors.TextEdit();
            this.tableNoTxt1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panel6 = new System.Windows.Forms.Panel();
            this.allDepartmentsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.deparmentCashRegisterBtn = new DevExpress.XtraEditors.SimpleButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.quitBtn = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
            this.endOfDayBtn = new DevExpress.XtraEditors.SimpleButton();
            this.printPaymentReceiptBtn = new DevExpress.XtraEditors.SimpleButton();
            this.revertAccountBtn = new DevExpress.XtraEditors.SimpleButton();
            this.printBillBtn = new DevExpress.XtraEditors.SimpleButton();
            this.changeWaiterBtn = new DevExpress.XtraEditors.SimpleButton();
            this.closeTheTableBtn = new DevExpress.XtraEditors.SimpleButton();
            this.openNewAccountBtn = new DevExpress.XtraEditors.SimpleButton();
            this.refreshBtn = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).BeginInit();
            this.dockbtn.SuspendLayout();
            this.dockbtn_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posMasaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablesTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDepBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentTileView)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).BeginInit();
            this.velrevexDataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waiterLbl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateLbl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTxt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.noTxt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTxt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfPersonTxt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomNumberTxt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableNoTxt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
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
            this.dockbtn.Location = new System.Drawing.Point(0, 689);
            this.dockbtn.Options.AllowFloating = false;
            this.dockbtn.Options.ShowAutoHideButton = false;
            this.dockbtn.Options.ShowCloseButton = false;
            this.dockbtn.OriginalSize = new System.Drawing.Size(200, 47);
            this.dockbtn.Size = new System.Drawing.Size(1022, 47);
            // 
            // dockbtn_Container
            // 
            this.dockbtn_Container.Location = new System.Drawing.Point(3, 27);
            this.dockbtn_Container.Size = new System.Drawing.Size(1016, 17);
            // 
            // funcButon1
            // 
            this.funcButon1.Size = new System.Drawing.Size(1016, 17);
            // 
            // colAdi
            // 
            this.colAdi.FieldName = "Adi";
            this.colAdi.Name = "colAdi";
            this.colAdi.Visible = true;
            this.colAdi.VisibleIndex = 2;
            // 
            // colAdi1
            // 
            this.colAdi1.FieldName = "Adi";
            this.colAdi1.Name = "colAdi1";
            this.colAdi1.Visible = true;
            this.colAdi1.VisibleIndex = 0;
            // 
            // colPosDepId
            // 
            this.colPosDepId.FieldName = "PosDepId";
            this.colPosDepId.Name = "colPosDepId";
            this.colPosDepId.Visible = true;
            this.colPosDepId.VisibleIndex = 5;
            // 
            // colKodu
            // 
            this.colKodu.FieldName = "Kodu";
            this.colKodu.Name = "colKodu";
            this.colKodu.Visible = true;
            this.colKodu.VisibleIndex = 1;
            // 
            // PosDepAdi
            // 
            this.PosDepAdi.FieldName = "PosDep.Adi";
            this.PosDepAdi.Name = "PosDepAdi";
            this.PosDepAdi.Visible = true;
            this.PosDepAdi.VisibleIndex = 0;
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 3;
            // 
            // tablesGridControl
            // 
            this.tablesGridControl.DataSource = this.posMasaBindingSource;
            this.tablesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablesGridControl.Location = new System.Drawing.Point(10, 10);
            this.tablesGridControl.MainView = this.tablesTileView;
            this.tablesGridControl.Name = "tablesGridControl";
            this.tablesGridControl.Size = new System.Drawing.Size(666, 640);
            this.tablesGridControl.TabIndex = 1;
            this.tablesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.tablesTileView});
            // 
            // posMasaBindingSource
            // 
            this.posMasaBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosMasa);
            // 
            // tablesTileView
            // 
            this.tablesTileView.Appearance.ItemFocused.BackColor = System.Drawing.Color.FromArgb(77, 192, 56);
            this.tablesTileView.Appearance.ItemFocused.BorderColor = System.Drawing.Color.Red;
            this.tablesTileView.Appearance.ItemFocused.Options.UseBorderColor = true;
            this.tablesTileView.Appearance.ItemSelected.BackColor = System.Drawing.Color.Aqua;
            this.tablesTileView.Appearance.ItemSelected.Options.UseBackColor = true;
            this.tablesTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PosDepAdi,
            this.colKodu,
            this.colAdi,
            this.colId,
            this.PosdepId,
            this.colPosDepId});
            this.tablesTileView.ColumnSet.GroupColumn = this.PosDepAdi;
            this.tablesTileView.GridControl = this.tablesGridControl;
            this.tablesTileView.Name = "tablesTileView";
            this.tablesTileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tablesTileView.OptionsTiles.IndentBetweenGroups = 16;
            this.tablesTileView.OptionsTiles.IndentBetweenItems = 3;
            this.tablesTileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
            this.tablesTileView.OptionsTiles.ItemSize = new System.Drawing.Size(90, 90);
            this.tablesTileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tablesTileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(0);
            this.tablesTileView.OptionsTiles.RowCount = 0;
            this.tablesTileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tablesTileView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.PosDepAdi, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.tablesTileView.TileColumns.Add(tableColumnDefinition1);
            this.tablesTileView.TileColumns.Add(tableColumnDefinition2);
            this.tablesTileView.TileColumns.Add(tableColumnDefinition3);
            tableRowDefinition1.Length.Value = 41D;
            tableRowDefinition2.Length.Value = 40D;
            tableRowDefinition3.Length.Value = 0D;
            this.tablesTileView.TileRows.Add(tableRowDefinition1);
            this.tablesTileView.TileRows.Add(tableRowDefinition2);
            this.tablesTileView.TileRows.Add(tableRowDefinition3);
            tableSpan1.ColumnSpan = 3;
            tableSpan1.RowSpan = 2;
            this.tablesTileView.TileSpans.Add(tableSpan1);
            tileViewItemElement1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Top;
            tileViewItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileViewItemElement1.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement1.Column = this.colAdi;
            tileViewItemElement1.ColumnIndex = 1;
            tileViewItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            tileViewItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            tileViewItemElement1.RowIndex = 1;
            tileViewItemElement1.StretchHorizontal = true;
            tileViewItemElement1.StretchVertical = true;
            tileViewItemElement1.Text = "colAdi";
            tileViewItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tablesTileView.TileTemplate.Add(tileViewItemElement1);
            // 
            // PosdepId
            // 
            this.PosdepId.Caption = "tileViewColumn1";
            this.PosdepId.FieldName = "PosDep.Id";
            this.PosdepId.Name = "PosdepId";
            this.PosdepId.Visible = true;
            this.PosdepId.VisibleIndex = 4;
            // 
            // posSipDetayBindingSource
            // 
            this.posSipDetayBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosSipDetay);
            // 
            // departmentGridControl
            // 
            this.departmentGridControl.DataSource = this.posDepBindingSource;
            this.departmentGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.departmentGridControl.Location = new System.Drawing.Point(172, 4);
            this.departmentGridControl.MainView = this.departmentTileView;
            this.departmentGridControl.Name = "departmentGridControl";
            this.departmentGridControl.Size = new System.Drawing.Size(508, 66);
            this.departmentGridControl.TabIndex = 3;
            this.departmentGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.departmentTileView});
            // 
            // posDepBindingSource
            // 
            this.posDepBindingSource.DataSource = typeof(Velrevex.Data.Model.Pos.PosDep);
            // 
            // departmentTileView
            // 
            this.departmentTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAdi1,
            this.colId1});
            this.departmentTileView.GridControl = this.departmentGridControl;
            this.departmentTileView.Name = "departmentTileView";
            this.departmentTileView.OptionsTiles.ItemSize = new System.Drawing.Size(130, 43);
            this.departmentTileView.TileColumns.Add(tableColumnDefinition4);
            this.departmentTileView.TileColumns.Add(tableColumnDefinition5);
            this.departmentTileView.TileColumns.Add(tableColumnDefinition6);
            this.departmentTileView.TileRows.Add(tableRowDefinition4);
            this.departmentTileView.TileRows.Add(tableRowDefinition5);
            this.departmentTileView.TileRows.Add(tableRowDefinition6);
            tableSpan2.ColumnSpan = 3;
            tableSpan2.RowSpan = 3;
            this.departmentTileView.TileSpans.Add(tableSpan2);
            tileViewItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            tileViewItemElement2.Appearance.Normal.Options.UseFont = true;
            tileViewItemElement2.Column = this.colAdi1;
            tileViewItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileViewItemElement2.Text = "colAdi1";
            tileViewItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.departmentTileView.TileTemplate.Add(tileViewItemElement2);
            // 
            // colId1
            // 
            this.colId1.FieldName = "Id";
            this.colId1.Name = "colId1";
            this.colId1.Visible = true;
            this.colId1.VisibleIndex = 1;
            // 
            // paymentBtn
            // 
            this.paymentBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.paymentBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.paymentBtn.Appearance.Options.UseBackColor = true;
            this.paymentBtn.Appearance.Options.UseFont = true;
            this.paymentBtn.Appearance.Options.UseTextOptions = true;
            this.paymentBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.paymentBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.paymentBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.paymentBtn.Location = new System.Drawing.Point(4, 64);
            this.paymentBtn.Name = "paymentBtn";
            this.paymentBtn.Size = new System.Drawing.Size(81, 60);
            this.paymentBtn.TabIndex = 4;
            this.paymentBtn.Text = "Ödeme";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.velrevexDataLayoutControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(775, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(2);
            this.panel3.Size = new System.Drawing.Size(247, 736);
            this.panel3.TabIndex = 6;
            // 
            // velrevexDataLayoutControl1
            // 
            this.velrevexDataLayoutControl1.Controls.Add(this.waiterLbl);
            this.velrevexDataLayoutControl1.Controls.Add(this.posDateLbl);
            this.velrevexDataLayoutControl1.Controls.Add(this.velrevexEditableGridviewInheritance1);
            this.velrevexDataLayoutControl1.Controls.Add(this.nameTxt1);
            this.velrevexDataLayoutControl1.Controls.Add(this.noTxt1);
            this.velrevexDataLayoutControl1.Controls.Add(this.timeTxt1);
            this.velrevexDataLayoutControl1.Controls.Add(this.numberOfPersonTxt1);
            this.velrevexDataLayoutControl1.Controls.Add(this.roomNumberTxt1);
            this.velrevexDataLayoutControl1.Controls.Add(this.tableNoTxt1);
            this.velrevexDataLayoutControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.velrevexDataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.velrevexDataLayoutControl1.Location = new System.Drawing.Point(2, 2);
            this.velrevexDataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.velrevexDataLayoutControl1.Name = "velrevexDataLayoutControl1";
            this.velrevexDataLayoutControl1.Root = this.layoutControlGroup1;
            this.velrevexDataLayoutControl1.Size = new System.Drawing.Size(243, 732);
            this.velrevexDataLayoutControl1.TabIndex = 2;
            this.velrevexDataLayoutControl1.Text = "velrevexDataLayoutControl1";
            // 
            // waiterLbl
            // 
            this.waiterLbl.Location = new System.Drawing.Point(66, 52);
            this.waiterLbl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.waiterLbl.Name = "waiterLbl";
            this.waiterLbl.Properties.ReadOnly = true;
            this.waiterLbl.Size = new System.Drawing.Size(170, 20);
            this.waiterLbl.StyleController = this.velrevexDataLayoutControl1;
            this.waiterLbl.TabIndex = 12;
            // 
            // posDateLbl
            // 
            this.posDateLbl.Location = new System.Drawing.Point(66, 28);
            this.posDateLbl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.posDateLbl.Name = "posDateLbl";
            this.posDateLbl.Properties.ReadOnly = true;
            this.posDateLbl.Size = new System.Drawing.Size(170, 20);
            this.posDateLbl.StyleController = this.velrevexDataLayoutControl1;
            this.posDateLbl.TabIndex = 11;
            // 
            // velrevexEditableGridviewInheritance1
            // 
            this.velrevexEditableGridviewInheritance1.AnaGridLayoutControl = null;
            this.velrevexEditableGridviewInheritance1.DataSource = this.posSipDetayBindingSource;
            this.velrevexEditableGridviewInheritance1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.velrevexEditableGridviewInheritance1.Glink = null;
            this.velrevexEditableGridviewInheritance1.GrafikAlanlar = null;
            this.velrevexEditableGridviewInheritance1.GrafikController = null;
            this.velrevexEditableGridviewInheritance1.Location = new System.Drawing.Point(2, 252);
            this.velrevexEditableGridviewInheritance1.MainView = this.gridView1;
            this.velrevexEditableGridviewInheritance1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.velrevexEditableGridviewInheritance1.Name = "velrevexEditableGridviewInheritance1";
            this.velrevexEditableGridviewInheritance1.PreventDefaultValidateRow = false;
            this.velrevexEditableGridviewInheritance1.Repository = null;
            this.velrevexEditableGridviewInheritance1.Size = new System.Drawing.Size(239, 478);
            this.velrevexEditableGridviewInheritance1.TabIndex = 10;
            this.velrevexEditableGridviewInheritance1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.velrevexEditableGridviewInheritance1.ViewHolder = null;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPosSatKod1,
            this.colMiktar1});
            this.gridView1.DetailHeight = 284;
            this.gridView1.GridControl = this.velrevexEditableGridviewInheritance1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colPosSatKod1
            // 
            this.colPosSatKod1.Caption = "Ürün";
            this.colPosSatKod1.FieldName = "PosSatKod.Adi";
            this.colPosSatKod1.MinWidth = 21;
            this.colPosSatKod1.Name = "colPosSatKod1";
            this.colPosSatKod1.Visible = true;
            this.colPosSatKod1.VisibleIndex = 0;
            this.colPosSatKod1.Width = 148;
            // 
            // colMiktar1
            // 
            this.colMiktar1.FieldName = "Miktar";
            this.colMiktar1.MinWidth = 21;
            this.colMiktar1.Name = "colMiktar1";
            this.colMiktar1.Visible = true;
            this.colMiktar1.VisibleIndex = 1;
            this.colMiktar1.Width = 63;
            // 
            // nameTxt1
            // 
            this.nameTxt1.Location = new System.Drawing.Point(64, 105);
            this.nameTxt1.Name = "nameTxt1";
            this.nameTxt1.Properties.ReadOnly = true;
            this.nameTxt1.Size = new System.Drawing.Size(174, 20);
            this.nameTxt1.StyleController = this.velrevexDataLayoutControl1;
            this.nameTxt1.TabIndex = 8;
            // 
            // noTxt1
            // 
            this.noTxt1.Location = new System.Drawing.Point(64, 129);
            this.noTxt1.Name = "noTxt1";
            this.noTxt1.Properties.ReadOnly = true;
            this.noTxt1.Size = new System.Drawing.Size(174, 20);
            this.noTxt1.StyleController = this.velrevexDataLayoutControl1;
            this.noTxt1.TabIndex = 9;
            // 
            // timeTxt1
            // 
            this.timeTxt1.Location = new System.Drawing.Point(64, 153);
            this.timeTxt1.Name = "timeTxt1";
            this.timeTxt1.Properties.ReadOnly = true;
            this.timeTxt1.Size = new System.Drawing.Size(174, 20);
            this.timeTxt1.StyleController = this.velrevexDataLayoutControl1;
            this.timeTxt1.TabIndex = 6;
            // 
            // numberOfPersonTxt1
            // 
            this.numberOfPersonTxt1.Location = new System.Drawing.Point(64, 177);
            this.numberOfPersonTxt1.Name = "numberOfPersonTxt1";
            this.numberOfPersonTxt1.Properties.ReadOnly = true;
            this.numberOfPersonTxt1.Size = new System.Drawing.Size(174, 20);
            this.numberOfPersonTxt1.StyleController = this.velrevexDataLayoutControl1;
            this.numberOfPersonTxt1.TabIndex = 5;
            // 
            // roomNumberTxt1
            // 
            this.roomNumberTxt1.Location = new System.Drawing.Point(64, 201);
            this.roomNumberTxt1.Name = "roomNumberTxt1";
            this.roomNumberTxt1.Properties.ReadOnly = true;
            this.roomNumberTxt1.Size = new System.Drawing.Size(174, 20);
            this.roomNumberTxt1.StyleController = this.velrevexDataLayoutControl1;
            this.roomNumberTxt1.TabIndex = 7;
            // 
            // tableNoTxt1
            // 
            this.tableNoTxt1.Location = new System.Drawing.Point(64, 225);
            this.tableNoTxt1.Name = "tableNoTxt1";
            this.tableNoTxt1.Properties.ReadOnly = true;
            this.tableNoTxt1.Size = new System.Drawing.Size(174, 20);
            this.tableNoTxt1.StyleController = this.velrevexDataLayoutControl1;
            this.tableNoTxt1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlItem1,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(243, 732);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 79);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(243, 171);
            this.layoutControlGroup2.Text = "Hesap Detayları";
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.nameTxt1;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "İsim";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem7.Text = "İsim";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.noTxt1;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "Fiş No : ";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem8.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem8.Text = "Fiş No : ";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTxt1;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Açılış Saati";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem9.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem9.Text = "Açılış Saati";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.numberOfPersonTxt1;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem10.CustomizationFormText = "Kişi Sayısı :";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem10.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem10.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem10.Text = "Kişi Sayısı :";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.roomNumberTxt1;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem11.CustomizationFormText = "Oda No :";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem11.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem11.Text = "Oda No :";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.tableNoTxt1;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem12.CustomizationFormText = "Masa No :";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem12.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem12.Size = new System.Drawing.Size(237, 24);
            this.layoutControlItem12.Text = "Masa No :";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.velrevexEditableGridviewInheritance1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(243, 482);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(243, 79);
            this.layoutControlGroup3.Text = "POS Bilgileri";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.posDateLbl;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem2.Text = "POS Tarihi :";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.waiterLbl;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(233, 24);
            this.layoutControlItem3.Text = "Kullanıcı : ";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(56, 13);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.departmentGridControl);
            this.panel6.Controls.Add(this.allDepartmentsBtn);
            this.panel6.Controls.Add(this.deparmentCashRegisterBtn);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(89, 0);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(4);
            this.panel6.Size = new System.Drawing.Size(686, 76);
            this.panel6.TabIndex = 7;
            // 
            // allDepartmentsBtn
            // 
            this.allDepartmentsBtn.Appearance.Options.UseTextOptions = true;
            this.allDepartmentsBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.allDepartmentsBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.allDepartmentsBtn.Location = new System.Drawing.Point(79, 4);
            this.allDepartmentsBtn.Name = "allDepartmentsBtn";
            this.allDepartmentsBtn.Size = new System.Drawing.Size(93, 66);
            this.allDepartmentsBtn.TabIndex = 4;
            this.allDepartmentsBtn.Text = "Tüm Departmanlar";
            // 
            // deparmentCashRegisterBtn
            // 
            this.deparmentCashRegisterBtn.Appearance.Options.UseTextOptions = true;
            this.deparmentCashRegisterBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.deparmentCashRegisterBtn.Dock = System.Windows.Forms.DockStyle.Left;
            this.deparmentCashRegisterBtn.Location = new System.Drawing.Point(4, 4);
            this.deparmentCashRegisterBtn.Name = "deparmentCashRegisterBtn";
            this.deparmentCashRegisterBtn.Size = new System.Drawing.Size(75, 66);
            this.deparmentCashRegisterBtn.TabIndex = 5;
            this.deparmentCashRegisterBtn.Text = "Departman Kasa Devret/Kapat";
            this.deparmentCashRegisterBtn.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tablesGridControl);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(89, 76);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(10);
            this.panel7.Size = new System.Drawing.Size(686, 660);
            this.panel7.TabIndex = 8;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.quitBtn);
            this.panel8.Controls.Add(this.simpleButton7);
            this.panel8.Controls.Add(this.endOfDayBtn);
            this.panel8.Controls.Add(this.printPaymentReceiptBtn);
            this.panel8.Controls.Add(this.revertAccountBtn);
            this.panel8.Controls.Add(this.printBillBtn);
            this.panel8.Controls.Add(this.changeWaiterBtn);
            this.panel8.Controls.Add(this.closeTheTableBtn);
            this.panel8.Controls.Add(this.openNewAccountBtn);
            this.panel8.Controls.Add(this.paymentBtn);
            this.panel8.Controls.Add(this.refreshBtn);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(4);
            this.panel8.Size = new System.Drawing.Size(89, 736);
            this.panel8.TabIndex = 2;
            // 
            // quitBtn
            // 
            this.quitBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.quitBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.quitBtn.Appearance.Options.UseBackColor = true;
            this.quitBtn.Appearance.Options.UseFont = true;
            this.quitBtn.Appearance.Options.UseTextOptions = true;
            this.quitBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.quitBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.quitBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.quitBtn.Location = new System.Drawing.Point(4, 604);
            this.quitBtn.Name = "quitBtn";
            this.quitBtn.Size = new System.Drawing.Size(81, 60);
            this.quitBtn.TabIndex = 13;
            this.quitBtn.Text = "Çıkış Yap";
            // 
            // simpleButton7
            // 
            this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.simpleButton7.Appearance.Options.UseFont = true;
            this.simpleButton7.Appearance.Options.UseTextOptions = true;
            this.simpleButton7.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.simpleButton7.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButton7.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.simpleButton7.Location = new System.Drawing.Point(4, 544);
            this.simpleButton7.Name = "simpleButton7";
            this.simpleButton7.Size = new System.Drawing.Size(81, 60);
            this.simpleButton7.TabIndex = 7;
            this.simpleButton7.Text = "Raporlar";
            // 
            // endOfDayBtn
            // 
            this.endOfDayBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.endOfDayBtn.Appearance.Options.UseFont = true;
            this.endOfDayBtn.Appearance.Options.UseTextOptions = true;
            this.endOfDayBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.endOfDayBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.endOfDayBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.endOfDayBtn.Location = new System.Drawing.Point(4, 484);
            this.endOfDayBtn.Name = "endOfDayBtn";
            this.endOfDayBtn.Size = new System.Drawing.Size(81, 60);
            this.endOfDayBtn.TabIndex = 16;
            this.endOfDayBtn.Text = "Gün Sonu İşlemleri";
            // 
            // printPaymentReceiptBtn
            // 
            this.printPaymentReceiptBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.printPaymentReceiptBtn.Appearance.Options.UseFont = true;
            this.printPaymentReceiptBtn.Appearance.Options.UseTextOptions = true;
            this.printPaymentReceiptBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.printPaymentReceiptBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.printPaymentReceiptBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.printPaymentReceiptBtn.Location = new System.Drawing.Point(4, 424);
            this.printPaymentReceiptBtn.Name = "printPaymentReceiptBtn";
            this.printPaymentReceiptBtn.Size = new System.Drawing.Size(81, 60);
            this.printPaymentReceiptBtn.TabIndex = 12;
            this.printPaymentReceiptBtn.Text = "Kasa Fişi Yazdır";
            // 
            // revertAccountBtn
            // 
            this.revertAccountBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.revertAccountBtn.Appearance.Options.UseFont = true;
            this.revertAccountBtn.Appearance.Options.UseTextOptions = true;
            this.revertAccountBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.revertAccountBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.revertAccountBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.revertAccountBtn.Location = new System.Drawing.Point(4, 364);
            this.revertAccountBtn.Name = "revertAccountBtn";
            this.revertAccountBtn.Size = new System.Drawing.Size(81, 60);
            this.revertAccountBtn.TabIndex = 9;
            this.revertAccountBtn.Text = "Hesap Geri Çağır";
            // 
            // printBillBtn
            // 
            this.printBillBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.printBillBtn.Appearance.Options.UseFont = true;
            this.printBillBtn.Appearance.Options.UseTextOptions = true;
            this.printBillBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.printBillBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.printBillBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.printBillBtn.Location = new System.Drawing.Point(4, 304);
            this.printBillBtn.Name = "printBillBtn";
            this.printBillBtn.Size = new System.Drawing.Size(81, 60);
            this.printBillBtn.TabIndex = 6;
            this.printBillBtn.Text = "Adisyon";
            this.printBillBtn.Visible = false;
            // 
            // changeWaiterBtn
            // 
            this.changeWaiterBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.changeWaiterBtn.Appearance.Options.UseFont = true;
            this.changeWaiterBtn.Appearance.Options.UseTextOptions = true;
            this.changeWaiterBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.changeWaiterBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.changeWaiterBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.changeWaiterBtn.Location = new System.Drawing.Point(4, 244);
            this.changeWaiterBtn.Name = "changeWaiterBtn";
            this.changeWaiterBtn.Size = new System.Drawing.Size(81, 60);
            this.changeWaiterBtn.TabIndex = 15;
            this.changeWaiterBtn.Text = "Garson Değiş";
            this.changeWaiterBtn.Visible = false;
            // 
            // closeTheTableBtn
            // 
            this.closeTheTableBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.closeTheTableBtn.Appearance.Options.UseFont = true;
            this.closeTheTableBtn.Appearance.Options.UseTextOptions = true;
            this.closeTheTableBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.closeTheTableBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.closeTheTableBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.closeTheTableBtn.Location = new System.Drawing.Point(4, 184);
            this.closeTheTableBtn.Name = "closeTheTableBtn";
            this.closeTheTableBtn.Size = new System.Drawing.Size(81, 60);
            this.closeTheTableBtn.TabIndex = 5;
            this.closeTheTableBtn.Text = "Masa Kapat";
            this.closeTheTableBtn.Visible = false;
            // 
            // openNewAccountBtn
            // 
            this.openNewAccountBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.openNewAccountBtn.Appearance.Options.UseFont = true;
            this.openNewAccountBtn.Appearance.Options.UseTextOptions = true;
            this.openNewAccountBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.openNewAccountBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.openNewAccountBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.openNewAccountBtn.Location = new System.Drawing.Point(4, 124);
            this.openNewAccountBtn.Name = "openNewAccountBtn";
            this.openNewAccountBtn.Size = new System.Drawing.Size(81, 60);
            this.openNewAccountBtn.TabIndex = 8;
            this.openNewAccountBtn.Text = "Masa Aç";
            // 
            // refreshBtn
            // 
            this.refreshBtn.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.refreshBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.refreshBtn.Appearance.Options.UseBackColor = true;
            this.refreshBtn.Appearance.Options.UseFont = true;
            this.refreshBtn.Appearance.Options.UseTextOptions = true;
            this.refreshBtn.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.refreshBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.refreshBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.refreshBtn.Location = new System.Drawing.Point(4, 4);
            this.refreshBtn.Name = "refreshBtn";
            this.refreshBtn.Size = new System.Drawing.Size(81, 60);
            this.refreshBtn.TabIndex = 10;
            this.refreshBtn.Text = "Yenile";
            // 
            // FrmPosSatis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 736);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel8);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FrmPosSatis.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmPosSatis";
            this.Text = "Satış İşlemi - (FrmPosSatis)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this.panel8, 0);
            this.Controls.SetChildIndex(this.panel3, 0);
            this.Controls.SetChildIndex(this.panel6, 0);
            this.Controls.SetChildIndex(this.panel7, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dockbtn, 0);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
            this.dockbtn.ResumeLayout(false);
            this.dockbtn_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posMasaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablesTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posSipDetayBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDepBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departmentTileView)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.velrevexDataLayoutControl1)).EndInit();
            this.velrevexDataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.waiterLbl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.posDateLbl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.velrevexEditableGridviewInheritance1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameTxt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.noTxt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeTxt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberOfPersonTxt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roomNumberTxt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableNoTxt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
