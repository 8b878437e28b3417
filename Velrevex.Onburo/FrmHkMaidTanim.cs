/*
 * Assigns Oda records to a Maid by drag and drop between three grids: the left lists non-deleted
 * Maid records, the middle lists non-deleted rooms whose MaidId equals the selected maid's Id, and
 * the right lists the other non-deleted rooms. Selecting a maid by click or by the Up/Down keys
 * stores it in _maid and calls gridleryukleniyor, which reloads both room grids and rebuilds the
 * drag-drop behaviors on their views. A drop on either room view sets soldansaga and calls
 * OrtakTransfer, which writes Oda.MaidId as the selected maid's Id or null and saves once per
 * drop. Room rows are MaidListesi objects flattened from Oda entities by dizidoldur, and each grid
 * is configured only after PopulateColumns, since columns are then looked up by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Context;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraGrid.Views.Grid;

namespace Velrevex.Onburo
{


    public partial class FrmHkMaidTanim : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Maid currently selected in the left grid; set by the click and key handlers and read by
        /// OrtakTransfer, which ignores drops while it is null.
        /// </summary>
        private Maid _maid;
        /// <summary>
        /// Holds the drag-drop behaviors of the two room views; a new manager is created on each
        /// maid selection.
        /// </summary>
        private BehaviorManager BehaviorManager;
        /// <summary>
        /// Scratch buffer for the joined feature text built in dizidoldur; reset for each room.
        /// </summary>
        string teksatir = string.Empty;
        /// <summary>
        /// Most recently built row list. Each dizidoldur call creates a new BindingList, so a grid
        /// that already took the previous list as its data source and Tag keeps it when the other
        /// grid is loaded.
        /// </summary>
        private BindingList<MaidListesi> maidler;
        /// <summary>
        /// Direction flag set by the drop handlers just before OrtakTransfer: true clears a room's
        /// MaidId, false assigns the selected maid.
        /// </summary>
        bool soldansaga = false;
        public FrmHkMaidTanim()
        {
            InitializeComponent();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            maidgrd.gvListe.RowCellClick += GvListe_RowCellClick;
            // Room grids are read-only with row multi-select so several rooms can be dragged in
            // one operation; footers are turned on so the count summaries set during loading are
            // visible.
            mogrd.gvListe.OptionsBehavior.Editable = false;
            mdgrid.gvListe.OptionsBehavior.Editable = false;
            mogrd.gvListe.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            mogrd.gvListe.OptionsSelection.MultiSelect = true;
            mdgrid.gvListe.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
            mdgrid.gvListe.OptionsSelection.MultiSelect = true;
            maidgrd.gvListe.OptionsView.ShowFooter = true;
            mogrd.gvListe.OptionsView.ShowFooter = true;
            mdgrid.gvListe.OptionsView.ShowFooter = true;
            maidgrd.ProcessGridKey += Maidgrd_ProcessGridKey;
        }

        /// <summary>
        /// Loads the maid the focus is about to move to, computed from the current focused handle
        /// rather than the row still focused. Example: focused row 3, Down loads row 4; on the last
        /// row GetRow returns null and nothing loads; on row 0, Up gives -1 and is ignored.
        /// </summary>
        private void Maidgrd_ProcessGridKey(object sender, KeyEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = (sender as DevExpress.XtraGrid.GridControl).FocusedView as DevExpress.XtraGrid.Views.Base.ColumnView;
            if (view == null) return;
            if (e.KeyCode == Keys.Down)
            {
                int row = view.FocusedRowHandle + 1;
                if (row >= 0 && view.GetRow(row) != null)
                {
                    this._maid = (Maid)view.GetRow(row);
                    gridleryukleniyor(_maid);
                }
            }
            if (e.KeyCode == Keys.Up)
            {
                int row = view.FocusedRowHandle - 1;
                if (row >= 0)
                {
                    this._maid = (Maid)view.GetRow(row);
                    gridleryukleniyor(_maid);
                }
            }
        }

        /// <summary>
        /// Reads the clicked row by its handle; when that yields null, _maid is still overwritten
        /// with null but the room grids are left as they were.
        /// </summary>
        private void GvListe_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            this._maid = (Maid)maidgrd.gvListe.GetRow(e.RowHandle);
            if (_maid != null)
            {
                gridleryukleniyor(_maid);
            }
        }
        /// <summary>
        /// The right grid is loaded before the middle one; both calls rebuild maidler, and each
        /// grid keeps its own list. Existing behaviors are detached and the old manager disposed
        /// before new behaviors are attached to both room views. Any exception is swallowed after
        /// closing the wait form, which can leave the grids partly reloaded.
        /// </summary>
        private void gridleryukleniyor(Maid _maid)
        {
            try
            {
                // The CloseForm calls in try, catch and finally close this wait form whether
                // loading succeeds or throws.
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(global::Velrevex.Base.Forms.WaitForm1), true, true, false);
                saggridyukle(_maid.Id);
                ortagridyukle(_maid.Id);
                behabirdispose();
                mdgrid.gvListe.OptionsBehavior.Editable = false;
                mdgrid.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
                mogrd.gvListe.OptionsBehavior.Editable = false;
                mogrd.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
                if (this.BehaviorManager != null) this.BehaviorManager.Dispose();
                this.BehaviorManager = new BehaviorManager();
                this.BehaviorManager.Attach<DevExpress.Utils.DragDrop.DragDropBehavior>(this.mogrd.gvListe, behavior =>
                {
                    behavior.Properties.AllowDrop = true;
                    behavior.Properties.InsertIndicatorVisible = true;
                    behavior.Properties.PreviewVisible = true;
                    behavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop);
                });

                this.BehaviorManager.Attach<DevExpress.Utils.DragDrop.DragDropBehavior>(this.mdgrid.gvListe, behavior =>
                {
                    behavior.Properties.AllowDrop = true;
                    behavior.Properties.InsertIndicatorVisible = true;
                    behavior.Properties.PreviewVisible = true;
                    behavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop1);
                });


                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            catch (Exception)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            }
            finally { DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false); }
        }

        /// <summary>
        /// Only the maid list is loaded here; the room grids stay empty until a maid is selected.
        /// </summary>
        private void FrmHkMaidTanim_Load(object sender, EventArgs e)
        {
            MaidListesiYukle();
        }
        /// <summary>
        /// Detaches the drag-drop behaviors from both room views; does nothing when no manager has
        /// been created.
        /// </summary>
        private void behabirdispose()
        {
            if (BehaviorManager == null) return;
            this.BehaviorManager.Detach<DevExpress.Utils.DragDrop.DragDropBehavior>(this.mdgrid.gvListe);
            this.BehaviorManager.Detach<DevExpress.Utils.DragDrop.DragDropBehavior>(this.mogrd.gvListe);
        }
        /// <summary>
        /// On first load BehaviorManager is null, so a new one is created and drag-drop is attached
        /// to both room views before any maid is selected; drops in that state reach OrtakTransfer
        /// and return because _maid is null.
        /// </summary>
        private void MaidListesiYukle()
        {
            solgridyukle();
            mdgrid.gvListe.OptionsBehavior.Editable = false;
            mdgrid.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            mogrd.gvListe.OptionsBehavior.Editable = false;
            mogrd.gvListe.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            if (this.BehaviorManager != null) this.BehaviorManager.Dispose();
            if (this.BehaviorManager == null)
            {
                this.BehaviorManager = new BehaviorManager();
            }
            this.BehaviorManager.Attach<DevExpress.Utils.DragDrop.DragDropBehavior>(this.mogrd.gvListe, behavior =>
            {
                behavior.Properties.AllowDrop = true;
                behavior.Properties.InsertIndicatorVisible = true;
                behavior.Properties.PreviewVisible = true;
                behavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop);

            });
            this.BehaviorManager.Attach<DevExpress.Utils.DragDrop.DragDropBehavior>(this.mdgrid.gvListe, behavior =>
            {
                behavior.Properties.AllowDrop = true;
                behavior.Properties.InsertIndicatorVisible = true;
                behavior.Properties.PreviewVisible = true;
                behavior.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(Behavior_DragDrop1);

            });

        }
        /// <summary>
        /// Hooked to the right grid's view: soldansaga true makes OrtakTransfer clear MaidId on the
        /// dropped rooms.
        /// </summary>
        void Behavior_DragDrop1(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            soldansaga = true;
            OrtakTransfer(e);
        }

        /// <summary>
        /// Hooked to the middle grid's view: soldansaga false makes OrtakTransfer assign the
        /// dropped rooms to the selected maid.
        /// </summary>
        void Behavior_DragDrop(object sender, DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            soldansaga = false;
            OrtakTransfer(e);
        }

        /// <summary>
        /// Writes the new MaidId for every dropped row. Returns without changes when there is no
        /// action, no source or target view, or no maid selected.
        /// </summary>
        public void OrtakTransfer(DevExpress.Utils.DragDrop.DragDropEventArgs e)
        {
            if (e.Action == DevExpress.Utils.DragDrop.DragDropActions.None) return;
            if (e.Source == null || e.Target == null) return;
            if (this._maid == null)
            {
                return;
            }

            // source is the view the rows come from and target the view they are dropped on; a
            // drop back onto the same view is rejected.
            GridView source = (GridView)e.Source;
            GridView target = (GridView)e.Target;

            if (source == target)
            {
                MessageBox.Show("Uygun olmayan transfer işlemi!");
                return;
            }

            // DataRows holds the dragged row objects, which are cast to MaidListesi since both
            // room grids are bound to lists of that type.
            DragDropGridEventArgs DGEI = DragDropGridEventArgs.GetDragDropGridEventArgs(e);
            // All updates go through one repository on a new context and are committed by a single
            // Save after the loop.
            IBaseRepository TRepo = new Repository<Oda>(VelrevexDbManager.Instance.CreateNewContext());
            foreach (var item in DGEI.DataRows)
            {
                MaidListesi candidate = (MaidListesi)item;

                // The room is re-read by OdaId; a row whose room is not found is skipped.
                Oda oda = Interface.Data.ReadSrv<Oda>(Convert.ToInt32(candidate.OdaId));
                if (oda != null)
                {
                    // Example: with _maid.Id 7, rooms dropped on the middle view get MaidId 7,
                    // while rooms dropped on the right view get MaidId null.
                    if (soldansaga!=true)
                        oda.MaidId = _maid.Id;
                    else
                        oda.MaidId = null;

                    TRepo.Update(oda);
                }
            }
            // Save runs only when rows were dragged; the action becomes Move after saving and None
            // for an empty drag. The room grids are not reloaded here.
            if (DGEI.DataRows.Count() > 0)
            {
                int n = TRepo.Save();
                e.Action = DevExpress.Utils.DragDrop.DragDropActions.Move;
            }
            else
            {
                e.Action = DevExpress.Utils.DragDrop.DragDropActions.None;
            }
        }

        /// <summary>
        /// Fills the right grid with non-deleted rooms whose MaidId differs from the selected
        /// maid's Id. It also clears the middle grid's menu links, then sorts by Oda ascending,
        /// counts Oda in the footer and hides id-like columns.
        /// </summary>
        private void saggridyukle(int _secilimaidid)
        {
            mdgrid.puMenuGridControl.ClearLinks();
            mogrd.puMenuGridControl.ClearLinks();
            // The include paths load the relations dizidoldur dereferences, including each
            // feature's Ozellik for its Adi.
            var Result = Interface.Data.ReadWrite<Oda>(p => p.Silinmis == false && p.MaidId != _secilimaidid,
               "Maid", "Kat", "OdaKonum", "OdaTemiz", "OdaOK", "OdaServis", "OdaOzellik", "OdaOzellik.Ozellik");


            var odalar = Result.DataList;
            dizidoldur(odalar);
            mdgrid.Glink = new LinkIlist()
            {
                DataSource = maidler,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                cikmayacakListe = new List<CikmayacakListe>
                {
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.OdaKonum) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Kat) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.OdaTemiz) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Maid) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Maid) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Oda) , CikmayacakInterface = null}
                }
            };

            mdgrid.gvListe.PopulateColumns();
            mdgrid.ForceInitialize();
            mdgrid.gvListe.BestFitColumns();
            mdgrid.gvListe.OptionsView.ShowGroupPanel = false;
            // Tag receives the same list object as the data source, captured before ortagridyukle
            // replaces maidler.
            mdgrid.Tag = maidler;
            this.mdgrid.gvListe.ClearSorting();
            // Lookups of the "Oda" column rely on PopulateColumns having created it from the
            // MaidListesi.Oda property.
            this.mdgrid.gvListe.Columns["Oda"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            this.mdgrid.gvListe.Columns["Oda"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.mdgrid.gvListe.Columns["Oda"].SummaryItem.DisplayFormat = "{0}";
            var getNewColumnSum = new DevExpress.XtraGrid.GridGroupSummaryItem();
            getNewColumnSum.FieldName = this.mdgrid.gvListe.Columns["Oda"].FieldName;
            getNewColumnSum.ShowInGroupColumnFooter = this.mdgrid.gvListe.Columns["Oda"];
            getNewColumnSum.SummaryType = this.mdgrid.gvListe.Columns["Oda"].SummaryItem.SummaryType;
            getNewColumnSum.DisplayFormat = this.mdgrid.gvListe.Columns["Oda"].SummaryItem.DisplayFormat;
            // Every column is first made visible, then any whose name contains "Id" or "id" or
            // matches the listed names is hidden; colMaidKodu is re-shown afterwards because its
            // name contains "id" and the first test hides it.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.mdgrid.gvListe.Columns)
            {

                col.Visible = true;
                if (col.Name.Contains("Id") || col.Name.Contains("id") || col.Name == "col_secili" || col.Name == "colId"
                    || col.Name == "colGuncellemeTarihi" || col.Name == "colSilinmis")
                {
                    col.Visible = false;
                }
                if (col.Name == "colMaidKodu")
                {
                    col.Visible = true;
                }
            }

        }
        /// <summary>
        /// Same steps as saggridyukle for the middle grid, but it selects rooms whose MaidId equals
        /// the selected maid's Id and applies no sort.
        /// </summary>
        private void ortagridyukle(int _secilimaidid)
        {
            mogrd.puMenuGridControl.ClearLinks();
            var Result = Interface.Data.ReadWrite<Oda>(p => p.Silinmis == false && p.MaidId == _secilimaidid,
               "Maid", "Kat", "OdaKonum", "OdaTemiz", "OdaOK", "OdaServis", "OdaOzellik", "OdaOzellik.Ozellik");


            var odalar = Result.DataList;
            dizidoldur(odalar);
            mogrd.Glink = new LinkIlist()
            {
                DataSource = maidler,
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null,
                cikmayacakListe = new List<CikmayacakListe>
                {
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.OdaKonum) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Kat) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.OdaTemiz) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Maid) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Maid) , CikmayacakInterface = null},
                    new CikmayacakListe { CikmayacakModel = typeof(Data.Model.Onburo.Oda) , CikmayacakInterface = null}
                }
            };

            mogrd.gvListe.PopulateColumns();
            mogrd.ForceInitialize();
            mogrd.gvListe.BestFitColumns();
            mogrd.gvListe.OptionsView.ShowGroupPanel = false;
            mogrd.Tag = maidler;
            this.mogrd.gvListe.Columns["Oda"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.mogrd.gvListe.Columns["Oda"].SummaryItem.DisplayFormat = "{0}";
            var getNewColumnSum = new DevExpress.XtraGrid.GridGroupSummaryItem();
            getNewColumnSum.FieldName = this.mogrd.gvListe.Columns["Oda"].FieldName;
            getNewColumnSum.ShowInGroupColumnFooter = this.mogrd.gvListe.Columns["Oda"];
            getNewColumnSum.SummaryType = this.mogrd.gvListe.Columns["Oda"].SummaryItem.SummaryType;
            getNewColumnSum.DisplayFormat = this.mogrd.gvListe.Columns["Oda"].SummaryItem.DisplayFormat;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.mogrd.gvListe.Columns)
            {

                col.Visible = true;
                if (col.Name.Contains("Id") || col.Name.Contains("id") || col.Name == "col_secili" || col.Name == "colId"
                    || col.Name == "colGuncellemeTarihi" || col.Name == "colSilinmis")
                {
                    col.Visible = false;
                }
                if (col.Name == "colMaidKodu")
                {
                    col.Visible = true;
                }
            }

        }
        /// <summary>
        /// Flattens each Oda into a MaidListesi row. Features are joined with a trailing separator:
        /// features A and B give "A | B | ", and a room with no features gives an empty string.
        /// Missing Kat, Maid, OdaKonum or OdaTemiz give null text, while OdaOzellik and each
        /// Ozellik are dereferenced without null checks.
        /// </summary>
        private void dizidoldur(List<Oda> _odalar)
        {
            maidler = new BindingList<MaidListesi>(); maidler.Clear();

            foreach (var item in _odalar)
            {
                var odaozelliks = item.OdaOzellik;
                teksatir = string.Empty;
                foreach (var item1 in odaozelliks)
                {
                    teksatir = teksatir + item1.Ozellik.Adi + " | ";
                }
                // Id and OdaId both take the room's Id; OrtakTransfer reads OdaId to find the room
                // to update.
                var maid = new MaidListesi()
                {
                    Id = item.Id,
                    Kat = item.Kat?.Adi,
                    KatId = item.KatId,
                    MaidId = item.MaidId,
                    MaidKodu = item.Maid?.Adi,
                    Oda = item.Kodu,
                    OdaId = item.Id,
                    OdaKonumId = item.OdaKonumId,
                    OdaKonumu = item.OdaKonum?.Adi,
                    OdaTemizId = item.OdaTemizId,
                    OdaTemizKodu = item.OdaTemiz?.Kodu,
                    OdaOzellik = teksatir
                };
                maidler.Add(maid);
            }
        }
        /// <summary>
        /// Fills the left grid with non-deleted Maid records; only Kodu and Adi are shown, with a
        /// count of Kodu in the footer.
        /// </summary>
        private void solgridyukle()
        {

            var TumKayitlar = Interface.Data.ReadSrv<Maid>(p => p.Silinmis == false);
            maidgrd.Glink = new LinkIlist()
            {
                DataSource = TumKayitlar.ToList(),
                defaultislem = new DIsl(typeof(IEdit)),
                mergefield = null
            };
            maidgrd.gvListe.PopulateColumns();
            maidgrd.ForceInitialize();

            maidgrd.gvListe.OptionsView.ShowGroupPanel = false;
            this.maidgrd.gvListe.Columns["Kodu"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.maidgrd.gvListe.Columns["Kodu"].SummaryItem.DisplayFormat = "{0}";
            var getNewColumnSum = new DevExpress.XtraGrid.GridGroupSummaryItem();
            getNewColumnSum.FieldName = this.maidgrd.gvListe.Columns["Kodu"].FieldName;
            getNewColumnSum.ShowInGroupColumnFooter = this.maidgrd.gvListe.Columns["Kodu"];
            getNewColumnSum.SummaryType = this.maidgrd.gvListe.Columns["Kodu"].SummaryItem.SummaryType;
            getNewColumnSum.DisplayFormat = this.maidgrd.gvListe.Columns["Kodu"].SummaryItem.DisplayFormat;


            // All columns are hidden first, so any column other than colKodu and colAdi stays
            // hidden.
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.maidgrd.gvListe.Columns)
            {
                col.Visible = false;
                if (col.Name == "colKodu" || col.Name == "colAdi")
                {
                    col.Visible = true;
                }
            }

        }
        string IRenvivelListForm.Gelentip { get ; set ; }
        string IRenvivelListForm.Gelenparam { get ; set ; }

        /// <summary>
        /// Explicit IRenvivelListForm member that forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show()=>this.Show();
    }
}
