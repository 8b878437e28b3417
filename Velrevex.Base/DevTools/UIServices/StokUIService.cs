/*
 * Sets up DevExpress lookup and search-lookup editors so forms can pick products, departments and
 * warehouses, inventory items, suppliers, receipt and document types, accounts, withholdings,
 * units, transfer dates, recipes and complimentary accounts. Most Prepare methods take an editor's
 * repository item and load its rows. The rows come mostly from Interface.Data.ReadRam with a
 * not-deleted filter, and otherwise from a service call or an enum's values. The methods then set
 * columns, sort order, display and value members, popup size and null text on that item. The
 * search-lookup variants also attach handlers that share a findFilterText local captured per call:
 * the filter handler copies the grid's find text into it and refreshes, and the custom sort
 * handler then ranks rows starting with that text first. HideAllButtons is the only member that
 * returns a value, a list of interface types read from GenelStaticler.InterfaceListeAdi.
 */
using Velrevex.Data.Model;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data.Model.Pos;
using Velrevex.Data.Model.Services.SatinalmaServices;
using Velrevex.Data.Model.Services.StokServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Interface;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraScheduler;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace Velrevex.Base.DevTools.UIServices
{
    /// <summary>
    /// Holds only static members and no fields, so every piece of handler state lives in locals
    /// captured by the lambdas of a single call.
    /// </summary>
    public class StokUIService
    {

        /// <summary>
        /// Overload for a standalone LookUpEdit control; it configures the control's own Properties
        /// object through the repository-item overload below.
        /// </summary>
        public static void PrepareDepartmentsWareHouseLookups(LookUpEdit lookupEdit, DepartmentLookupFillStyle departmentLookupFillStyle = DepartmentLookupFillStyle.Department, List<int> ExcludeList = null)
        {
            // lookupEdit.Properties is a RepositoryItemLookUpEdit, so overload resolution picks
            // the repository-item version, which does all the work.
            PrepareDepartmentsWareHouseLookups(lookupEdit.Properties, departmentLookupFillStyle, ExcludeList);
        }

        /// <summary>
        /// Fills a user picker with the list returned by
        /// SatinalmaAsamaYetkiService.GetKullaniciList; unlike the other lookups it reads through a
        /// unit of work rather than the RAM cache.
        /// </summary>
        public static void PrepareUserLookups(RepositoryItemLookUpEdit lookupEdit)
        {
            // The context is disposed when the using block ends, so the data must be read and
            // assigned to DataSource inside the block.
            using (var dtbUow = datastatic._dbContextyeni)
            {
                // SatinalmaUOW wraps the context obtained above and exposes the service used on
                // the next line.
                SatinalmaUOW uow = new SatinalmaUOW(dtbUow);
                ServiceOperationResult<List<KullaniciView>> sonuc = uow.SatinalmaAsamaYetkiService.GetKullaniciList();
                // GetData unwraps the ServiceOperationResult; DataSource receives whatever it
                // returns.
                lookupEdit.DataSource = sonuc.GetData();
                // Columns are added without clearing first, so any columns already on this item
                // stay in front of these two.
                lookupEdit.Columns.Add(new LookUpColumnInfo() { FieldName = "Kullanici_Kodu", Caption = "Kodum" });
                lookupEdit.Columns.Add(new LookUpColumnInfo() { FieldName = "Musteri_AdSoyad", Caption = "Adi" });
                // Rows are shown through their DisplayMember property and the edit value comes
                // from their ValueMember property, both read by name from the view type.
                lookupEdit.DisplayMember = "DisplayMember";
                lookupEdit.ValueMember = "ValueMember";
                lookupEdit.NullText = "Kullanıcı Seçiniz";
            }
        }

        /// <summary>
        /// Veriyi hızlandırmak adına RAM'den veri çeker.
        /// </summary>
        public static void PrepareProductSearchLookups(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {

            // A null item is ignored silently, leaving the caller's editor unconfigured.
            if (repositoryItemSearchLookUpEdit is null)
                return;
            // Captured by both the sort handler and the filter handler below; it is empty until
            // the user types in the find panel, and while empty the custom sort does nothing.
            string findFilterText = string.Empty;
            // Only products with Silinmis false are offered; the list comes from the in-memory
            // cache named in the summary.
            repositoryItemSearchLookUpEdit.DataSource = Interface.Data.ReadRam<Urun>(x => x.Silinmis == false);
            // Columns are cleared so that repeated preparation does not stack duplicate Kodu and
            // Adi columns.
            repositoryItemSearchLookUpEdit.View.Columns.Clear();
            repositoryItemSearchLookUpEdit.View.Columns.AddVisible("Kodu", "Ürün Kodu");
            repositoryItemSearchLookUpEdit.View.Columns.AddVisible("Adi", "Ürün Adı");
            // Custom sort mode routes comparisons of both columns through the CustomColumnSort
            // handler, which is what lets prefix matches rise to the top.
            repositoryItemSearchLookUpEdit.View.Columns["Adi"].SortMode = ColumnSortMode.Custom;
            repositoryItemSearchLookUpEdit.View.Columns["Kodu"].SortMode = ColumnSortMode.Custom;
            // With False, pressing Enter in the find box does not pick the first row on its own.
            repositoryItemSearchLookUpEdit.SelectFirstRowOnEnterKey = DefaultBoolean.False;
            // Default order is by name and then by code; while no find text is set, the custom
            // handler leaves Handled false and this normal comparison applies.
            repositoryItemSearchLookUpEdit.View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["Adi"], ColumnSortOrder.Ascending),
                new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["Kodu"], ColumnSortOrder.Ascending)});
            repositoryItemSearchLookUpEdit.DisplayMember = "DisplayMember";
            // The edit value is the product Id, while the text shown in the box comes from the
            // product's DisplayMember property.
            repositoryItemSearchLookUpEdit.ValueMember = "Id";
            repositoryItemSearchLookUpEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            repositoryItemSearchLookUpEdit.NullText = "Ürün Seçiniz";

            // The sender is the SearchLookUpEdit control created from this repository item, so the
            // cast succeeds for editors built from it; Space opens the popup from the keyboard.
            repositoryItemSearchLookUpEdit.KeyDown += (kk, ee) =>
            {
                SearchLookUpEdit slue = kk as SearchLookUpEdit;
                if (ee.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    slue.ShowPopup();
                }
            };

            // Compares two cell values against the current find text. The result is -1 when only
            // the first value starts with the text. It is 1 when the second one does, and the
            // second check overrides the first when both match. It is 0 when neither matches.
            // Example: with find text "ab", comparing "abc" with "xyz" gives -1, so "abc" sorts
            // first.
            repositoryItemSearchLookUpEdit.View.CustomColumnSort += (senderr, ee) =>
            {
                if (findFilterText != string.Empty)
                {
                    string katar1 = Convert.ToString(ee.Value1);
                    string katar2 = Convert.ToString(ee.Value2);
                    int oortx = 0;
                    // StartsWith here uses the current culture and is case-sensitive, so "Ab" does
                    // not count as a prefix match for "ab".
                    if (katar1.StartsWith(findFilterText))
                        oortx = -1;
                    if (katar2.StartsWith(findFilterText))
                        oortx = 1;
                    ee.Result = oortx;
                    ee.Handled = true;
                }
            };

            // Each time the find panel changes the filter, the new text is stored for the sort
            // handler, and then the data is refreshed so the custom sort runs again with it.
            repositoryItemSearchLookUpEdit.View.ColumnFilterChanged += (senderr, ee) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView uaa = senderr as DevExpress.XtraGrid.Views.Grid.GridView;
                findFilterText = uaa.FindFilterText;

                // The refresh runs through Invoke on the form held in GenelStaticler.RForm, so it
                // executes on that form's thread. MoveFirst then focuses the top row, which after
                // re-sorting is a prefix match when one exists.
                GenelStaticler.RForm.Invoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    uaa.RefreshData();
                    uaa.MoveFirst();
                }));
            };
        }

        /// <summary>
        /// Search-lookup version of the department and warehouse picker. It uses the same data and
        /// exclusion rule as the plain lookup overload, but presents the rows as a grid grouped by
        /// reference.
        /// </summary>
        public static void PrepareDepartmentAndWarehouseSearchLookups(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit, DepartmentLookupFillStyle departmentLookupFillStyle = DepartmentLookupFillStyle.Department, List<int> ExcludeList = null)
        {

            if (repositoryItemSearchLookUpEdit is null)
                return;
            // Rows are ordered by DepartmanAna.DepartmanMiAmbarMi before binding. The view's own
            // sort set further down then orders the rows within each group.
            var Liste = DepartmanaServices.PrepareDepartmanAnaView(departmentLookupFillStyle).OrderBy(x => x.DepartmanAna.DepartmanMiAmbarMi).ToList();
            // A null ExcludeList means nothing is excluded. Example: with ExcludeList {3, 7}, rows
            // whose DepartmanAnaId is 3 or 7 are dropped and all others stay.
            if (ExcludeList != null)
            {
                Liste = Liste.Where(x => !ExcludeList.Contains(x.DepartmanAnaId)).ToList();
            }
            string findFilterText = string.Empty;
            repositoryItemSearchLookUpEdit.DataSource = Liste;
            repositoryItemSearchLookUpEdit.View.Columns.Clear();
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "DepartmanAnaKodu", Caption = "Kod", VisibleIndex = 0 });
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "ReferansAdi", Caption = "Referans", VisibleIndex = 1 });
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "DepartmanAmbarAdi", Caption = "Depo", VisibleIndex = 2 });
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "DepartmanAdi", Caption = "Adi", VisibleIndex = 3 });
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "AmbarDepartman", Caption = "Departman / Ambar", VisibleIndex = 4 });
            repositoryItemSearchLookUpEdit.View.Columns["DepartmanAdi"].SortMode = ColumnSortMode.Custom;
            repositoryItemSearchLookUpEdit.View.Columns["DepartmanAnaKodu"].SortMode = ColumnSortMode.Custom;
            // Grouping by ReferansAdi puts rows under one header per reference.
            repositoryItemSearchLookUpEdit.View.Columns["ReferansAdi"].GroupIndex = 0;

            repositoryItemSearchLookUpEdit.KeyDown += (kk, ee) =>
            {
                SearchLookUpEdit slue = kk as SearchLookUpEdit;
                if (ee.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    slue.ShowPopup();
                }
            };
            // Hides the grouped ReferansAdi column from the data rows, and AutoExpandAllGroups
            // opens every group, so rows are visible without expanding headers.
            repositoryItemSearchLookUpEdit.View.OptionsView.ShowGroupedColumns = false;
            repositoryItemSearchLookUpEdit.View.OptionsBehavior.AutoExpandAllGroups = true;
            repositoryItemSearchLookUpEdit.SelectFirstRowOnEnterKey = DefaultBoolean.False;
            // Inside each group, rows sort by code and then by name unless a find text switches on
            // the prefix ranking.
            repositoryItemSearchLookUpEdit.View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["DepartmanAnaKodu"], ColumnSortOrder.Ascending),
                new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["DepartmanAdi"], ColumnSortOrder.Ascending)});
            repositoryItemSearchLookUpEdit.DisplayMember = "DisplayMember";
            // The edit value is DepartmanAnaId, the same key that ExcludeList is matched against.
            repositoryItemSearchLookUpEdit.ValueMember = "DepartmanAnaId";
            repositoryItemSearchLookUpEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            repositoryItemSearchLookUpEdit.NullText = "Depo / Departman Seçiniz";
            repositoryItemSearchLookUpEdit.View.CustomColumnSort += (senderr, ee) =>
            {
                if (findFilterText != string.Empty)
                {
                    string katar1 = Convert.ToString(ee.Value1);
                    string katar2 = Convert.ToString(ee.Value2);
                    int oortx = 0;
                    if (katar1.StartsWith(findFilterText))
                        oortx = -1;
                    if (katar2.StartsWith(findFilterText))
                        oortx = 1;
                    ee.Result = oortx;
                    ee.Handled = true;
                }
            };
            // Unlike the product version, this handler refreshes directly on the calling thread
            // and does not move focus to the first row.
            repositoryItemSearchLookUpEdit.View.ColumnFilterChanged += (senderr, ee) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView uaa = senderr as DevExpress.XtraGrid.Views.Grid.GridView;
                findFilterText = uaa.FindFilterText;

                uaa.RefreshData();
            };
        }

        /// <summary>
        /// Sets up an inventory item picker. Only items that are neither deleted nor passive (Pasif
        /// false) are listed.
        /// </summary>
        public static void PrepareEnvanterSearchLookups(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {

            if (repositoryItemSearchLookUpEdit is null)
                return;
            var Liste = Interface.Data.ReadRam<Envanter>(x => x.Silinmis == false && x.Pasif == false);
            string findFilterText = string.Empty;
            repositoryItemSearchLookUpEdit.DataSource = Liste;
            repositoryItemSearchLookUpEdit.View.Columns.Clear();
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { Caption = "Envanter Kodu", FieldName = "Kodu", VisibleIndex = 0 });
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { Caption = "Envanter Adı", FieldName = "Adi", VisibleIndex = 1 });
            repositoryItemSearchLookUpEdit.View.Columns["Adi"].SortMode = ColumnSortMode.Custom;
            repositoryItemSearchLookUpEdit.View.Columns["Kodu"].SortMode = ColumnSortMode.Custom;

            repositoryItemSearchLookUpEdit.KeyDown += (kk, ee) =>
            {
                SearchLookUpEdit slue = kk as SearchLookUpEdit;
                if (ee.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    slue.ShowPopup();
                }
            };
            // No column is grouped here, so these two view options change nothing visible for this
            // list.
            repositoryItemSearchLookUpEdit.View.OptionsView.ShowGroupedColumns = false;
            repositoryItemSearchLookUpEdit.View.OptionsBehavior.AutoExpandAllGroups = true;
            repositoryItemSearchLookUpEdit.SelectFirstRowOnEnterKey = DefaultBoolean.False;
            // Default order is by code first and then by name, the reverse of the product picker.
            repositoryItemSearchLookUpEdit.View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["Kodu"], ColumnSortOrder.Ascending),
                new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["Adi"], ColumnSortOrder.Ascending)});
            // The box shows the item's Adi directly, rather than a DisplayMember property, and
            // stores its Id.
            repositoryItemSearchLookUpEdit.DisplayMember = "Adi";
            repositoryItemSearchLookUpEdit.ValueMember = "Id";
            repositoryItemSearchLookUpEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            repositoryItemSearchLookUpEdit.NullText = "[Envanter Seçiniz]";
            // Same prefix-first ranking as the other search lookups: with find text "EN", a code
            // "EN01" sorts ahead of "XX01".
            repositoryItemSearchLookUpEdit.View.CustomColumnSort += (senderr, ee) =>
            {
                if (findFilterText != string.Empty)
                {
                    string katar1 = Convert.ToString(ee.Value1);
                    string katar2 = Convert.ToString(ee.Value2);
                    int oortx = 0;
                    if (katar1.StartsWith(findFilterText))
                        oortx = -1;
                    if (katar2.StartsWith(findFilterText))
                        oortx = 1;
                    ee.Result = oortx;
                    ee.Handled = true;
                }
            };
            // Stores the new find text and re-sorts; focus is not moved after the refresh.
            repositoryItemSearchLookUpEdit.View.ColumnFilterChanged += (senderr, ee) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView uaa = senderr as DevExpress.XtraGrid.Views.Grid.GridView;
                findFilterText = uaa.FindFilterText;

                uaa.RefreshData();
            };
        }

        /// <summary>
        /// Fills the department and warehouse lookup with the department view rows. The popup
        /// filter is replaced so that typed text matches any property of the row, not only the
        /// shown columns.
        /// </summary>
        public static void PrepareDepartmentsWareHouseLookups(RepositoryItemLookUpEdit lookupEdit, DepartmentLookupFillStyle departmentLookupFillStyle = DepartmentLookupFillStyle.Department, List<int> ExcludeList = null)
        {
            if (lookupEdit is null)
                return;

            // Clearing first keeps repeated calls from stacking the five columns below.
            lookupEdit.Columns.Clear();
            var Liste = DepartmanaServices.PrepareDepartmanAnaView(departmentLookupFillStyle).OrderBy(x => x.DepartmanAna.DepartmanMiAmbarMi).ToList();
            if (ExcludeList != null)
            {
                Liste = Liste.Where(x => !ExcludeList.Contains(x.DepartmanAnaId)).ToList();
            }
            // Contains mode matches the typed text anywhere in a value; the PopupFilter handler
            // below replaces the criteria for non-empty text.
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            lookupEdit.DataSource = Liste;
            lookupEdit.Columns.Add(new LookUpColumnInfo("DepartmanAnaKodu", "Kod"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("ReferansAdi", "Referans"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("DepartmanAmbarAdi", "Depo"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("DepartmanAdi", "Adi"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("AmbarDepartman", "Departman / Ambar"));
            lookupEdit.DisplayMember = "DisplayMember";
            lookupEdit.ValueMember = "DepartmanAnaId";
            // Best-fit sizing of the columns measures up to 100 rows.
            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Depo / Departman Seçiniz";
            // Builds a custom filter criteria whenever the user types. An empty search text
            // returns early, so the editor's default filter applies.
            lookupEdit.PopupFilter += (sender, e) =>
            {
                LookUpEdit uaa = sender as LookUpEdit;
                if (uaa is null || string.IsNullOrEmpty(e.SearchText))
                    return;
                // Reads the property descriptors of the bound list's item type, which includes
                // properties that are not shown as columns.
                PropertyDescriptorCollection uab = System.Windows.Forms.ListBindingHelper.GetListItemProperties(uaa.Properties.DataSource);
                // Creates one Contains test per property. Example: for the text "ana", rows match
                // when any property such as DepartmanAnaKodu, ReferansAdi or DepartmanAdi contains
                // "ana".
                IEnumerable<FunctionOperator> uac = uab.Cast<PropertyDescriptor>().Select(t => new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(t.Name), new OperandValue(e.SearchText)));
                // The tests are joined with Or, so a single matching property is enough to keep a
                // row.
                e.Criteria = new GroupOperator(GroupOperatorType.Or, uac);
            };
        }

        /// <summary>
        /// Fills a product unit lookup from UrunBirimService.GetAllUrunBirimListReview, showing
        /// unit and multiplier text and storing UrunBirimId.
        /// </summary>
        public static void PrepareProductUnitLookups(RepositoryItemLookUpEdit lookUpEdit)
        {
            if (lookUpEdit is null)
                return;
            // ForceInitialize is called before the data source and columns are assigned.
            lookUpEdit.ForceInitialize();
            lookUpEdit.DataSource = UrunBirimService.GetAllUrunBirimListReview();
            lookUpEdit.Columns.Clear();
            lookUpEdit.Columns.Add(new LookUpColumnInfo() { FieldName = "BirimText", Caption = "Birim" });
            lookUpEdit.Columns.Add(new LookUpColumnInfo() { FieldName = "CarpanText", Caption = "Çarpan" });
            lookUpEdit.DisplayMember = "DisplayMember";
            lookUpEdit.ValueMember = "UrunBirimId";
        }

        /// <summary>
        /// Veriyi hızlandırmak adına RAM'den veri çeker.
        /// </summary>
        public static void PrepareProductLookups(RepositoryItemLookUpEdit lookupEdit)
        {
            // A null item is left as is and nothing is read.
            if (lookupEdit is null)
                return;
            lookupEdit.Columns.Clear();
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            // Lists non-deleted products whose ReceteHareketTipi is either unset or MamulRecetesi;
            // products with any other recipe movement type are left out.
            lookupEdit.DataSource = Interface.Data.ReadRam<Urun>(x => x.Silinmis == false && (x.ReceteHareketTipi == null || x.ReceteHareketTipi == ReceteHareketTipi.MamulRecetesi));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Ürün Kodu"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Ürün Adı"));
            lookupEdit.DisplayMember = "DisplayMember";
            lookupEdit.ValueMember = "Id";
            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Ürün Seçiniz";
            // Index 1 is the Adi column added above, so both columns must be added before this
            // line for the index to exist.
            lookupEdit.SortColumnIndex = 1;
            // Sets ascending order on the column chosen by SortColumnIndex, so the popup opens
            // sorted by product name.
            lookupEdit.Columns[lookupEdit.SortColumnIndex].SortOrder = ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Fills a transfer-date picker for one department or warehouse. A DepartmentId of 0
        /// returns before anything on the item is changed.
        /// </summary>
        public static void PrepareTransferDateChooserLookups(RepositoryItemLookUpEdit lookupEdit, int DepartmentId)
        {

            if (lookupEdit is null)
                return;
            if (DepartmentId == 0)
                return;
            lookupEdit.Columns.Clear();
            // AutoSuggest mode filters the popup list as the user types.
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            // Takes the non-deleted transfer rows for the department, groups them by DevirTarih
            // and keeps the first row of each group, newest first. Example: rows dated A, A and B,
            // with B later, produce two entries, B and then A.
            List<DepDevir> depDevirList = Interface.Data.ReadRam<DepDevir>(x => x.Silinmis == false && x.DepartmanAnaId == DepartmentId).GroupBy(x => x.DevirTarih).Select(x => x.First()).OrderByDescending(X => X.DevirTarih).ToList();

            lookupEdit.DataSource = depDevirList;

            lookupEdit.Columns.Add(new LookUpColumnInfo("DevirTarih", "DevirTarih"));
            // Display and value are both DevirTarih, so the edit value is the date itself, not a
            // row Id.
            lookupEdit.DisplayMember = "DevirTarih";
            lookupEdit.ValueMember = "DevirTarih";
            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Devir Tarihi Seçiniz";
        }

        /// <summary>
        /// Fills a supplier picker with non-deleted SatKurumsal rows, storing the Id and showing
        /// the DisplayMember property.
        /// </summary>
        public static void PrepareSatKurumsalLookups(RepositoryItemLookUpEdit lookupEdit)
        {
            if (lookupEdit is null)
                return;
            lookupEdit.Columns.Clear();
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;


            lookupEdit.DataSource = Interface.Data.ReadRam<SatKurumsal>(x => x.Silinmis == false);
            // The third argument fixes the code column at 100 pixels, while the name column gets
            // the default width.
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Satıcı Kodu", 100));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Satıcı Adı"));
            lookupEdit.DisplayMember = "DisplayMember";
            lookupEdit.ValueMember = "Id";
            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Satıcı Seçiniz";
        }

        /// <summary>
        /// Fills a receipt type picker. Any receipt type whose Kodu appears in ExcludeReceiptTypes
        /// is left out.
        /// </summary>
        public static void PrepareFisTipLookupEdit(RepositoryItemLookUpEdit lookupEdit, params string[] ExcludeReceiptTypes)
        {
            if (lookupEdit is null)
                return;
            lookupEdit.Columns.Clear();
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;

            // When no codes are passed, params gives an empty array, Contains is always false, and
            // every non-deleted FisTip is listed.
            lookupEdit.DataSource = Interface.Data.ReadRam<FisTip>(x => x.Silinmis == false && !ExcludeReceiptTypes.Contains(x.Kodu));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Fiş Tipi Kodu", 50));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Fiş Tipi", 150));
            lookupEdit.DisplayMember = "Adi";
            lookupEdit.ValueMember = "Id";

            lookupEdit.BestFitRowCount = 100;
            // A width of 0 sets only a minimum height for the popup, not a minimum width.
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(0, 320);
            lookupEdit.NullText = "Fiş Tipi Seçiniz";
        }

        /// <summary>
        /// Builds picker rows from SBelgeTip values. When values are passed, only those appear, in
        /// the order given; otherwise every value of the enum is listed.
        /// </summary>
        public static void PrepareBelgeTipiLookupEdit(RepositoryItemLookUpEdit lookupEdit, params SBelgeTip[] SBelgeTipList)
        {
            if (lookupEdit is null)
                return;
            lookupEdit.Columns.Clear();
            List<EnumToModel> EnumModelList = new List<EnumToModel>();
            // An empty params array falls to the else branch, so calling with no arguments lists
            // every value.
            if (SBelgeTipList.Count() > 0)
            {
                // Each value passed makes one row, so a value passed twice appears twice.
                foreach (var item in SBelgeTipList)
                {
                    EnumToModel etm = new EnumToModel();
                    etm.Id = (int)item;
                    // Adi and Kodu both hold the enum member's name. Example: a member named
                    // Fatura with value 2 gives Id 2, Adi "Fatura" and Kodu "Fatura".
                    etm.Adi = ((SBelgeTip)item).ToString();
                    etm.Kodu = etm.Adi;
                    etm.EnumObject = item;
                    EnumModelList.Add(etm);
                }
            }
            else
            {
                // Enum.GetValues returns the members ordered by their numeric value, so the rows
                // follow that order.
                foreach (var item in Enum.GetValues(typeof(SBelgeTip)))
                {
                    EnumToModel etm = new EnumToModel();
                    // The item is a boxed SBelgeTip, and it is unboxed straight to int.
                    etm.Id = (int)item;
                    etm.Adi = ((SBelgeTip)item).ToString();
                    etm.Kodu = etm.Adi;
                    etm.EnumObject = (SBelgeTip)item;
                    EnumModelList.Add(etm);
                }
            }
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;

            lookupEdit.DataSource = EnumModelList;
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Belge Tipi Kodu", 50));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Belge Tipi", 200));
            lookupEdit.DisplayMember = "Adi";
            // The edit value is the SBelgeTip value itself, stored in EnumObject, so callers read
            // back an enum rather than the int Id.
            lookupEdit.ValueMember = "EnumObject";
            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(0, 320);
            lookupEdit.NullText = "Belge Tipi Seçiniz.";
        }

        /// <summary>
        /// Fills an account picker with non-deleted Hesap rows, showing Adi and storing Id.
        /// </summary>
        public static void PrepareHesapLookupEdit(RepositoryItemLookUpEdit lookupEdit)
        {
            if (lookupEdit is null)
                return;
            lookupEdit.Columns.Clear();
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;

            lookupEdit.DataSource = Interface.Data.ReadRam<Hesap>(x => x.Silinmis == false);
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Hesap Kodu"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Hesap Adi"));
            lookupEdit.DisplayMember = "Adi";
            lookupEdit.ValueMember = "Id";

            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Hesap Seçiniz";
        }

        /// <summary>
        /// Search-lookup version of the account picker, using the same non-deleted Hesap rows and
        /// the same Adi display and Id value.
        /// </summary>
        public static void PrepareHesapSearchLookupEdit(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {

            if (repositoryItemSearchLookUpEdit is null)
                return;
            var Liste = Interface.Data.ReadRam<Hesap>(x => x.Silinmis == false);
            string findFilterText = string.Empty;
            repositoryItemSearchLookUpEdit.DataSource = Liste;
            repositoryItemSearchLookUpEdit.View.Columns.Clear();
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { Caption = "Hesap Kodu", FieldName = "Kodu", VisibleIndex = 0 });
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { Caption = "Hesap Adı", FieldName = "Adi", VisibleIndex = 1 });
            repositoryItemSearchLookUpEdit.View.Columns["Adi"].SortMode = ColumnSortMode.Custom;
            repositoryItemSearchLookUpEdit.View.Columns["Kodu"].SortMode = ColumnSortMode.Custom;

            repositoryItemSearchLookUpEdit.KeyDown += (kk, ee) =>
            {
                SearchLookUpEdit slue = kk as SearchLookUpEdit;
                if (ee.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    slue.ShowPopup();
                }
            };
            // No column is grouped, so these group options have no visible effect on this list.
            repositoryItemSearchLookUpEdit.View.OptionsView.ShowGroupedColumns = false;
            repositoryItemSearchLookUpEdit.View.OptionsBehavior.AutoExpandAllGroups = true;
            repositoryItemSearchLookUpEdit.SelectFirstRowOnEnterKey = DefaultBoolean.False;
            // Default order is by account code, then by name, until find text turns on prefix
            // ranking.
            repositoryItemSearchLookUpEdit.View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["Kodu"], ColumnSortOrder.Ascending),
                new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["Adi"], ColumnSortOrder.Ascending)});
            repositoryItemSearchLookUpEdit.DisplayMember = "Adi";
            repositoryItemSearchLookUpEdit.ValueMember = "Id";
            repositoryItemSearchLookUpEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            repositoryItemSearchLookUpEdit.NullText = "[Hesap Seçiniz]";
            // Ranks rows whose value starts with the find text ahead of those that do not. Rows
            // that both match or both miss are not ordered by this handler beyond that.
            repositoryItemSearchLookUpEdit.View.CustomColumnSort += (senderr, ee) =>
            {
                if (findFilterText != string.Empty)
                {
                    string katar1 = Convert.ToString(ee.Value1);
                    string katar2 = Convert.ToString(ee.Value2);
                    int oortx = 0;
                    if (katar1.StartsWith(findFilterText))
                        oortx = -1;
                    if (katar2.StartsWith(findFilterText))
                        oortx = 1;
                    ee.Result = oortx;
                    ee.Handled = true;
                }
            };
            // Copies the find text for the sort handler and refreshes the grid so the ranking is
            // applied.
            repositoryItemSearchLookUpEdit.View.ColumnFilterChanged += (senderr, ee) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView uaa = senderr as DevExpress.XtraGrid.Views.Grid.GridView;
                findFilterText = uaa.FindFilterText;

                uaa.RefreshData();
            };
        }

        /// <summary>
        /// Fills a withholding picker with non-deleted Tevkifat rows from the Onburo model, showing
        /// Adi and storing Id.
        /// </summary>
        public static void PrepareTevkifatLookupEdit(RepositoryItemLookUpEdit lookupEdit)
        {
            if (lookupEdit is null)
                return;
            lookupEdit.Columns.Clear();
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;

            lookupEdit.DataSource = Interface.Data.ReadRam<Data.Model.Onburo.Tevkifat>(x => x.Silinmis == false);
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Tevkifat Kodu"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Tevkifat Adi"));
            lookupEdit.DisplayMember = "Adi";
            lookupEdit.ValueMember = "Id";

            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Tevkifat Seçiniz";
        }

        /// <summary>
        /// Lists every BirimTuru value as a unit row, in numeric order, storing the enum value
        /// itself as the edit value.
        /// </summary>
        public static void PrepareViewUnitTypeLookupEdit(RepositoryItemLookUpEdit lookupEdit)
        {
            lookupEdit.Columns.Clear();
            List<EnumToModel> EnumModelList = new List<EnumToModel>();

            foreach (var item in Enum.GetValues(typeof(BirimTuru)))
            {
                EnumToModel etm = new EnumToModel();
                etm.Id = (int)item;
                // The unit's code and name are both the enum member's name.
                etm.Adi = ((BirimTuru)item).ToString();
                etm.Kodu = etm.Adi;
                etm.EnumObject = (BirimTuru)item;
                EnumModelList.Add(etm);
            }

            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;

            lookupEdit.DataSource = EnumModelList;
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Birim Kodu", 50));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Birim Adı", 200));
            // Declares a Carpan column; its cells are filled only if the bound row type has a
            // property with that name.
            lookupEdit.Columns.Add(new LookUpColumnInfo("Carpan", "Çarpan", 200));
            lookupEdit.DisplayMember = "Adi";
            lookupEdit.ValueMember = "EnumObject";
            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(0, 320);
            lookupEdit.NullText = "Birim Seçiniz.";
        }

        /// <summary>
        /// Fills the complimentary or non-payable account picker. A null card type lists every
        /// non-deleted row; three card types each filter to their own kind.
        /// </summary>
        public static void PrepareOdenmezIkramLookupEdit(RepositoryItemLookUpEdit lookupEdit, PosKartTip? PosKartTip)
        {
            if (lookupEdit is null)
                return;
            // Starts empty, so a card type not handled below leaves the lookup with no rows.
            List<PosOdenmezIkram> liste = new List<PosOdenmezIkram>();
            if (PosKartTip is null)
            {
                liste = Interface.Data.ReadRam<PosOdenmezIkram>(x => x.Silinmis == false);
            }
            else
            {
                // Each branch compares the stored OdenmezIkramTip with the card type by their int
                // values, since the two enums differ in type. Example: if IkramHesabı has the
                // value n, only rows whose OdenmezIkramTip also converts to n are listed.
                if (PosKartTip == Interface.PosKartTip.IkramHesabı)
                {
                    // The stored kind is the PosKartTip of the card it serves.
                    liste = Interface.Data.ReadRam<PosOdenmezIkram>(x => x.Silinmis == false && (int)x.OdenmezIkramTip == (int)Interface.PosKartTip.IkramHesabı);
                }
                else if (PosKartTip == Interface.PosKartTip.PersonelYiyecegi)
                {
                    // The staff-meal card type selects rows of the matching kind.
                    liste = Interface.Data.ReadRam<PosOdenmezIkram>(x => x.Silinmis == false && (int)x.OdenmezIkramTip == (int)Interface.PosKartTip.PersonelYiyecegi);
                }
                else if (PosKartTip == Interface.PosKartTip.OdenmezHesap)
                {
                    // The non-payable account card type selects rows of the matching kind.
                    liste = Interface.Data.ReadRam<PosOdenmezIkram>(x => x.Silinmis == false && (int)x.OdenmezIkramTip == (int)Interface.PosKartTip.OdenmezHesap);
                }

            }
            // The same columns, display member and value member apply whichever list was chosen
            // above.
            lookupEdit.Columns.Clear();
            lookupEdit.SearchMode = SearchMode.AutoSuggest;
            lookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;

            lookupEdit.DataSource = liste;
            lookupEdit.Columns.Add(new LookUpColumnInfo("Kodu", "Ödenmez Kodu"));
            lookupEdit.Columns.Add(new LookUpColumnInfo("Adi", "Hesap Adi"));
            lookupEdit.DisplayMember = "Adi";
            lookupEdit.ValueMember = "Id";

            lookupEdit.BestFitRowCount = 100;
            lookupEdit.PopupFormMinSize = new System.Drawing.Size(620, 320);
            lookupEdit.NullText = "Hesap Seçiniz";
        }

        /// <summary>
        /// Builds, in ButonSira order, the list of interface types registered in
        /// GenelStaticler.InterfaceListeAdi whose value is InterfaceBilgileri. IEdit, IEkle, IKapat
        /// and every type passed in ExtButtons are excluded.
        /// </summary>
        public static List<Type> HideAllButtons(params Type[] ExtButtons)
        {
            List<Type> ButtonType = new List<Type>();

            // Only entries whose Value is an InterfaceBilgileri are considered, and they are
            // sorted ascending by ButonSira.
            foreach (var interfaces in GenelStaticler.InterfaceListeAdi.Where(s => s.Value is InterfaceBilgileri).OrderBy(s => s.Value.ButonSira))
            {
                // Example: with ExtButtons containing a type T, the result lacks IEdit, IEkle,
                // IKapat and T, and lists every other qualifying key.
                if (interfaces.Key == typeof(IEdit) || interfaces.Key == typeof(IEkle) || interfaces.Key == typeof(IKapat) || ExtButtons.Contains(interfaces.Key))
                    continue;
                ButtonType.Add(interfaces.Key);
            }
            return ButtonType;
        }

        /// <summary>
        /// Sets up a search-lookup that lists the distinct transfer dates of one department or
        /// warehouse, newest first.
        /// </summary>
        public static void PrepareTurnoverDatesSearchLookupEdit(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit, int DepartmentOrWarehouseId)
        {
            if (repositoryItemSearchLookUpEdit is null)
                return;

            // A fresh GridView replaces the existing view, so columns, sort settings and handlers
            // attached to the old view no longer apply.
            repositoryItemSearchLookUpEdit.View = new GridView();
            // When the item already belongs to an editor, the columns of that editor's own view
            // are cleared as well.
            if (repositoryItemSearchLookUpEdit.OwnerEdit != null)
            {
                repositoryItemSearchLookUpEdit.OwnerEdit.Properties.View.Columns.Clear();
            }
            string findFilterText = string.Empty;
            // Same distinct-date query as the transfer date chooser: one row per DevirTarih,
            // newest first.
            List<DepDevir> DevirList = Interface.Data.ReadRam<DepDevir>(x => x.Silinmis == false && x.DepartmanAnaId == DepartmentOrWarehouseId).GroupBy(x => x.DevirTarih).Select(x => x.First()).OrderByDescending(X => X.DevirTarih).ToList();

            repositoryItemSearchLookUpEdit.DataSource = DevirList;
            repositoryItemSearchLookUpEdit.View.Columns.Clear();
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "DevirTarih", Caption = "Devir Tarih", VisibleIndex = 0 });
            repositoryItemSearchLookUpEdit.KeyDown += (kk, ee) =>
            {
                SearchLookUpEdit slue = kk as SearchLookUpEdit;
                if (ee.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    slue.ShowPopup();
                }
            };
            repositoryItemSearchLookUpEdit.SelectFirstRowOnEnterKey = DefaultBoolean.False;
            // The view sorts descending by date, matching the order of the list.
            repositoryItemSearchLookUpEdit.View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["DevirTarih"], ColumnSortOrder.Descending)});
            repositoryItemSearchLookUpEdit.DisplayMember = "DevirTarih";
            // The edit value is the date itself, not a row Id.
            repositoryItemSearchLookUpEdit.ValueMember = "DevirTarih";
            // Setting both the minimum and the current size opens the popup at 800 by 600.
            repositoryItemSearchLookUpEdit.PopupFormMinSize = new System.Drawing.Size(800, 600);
            repositoryItemSearchLookUpEdit.PopupFormSize = new System.Drawing.Size(800, 600);
            repositoryItemSearchLookUpEdit.NullText = "[Devir Tarihi Seçiniz]";
            // The sort handler uses the find text captured for this call.
            repositoryItemSearchLookUpEdit.View.CustomColumnSort += (senderr, ee) =>
            {
                if (findFilterText != string.Empty)
                {
                    string katar1 = Convert.ToString(ee.Value1);
                    string katar2 = Convert.ToString(ee.Value2);
                    int oortx = 0;
                    if (katar1.StartsWith(findFilterText))
                        oortx = -1;
                    if (katar2.StartsWith(findFilterText))
                        oortx = 1;
                    ee.Result = oortx;
                    ee.Handled = true;
                }
            };
            // Stores the find text typed into this view and refreshes it.
            repositoryItemSearchLookUpEdit.View.ColumnFilterChanged += (senderr, ee) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView uaa = senderr as DevExpress.XtraGrid.Views.Grid.GridView;
                findFilterText = uaa.FindFilterText;

                uaa.RefreshData();
            };

        }

        /// <summary>
        /// Sets up a recipe picker from ReceteService.GetReceiptUIViewList, showing code, name and
        /// number of people, and storing ReceiptId.
        /// </summary>
        public static void PrepareReceiptsSearchLookupEdit(RepositoryItemSearchLookUpEdit repositoryItemSearchLookUpEdit)
        {

            if (repositoryItemSearchLookUpEdit is null)
                return;
            List<ReceiptsUIView> Liste = ReceteService.GetReceiptUIViewList();

            string findFilterText = string.Empty;
            repositoryItemSearchLookUpEdit.DataSource = Liste;
            repositoryItemSearchLookUpEdit.View.Columns.Clear();
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "ReceiptCode", Caption = "Reçete Kodu", VisibleIndex = 0 });
            // MinWidth keeps the name column at least 220 pixels wide.
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "ReceiptName", Caption = "Reçete Adi", VisibleIndex = 1, MinWidth = 220 });
            // VisibleIndex 5 is larger than the other indexes, so this column appears last, after
            // code and name.
            repositoryItemSearchLookUpEdit.View.Columns.Add(new GridColumn() { FieldName = "NumberOfPeople", Caption = "Kişi Sayısı", VisibleIndex = 5 });
            repositoryItemSearchLookUpEdit.View.Columns["ReceiptName"].SortMode = ColumnSortMode.Custom;
            repositoryItemSearchLookUpEdit.View.Columns["ReceiptCode"].SortMode = ColumnSortMode.Custom;
            repositoryItemSearchLookUpEdit.KeyDown += (kk, ee) =>
            {
                SearchLookUpEdit slue = kk as SearchLookUpEdit;
                if (ee.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    slue.ShowPopup();
                }
            };
            repositoryItemSearchLookUpEdit.SelectFirstRowOnEnterKey = DefaultBoolean.False;
            // Default order is by recipe code and then by name; typed find text switches both
            // columns to prefix-first ranking.
            repositoryItemSearchLookUpEdit.View.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["ReceiptCode"], ColumnSortOrder.Ascending),
                new GridColumnSortInfo(repositoryItemSearchLookUpEdit.View.Columns["ReceiptName"], ColumnSortOrder.Ascending)});
            repositoryItemSearchLookUpEdit.DisplayMember = "DisplayMember";
            repositoryItemSearchLookUpEdit.ValueMember = "ReceiptId";
            // Minimum and current size are both set, so the popup opens at 800 by 600.
            repositoryItemSearchLookUpEdit.PopupFormMinSize = new System.Drawing.Size(800, 600);
            repositoryItemSearchLookUpEdit.PopupFormSize = new System.Drawing.Size(800, 600);
            repositoryItemSearchLookUpEdit.NullText = "Reçete Seçiniz";
            // Rows whose code or name starts with the find text are ranked before rows that do
            // not.
            repositoryItemSearchLookUpEdit.View.CustomColumnSort += (senderr, ee) =>
            {
                if (findFilterText != string.Empty)
                {
                    string katar1 = Convert.ToString(ee.Value1);
                    string katar2 = Convert.ToString(ee.Value2);
                    int oortx = 0;
                    if (katar1.StartsWith(findFilterText))
                        oortx = -1;
                    if (katar2.StartsWith(findFilterText))
                        oortx = 1;
                    ee.Result = oortx;
                    ee.Handled = true;
                }
            };
            // Records the current find text and refreshes the grid, so the ranking follows what
            // the user has typed.
            repositoryItemSearchLookUpEdit.View.ColumnFilterChanged += (senderr, ee) =>
            {
                DevExpress.XtraGrid.Views.Grid.GridView uaa = senderr as DevExpress.XtraGrid.Views.Grid.GridView;
                findFilterText = uaa.FindFilterText;
                uaa.RefreshData();
            };
        }
    }
}
