/*
 * Screen for sending guest notifications to the KBS identity system, with check-in, check-out and
 * in-house grids. On load it reads the KIMLIK_BILDIRIM_SISTEMI parameter, which decides whether
 * the form runs in "Polis" or "Jandarma" mode. It then picks a reference (ReferenceId), fills the
 * check-in list (cinList) and check-out list (coutList) from KbsDb, and wires the grid and tab
 * events. Later reloads go through PrepareList and refreshBtn_Click, triggered by the filter
 * combo, tab changes or a reference change. ReadWriteMusteriKonaklamaEk records the per-guest
 * sent/not-sent status, and the progress-bar helpers track a batch run.
 */
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs;
using Velrevex.Data.Model.EntegrasyonlarClass.JandarmaKbs.Inhouse;
using Velrevex.Data.Model.EntegrasyonlarClass.PolisKbs;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmKbsPolis :Base.Forms.BaseForm
    {
        /// <summary>
        /// Source of the check-in grid; PrepareList replaces the whole list on every reload.
        /// </summary>
        List<MusteriView> cinList;
        /// <summary>
        /// Source of the check-out grid; after Load it holds only guests whose reservation is not a
        /// no-show.
        /// </summary>
        List<MusteriView> coutList;
        List<MusteriView> inhouseListForReport;
         KbsDb kbsDb = new KbsDb();
         /// <summary>
         /// Holds the raw KIMLIK_BILDIRIM_SISTEMI value; it stays empty when the parameter is
         /// missing.
         /// </summary>
         string controlType = "";
         /// <summary>
         /// Reference used by every KbsDb query here; 0 when no non-deleted reference exists.
         /// </summary>
         int ReferenceId = 0;
        /// <summary>
        /// Holds a grid row handle (a position in the view), not a guest or reservation id.
        /// </summary>
        int lastFocusedRowId = 0;
        public List<string> MainRow = new List<string>();
        public List<string> TextRows = new List<string>();
        Dictionary<string, string> nationList = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;
        public FrmKbsPolis()
        {
            InitializeComponent();
            Load += FrmKbsPolis_Load;
        }
        private void FrmKbsPolis_Load(object sender, EventArgs e)
        {
           
            // Read from the in-memory cache, not the database, so it reflects the values loaded at
            // startup.
            var paramKimlik = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "KIMLIK_BILDIRIM_SISTEMI").FirstOrDefault();
            if (paramKimlik != null)
            {
               
                controlType = paramKimlik.Deger;
                if (paramKimlik.Deger == "Polis")
                {
                    labelControl4.Text = "Polis KBS Bildirimi";
                    panelControl2.Visible = true;
                    prepareNationList();
                }
                else if (paramKimlik.Deger == "Jandarma")
                {
                    labelControl4.Text = "Jandarma KBS Bildirimi";

                }
            }
            else
            {
                // Without the parameter, Load stops here, so none of the grids, lists or event
                // handlers below are set up.
                UserMessages.MesajVer("Jandamrma veya Polis Bildirimi İçin Parametrelerden Gerekli Düzenlemeleri Yapınız");
                return;
            }

            ReferenceId = GetFirstReferenceId();
            lookUpEditRenvivel1.EditValue = ReferenceId;

             // The initial check-in list keeps only rows already marked selected; the combo
             // filters in PrepareList do not apply this filter.
             cinList = kbsDb.MusteriListInhouse(ReferenceId).Where(x => x.secili == true).ToList();


             // Check-out candidates are taken for the front-office date of the selected reference,
             // and no-show reservations are dropped.
             coutList =  kbsDb.MusteriListCout(OnburoParams.OnburoTarihi, ReferenceId, false).Where(x => x.TipRezStatus != (int)TipRezStatus.NoShow).ToList();

            // Check-In Grid

            velrevexGridControl1.puMenuGridControl.ClearLinks();
            velrevexGridControl1.Glink = new LinkIlist()
            {
                DataSource = cinList,
                defaultislem = new DIsl(typeof(IEdit), null),
                mergefield = null,
                CiftClickGizle = true,

            };


            // Columns must be populated before SetGidColumnsProperties, because that method and
            // FormatColumns look up columns by field name.
            velrevexGridControl1.gvListe.PopulateColumns();
            velrevexGridControl1.gvListe.OptionsView.ShowFooter = true;
            velrevexGridControl1.gvListe.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            SetGidColumnsProperties(velrevexGridControl1);

        
            velrevexGridControl2.puMenuGridControl.ClearLinks();
            velrevexGridControl2.Glink = new LinkIlist()
            {
                DataSource = coutList,
                defaultislem = new DIsl(typeof(IEdit), null),
                mergefield = null,
                CiftClickGizle = true,

            };


            velrevexGridControl2.gvListe.PopulateColumns();
            velrevexGridControl2.gvListe.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            SetGidColumnsProperties(velrevexGridControl2);


            gridView1.OptionsBehavior.Editable = false;
            gridView1.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.SelectionChanged += GridView1_SelectionChanged;
            gridView1.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;


            xtraTabPage1.TabControl.SelectedPageChanged += TabControl_SelectedPageChanged;


            xtraTabControl2.SelectedPageChanged += XtraTabControl2_SelectedPageChanged;

            selectAllCheckBoxCheckIn.CheckedChanged += SelectAllCheckBox_CheckedChanged;
            // The Tag ties each select-all checkbox to its grid, so a single shared handler can
            // find the list to change.
            selectAllCheckBoxCheckIn.Tag = velrevexGridControl1;

            selectAllCheckBoxCheckOut.Tag = velrevexGridControl2;
            selectAllCheckBoxCheckOut.CheckedChanged += SelectAllCheckBox_CheckedChanged;

            //Grid Conditions
            gridView1.RowCellStyle += GridView1_RowCellStyle;
            updateKbsIdentityNumberBtn.Click += UpdateKbsIdentityNumberBtn_Click;

            // This runs after lookUpEditRenvivel1.EditValue is set, so its EditValueChanged handler
            // only reacts to later changes by the user.
            CheckReferenceAndPrepare();


            comboBoxEdit1.Properties.Items.BeginUpdate();
            try
            {
                this.comboBoxEdit1.Properties.Items.Add("Bekleyenler");
                this.comboBoxEdit1.Properties.Items.Add("Tümü");
                this.comboBoxEdit1.Properties.Items.Add("Bildirilenler");

                
            }
            finally
            {
                this.comboBoxEdit1.Properties.Items.EndUpdate();
            }
            // The handler is attached after this assignment, so choosing the first item here does
            // not trigger a PrepareList reload.
            comboBoxEdit1.SelectedIndex = 0;
            comboBoxEdit1.SelectedIndexChanged += ComboBoxEdit1_SelectedIndexChanged;

            dockbtn.Visibility = DockVisibility.Hidden;
        }

        /// <summary>
        /// Edits the ID number parameter used for KBS notifications. It reads the database context
        /// directly rather than the RAM cache, so the saved value is persisted by SaveChanges. An
        /// empty result, such as from cancelling the box, leaves the parameter unchanged.
        /// </summary>
        private void UpdateKbsIdentityNumberBtn_Click(object sender, EventArgs e)
        {
            var db = datastatic._dbContextyeni;
            var param =db.Set<OnbParam>().FirstOrDefault(x => x.Kodu == OnbParamTip.KIMLIK_BILDIRIM_SISTEMI_ID_NUMBER.ToString());
            if (param != null)
            {
                var newIdNumber = DevExpress.XtraEditors.XtraInputBox.Show("KBS Bildirim T.C Numarası Güncelleme", "KBS Bildirim Ayarları", param.Deger);
                if (!string.IsNullOrEmpty(newIdNumber))
                {
                    param.Deger = newIdNumber;
                    db.SaveChanges();
                }
            }
            else
            {
                UserMessages.MesajVer("Parametreler Bulunamadı. Parametreleri Kontrol Ediniz...");
            }
        }

        /// <summary>
        /// Rebuilds the in-house grid each time its tab (xtraTabPage4) is selected, so every visit
        /// queries the list again for the current ReferenceId.
        /// </summary>
        private void XtraTabControl2_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            var page = xtraTabControl2.SelectedTabPage;
            if (page.Name == "xtraTabPage4")
            {
                var inhouseList = new InhouseList();
                var inhouse = inhouseList.GetList(ReferenceId);
                gridControl3.DataSource = inhouse;
                foreach (GridColumn item in gridView3.Columns)
                {
                    // Because && binds tighter than ||, a column is hidden when its field is not
                    // in this list, and DogumYeri is always hidden; only the listed fields stay
                    // visible.
                    if (item.FieldName != "MusteriId" && item.FieldName != "RezId" && item.FieldName != "secili" && item.FieldName != "OdaId" && item.FieldName != "Durum" && item.FieldName != "Sonuc" && item.FieldName != "KbsCinBildirimDurumu" && item.FieldName != "KbsCoutBildirimDurumu"
                        && item.FieldName != "MusteriKonaklamaEk" && item.FieldName != "Plaka" && item.FieldName != "UyrukIso" && item.FieldName != "DogumTarihi" && item.FieldName != "TcNo" && item.FieldName != "Cinsiyet" && item.FieldName != "KimlikBelgeTuru" && item.FieldName != "kbsReportState"
                        && item.FieldName != "DogumTarihiDate" || item.FieldName == "DogumYeri")
                    {
                        item.Visible = false;

                    }
                    else
                    {
                        item.Visible = true;
                    }
                }
                // Setting a non-negative VisibleIndex also shows a column the loop hid, so these
                // fields come back in this order. Each named column must exist in the data, or the
                // indexer returns null.
                gridView3.Columns["RezCintarih"].VisibleIndex = 1;
                gridView3.Columns["RezCouttarih"].VisibleIndex = 2;
                gridView3.Columns["OdaAdi"].VisibleIndex = 3;
                gridView3.Columns["MusteriAd"].VisibleIndex = 5;
                gridView3.Columns["MusteriSoyadi"].VisibleIndex = 6;
                gridView3.Columns["PassportNumber"].VisibleIndex = 8;
                gridView3.Columns["KimlikNumber"].VisibleIndex = 9;
                gridView3.Columns["UyrukAdi"].VisibleIndex = 11;
            }
        }

        /// <summary>
        /// Colours the report-state column: green for Success and red for any other state, both
        /// with white text.
        /// </summary>
        private void GridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if(e.Column.Name == "colkbsReportState")
            {
                if((KbsReportState)e.CellValue == KbsReportState.Success)
                {
                    e.Appearance.BackColor = Color.Green;
                    e.Appearance.ForeColor = Color.White;
                }
                else
                {
                    e.Appearance.BackColor = Color.Red;
                    e.Appearance.ForeColor = Color.White;
                }

            }
        }

        /// <summary>
        /// Does nothing unless the REFERANSLI parameter exists and parses as true. Then it reloads
        /// whichever list belongs to the selected tab of xtraTabControl1, behind a wait form.
        /// </summary>
        private void TabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            var referenceState = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "REFERANSLI").FirstOrDefault();
            if (referenceState != null)
            {
                // Convert.ToBoolean accepts only "True" or "False" (any case) for a string value;
                // any other text throws FormatException.
                var referenceStateVal = Convert.ToBoolean(referenceState.Deger);
                if (referenceStateVal)
                {
                    splashScreenManager1.ShowWaitForm();
                    var page = xtraTabControl1.SelectedTabPage;
                    if (page.Name == "checkInTab")
                    {
                        refreshBtn_Click(lookUpEditRenvivel1, new EventArgs());
                    }
                    else if (page.Name == "checkOutTab")
                    {
                        getAllRoomsBtn_Click(lookUpEditRenvivel1, new EventArgs());
                    }
                    splashScreenManager1.CloseWaitForm();
                }



            }
        }

        /// <summary>
        /// Returns true only when the REFERANSLI parameter exists and its value parses as true; a
        /// missing parameter gives false.
        /// </summary>
        public bool CheckReferenceState()
        {
            var referenceState = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "REFERANSLI").FirstOrDefault();
            if (referenceState != null)
            {
                var referenceStateVal = Convert.ToBoolean(referenceState.Deger);
                return referenceStateVal;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Takes the first non-deleted reference from the cache as the default, so its order
        /// decides which reference opens first; returns 0 when there is none.
        /// </summary>
        public int GetFirstReferenceId()
        {
            var referenceState = Velrevex.Interface.Data.ReadRam<OnbReferans>(x => x.Silinmis == false).FirstOrDefault();
            if (referenceState != null)
            {
                return referenceState.Id;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// In reference mode it binds the reference picker and reloads the active tab whenever the
        /// user picks another reference; otherwise it hides the reference panel. If the parameter
        /// is missing, neither branch runs and the panel keeps its designer state.
        /// </summary>
        public void CheckReferenceAndPrepare()
        {
            var referenceState = Velrevex.Interface.Data.ReadRam<OnbParam>(x => x.Kodu == "REFERANSLI").FirstOrDefault();
            if (referenceState != null)
            {
                var referenceStateVal = Convert.ToBoolean(referenceState.Deger);
                if (referenceStateVal)
                {
                    lookUpEditRenvivel1.Properties.DataSource = Velrevex.Interface.Data.ReadRam<OnbReferans>(x => x.Silinmis == false);

                    lookUpEditRenvivel1.Properties.DisplayMember = "Adi";
                    lookUpEditRenvivel1.Properties.ValueMember = "Id";


                    // The handler is attached on every call, so calling this method more than once
                    // would reload the lists several times per change.
                    lookUpEditRenvivel1.EditValueChanged += (object s, EventArgs eargs) =>
                    {
                        if (lookUpEditRenvivel1.EditValue == null) return;
                        splashScreenManager1.ShowWaitForm();
                        ReferenceId = (int)lookUpEditRenvivel1.EditValue;
                        var page = xtraTabControl1.SelectedTabPage;
                        if (page.Name == "checkInTab")
                        {
                            refreshBtn_Click(lookUpEditRenvivel1, new EventArgs());
                        }
                        else if (page.Name == "checkOutTab")
                        {
                            getAllRoomsBtn_Click(lookUpEditRenvivel1, new EventArgs());
                        }
                        splashScreenManager1.CloseWaitForm();
                    };

                    lookUpEditRenvivel1.Properties.ForceInitialize();
                    lookUpEditRenvivel1.Properties.PopulateColumns();

                    // The picker lists every field of the reference entity, so all columns except
                    // the name (Adi) are hidden.
                    foreach (DevExpress.XtraEditors.Controls.LookUpColumnInfo item in lookUpEditRenvivel1.Properties.Columns)
                    {
                        if (item.FieldName != "Adi")
                        {
                            item.Visible = false;
                        }
                    }
                }
                else
                {
                    referencePnl.Visible = false;
                }

            }
        }


        /// <summary>
        /// Sets secili on every row of the grid's List&lt;MusteriView&gt; source to the checkbox
        /// state, and flips the caption between select-all and clear-all.
        /// </summary>
        private void SelectAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.CheckEdit check = sender as DevExpress.XtraEditors.CheckEdit;
            var isChecked = check.Checked;
            check.Text = isChecked ? "Tüm Seçimi Kaldır" : "Tümünü Seç";
            Base.Components.VelrevexGridControl grid = (sender as Control).Tag as Base.Components.VelrevexGridControl;
            var datasource = grid.DataSource as List<MusteriView>;
            foreach (var item in datasource)
            {
                item.secili = (isChecked);
            }
            // The rows are changed in the list directly, so the grid is refreshed to show the new
            // checkbox values.
            grid.RefreshDataSource();
        }


        public void FormatColumns(Base.Components.VelrevexGridControl velrevexGridControl)
        {
            velrevexGridControl.gvListe.Columns["RezId"].Visible = false;
            velrevexGridControl.gvListe.Columns["MusteriId"].Visible = false;
            velrevexGridControl.gvListe.Columns["MusteriKonaklamaEk"].Visible = false;
        }

        /// <summary>
        /// Makes the view editable but locks every column except secili, so users can only tick
        /// rows and cannot change guest data.
        /// </summary>
        public void SetGidColumnsProperties(DevExpress.XtraGrid.GridControl gridControl)
        {
            var view = gridControl.MainView as GridView;
            view.OptionsBehavior.Editable = true;
            foreach (GridColumn item in view.Columns)
            {
                if (item.FieldName != "secili")
                {
                    item.OptionsColumn.AllowEdit = false;

                }
            }
            // The view must contain a secili column, or this indexer returns null.
            view.Columns["secili"].OptionsColumn.AllowEdit = true;
            FormatColumns(gridControl as Base.Components.VelrevexGridControl);
        }

        /// <summary>
        /// Reloads the check-in list for ReferenceId with the combo filter. Bekleyenler keeps
        /// guests with no check-in status stored at all, Tümü keeps everyone, and Bildirilenler
        /// keeps those marked Gonderildi. A guest marked Gonderilmedi therefore appears only under
        /// Tümü. Any other text leaves the list unchanged.
        /// </summary>
        public void PrepareList(string listName)
        {
            if(listName == "Tümü")
            {
                cinList = kbsDb.MusteriListInhouse(ReferenceId);
                velrevexGridControl1.DataSource = cinList;
            }
            else if (listName == "Bekleyenler")
            {
                var someCinList = kbsDb.MusteriListInhouse(ReferenceId);
                cinList = someCinList.Where(x => x.KbsCinBildirimDurumu == null).ToList();
                velrevexGridControl1.DataSource = cinList;
            }
            else if (listName == "Bildirilenler")
            {
                cinList = kbsDb.MusteriListInhouse(ReferenceId).Where(x => x.KbsCinBildirimDurumu == KbsBildirimDurumu.Gonderildi).ToList();
                velrevexGridControl1.DataSource = cinList;
            }
        }
     

        /// <summary>
        /// Restores the previous row handle after reloading, so the same position is focused again,
        /// which may now be a different guest.
        /// </summary>
        private void refreshBtn_Click(object sender, EventArgs e)
        {
            lastFocusedRowId = velrevexGridControl1.gvListe.FocusedRowHandle;

            PrepareList(comboBoxEdit1.SelectedItem.ToString());
            velrevexGridControl1.gvListe.ClearSelection();
            velrevexGridControl1.gvListe.SelectRow(lastFocusedRowId);
            velrevexGridControl1.gvListe.FocusedRowHandle = lastFocusedRowId;
        }

        private void ComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit = sender as DevExpress.XtraEditors.ComboBoxEdit;
            PrepareList(comboBoxEdit.SelectedItem.ToString());
        }

        private void GridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        /// <summary>
        /// Saves the notification result for one guest. processState true maps to Gonderildi and
        /// false to Gonderilmedi. CheckIn writes the check-in field and CheckOut the check-out
        /// field; for example, (true, 12, CheckOut) sets KbsCoutBildirimDurumu of record 12 to
        /// Gonderildi.
        /// </summary>
        public bool ReadWriteMusteriKonaklamaEk(bool processState, int musteriId, TipRezStatus tipRezStatus)
        {
            var musteriKonaklamaEk = Velrevex.Interface.Data.ReadWrite<MusteriKonaklamaEk>(musteriId).Data;
            IRenvivelParam basitParam = new BasitParams();
            var kbsBildirimDurumu = processState ? KbsBildirimDurumu.Gonderildi : KbsBildirimDurumu.Gonderilmedi;
            bool response = false;
            // Returns false when no record exists for musteriId; for any other status no field is
            // changed, but the record is still saved and the save result is returned.
            if (musteriKonaklamaEk != null)
            {
                switch (tipRezStatus)
                {
                    case TipRezStatus.CheckIn:
                        musteriKonaklamaEk.KbsCinBildirimDurumu = kbsBildirimDurumu;
                        break;
                    case TipRezStatus.CheckOut:
                        musteriKonaklamaEk.KbsCoutBildirimDurumu = kbsBildirimDurumu;
                        break;
                }
                response = musteriKonaklamaEk.IKaydetRun(ref basitParam);
            }
            return response;
        }

        /// <summary>
        /// Sets the bar to run from 0 to count in steps of 1, so each MoveProgressBar call adds one
        /// item; with count 4, each call adds 25%.
        /// </summary>
        public void SetProgressBar(int count)
        {
            progressBarControl1.Properties.Step = 1;
            progressBarControl1.EditValue = 0;
            progressBarControl1.Properties.PercentView = true;
            progressBarControl1.Properties.Maximum = count;
            progressBarControl1.Properties.Minimum = 0;
        }

        public void MoveProgressBar()
        {
            progressBarControl1.PerformStep();
            // Forces an immediate repaint, so the bar moves during a long loop on the UI thread
            // instead of only after it finishes.
            progressBarControl1.Update();
        }

        /// <summary>
        /// Gives one general completion message; results for each guest have to be read from the
        /// grids.
        /// </summary>
        public void ShowResultMessage()
        {
            UserMessages.MesajVer("Bildirim İşlemi Tamamlandı. Sonuçları Kontrol Ediniz.", RenvivelMessageBoxButtons.OK, RenvivelMessageBoxIcon.Information);
        }
    }
}
