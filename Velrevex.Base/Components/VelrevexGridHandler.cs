/*
 * Builds the columns, row context menu and action buttons of a DevExpress grid that lives on a
 * VelrevexGridControl with a VelrevexGridView. DisTipInit is the entry point. It picks a column
 * generator by the control's DataSourceTip: reflection over a data type, an explicit column list,
 * a view-model link's fields, RAM column info, or a list type's own column descriptions. It can
 * then turn on cell merging, and it finally builds buttons from the control's model-to-interface
 * map, filtered by an exclusion list and a permission check. The buttons are stored in
 * CustomMenuItems, which the row context menu shows or hides per selection, and DefButton, picked
 * while they are built, is what a double-click runs.
 */
using DevExpress.Data;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Velrevex.Base.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Onburo;
using Velrevex.Data.Model.Ortak;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Velrevex.Base.Components;


namespace Velrevex.Base.Components
{
    /// <summary>
    /// Derives from the DevExpress GridHandler, so an instance serves one GridView. The constructor
    /// hooks that view's events, and DisTipInit must be called afterwards to build columns and
    /// buttons.
    /// </summary>
    public class VelrevexGridHandler : GridHandler
    {
        public VelrevexGridControl gridControl;
        public VelrevexGridView gridView;
        /// <summary>
        /// When baglicontrol or baglicontrolPanel is set, each new button is also linked into bar
        /// and registered on barManager1, and the bar's dock control is placed inside that layout
        /// or panel. Otherwise it goes at the bottom of the form.
        /// </summary>
        private LayoutControl baglicontrol;
        private Panel baglicontrolPanel;
        XtraTabPage baglicontroltabpage;
        Panel dockBottom;
        BarDockControl barDockControlTop;
        private Bar bar;
        /// <summary>
        /// The button a double-click on a row runs. It is reset to null at the start of each button
        /// build and chosen in TekBarButtonEkle from the control's DefaultIsl settings.
        /// </summary>
        public RenvivelBarButtonItem DefButton;
        private DXSubMenuItem SagTusAnaMenu;
        private DXMenuItem SagTusYanMenu;
        private DXMenuCheckItem SagTusSeciliMenu;
        /// <summary>
        /// Scratch list reused by every CustomColumnDisplayText call to hold the parts of a field
        /// name. It is cleared before each use, so nothing carries over between cells.
        /// </summary>
        ArrayList KolonBilgiler = new ArrayList();

        /// <summary>
        /// Hooks the context menu, double-click, key and display-text events once per handler.
        /// Columns and buttons are not built here.
        /// </summary>
        public VelrevexGridHandler(GridView view) : base(view)
        {
            gridControl = view.GridControl as VelrevexGridControl;
            gridView = view as VelrevexGridView;
            // The constructor assumes the view is a VelrevexGridView on a VelrevexGridControl; the
            // casts give null otherwise, and the event wiring below then throws.
            gridView.PopupMenuShowing += OnPopupMenuShowing;
            gridView.DoubleClick += OnListeDoubleClick;
            gridControl.ProcessGridKey += GridControl_ProcessGridKey;
            gridView.CustomColumnDisplayText += GridView_CustomColumnDisplayText;
        }
        /// <summary>
        /// Caches the masking permission, which is checked once per handler on the first cell drawn
        /// and reused for every later cell.
        /// </summary>
        bool? getKVKKYetki = null;
        /// <summary>
        /// Masks the display text of customer fields when the user holds the KVKKMaskleme
        /// permission. The stored value is left unchanged and only the text drawn in the cell is
        /// replaced.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (getKVKKYetki == null) getKVKKYetki = KullaniciOzelYetki.YetkiKontrolEt(OzelYetkiTipi.KVKKMaskleme);
            if (getKVKKYetki == true)
            {
                string col = e.Column.FieldName;
                KolonBilgiler.Clear();
                // The field name must split into exactly two parts, first on '_' and then on '.';
                // for example "musteri_Ad" and "musteri.Ad" both give ["musteri", "Ad"]. A name
                // with no separator, or with more than one, is left unmasked.
                KolonBilgiler.AddRange(col.Split('_'));
                if (KolonBilgiler.Count != 2)
                {
                    KolonBilgiler.Clear();
                    KolonBilgiler.AddRange(col.Split('.'));
                    if (KolonBilgiler.Count != 2)
                        return;
                }
                // Only fields whose prefix is "musteri" or "musterikonaklamaek" are masked, and
                // null values keep their normal text.
                if ((KolonBilgiler[0].ToString() == "musteri" || KolonBilgiler[0].ToString() == "musterikonaklamaek") && e.Value != null)
                {
                    string akv = e.Value.ToString();
                    if (akv.Length <= 0) return;
                    string ilkharf = "";
                    string ortaharf = "";
                    // Builds one star for each character except the first and last. For a
                    // five-character value this gives three stars, and for values of two
                    // characters or fewer it gives none.
                    for (int i = 0; i < akv.Length - 2; i++)
                    {
                        ortaharf += "*";
                    }
                    // Worked cases: "AB" becomes "A*", "ABC" becomes "A**", and "ABCDE" becomes
                    // "A***E", keeping the first and last characters around the stars. A
                    // one-character value leaves ilkharf empty, and that empty string is what gets
                    // displayed.
                    switch (akv.Length)
                    {
                        case 1:
                            break;
                        case 2:
                            ilkharf = string.Format("{0}*", akv.Substring(0, 1));
                            break;
                        case 3:
                            ilkharf = string.Format("{0}**", akv.Substring(0, 1));
                            break;
                        default:
                            ilkharf = string.Format("{0}" + ortaharf + "{1}", akv.Substring(0, 1), akv.Substring(akv.Length - 1, 1));
                            break;
                    }
                    e.DisplayText = ilkharf;

                }
            }
        }

        private void GridControl_ProcessGridKey(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Builds columns, merging and buttons for the grid. It expects DataSourceTip and the
        /// matching data source settings on gridControl to be set before it is called.
        /// </summary>
        public void DisTipInit()
        {
            // If the menu already held items from an earlier build, mutlakayüklepopup is set.
            // OnGenerateBarButtonItem reads it alongside bmcreate when deciding whether to
            // rebuild. The list is then emptied so that buttons are not added twice.
            if (gridControl?.CustomMenuItems?.Count() > 0)
            {
                gridControl.mutlakayüklepopup = true;
            }
            gridControl.CustomMenuItems.Clear();

            switch (gridControl.DataSourceTip)
            {
                case DataSourceEnum.BindingSource:
                    // For a binding source the columns come straight from the data source, and
                    // every column then gets a 15000 ms update highlight.
                    gridView.PopulateColumns();
                    DataUpdateCondition(15000);
                    break;
                case DataSourceEnum.DefaultView:
                case DataSourceEnum.ViewModel: // an editable link's rows (VelrevexGridControl.Glink)
                    OnGenerateColumnsUpdate();
                    break;
                case DataSourceEnum.View:
                    OnGenerateColumns();
                    break;
                case DataSourceEnum.RamData:
                    OnGenerateColumnsRam();
                    break;
                // Lazily filled views use the same reflection-built columns as View, with a
                // shorter 1000 ms highlight.
                case DataSourceEnum.ViewAndLazy:
                    OnGenerateColumns();
                    DataUpdateCondition(1000);
                    break;
                case DataSourceEnum.GridTopluData:
                    OnGenerateColumnsGridTopluData();
                    break;
                default:
                    break;
            }
            // Merging is enabled only when the control names a merge field. GridView_CellMerge
            // then limits merging to that single column.
            if (gridControl.mergefield != null)
            {
                gridView.OptionsView.AllowCellMerge = true;
                gridView.CellMerge += GridView_CellMerge;
                MergedRowsHelper helper = new MergedRowsHelper();
                helper.Register(gridView);
            }

            OnGenerateBarButtonItem();

        }

        /// <summary>
        /// Adds one data-update format rule to every current column; zaman is the highlight
        /// duration in milliseconds. No existing rules are checked, so calling this twice on the
        /// same columns adds a second set of rules.
        /// </summary>
        private void DataUpdateCondition(int zaman)
        {
            foreach (GridColumn column in gridView.Columns)
            {
                GridFormatRule rule = new GridFormatRule();
                rule.Column = column;
                // A new Guid makes each rule name unique, so rules added across several columns or
                // calls never collide by name.
                rule.Name = "Format2" + Guid.NewGuid().ToString();
                FormatConditionRuleDataUpdate condition = new FormatConditionRuleDataUpdate();
                condition.HighlightTime = zaman;
                condition.AllowAnimation = DefaultBoolean.True;
                condition.Icon.PredefinedName = @"C:\Program Files (x86)\DevExpress 19.1\Components\Sources\DevExpress.Images\Images\Alignment\AlignHorizontalBottom_16x16.png";
                condition.PredefinedName = "Red Fill, Red Text";
                condition.Trigger = FormatConditionDataUpdateTrigger.Custom;
                rule.Rule = condition;
                gridView.FormatRules.Add(rule);
            }
        }

        /// <summary>
        /// Handled is always set to true, so the grid's own merge logic never runs. Only the
        /// merge-field column can merge, and only when two rows show the same text there; every
        /// other column is never merged.
        /// </summary>
        private void GridView_CellMerge(object sender, CellMergeEventArgs e)
        {
            string value1 = gridView.GetRowCellDisplayText(e.RowHandle1, e.Column);
            string value2 = gridView.GetRowCellDisplayText(e.RowHandle2, e.Column);

            string cvalue1 = gridView.GetRowCellDisplayText(e.RowHandle1, gridView.Columns[gridControl.mergefield]);
            string cvalue2 = gridView.GetRowCellDisplayText(e.RowHandle2, gridView.Columns[gridControl.mergefield]);
            if (value1 == value2 && cvalue1 == cvalue2 && e.Column.FieldName == gridControl.mergefield)
            {
                e.Merge = true;
                e.Handled = true;
            }
            else
            {
                e.Merge = false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Bound to the view's DoubleClick. A custom DblClickAction on the control wins outright.
        /// Otherwise DefButton runs only when the control's Glink exists and CiftClickGizle is
        /// false.
        /// </summary>
        public void OnListeDoubleClick(object sender, EventArgs e)
        {
            VelrevexGridControl grdcontrol = (VelrevexGridControl)((VelrevexGridView)sender).GridControl;
            if (grdcontrol.DblClickAction != null)
            {
                grdcontrol.DblClickAction();
                return;
            }
            else if (grdcontrol.Glink?.CiftClickGizle == false)
            {
                if (DefButton != null)
                {
                    // Runable is checked first, so a button that is not allowed on the current row
                    // does nothing. A message box appears only when Run itself returns false.
                    if (DefButton.Runable())
                    {
                        if (!DefButton.Run())
                            MessageBox.Show("Islem Yapilamadi");
                    }

                }
            }

        }


        /// <summary>
        /// Columns come from the explicit Glink column list when one is set. Otherwise they come
        /// from the public properties of VelrevexDataTip.
        /// </summary>
        public void OnGenerateColumns()
        {
            // Reads Glink.coloumns without a null check, so Glink must be set whenever this path
            // is taken.
            if (gridControl.Glink.coloumns != null && gridControl.Glink.coloumns.Count() > 0)
            {
                OnGenerateColumnsTanimli();
                return;
            }
            int sira = 0;
            // In the InsanKaynaklari module numbering starts at 1, so that index 0 stays free for
            // the SirketId column placed there below.
            if (GenelStaticler.MODULUM == "Velrevex.InsanKaynaklari")
                sira = 1;
            // VelrevexDataTip must be set: when it is null, Infol is null and the foreach that
            // follows throws.
            PropertyInfo[] Infol = gridControl.VelrevexDataTip?.GetProperties();
            foreach (PropertyInfo propinfo in Infol)
            {

                switch (GenelStaticler.MODULUM)
                {
                    case "Velrevex.InsanKaynaklari":
                        // Because && binds tighter than ||, this reads (not _secili and contains
                        // SirketId) or (contains neither Id nor Sirket). So "SirketId" is kept,
                        // "PersonelId" is dropped, and a plain name such as "Ad" is kept.
                        if ((propinfo.Name != "_secili" && propinfo.Name.Contains("SirketId")) || !propinfo.Name.Contains("Id") && !propinfo.Name.Contains("Sirket"))
                        {
                            GridColumn column = new GridColumn();
                            column.Caption = propinfo.Name;
                            column.FieldName = propinfo.Name;
                            column.Name = "gcol" + propinfo.Name;
                            column.Visible = true;
                            column.VisibleIndex = sira;
                            if (propinfo.Name == "SirketId")
                            {
                                column.VisibleIndex = 0;
                                column.Visible = true;
                            }
                            gridView.Columns.Add(column);
                            sira++;

                        }
                        break;
                    default:
                        // Outside InsanKaynaklari, every property whose name contains "Id" or
                        // "Sirket", and the _secili property, get no column.
                        if (propinfo.Name != "_secili" && !propinfo.Name.Contains("Id") && !propinfo.Name.Contains("Sirket"))
                        {
                            GridColumn column = new GridColumn();
                            column.Caption = propinfo.Name;
                            column.FieldName = propinfo.Name;
                            column.Name = "gcol" + propinfo.Name;
                            column.Visible = true;
                            column.VisibleIndex = sira;
                            gridView.Columns.Add(column);
                            sira++;

                        }
                        break;
                }

            }

        }

        /// <summary>
        /// Creates one column per name in Glink.coloumns, in list order. Names that already have a
        /// column are skipped, and sira counts only new columns, so visible indexes stay
        /// contiguous.
        /// </summary>
        public void OnGenerateColumnsTanimli()
        {
            int sira = 0;

            foreach (string kolinfo in gridControl.Glink.coloumns)
            {
                GridColumn column = gridView.Columns.FirstOrDefault(s => s.FieldName == kolinfo);
                if (column != null) continue;
                column = new GridColumn();
                column.Caption = kolinfo;
                column.FieldName = kolinfo;
                // Appending sira to the name keeps column names distinct even if the same field
                // text appears in the list again.
                column.Name = "gcol" + kolinfo + sira.ToString();
                column.Visible = true;
                column.VisibleIndex = sira;
                // A column named exactly "Tarih" is shown as a date and time with seconds, for
                // example 2024/01/31 13:05:00.
                if (kolinfo == "Tarih")
                {
                    column.DisplayFormat.FormatString = "yyyy/MM/dd HH:mm:ss";
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                }
                gridView.Columns.Add(column);
                sira++;
            }
        }




        /// <summary>
        /// The list type needs a public parameterless constructor and a public instance method
        /// GridDataColumns that takes no arguments. If that method does not return a
        /// List&lt;IGridDataColumn&gt;, the 'as' gives null and the foreach below throws.
        /// </summary>
        public void OnGenerateColumnsGridTopluData()
        {
            object controlToAdd = Activator.CreateInstance(gridControl.ListType);
            List<IGridDataColumn> kolaciklamalari = controlToAdd.GetType().GetMethod("GridDataColumns").Invoke(controlToAdd, null) as List<IGridDataColumn>;

            int sira = 0;

            // Columns follow each description's sira value rather than the order of the list.
            // Field names that already exist are skipped.
            foreach (IGridDataColumn kolinfo in kolaciklamalari.OrderBy(or => or.sira))
            {
                GridColumn column = gridView.Columns.FirstOrDefault(s => s.FieldName == kolinfo.Propname);
                if (column != null) continue;
                column = new GridColumn();
                column.Caption = kolinfo.Propname;
                column.FieldName = kolinfo.Propname;
                column.Name = "gcol" + kolinfo.Propname + sira.ToString();
                column.Visible = true;
                column.VisibleIndex = sira;
                gridView.Columns.Add(column);
                sira++;
                // A description with an editor name longer than two characters gets that editor as
                // its column editor. The editor is bound to the property, owned by this grid
                // control, and registered in its RepositoryItems.
                if (kolinfo.Usercontrolname != null && kolinfo.Usercontrolname?.Length > 2)
                {
                    // The editor type is looked up first in Velrevex.Base.Components and then in
                    // the UserContol namespace. It must implement IRenvivelReprository.
                    Type repotype = Type.GetType("Velrevex.Base.Components." + kolinfo.Usercontrolname) ?? Type.GetType("Velrevex.Base.Base.Components.UserContol." + kolinfo.Usercontrolname);
                    RepositoryItem newrepo = Activator.CreateInstance(repotype) as RepositoryItem;
                    IRenvivelReprository renewrepo = newrepo as IRenvivelReprository;
                    renewrepo.OwnerRenvivel = gridControl;
                    renewrepo.BindData(kolinfo.Propname, null);
                    renewrepo.bindli = true;
                    gridControl.RepositoryItems.Add(newrepo);
                    column.ColumnEdit = newrepo;

                }

            }
        }


        /// <summary>
        /// On each focus change to a real row, this gives the focused row's main model the parent
        /// form as its error receiver. The previous row's main model is passed as well, but only
        /// when it implements IHataGosterici; otherwise the 'as' passes null.
        /// </summary>
        private void gridView_FocusedRowChanged4UpdateHataalici(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle < 0)
            {

            }
            else
            {
                IHataAlici eskilayoutsel = null;
                if (e.PrevFocusedRowHandle < 0)
                {

                }
                else
                {
                    // Rows must be IViewModel instances. A row that is not makes the cast throw.
                    eskilayoutsel = (IHataAlici)((IViewModel)gridView.GetRow(e.PrevFocusedRowHandle)).GetAnaModel();
                }
                IBaseModel basemodel = ((IViewModel)gridView.GetRow(e.FocusedRowHandle)).GetAnaModel();
                if (basemodel == null)
                {

                }
                else basemodel.SetHataAlici((IHataAlici)gridControl.ParentForm, eskilayoutsel as IHataGosterici);
            }
        }

        /// <summary>
        /// Builds one column per field of the updatable view-model link, each with an optional
        /// editor picked by name, a property-to-column entry and an update highlight rule.
        /// </summary>
        public void OnGenerateColumnsUpdate()
        {
            // proprepler is rebuilt from scratch on each call. Only columns created in this call
            // get an entry, because fields whose column already exists are skipped by the continue
            // below.
            gridControl.proprepler.Clear();
            Assembly controlAssemlby = Assembly.Load("Velrevex.Base");
            List<j<string, object>> adAlist = typeof(Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    .Where(p => p.PropertyType == typeof(Bitmap))
                    .Select(x => new j<string, object>(x.Name, x.GetValue(null, null))).ToList();

            adAlist = adAlist.Where(x => x.Name.Contains("16x16")).ToList();
            Random random = new Random();

            GridColumn column;
            int sira = 0;
            foreach (DataField kolinfo in gridControl.UpdateEdilirViewModelLink.Fieldlar)
            {
                column = gridView.Columns.FirstOrDefault(s => s.FieldName == kolinfo.FieldText);
                if (column != null)
                {
                    continue;
                }
                column = new GridColumn();
                column.Caption = kolinfo.FieldText;
                column.FieldName = kolinfo.FieldText;
                column.Name = "gcol" + kolinfo.FieldText + sira.ToString();
                column.Visible = true;
                column.VisibleIndex = sira;
                gridView.Columns.Add(column);
                RepositoryItem repo = null;
                object cccc = kolinfo.Repositoryitem;
                string c;
                // Repositoryitem is matched as a type name string. Any other value, or a
                // non-string, leaves repo null, so the column keeps the grid's default editor.
                if ((c = cccc as string) != null)
                    switch (c)
                    {
                        case "RepositoryItemDateEditRenvivel":
                            repo = new RepositoryItemDateEditRenvivel();
                            break;
                        case "RepositoryItemTextEditRenvivel":
                            repo = new RepositoryItemTextEditRenvivel();
                            break;
                        case "RepositoryItemLookUpEditRenvivel":
                            repo = new RepositoryItemLookUpEditRenvivel();
                            ((RepositoryItemLookUpEditRenvivel)repo).BindDataDis(kolinfo.FieldText);
                            break;

                        default:
                            break;
                    }

                // The property name is the last non-empty dot segment of the field text, so
                // "Rez.Tarih" maps to "Tarih".
                string propname = kolinfo.FieldText.Split('.').Where(x => !String.IsNullOrWhiteSpace(x)).LastOrDefault();
                gridControl.proprepler.Add(new VelrevexGridControl.proprep { prop = propname, rep = column });
                if (repo != null)
                    gridControl.RepositoryItems.Add(repo);
                column.ColumnEdit = repo;


                sira++;

                // Each new column gets a 15000 ms data-update highlight rule, the same one
                // DataUpdateCondition adds.
                GridFormatRule rule = new GridFormatRule();
                rule.Column = gridView.Columns[kolinfo.FieldText];
                rule.Name = "Format2" + Guid.NewGuid().ToString();
                FormatConditionRuleDataUpdate condition = new FormatConditionRuleDataUpdate();
                condition.HighlightTime = 15000;
                condition.AllowAnimation = DefaultBoolean.True;
                condition.Icon.PredefinedName = @"C:\Program Files (x86)\DevExpress 19.1\Components\Sources\DevExpress.Images\Images\Alignment\AlignHorizontalBottom_16x16.png";
                condition.PredefinedName = "Red Fill, Red Text";
                condition.Trigger = FormatConditionDataUpdateTrigger.Custom;
                rule.Rule = condition;
                gridView.FormatRules.Add(rule);
            }



        }

        /// <summary>
        /// Builds columns from the RAM data's column info, applies its sort order, and adds two
        /// hidden helper columns whose updates highlight the whole row.
        /// </summary>
        public void OnGenerateColumnsRam()
        {

            List<j<string, object>> adAlist = typeof(Properties.Resources).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(p => p.PropertyType == typeof(Bitmap))
                        .Select(x => new j<string, object>(x.Name, x.GetValue(null, null))).ToList();

            adAlist = adAlist.Where(x => x.Name.Contains("16x16")).ToList();
            Random random = new Random();

            GridColumn column;
            int sira = 0;

            // Fields ending in "Id" get no column, with the single exception of "Geceleme.OdaId".
            foreach (RamKolInfo kolinfo in gridControl.RamData.KolInfolar.Where(s => !(s.fieldname.EndsWith("Id") && s.fieldname != "Geceleme.OdaId")).ToList())
            {
                column = gridView.Columns.FirstOrDefault(s => s.FieldName == kolinfo.fieldname);
                if (column != null) continue;
                column = new GridColumn();
                column.Caption = kolinfo.fieldname;
                column.FieldName = kolinfo.fieldname;
                column.Name = "gcol" + kolinfo.fieldname + sira.ToString();
                column.Visible = true;
                column.VisibleIndex = sira;
                gridView.Columns.Add(column);
                sira++;

                GridFormatRule rule = new GridFormatRule();
                rule.Column = gridView.Columns[kolinfo.fieldname];
                rule.Name = "Format2" + Guid.NewGuid().ToString();
                FormatConditionRuleDataUpdate condition = new FormatConditionRuleDataUpdate();
                condition.HighlightTime = 15000;
                condition.AllowAnimation = DefaultBoolean.True;
                condition.Icon.PredefinedName = @"C:\Program Files (x86)\DevExpress 19.1\Components\Sources\DevExpress.Images\Images\Alignment\AlignHorizontalBottom_16x16.png";
                condition.PredefinedName = "Red Fill, Red Text";
                condition.Trigger = FormatConditionDataUpdateTrigger.Custom;
                rule.Rule = condition;
                gridView.FormatRules.Add(rule);
            }
            if (gridControl.RamData.Kolsira != null)
            {
                // ters picks descending and otherwise ascending. Names with no matching column are
                // ignored, so a missing column does not stop the other sort settings.
                foreach (kolonsiralama ks in gridControl.RamData.Kolsira)
                {
                    ColumnSortOrder c;
                    if (ks.ters)
                        c = ColumnSortOrder.Descending;
                    else
                        c = ColumnSortOrder.Ascending;
                    var b = gridView.Columns[ks.kolonadi];
                    if (b != null)
                        b.SortOrder = c;
                }

            }

            // The hidden FieldEkle column exists only to drive a rule with ApplyToRow set, so an
            // update to it highlights the whole row. It is added only when absent, so repeated
            // calls do not stack rules.
            column = gridView.Columns.FirstOrDefault(s => s.FieldName == "FieldEkle");
            if (column == null)
            {
                column = new GridColumn();
                column.Caption = "FieldEkle";
                column.FieldName = "FieldEkle";
                column.Name = "gcolFieldEkle" + sira.ToString();
                column.Visible = false;
                gridView.Columns.Add(column);
                sira++;
                GridFormatRule rule1 = new GridFormatRule();
                rule1.Column = gridView.Columns["FieldEkle"];
                rule1.Name = "Format2" + Guid.NewGuid().ToString();
                rule1.ApplyToRow = true;
                FormatConditionRuleDataUpdate condition1 = new FormatConditionRuleDataUpdate();
                condition1.HighlightTime = 15000;
                condition1.AllowAnimation = DefaultBoolean.True;
                condition1.PredefinedName = "Red Fill, Red Text";
                condition1.Trigger = FormatConditionDataUpdateTrigger.Custom;
                rule1.Rule = condition1;
                gridView.FormatRules.Add(rule1);
            }


            // FieldSil works the same way as FieldEkle: a hidden column whose 15000 ms highlight
            // covers the entire row.
            column = gridView.Columns.FirstOrDefault(s => s.FieldName == "FieldSil");
            if (column == null)
            {
                column = new GridColumn();
                column.Caption = "FieldSil";
                column.FieldName = "FieldSil";
                column.Name = "gcolFieldSil" + sira.ToString();
                column.Visible = false;
                gridView.Columns.Add(column);
                sira++;
                GridFormatRule rule1 = new GridFormatRule();
                rule1.Column = gridView.Columns["FieldSil"];
                rule1.Name = "Format2" + Guid.NewGuid().ToString();
                rule1.ApplyToRow = true;
                FormatConditionRuleDataUpdate condition1 = new FormatConditionRuleDataUpdate();
                condition1.HighlightTime = 15000;
                condition1.AllowAnimation = DefaultBoolean.True;
                condition1.PredefinedName = "Red Fill, Red Text";
                condition1.Trigger = FormatConditionDataUpdateTrigger.Custom;
                rule1.Rule = condition1;
                gridView.FormatRules.Add(rule1);

            }



        }







        /// <summary>
        /// Always returns true. Callers therefore never stop at their bmcreate guard.
        /// </summary>
        public bool bmcreate()
        {
            return true;
        }



        /// <summary>
        /// Follows ActiveControl through nested containers down to the innermost focused control.
        /// It returns null if a container in the chain has no active control.
        /// </summary>
        public Control FindFocusedControl(Control control)
        {
            var container = control as IContainerControl;
            while (container != null)
            {
                control = container.ActiveControl;
                container = control as IContainerControl;
            }
            return control;
        }

        /// <summary>
        /// A shortcut acts on the grid that has focus. It is cancelled when focus is not on a
        /// VelrevexGridControl.
        /// </summary>
        private void BarManager1_ShortcutItemClick(object sender, ShortcutItemClickEventArgs e)
        {
            Control c2 = FindFocusedControl(gridControl.FindForm() as BaseForm);
            // The exact type comparison means a class derived from VelrevexGridControl with focus
            // also cancels the shortcut.
            if (c2 != null && c2.GetType() == typeof(VelrevexGridControl))
            {
                (e.Item as RenvivelBarButtonItem).View = (c2 as VelrevexGridControl).MainView as VelrevexGridView;
            }
            else
            {
                e.Cancel = true;
            }



        }
        /// <summary>
        /// Adds "Ekle Yapiştir" and "Güncelle Yapiştir" paste buttons for an updatable view-model
        /// link. Each one sets the paste mode and then runs the clipboard action.
        /// </summary>
        private void OnGenerateBarButtonItemUpDate()
        {
            XtraForm frm = (XtraForm)gridControl.FindForm();
            if (frm == null)
            {
                return;
            }
            bool bmc = bmcreate();
            // DefButton is reset, so no default button exists yet when OnGenerateCustomMenu is
            // called at the end.
            DefButton = null;
            string[] mulYapiss = new string[] { "Ekle Yapiştir", "Güncelle Yapiştir" };
            foreach (string Yapis in mulYapiss)
            {
                RenvivelBarButtonItem bbtn = new RenvivelBarButtonItem();

                bbtn.Caption = Yapis;
                // Typing the button with Clipboard marks it as a paste action. sagtikliste then
                // decides its visibility with ClipboardRunable rather than Runable.
                bbtn.mtype = typeof(Clipboard);
                if (gridControl.Views.Count > 0)
                {
                    // A tile view, when it is the first view, takes precedence, and the button
                    // targets that instead of the grid view.
                    if ((gridControl.Views[0] as TileView) != null)
                    {
                        bbtn.TView = gridControl.Views[0] as TileView;
                    }
                    else
                    {
                        bbtn.View = gridView;
                    }
                }
                bbtn.ShowItemShortcut = DefaultBoolean.True;

                bbtn.ItemClick += (sender, e) =>
                {
                    // The lambda captures the foreach variable, which C# gives a fresh copy per
                    // iteration. So the first button always appends rows and the second always
                    // updates the selected ones.
                    if (Yapis.StartsWith("Ekle"))
                    {
                        gridView.OptionsClipboard.PasteMode = PasteMode.Append;
                    }
                    else
                    {
                        gridView.OptionsClipboard.PasteMode = PasteMode.Update;
                    }

                    bbtn.ClipboarRun(sender);
                };
                if (baglicontrol != null | baglicontrolPanel != null)
                {
                    bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbtn) });
                    barManager1.Items.AddRange(new BarItem[] { bbtn });
                }
                gridControl.CustomMenuItems.Add(bbtn);
            }

            if (baglicontrol != null)
            {
                var layout = new LayoutControlItem();
                // The bar's dock control is inserted below the root's first item, at a minimum of
                // 900 by 40 pixels.
                layout = baglicontrol.Root.AddItem(baglicontrol.Root[0], InsertType.Bottom);
                layout.Control = barDockControlTop;
                layout.TextVisible = false;
                layout.SizeConstraintsType = SizeConstraintsType.Custom;
                layout.ControlMinSize = new Size(900, 40);
            }
            else if (baglicontrolPanel != null)
            {
                barDockControlTop.Dock = DockStyle.Fill;
                // With a panel host the dock control fills a new 45-pixel panel docked at the
                // bottom of that host.
                Panel pnl = new Panel();
                pnl.Dock = DockStyle.Bottom;
                pnl.Controls.Add(barDockControlTop);
                pnl.Height = 45;

                baglicontrolPanel.Controls.Add(pnl);
            }
            else
            {

                if (barDockControlTop != null)
                {
                    barDockControlTop.Dock = DockStyle.Bottom;
                    frm.Controls.Add(barDockControlTop);
                }
            }

            if (barDockControlTop != null)
            {
                // EndInit runs only when a dock control exists, closing the bar manager's
                // initialization after all items are added.
                this.barManager1.EndInit();
            }

            gridControl.OnGenerateCustomMenu(DefButton);
        }

        /// <summary>
        /// Creates one button per permitted interface of each model type in CokInterlist, or one
        /// per permitted option for multi-option interfaces. It then places the bar and hands
        /// DefButton to the control's custom menu.
        /// </summary>
        private void OnGenerateBarButtonItem()
        {
            // For an updatable link the paste buttons are added first, and execution then
            // continues here, so the model action buttons are added after them.
            if (gridControl.UpdateEdilirViewModelLink != null)
            {
                OnGenerateBarButtonItemUpDate();
            }

            int cnt = 0;
            if (gridControl.Views.Count() > 0)
            {
                cnt = gridControl.Views[0].DataRowCount;
            }

            XtraForm frm = (XtraForm)gridControl.FindForm();
            if (frm == null)
            {
                return;
            }
            // Because bmcreate always returns true, this check never returns early.
            if (!bmcreate() && !gridControl.mutlakayüklepopup)
            {
                return;
            }
            DefButton = null;
            // With no model-to-interface map, no action buttons are built, and
            // OnGenerateCustomMenu below is not called on this path.
            if (gridControl.CokInterlist == null) return;
            foreach (KeyValuePair<Type, Type[]> TekType in gridControl.CokInterlist)
            {
                Type[] csinterface = TekType.Value;
                foreach (Type item in csinterface)
                {

                    // IEkle never gets a button from this loop.
                    if (item == typeof(IEkle))
                    {
                        continue;
                    }
                    if (gridControl.cikmayacakliste != null)
                    {
                        // The exclusion list removes a model's buttons in two ways. An entry with
                        // a null interface removes every button for that model, and an entry
                        // naming an interface removes only that interface's button.
                        if (gridControl.cikmayacakliste.FirstOrDefault(x => x.CikmayacakModel == TekType.Key)?.CikmayacakModel == TekType.Key)
                        {
                            //cikiyor
                            if (gridControl.cikmayacakliste.FirstOrDefault(x => x.CikmayacakInterface == null && x.CikmayacakModel == TekType.Key) != null)//tamami çıkıyor
                            {
                                continue;
                            }
                            else if (gridControl.cikmayacakliste.FirstOrDefault(x => x.CikmayacakModel == TekType.Key && x.CikmayacakInterface == item) != null)
                            {
                                continue;
                                //bu butonz çıkıyor
                            }
                        }
                    }
                    // Multi-option interfaces produce one button per option. The options come from
                    // a method named after the interface plus "GetSecenekler", invoked on a fresh
                    // instance of the model.
                    if (item.GetInterfaces().Contains(typeof(ICokluSecenek)))
                    {
                        //interfaceden gelen metodu çalıştırandan classdakini çalıştırıp eklemek
                        MethodInfo metoddAll9 = item.GetMethod(item.Name + "GetSecenekler");
                        List<string> secenekler = null;
                        // The model type needs a parameterless constructor. Both GetMethod and the
                        // invoke must succeed here, or this step throws.
                        var CokSecenekModel = (Activator.CreateInstance(TekType.Key) as BaseModel);
                        secenekler = metoddAll9.Invoke(CokSecenekModel, null) as List<string>;
                        if (secenekler != null)
                        {
                            foreach (string secenek in secenekler)
                            {
                                // An option that is a single space gets no button. Every other
                                // option is checked for permission on its own.
                                if (secenek != " ")
                                {
                                    bool yetki = BaseModel.YetkiKontrol(new YetkiKontrolLink { inter = item, secenek = secenek, kullanici = null, model = TekType.Key, sirket = null });
                                    if (!yetki)
                                    {
                                        continue;
                                    }
                                    TekBarButtonEkle(item, TekType.Key, new object[] { secenek });
                                }
                            }
                        }
                    }
                    else
                    {
                        bool yetki = BaseModel.YetkiKontrol(new YetkiKontrolLink { inter = item, secenek = null, kullanici = null, model = TekType.Key, sirket = null });
                        if (!yetki)
                        {
                            continue;
                        }
                        // A plain interface gets one button, shown only when the permission check
                        // for model and interface passes.
                        TekBarButtonEkle(item, TekType.Key, null);
                    }
                }
            }

            if (baglicontrol != null)
            {
                var layout = new LayoutControlItem();
                layout = baglicontrol.Root.AddItem(baglicontrol.Root[0], InsertType.Bottom);
                layout.Control = barDockControlTop;
                layout.TextVisible = false;
                layout.SizeConstraintsType = SizeConstraintsType.Custom;
                layout.ControlMinSize = new Size(900, 40);
            }
            else if (baglicontrolPanel != null)
            {
                barDockControlTop.Dock = DockStyle.Fill;
                // dockBottom is created once and then reused, so a rebuild puts the dock control
                // back into the same bottom panel instead of stacking panels.
                if (dockBottom == null) dockBottom = new Panel();
                dockBottom.Dock = DockStyle.Bottom;
                dockBottom.Controls.Add(barDockControlTop);
                dockBottom.Height = 45;

                baglicontrolPanel.Controls.Add(dockBottom);
            }
            else
            {

                if (barDockControlTop != null)
                {
                    barDockControlTop.Dock = DockStyle.Bottom;
                    frm.Controls.Add(barDockControlTop);
                }

            }


            if (barDockControlTop != null)
            {
                this.barManager1.EndInit();
            }

            // The control receives the chosen DefButton, which is null when no button matched the
            // DefaultIsl settings.
            gridControl.OnGenerateCustomMenu(DefButton);
        }
        private BarManager barManager1 { get; set; }
        /// <summary>
        /// Creates one action button for a model type and interface, with an optional option value.
        /// It may make the button the default, and it registers the button in the menu list and,
        /// when a host layout or panel exists, on the bar.
        /// </summary>
        private void TekBarButtonEkle(Type item, Type ObjectType, object[] digerparams)
        {
            RenvivelBarButtonItem bbtn;
            // IBaseModel never becomes a button.
            if (item == typeof(IBaseModel))
            {
                return;
            }

            {

                bbtn = new RenvivelBarButtonItem();
                // With an option, the parameter arrays hold two slots and the option goes in slot
                // 1, while slot 0 is not filled here. For example, option "X" on interface IFoo
                // gives the caption "IFooX".
                if (digerparams != null)
                {
                    bbtn.Caption = item.Name + digerparams[0]?.ToString();
                    bbtn.Secenek = Convert.ToString(digerparams[0]);
                    bbtn.Runableparams = new object[2];
                    bbtn.Runparams = new object[2];
                    bbtn.Runableparams[1] = digerparams[0];
                    bbtn.Runparams[1] = digerparams[0];
                }
                else
                {
                    bbtn.Runableparams = new object[1];
                    bbtn.Runparams = new object[1];
                    bbtn.Caption = item.Name;
                }

                bbtn.ObjectType = ObjectType;
                if (gridControl.Views.Count > 0)
                {
                    if ((gridControl.Views[0] as TileView) != null)
                    {
                        bbtn.TView = gridControl.Views[0] as TileView;
                    }
                    else
                    {
                        bbtn.View = gridView;
                    }
                }
                bbtn.Tag = item;
                bbtn.mtype = item;
                bbtn.ShowItemShortcut = DefaultBoolean.True;
                // Buttons for the Rez model get list order 1 and all other models get 0.
                bbtn.listesira = ObjectType == typeof(Rez) ? 1 : 0;



                // A button can become the default only when its interface matches
                // DefaultIsl.DefIslem and DefModel is null or equals its model.
                if (gridControl.DefaultIsl != null)
                {
                    if (gridControl.DefaultIsl.DefIslem == bbtn.mtype)
                    {
                        if (gridControl.DefaultIsl.DefModel == null || gridControl.DefaultIsl.DefModel == bbtn.ObjectType)
                        {
                            // Options of two characters or fewer match only when they equal
                            // DefSecenek exactly. Buttons without an option, or with a longer
                            // option, always pass. A short option that doesn't match becomes the
                            // default only if none has been set yet.
                            if (!(gridControl.DefaultIsl.DefSecenek != null && bbtn.Secenek != null && bbtn.Secenek.Length <= 2) || gridControl.DefaultIsl.DefSecenek == bbtn.Secenek)
                            {
                                // In report mode (RaporId above 0), a non-Rez button does not
                                // replace a default already chosen. In every other case each later
                                // matching button replaces the earlier one.
                                if ((gridControl.Glink?.RaporId > 0) && DefButton != null && ObjectType != typeof(Rez))
                                {

                                }
                                else
                                    DefButton = bbtn;

                            }
                            else if (DefButton == null)
                            {
                                DefButton = bbtn;
                            }
                        }

                    }
                }
                // Tag is overwritten with the model type here. The interface stays available
                // through mtype.
                bbtn.Tag = ObjectType;
                bbtn.ItemClick += (sender, e) =>
                {

                    // The button runs against the view of the focused grid when that is a
                    // VelrevexGridControl, and against this handler's grid otherwise.
                    Control c2 = FindFocusedControl(gridControl.FindForm() as BaseForm);
                    if (c2 != null && c2.GetType() == typeof(VelrevexGridControl))
                    {
                        (e.Item as RenvivelBarButtonItem).View = (c2 as VelrevexGridControl).MainView as VelrevexGridView;
                        bbtn.Run();
                    }
                    else
                    {
                        (e.Item as RenvivelBarButtonItem).View = this.gridControl.MainView as VelrevexGridView;
                        bbtn.Run();
                    }



                };
                // The non-short-circuit | still tests the same two conditions; either host being
                // present is enough for the button to be added to the bar.
                if (baglicontrol != null | baglicontrolPanel != null)
                {
                    bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(bbtn) });
                    barManager1.Items.AddRange(new BarItem[] { bbtn });
                }
                gridControl.CustomMenuItems.Add(bbtn);
            }
        }
        /// <summary>
        /// Fills the context menu only for a row menu on a real focused row. Column headers, group
        /// rows and empty space get nothing from it.
        /// </summary>
        private void OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (((VelrevexGridView)sender).FocusedRowHandle < 0)
            {
                return;
            }

            if (e.MenuType != GridMenuType.Row)
            {
                return;
            }
            if (e.MenuType == GridMenuType.Row)
            {
                sagtikliste(gridControl.CustomMenuItems, (VelrevexGridView)sender, false);
            }

        }

        //MC0013 MENU / Benzer Seçenekler: İşlevselliği, Eklendiği kontrole göre sınırlandırılmış menü seçenekler.
        public void sagtikliste(List<BarLargeButtonItem> listem, VelrevexGridView View, bool isTile)
        {

            // Shows the first bar of every BarDockControl placed directly on the form. Matching is
            // done on the exact type name, so derived dock controls are not affected.
            Form baseform = gridControl.FindForm();
            foreach (var control in baseform.Controls)
            {
                if (control.GetType().Name == "BarDockControl")
                {
                    if (((BarDockControl)control).Manager.Bars.Count > 0)
                        ((BarDockControl)control).Manager.Bars[0].Visible = true;
                }
            }

            foreach (BarLargeButtonItem item in listem)
            {
                // The direct cast throws for any item that is not a RenvivelBarButtonItem. The
                // null check covers only null entries.
                RenvivelBarButtonItem asyabutton = (RenvivelBarButtonItem)item;
                if (asyabutton != null && asyabutton.ButtonStyle == BarButtonStyle.Check)
                {
                    // Check-style buttons show as pressed when the graph area whose link has the
                    // same Predi is currently always visible.
                    LayoutControlItem ga = (LayoutControlItem)gridControl.GrafikAlanlar.FirstOrDefault(s => s.Link.Predi == asyabutton.GraphLink.Predi)?.layout;
                    if (ga != null && ga.Visibility == LayoutVisibility.Always)
                        asyabutton.Down = true;
                    else
                        asyabutton.Down = false;
                }
                if ((item as RenvivelBarButtonItem).mtype == typeof(Clipboard))
                {
                    bool runableClip = (item as RenvivelBarButtonItem).ClipboardRunable();
                    if (runableClip)
                    {
                        item.Visibility = BarItemVisibility.Always;

                    }
                    else
                    {
                        item.Visibility = BarItemVisibility.Never;
                    }
                }
                else
                if (isTile)
                {
                    bool runableClip = ((RenvivelBarButtonItem)item).Runable();
                    if (runableClip)
                    {
                        item.Visibility = BarItemVisibility.Always;

                    }
                    else
                    {
                        item.Visibility = BarItemVisibility.Never;
                    }
                }
                else
                {
                    // With one row selected and focused, the button is pointed at this handler's
                    // grid view and shown only if Runable agrees. The selection count comes from
                    // the View argument.
                    if (View.SelectedRowsCount == 1)
                    {
                        if (View.FocusedRowHandle > -1)
                        {
                            (item as RenvivelBarButtonItem).View = gridView;
                            bool runableClip = ((RenvivelBarButtonItem)item).Runable();
                            if (runableClip)
                            {
                                item.Visibility = BarItemVisibility.Always;

                            }
                            else
                            {
                                item.Visibility = BarItemVisibility.Never;
                            }
                        }
                        else
                        {
                            // A single selection without a focused row disables the item and
                            // leaves its visibility unchanged.
                            item.Enabled = false;
                        }
                    }
                    else
                    {
                        // With zero or several rows selected, only bulk-capable (ITopluIslem)
                        // buttons can be shown, and only if runnable. A bulk button that is not
                        // runnable keeps whatever visibility it had before.
                        if ((item as RenvivelBarButtonItem).mtype.GetInterfaces().Contains(typeof(ITopluIslem)))
                        {
                            bool runableClip = ((RenvivelBarButtonItem)item).Runable();
                            if (runableClip)
                            {
                                item.Visibility = BarItemVisibility.Always;
                            }
                        }
                        else
                        {
                            item.Visibility = BarItemVisibility.Never;
                        }

                    }
                }
            }
        }




        /// <summary>
        /// The menu item's Tag holds the RenvivelBarButtonItem to run. Items without a Tag do
        /// nothing.
        /// </summary>
        private void Asyabuttonyeni_ItemClick(object sender, EventArgs e)
        {
            DXMenuItem sen = (DXMenuItem)sender;
            if (sen.Tag != null)
            {
                RenvivelBarButtonItem senBarButton = (RenvivelBarButtonItem)sen.Tag;
                senBarButton.Run();
            }
        }


        /// <summary>
        /// A HideException thrown while the base handler processes a key is swallowed, so it never
        /// leaves the key event. Any other exception still propagates.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
            }
            catch (HideException)
            {
            }
        }




    }
}
