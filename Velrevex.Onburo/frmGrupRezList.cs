/*
 * Lists group reservations in a grid that the filter panel above it narrows. On load,
 * InitDockManager builds a dock manager and a tabbed document manager. ListeYukle then sets the
 * base SQL into sqlSorgu, and TabGridEkle creates one tab whose grid becomes GdTum. The filter
 * button wraps sqlSorgu in a RenvivelSqlFilter, adds one condition per filter editor, runs it, and
 * swaps in a new GdTum bound to the result. GvListe_CellMerge and GvListe_CustomColumnDisplayText
 * must be re-attached to each new grid, because they are attached per instance.
 */
using Velrevex.Base.Components;
using Velrevex.Base.Components.UserContol;
using Velrevex.Base.DevTools.SqlFilterManagerFolder;
using Velrevex.Base.Forms;
using Velrevex.Data;
using Velrevex.Data.Model.Onburo;
using Velrevex.Interface;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Velrevex.Onburo
{
    public partial class FrmGrupRezList : BaseForm, IRenvivelListForm
    {
        /// <summary>
        /// Created in InitDockManager; TabGridEkle adds its tab panels through it, so it must exist
        /// before any tab is built.
        /// </summary>
        DockManager ListeDockManager;
        /// <summary>
        /// Holds the panel most recently made by TabGridEkle; ListeYukle copies it to FirstPanel
        /// right after the call.
        /// </summary>
        DockPanel ListeDockPanel;
        DockPanel FirstPanel;
        ControlContainer DockPanel_Container;
        DocumentManager documentManager1;
        TabbedView tabbedView1;
        DocumentGroup documentGroup1;
        Document document1;
        /// <summary>
        /// In TabGridEkle, Predicate binds the grid to a named predicate; SqlQuery makes the grid
        /// GdTum and moves the filter group into its tab.
        /// </summary>
        public enum SorguTipi { Predicate, SqlQuery }

        VelrevexGridControl GdIslenen;
        /// <summary>
        /// The grid now showing results. TabGridEkle assigns it, and every successful filter run
        /// replaces it with a new instance in the same parent.
        /// </summary>
        VelrevexGridControl GdTum;
        VelrevexGridControl GdSilinmis;
        /// <summary>
        /// Base select set by ListeYukle; each filter run starts a fresh RenvivelSqlFilter from it,
        /// so conditions never pile up between runs.
        /// </summary>
        private string sqlSorgu;
        /// <summary>
        /// Set only when a tab is titled "Tüm Rezervasyonlar"; the one tab this form builds has
        /// another title.
        /// </summary>
        RapButon trezRapButon;
        /// <summary>
        /// Set to true when the advanced-filter dialog closes with OK, and back to false on Cancel.
        /// While true, btnFiltre passes the generated SQL through userGelismisFiltre.FiltreOlustur.
        /// </summary>
        private bool gelFiltre = false;
        GelismisFiltre userGelismisFiltre = new GelismisFiltre();
        List<string> MergedColumns = new List<string>();
        public bool MergePermission = false;
        /// <summary>
        /// Dock and grid setup are deferred to the Load event; the constructor only builds the
        /// designer controls.
        /// </summary>
        public FrmGrupRezList()
        {
            InitializeComponent();
            this.Load += FrmRezList_Load;
        }

        private void FrmRezList_Load(object sender, EventArgs e)
        {
            // Must run before ListeYukle, because TabGridEkle uses ListeDockManager, tabbedView1
            // and documentManager1 created here.
            InitDockManager();
            ListeYukle();
            dockbtn.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // Button handlers are wired only after ListeYukle, so GdTum and sqlSorgu already exist
            // when a click can reach btnFiltre_Click.
            btnFiltre.Click += btnFiltre_Click;
            btnTemizle.Click += btnTemizle_Click;
            LoadPopups();
        }

        private void BtnGelismis_Click(object sender, EventArgs e)
        {
            // Shows userGelismisFiltre in an OK/Cancel dialog, with the button texts switched to
            // Turkish in the Showing handler.
            XtraDialogArgs args = new XtraDialogArgs(null, userGelismisFiltre, "Gelişmiş Filtre", new DialogResult[] {
                DialogResult.OK,
                DialogResult.Cancel
                }, 0);

            args.Showing += (sender1, e1) =>
            {
                e1.Buttons[DialogResult.OK].Text = "Tamam";
                e1.Buttons[DialogResult.Cancel].Text = "İptal";
            };

            // OK turns advanced filtering on. Cancel clears the filter control and turns it off.
            // Any other result matches no case and leaves gelFiltre as it was.
            switch (XtraDialog.Show(args))
            {
                case DialogResult.OK:
                    gelFiltre = true;
                    break;
                case DialogResult.Cancel:
                    userGelismisFiltre.filtreleriTemizle();
                    gelFiltre = false;
                    break;
            }
        }

        /// <summary>
        /// Empties the four date ranges and the group name, then reloads the agency, board and
        /// status pickers. The voucher, reservation number and deleted-rows combo keep their
        /// values.
        /// </summary>
        private void btnTemizle_Click(object sender, EventArgs e)
        {
            cinTarihFilterStartDateEdit.EditValue = "";
            cinTarihFilterEndDateEdit.EditValue = "";
            coutTarihEndDateEdit.EditValue = "";
            coutTarihStartDateEdit.EditValue = "";
            IslenmeTarihEndDateEdit.EditValue = "";
            IslenmeTarihStartDateEdit.EditValue = "";
            SatTarihStartDateEdit.EditValue = "";
            SatTarihEndDateEdit.EditValue = "";
            txtgrupadi.EditValue = "";
            LoadPopups();
        }
        string IRenvivelListForm.Gelentip { get; set; }
        string IRenvivelListForm.Gelenparam { get; set; }

        /// <summary>
        /// Decides whether two vertically adjacent cells share one merged cell. It checks GdTum's
        /// AllowCellMerge rather than the sender's, and btnFiltre sets that to false on every new
        /// grid, so after a filter run it returns at once.
        /// </summary>
        private void GvListe_CellMerge(object sender, CellMergeEventArgs e)
        {
            if (!GdTum.gvListe.OptionsView.AllowCellMerge) return;
            GridView view = sender as GridView;

            // The reservation id and number merge on plain integer equality, without regard to the
            // rest of the row.
            if (e.Column.FieldName == "rez_id" || e.Column.FieldName == "Rez No")
            {
                int value1 = (int)view.GetRowCellValue(e.RowHandle1, e.Column);
                int value2 = (int)view.GetRowCellValue(e.RowHandle2, e.Column);

                e.Merge = (value1 == value2);
                e.Handled = true;
            }
            else if (e.Column.FieldName == "Acenta" || e.Column.FieldName == "Fiyat Konum" || e.Column.FieldName == "Ulke Adi"
                || e.Column.FieldName == "Pansiyon" || e.Column.FieldName == "Oda Adi" || e.Column.FieldName == "Voucher No"
                || e.Column.FieldName == "Oda Konum" || e.Column.FieldName == "Aciklama" || e.Column.FieldName == "Vip Adi")
            {
                // Text columns compare as strings, and a database null counts as an empty string.
                string val1 = view.GetRowCellValue(e.RowHandle1, e.Column) == DBNull.Value ? "" : view.GetRowCellValue(e.RowHandle1, e.Column).ToString();
                string val2 = view.GetRowCellValue(e.RowHandle2, e.Column) == DBNull.Value ? "" : view.GetRowCellValue(e.RowHandle2, e.Column).ToString();

                int rezId1 = (int)view.GetRowCellValue(e.RowHandle1, view.Columns["rez_id"]);
                int rezId2 = (int)view.GetRowCellValue(e.RowHandle2, view.Columns["rez_id"]);

                // Only rows of the same reservation may merge. For example, two rows with rez_id 5
                // and Acenta "X" merge, while rows with rez_id 5 and 6, both "X", stay apart.
                if (rezId1 == rezId2)
                {
                    e.Merge = (val1 == val2);
                    e.Handled = true;
                }
                else
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            }
            else if (e.Column.FieldName == "Durum")
            {
                // A null status is read as 0, so two null statuses of the same reservation merge.
                int val1 = view.GetRowCellValue(e.RowHandle1, e.Column) == DBNull.Value ? 0 : (int)view.GetRowCellValue(e.RowHandle1, e.Column);
                int val2 = view.GetRowCellValue(e.RowHandle2, e.Column) == DBNull.Value ? 0 : (int)view.GetRowCellValue(e.RowHandle2, e.Column);

                int rezId1 = (int)view.GetRowCellValue(e.RowHandle1, view.Columns["rez_id"]);
                int rezId2 = (int)view.GetRowCellValue(e.RowHandle2, view.Columns["rez_id"]);

                if (rezId1 == rezId2)
                {
                    e.Merge = (val1 == val2);
                    e.Handled = true;
                }
                else
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            }
            else if (e.Column.FieldName == "Cin Tarih" || e.Column.FieldName == "Cout Tarih" || e.Column.FieldName == "Opsiyon Tarih" || e.Column.FieldName == "Satis Tarih" || e.Column.FieldName == "Islem Tarih")
            {
                // A null date becomes 1900-01-01 for the comparison, so two empty dates in the
                // same reservation merge.
                DateTime val1 = view.GetRowCellValue(e.RowHandle1, e.Column) == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)view.GetRowCellValue(e.RowHandle1, e.Column);
                DateTime val2 = view.GetRowCellValue(e.RowHandle2, e.Column) == DBNull.Value ? new DateTime(1900, 1, 1) : (DateTime)view.GetRowCellValue(e.RowHandle2, e.Column);

                int rezId1 = (int)view.GetRowCellValue(e.RowHandle1, view.Columns["rez_id"]);
                int rezId2 = (int)view.GetRowCellValue(e.RowHandle2, view.Columns["rez_id"]);

                if (rezId1 == rezId2)
                {
                    e.Merge = (val1 == val2);
                    e.Handled = true;
                }
                else
                {
                    e.Merge = false;
                    e.Handled = true;
                }
            } else
            {
                // Every other column never merges.
                e.Merge = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Binds the agency and board pickers to their model lists through dsyukle, and the status
        /// picker to a list built from TipRezStatus. btnFiltre later reads the ids selected in
        /// these pickers.
        /// </summary>
        public void LoadPopups()
        {
          
            acentaAdiPopupEditRenvivel.Properties.dsyukle<Velrevex.Data.Model.Onburo.Acenta>();
            pansiyonpopup.Properties.dsyukle<Velrevex.Data.Model.Onburo.Pansiyon>();
            // The statuses 1-9 once each: the enum's later names repeat values and add others.
            var RezStatus = Enumerable.Range(1, 9).Select(v => (TipRezStatus)v).ToArray();
            List<EnumModel> eM = new List<EnumModel>();
            // Id is the 1-based position, which is the member's numeric value: the first member
            // gets Id 1, the seventh Id 7. These Ids are what the rez_status filter sends.
            for (int i = 0; i < RezStatus.Length; i++)
            {
                // The display name is the enum member's name, taken from the boxed value.
                string Ad = RezStatus.GetValue(i).ToString();
                // Status 7 is labelled "Inhouse" in the picker in place of its enum name; its Id
                // is still 7.
                if (i + 1 == 7)
                {
                    Ad = "Inhouse";
                }
                eM.Add(new EnumModel()
                {
                    Id = i + 1,
                    Adi = Ad
                });
            }
            // The status picker shows this list of nine entries instead of data from a model.
            popupContainerEditRenvivel1.Properties.dsyukle<EnumModel>(eM);
        }

        /// <summary>
        /// Builds and runs the filtered query behind the wait form. CloseWaitForm sits after the
        /// catch, so the wait form closes both after success and after a handled error.
        /// </summary>
        private void btnFiltre_Click(object sender, EventArgs e)
        {
            splashScreenManager1.ShowWaitForm();
            try
            {
                RenvivelSqlFilter _Filter = new RenvivelSqlFilter(sqlSorgu);



                // SeciliListe returns the picked ids as comma-separated text; the split array
                // becomes an ANY condition on the column.
                _Filter.AnyArrayConditionAdd("rez_status", popupContainerEditRenvivel1.Properties.SeciliListe().ToString().Split(','));
                _Filter.AnyArrayConditionAdd("acenta_id", acentaAdiPopupEditRenvivel.Properties.SeciliListe().ToString().Split(','));
                _Filter.AnyArrayConditionAdd("pansiyon_id", pansiyonpopup.Properties.SeciliListe().ToString().Split(','));
                // Each date range passes the start and end editor values for the same column.
                _Filter.DateConditionAdd("rez_cintarih", cinTarihFilterStartDateEdit.EditValue, "rez_cintarih", cinTarihFilterEndDateEdit.EditValue);
                _Filter.DateConditionAdd("rez_couttarih", coutTarihStartDateEdit.EditValue, "rez_couttarih", coutTarihEndDateEdit.EditValue);
                _Filter.DateConditionAdd("rez_satistarih", SatTarihStartDateEdit.EditValue, "rez_satistarih", SatTarihEndDateEdit.EditValue);
                _Filter.DateConditionAdd("rezdetayek_islenmetarih", IslenmeTarihStartDateEdit.EditValue, "rezdetayek_islenmetarih", IslenmeTarihEndDateEdit.EditValue);
                // The group name is matched with LIKE against t.adi, the name from the joined
                // tumbilbord row. A null EditValue passes null through the ?. operator.
                _Filter.SingleConditionWithLike("t.adi", txtgrupadi.EditValue?.ToString().Trim(), LikeType.Or);
                _Filter.SingleConditionAdd("rez_voucher", voucherNoTextEditRenvivel.EditValue?.ToString().Trim(), ConditionType.Like);
                // Non-numeric or empty input parses to 0, and only a positive number adds the
                // condition. For example, "123" filters on 123, while "abc" adds nothing.
                int.TryParse(rezNoTextEditRenvivel.EditValue?.ToString(), out int rezNo);
                if (rezNo > 0)
                {
                    _Filter.SingleConditionAdd("rez_no", rezNo, ConditionType.Like);
                }
                // Added on every run, whatever the editors hold.
                _Filter.SingleConditionAdd("rez_tipi", 3, ConditionType.Equal);
                // "Hariç" keeps only non-deleted rows and "Sadece Silinenler" keeps only deleted
                // ones. "Dahil" matches no case, so no condition is added and both kinds are
                // listed.
                switch (cmbSilinmis.EditValue)
                {
                    case "Hariç":
                        _Filter.SingleConditionAdd("rez_silinmis", false, ConditionType.Bool);
                        break;

                    case "Sadece Silinenler":
                        _Filter.SingleConditionAdd("rez_silinmis", true, ConditionType.Bool);
                        break;
                }

                DataSet ds1;
                // With the advanced filter on, the generated SQL is handed to FiltreOlustur, and
                // its returned text is what runs.
                if (gelFiltre)
                {
                    ds1 = _Filter.ExecuteQuery(userGelismisFiltre.FiltreOlustur(_Filter.getSqlQuery()));
                }
                else
                {
                    ds1 = _Filter.ExecuteQuery(_Filter.getSqlQuery());
                }

                // On a null result the old grid and its rows stay on screen.
                if (ds1 != null)
                {
                    // A new grid replaces the old one in the same parent. Because the handlers
                    // belong to the old instance, both are attached again here.
                    Control parent = GdTum.Parent;
                    GdTum = new VelrevexGridControl();
                    GdTum.Dock = DockStyle.Fill;
                    GdTum.gvListe.CellMerge += new CellMergeEventHandler(GvListe_CellMerge);
                    GdTum.gvListe.CustomColumnDisplayText += GvListe_CustomColumnDisplayText;
                    parent.Controls.Clear();
                    parent.Controls.Add(GdTum);
                    GdTum.Dock = DockStyle.Fill;
                    // Only the first table of the result is bound. Editing goes through DIsl with
                    // IEdit and no model type.
                    GdTum.Glink = new LinkIlist { DataSource = ds1.Tables[0], defaultislem = new DIsl(typeof(IEdit), DefModel: (Type)null), mergefield = null };
                    GdTum.gvListe.OptionsBehavior.Editable = false;
                    // Turning merging off makes GvListe_CellMerge return at its first check for
                    // this grid.
                    GdTum.gvListe.OptionsView.AllowCellMerge = false;
                    // Runs after binding so the columns exist. It hides rez_id and sets the footer
                    // totals.
                    GdTumAltToplamlar(GdTum);
                    GdTum.gvListe.BestFitColumns();
                    // GdTum dolduruluyor.

                }
            }
            catch (Exception ex)
            {
                // Shows the full exception text; the wait form is still closed on the next line.
                MessageBox.Show("HATA:" + ex.ToString());
            }
            splashScreenManager1.CloseWaitForm();
        }

        /// <summary>
        /// Sets the base-class add type and editor name, builds sqlSorgu, and creates the single
        /// SQL-query tab. The two inner joins drop reservations that have no matching rez or
        /// tumbilbord row. The left join keeps reservations without a rate, leaving "Rate Adi"
        /// null.
        /// </summary>
        private void ListeYukle()
        {
            EklenecekTip = typeof(Velrevex.Data.Model.Onburo.Rez);
            EklenecekEditor = "GrupRezForm";
            sqlSorgu = "select  rez_id," +
                " rez_no as \"Rez No\"," +
                " t.adi as \"Grup Adi\"," +
                " rez_status as \"Durum\"," +
                " rez_voucher as \"Voucher No\"," +
                " rezdetayek_islenmetarih as \"İşlenme Tarihi\"," +
                " rez_satistarih as \"Satış Tarihi\"," +
                " rez_cintarih as \"Cin Tarih\"," +
                " rez_couttarih as \"Cout Tarih\"," +
                " (viewtumrezlist.rez_couttarih - viewtumrezlist.rez_cintarih)  as \"Geceleme\" ," +
                " rr.adi as \"Rate Adi\"," +
                " ulke_adi as \"UlkeAdi\"," +
                " acenta_adi as \"Acenta\"," +
                " pansiyon_adi as \"Pansiyon\"," +
                " rezdetayek_aciklama as \"Aciklama\"," +
                " rezdetayek_opsiyontarih as \"Opsiyon Tarih\"," +
                " vip_adi as \"Vip Adi\" " +
                " from viewtumrezlist " +
                " inner join rez r on r.id = rez_id " +
                " inner join tumbilbord t on t.id = r.tumbilbordid " +
                " left join rate rr on rr.id = r.rateid ";
            // GdTum goes in by value. TabGridEkle stores its own new grid into the GdTum field,
            // which is why GdTum is set after this call.
            this.TabGridEkle(GdTum, "Grup Rezervasyonlar", SorguTipi.SqlQuery, sqlSorgu, "WithTextWrapping_TopCenter_16x16");
            // The new grid has no columns yet, so rez_id is not hidden here; only the footer is
            // switched on.
            GdTumAltToplamlar(GdTum);
            FirstPanel = ListeDockPanel;
            // Both handlers are attached to the grid TabGridEkle just created. btnFiltre attaches
            // them again to each replacement grid.
            this.GdTum.gvListe.CellMerge += new CellMergeEventHandler(GvListe_CellMerge);
            this.GdTum.gvListe.CustomColumnDisplayText += GvListe_CustomColumnDisplayText;
            MergedColumns.AddRange(
                new string[] {"rez_id","RezNo", "VoucherNo", "OdaAdi", "CinTarih", "CoutTarih" }.ToList()
                );

            FirstPanel.Select();
            FirstPanel.Focus();
        }

        /// <summary>
        /// Shows a status as "id - enum name"; for example, 3 shows as "3 - " followed by the name
        /// of TipRezStatus member 3. Unlike the picker, status 7 keeps its enum name here, and an
        /// id with no member gets nothing after the dash.
        /// </summary>
        private void GvListe_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Column.FieldName == "Durum")
            {
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    int id = (int)e.Value;
                    e.DisplayText = id + " - " + Enum.GetName(typeof(TipRezStatus), id);
                }
            }
        }

        /// <summary>
        /// Builds one tab, a layout-hosted grid and an export button bar, then binds the grid
        /// according to the query type. The panel used from then on is the one AddPanel returns,
        /// docked into tabbedView1 as a tabbed document.
        /// </summary>
        public void TabGridEkle(VelrevexGridControl _Grid, string _Baslik, SorguTipi _sorgutip, string _ListePre, string _Image)
        {


            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            this.ListeDockPanel.Controls.Add(DockPanel_Container);
            this.ListeDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.ListeDockPanel.DockedAsTabbedDocument = true;
            this.ListeDockPanel = this.ListeDockManager.AddPanel(new Point(0, 0));
            this.ListeDockPanel.Name = _Baslik;
            this.ListeDockPanel.Text = _Baslik;
            this.ListeDockPanel.Options.ShowCloseButton = false;
            this.ListeDockPanel.Options.ShowAutoHideButton = false;
            this.tabbedView1.Controller.Dock(this.ListeDockPanel);
            // The icon is looked up by name in the Base resources; a name that is not found yields
            // a null image.
            this.ListeDockPanel.ImageOptions.Image = Base.Properties.Resources.ResourceManager.GetObject(_Image) as System.Drawing.Image;
            this.documentManager1.GetDocument(this.ListeDockPanel).Image = Base.Properties.Resources.ResourceManager.GetObject(_Image) as System.Drawing.Image;
            Panel p = new Panel();
            p.Dock = DockStyle.Fill;
            // The parameter now points at a new grid, but the caller's variable is unchanged. For
            // SqlQuery tabs the grid reaches the form through the GdTum assignment below.
            _Grid = new VelrevexGridControl();
            _Grid.BringToFront();
            p.Controls.Add(_Grid);
            // The grid sits in panel p, p sits in one layout item, and the layout control fills
            // the dock panel.
            DevExpress.XtraLayout.LayoutControl lc = new DevExpress.XtraLayout.LayoutControl();
            DevExpress.XtraLayout.LayoutControlGroup lcRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            lcRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            lcRoot.GroupBordersVisible = false;
            lcRoot.Name = "Root";
            lcRoot.Size = new Size(735, 63);
            lcRoot.TextVisible = false;
            lc.Location = new Point(0, 0);
            lc.Name = "layoutControl1";
            lc.Root = lcRoot;
            lc.Size = new Size(735, 63);
            lc.TabIndex = 2;
            lc.Text = "layoutControl1";
            this.ListeDockPanel.Controls.Add(lc);
            lc.Dock = DockStyle.Fill;
            lc.BestFit();
            DevExpress.XtraLayout.LayoutControlItem lci = lc.Root.AddItem();
            lci.Control = p;
            lci.TextVisible = false;
            lci.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci.MinSize = new Size(10, 10);
            lci.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lci.Width = 150; //  150x100
            lci.Height = 100;
            _Grid.Padding = new Padding(0, 0, 0, 0);
            lci.MaxSize = new Size(2500, 2500);
            // Each call creates a new export service and adds its button bar for this grid to the
            // panel.
            RenvivelGridExportService = new Velrevex.DesktopUtil.RenvivelGridExportService(this);

            RapButon cev = new RapButon();

            this.ListeDockPanel.Controls.Add((UserControl)RenvivelGridExportService.ListeButtonAc(_Grid, cev));
            if (_Baslik == "Tüm Rezervasyonlar")
            {
                trezRapButon = cev;
            }
            // Predicate tabs fetch the named predicate and bind it with its model type; the catch
            // only rethrows.
            if (_sorgutip == SorguTipi.Predicate)
            {
                IRenvivelPredicate gelenBaglantilist = RenvivelSqller.GetRenvivelPre(_ListePre);
                try
                {
                    LinkIlist Baglantilist = new LinkIlist
                    {
                        DataSource = gelenBaglantilist,
                        defaultislem = new DIsl(typeof(IEdit), gelenBaglantilist.GetTip()),
                        mergefield = null,
                        VeriTip = LinkVeriTipi.Predicate,
                        CiktiTaslakKodu = _ListePre
                    };
                    _Grid.Glink = Baglantilist;
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else
            {
                // SQL tabs are read-only and become GdTum, the grid that btnFiltre replaces.
                _Grid.gvListe.OptionsBehavior.Editable = false;
                GdTum = _Grid;
            }
            if (_sorgutip == SorguTipi.SqlQuery)
            {
                // The form's filter group is moved into this tab, so the filters appear above this
                // grid.
                this.ListeDockPanel.Controls.Add(this.groupControl1);
                this.groupControl1.Visible = true;
            }
            GdTumAltToplamlar(GdTum);
        }

        /// <summary>
        /// Hides rez_id once columns exist and turns on the footer. Each listed column that is
        /// present then gets a total: Sum for counts and amounts, Count for Durum. For example, a
        /// Geceleme sum of 12 shows "Gece 12", and 4 rows show "Toplam 4" under Durum. Of these
        /// columns, only Durum and Geceleme appear in the query built by ListeYukle.
        /// </summary>
        public void GdTumAltToplamlar(VelrevexGridControl _GdTum)
        {
            if (_GdTum.gvListe.Columns.Count > 0)
            {
                _GdTum.gvListe.Columns["rez_id"].Visible = false;
            }
            _GdTum.gvListe.OptionsView.ShowFooter = true;

            if (_GdTum.gvListe.Columns["Oda"] != null)
            {
                _GdTum.gvListe.Columns["Oda"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Oda"].SummaryItem.DisplayFormat = "Oda {0}";
            }
            if (_GdTum.gvListe.Columns["Durum"] != null)
            {
                _GdTum.gvListe.Columns["Durum"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
                _GdTum.gvListe.Columns["Durum"].SummaryItem.DisplayFormat = "Toplam {0}";
            }
            if (_GdTum.gvListe.Columns["Pax"] != null)
            {
                _GdTum.gvListe.Columns["Pax"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Pax"].SummaryItem.DisplayFormat = "Pax {0}";
            }
            if (_GdTum.gvListe.Columns["Chi"] != null)
            {
                _GdTum.gvListe.Columns["Chi"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Chi"].SummaryItem.DisplayFormat = "Chi {0}";
            }
            if (_GdTum.gvListe.Columns["Fre"] != null)
            {
                _GdTum.gvListe.Columns["Fre"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Fre"].SummaryItem.DisplayFormat = "Fre {0}";
            }
            if (_GdTum.gvListe.Columns["Beb"] != null)
            {
                _GdTum.gvListe.Columns["Beb"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Beb"].SummaryItem.DisplayFormat = "Beb {0}";
            }
            if (_GdTum.gvListe.Columns["Top. Tutar"] != null)
            {
                _GdTum.gvListe.Columns["Top. Tutar"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Top. Tutar"].SummaryItem.DisplayFormat = "{0}";
            }
            if (_GdTum.gvListe.Columns["Geceleme"] != null)
            {
                _GdTum.gvListe.Columns["Geceleme"].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                _GdTum.gvListe.Columns["Geceleme"].SummaryItem.DisplayFormat = "Gece {0}";
            }
        }

        /// <summary>
        /// Creates the dock manager and the tabbed document manager on this form, and brackets
        /// their setup in BeginInit/EndInit and SuspendLayout/ResumeLayout.
        /// </summary>
        public void InitDockManager()
        {
            this.StartPosition = FormStartPosition.CenterScreen;
            ListeDockManager = new DockManager();
            ListeDockPanel = new DockPanel();
            DockPanel_Container = new ControlContainer();
            documentManager1 = new DocumentManager();
            tabbedView1 = new TabbedView();
            documentGroup1 = new DocumentGroup();
            document1 = new Document();
            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).BeginInit();
            this.ListeDockPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(documentGroup1)).BeginInit();
            this.SuspendLayout();
            // ListeDockManager
            this.ListeDockManager.Form = this;
            // Caption images are switched on so the icons set in TabGridEkle show on the tabs.
            this.ListeDockManager.DockingOptions.ShowCaptionImage = true;
            // documentManager1
            this.documentManager1.ContainerControl = this;
            // The tabbed view is the view TabGridEkle docks panels into through its controller.
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            ((System.ComponentModel.ISupportInitialize)(ListeDockManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabbedView1)).EndInit();
            this.ListeDockPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(documentGroup1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Explicit interface member that forwards to the form's own Show.
        /// </summary>
        void IRenvivelListForm.Show() => this.Show();
    }
}
