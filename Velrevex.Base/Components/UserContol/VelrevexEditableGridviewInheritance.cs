/*
 * Turns a DevExpress GridControl into an editable grid of EnBaseModel rows that sets itself up
 * from the model types behind its columns. A collection given to RenvivelDataSource is wrapped by
 * BindFlag and BindIt, assigned through the overridden DataSource setter, and then Prepare hides
 * bookkeeping columns and gives each column whose name ends in "Id" a lookup editor for the model
 * type resolved from ModelDomain. The Load handler wires cell, row and filter events, so model
 * validation errors reach OnValidation, OnAfterSuccessValidation or a message box, and rows
 * flagged Silinmis drop out of view. A right click builds a context menu from the model types held
 * in column Tags, the interfaces those models implement and attributed methods on
 * PopupMenuServices. Saved column layouts, Excel, PDF and Word output complete the class, and
 * ShowPopupMenu, PreventDefaultValidateRow and IsUserControl take effect only if they are set
 * before Load runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using Velrevex.Base.DevTools.UIServices;
using Velrevex.Data.Model.Ortak;
using Velrevex.Data;
using Velrevex.Interface;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraTreeList.Columns;
using System.Drawing;
using System.Reflection;
using DevExpress.Export;
using DevExpress.Export.Xl;
using DevExpress.Printing;
using DevExpress.Printing.ExportHelpers;
using DevExpress.XtraTreeList.Nodes;
using System.Windows.Forms;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Services.OrtakServices;
using Velrevex.Data.Model.Stok;
using Velrevex.Extensions;
using Control = System.Windows.Forms.Control;

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Several members share state: ModelDomain must be loaded before Prepare or
    /// PrepareRightClickItems search it for types, the two hidden-column lists collect names until
    /// Prepare applies them, and CustomPopupMenuButtonList, PopupModelsToHide and
    /// PredefinedPopupModels shape the context menu each time it is built.
    /// </summary>
    public class VelrevexEditableGridviewInheritance : GridControl,  IRenvivelList
    {
        #region ####Controln Yapısıyla alakalı ve Inherit edilen classlarda kullanılacak olan temel özellikler#####
        /// <summary>
        /// The collection last accepted by RenvivelDataSource; GetNameOfModel reads the generic
        /// argument of its runtime type.
        /// </summary>
        private object _RenvivelDataSource;
        private bool _IsDatasourceBinded=false;
        public bool IsUserControl = false;
        private IBaseRepository _Repository;
        /// <summary>
        /// Assembly searched by type name for model classes; LoadModelDomain fills it once and
        /// Dispose clears it.
        /// </summary>
        private Assembly ModelDomain;
        
        private object _RenvivelDataSourcePopulateYok;
        private int _LookupWidth;
        private int _LookupRowCount;
        private bool _AutoSearchActive;
        private bool _ShowDeletedRows;
        private bool _ShowPopupMenu;
        private string _CiktiTaslakKodu;
        
        private bool _ShowOnlyPredefinedPopupMenuButtons;
        public Action<BarButtonTagObject, IRenvivelParam> PopupMenuBeforeRun;
        public Action<BarButtonTagObject, IRenvivelParam> PopupMenuAfterRun;
        public Action<int> RefFiltreAct { get; set; } = null;
        public int filtilkref { get; set; } = 0;

        public string ViewHolder { get; set; }
        /// <summary>
        /// Null assignments are ignored, so the property keeps the last non-null repository it was
        /// given.
        /// </summary>
        public IBaseRepository Repository
        {
            get { return _Repository; }
            set { if (value != null) _Repository = value;
            }
        }
        /// <summary>
        /// HiddenLookupColumns holds field names that Prepare excludes from automatic lookup
        /// creation; HiddenColumns holds field names that Prepare only makes invisible.
        /// </summary>
        List<string> HiddenLookupColumns= new List<string>();
        List<string> HiddenColumns=new List<string>();
        /// <summary>
        /// Maps a model name derived from an "...Id" column to the type name GetInstance looks up
        /// in ModelDomain; SetPropertyTransform keeps the first mapping for each key.
        /// </summary>
        Dictionary<string,string> PropertyTransform=new Dictionary<string, string>();
        /// <summary>
        /// Extra menu buttons; PrepareRightClickItems places those whose GroupKey matches a model's
        /// list name under that model's header, and shows the rest grouped by GroupKey when their
        /// View is the clicked view.
        /// </summary>
        List<CustomPopupMenuButton> CustomPopupMenuButtonList=new List<CustomPopupMenuButton>();
        public PopupMenuServices PopupMenuServices = new PopupMenuServices();
        public bool CanBeEditable = true;

        List<BaseEdit> BindingControls=new List<BaseEdit>();

        
        /// <summary>
        /// Per-view switch read by Prepare: a view mapped to true gets no new-item row, while a
        /// missing view or one mapped to false gets the row at the top.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<BaseView,bool> ShowHideNewItemRow=new Dictionary<BaseView, bool>();

        /// <summary>
        /// The lookup editor PrepareLookup created most recently for each column name; a later call
        /// for the same column replaces the entry.
        /// </summary>
        public Dictionary<string, RepositoryItemLookUpEdit> LookupCollection = new Dictionary<string, RepositoryItemLookUpEdit>();
        private BarManager barManager1 = new BarManager();
        private PopupMenu menu = new PopupMenu();
        public List<BaseModel> RightClickObjects = new List<BaseModel>();

        /// <summary>
        /// Recomputed from DataSource on every read, so it reflects assignments made directly
        /// through DataSource too.
        /// </summary>
        public bool IsDataSourceBinded
        {
            get
            {
                if (DataSource != null)
                {
                    _IsDatasourceBinded = true;
                }
                else
                {
                    _IsDatasourceBinded = false;
                }
                return _IsDatasourceBinded;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RenvivelDataSource
        {
            get { return _RenvivelDataSource; }
            // Accepts the value only while the grid has no DataSource and the value's ToString is
            // not empty, so a second assignment after binding is ignored. Columns are populated
            // before BindFlag binds the data and runs Prepare.
            set
            {
                if (value != null && DataSource == null)
                {
                    if (value.ToString() != "")
                    {
                        _RenvivelDataSource = value;
                        GetView().PopulateColumns();
                        BindFlag(_RenvivelDataSource);
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object RenvivelDataSourcePopulateYok
        {
            get { return _RenvivelDataSourcePopulateYok; }
            // Unlike RenvivelDataSource, this assigns DataSource even when the grid is already
            // bound, and it skips PopulateColumns and Prepare, so no lookups or column hiding are
            // applied here. It also forces the new-item row to the top.
            set
            {
                if (value != null)
                {
                    if (value.ToString() != "")
                    {
                        _RenvivelDataSourcePopulateYok = value;
                        GetView().OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
                        DataSource = RenvivelDataSourcePopulateYok;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the new-row line at the given place (at the top when none is given; None hides it).
        /// </summary>
        public void InitNewRow(NewItemRowPosition newItemRowPosition = NewItemRowPosition.Top)
        {
            GetView().OptionsView.NewItemRowPosition = newItemRowPosition;
        }

        /// <summary>
        /// The table and key column the grid's rows are written to, and the value callback; the
        /// designers set them.
        /// </summary>
        public string TableName { get; set; }
        public string TablePkFieldName { get; set; }
        public Delegate Value_Delegate { get; set; }

        public void SetNullToDatasource()
        {
        }

        /// <summary>
        /// These designer-hidden settings only store a value; PrepareLookup reads LookupWidth,
        /// LookupRowCount and AutoSearchActive, CustomRowFilter reads ShowDeletedRows, and Load
        /// reads ShowPopupMenu.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LookupWidth
        {
            get { return _LookupWidth; }
            set { if (_LookupWidth != value) _LookupWidth = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int LookupRowCount
        {
            get { return _LookupRowCount; }
            set { if (_LookupRowCount != value) _LookupRowCount = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool AutoSearchActive
        {
            get { return _AutoSearchActive; }
            set { if (_AutoSearchActive != value) _AutoSearchActive = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowDeletedRows
        {
            get { return _ShowDeletedRows; }
            set { if (_ShowDeletedRows != value) _ShowDeletedRows = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowPopupMenu
        {
            get { return _ShowPopupMenu; }
            set { if (_ShowPopupMenu != value) _ShowPopupMenu = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CiktiTaslakKodu
        {
            get { return _CiktiTaslakKodu; }
            set { if (_CiktiTaslakKodu != value) _CiktiTaslakKodu = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ShowOnlyPredefinedPopupMenuButtons
        {
            get { return _ShowOnlyPredefinedPopupMenuButtons; }
            set { if (_ShowOnlyPredefinedPopupMenuButtons != value) _ShowOnlyPredefinedPopupMenuButtons = value; }
        }

        /// <summary>
        /// All setup waits for Load because ShowPopupMenu, PreventDefaultValidateRow and
        /// IsUserControl are set after construction and are read there.
        /// </summary>
        public VelrevexEditableGridviewInheritance()
        {
            


            Load += VelrevexEditableGridviewInheritance_Load;

        }
        /// <summary>
        /// Picks the first loaded assembly whose full name contains the model namespace text; it
        /// stays null if that assembly is not loaded yet, and later calls retry.
        /// </summary>
        public void LoadModelDomain()
        {
            if (ModelDomain == null)
            {
                ModelDomain = AppDomain.CurrentDomain.GetAssemblies().Where(x=>x.FullName.Contains("Velrevex.Data.Model")).FirstOrDefault();

            }
        }
        /// <summary>
        /// Runs once at load outside the designer. It wires the popup menu when ShowPopupMenu is
        /// set, subscribes the handlers of every view and, for grids not used as user controls,
        /// runs Prepare.
        /// </summary>
        private void VelrevexEditableGridviewInheritance_Load(object sender, EventArgs e)
        {
            if (this.IsInDesignMode) return;
            if (ShowPopupMenu)
            {
                
                barManager1.Form = this;
                MouseClick += VelrevexEditableGridviewInheritance_MouseClick;
                menu.Manager = barManager1;
                menu.MultiColumn = DefaultBoolean.False;
                menu.OptionsMultiColumn.ColumnCount = 10;
                menu.ShowCaption = false;
                menu.OptionsMultiColumn.ShowItemText = DefaultBoolean.False;
                
            }
            LoadModelDomain();
            // CellValueChanged and CustomRowFilter are attached to each view; ValidateRow and
            // InvalidRowException are left out when PreventDefaultValidateRow is true, so the host
            // form can do its own row validation.
            foreach (var gridView in ViewCollection)
            {
                (gridView as GridView).CellValueChanged += VelrevexEditableGridviewInheritance_CellValueChanged;
                if (!PreventDefaultValidateRow)
                {
                    (gridView as GridView).ValidateRow += VelrevexEditableGridviewInheritance_ValidateRow;
                    (gridView as GridView).InvalidRowException += VelrevexEditableGridviewInheritance_InvalidRowException;
                    
                }
                (gridView as GridView).CustomRowFilter += VelrevexEditableGridviewInheritance_CustomRowFilter;
            }

            if (IsUserControl==false)
            {  
                Prepare();
                
            }
          

            
            
        }

        /// <summary>
        /// Builds the menu before checking where the click landed, then opens it at the cursor only
        /// when the click hit a row cell.
        /// </summary>
        private void VelrevexEditableGridviewInheritance_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right&&ShowPopupMenu)
            {
                GridControl control = sender as GridControl;
                if (control == null) return;
                BaseView _BaseView = control.GetViewAt(e.Location);
                if (_BaseView == null) return;
                BaseHitInfo hit = _BaseView.CalcHitInfo(e.Location);
                GridHitInfo hitInfo = hit as GridHitInfo;
                
                
                // Negative handles such as group rows are dropped. When no real row is selected,
                // the focused row handle is used, so the menu always gets at least one handle.
                int[] RowHandles = (_BaseView as GridView).GetSelectedRows().Where(x => x >= 0).ToArray();
                if (RowHandles.Count()==0)
                {
                    RowHandles=new int[1];
                    RowHandles[0] = (_BaseView as GridView).FocusedRowHandle;
                }

                PrepareRightClickItems(_BaseView, RowHandles);

                if (hitInfo.InRow && hitInfo.InRowCell)
                {
                    menu.ShowPopup(MousePosition);
                }
            }
        }
        private void VelrevexEditableGridviewInheritance_MouseDown(object sender, MouseEventArgs e)
		{
		}

        /// <summary>
        /// Collects FormValidate entries of the model's result list, and only when at least one
        /// such entry exists. An entry counts only when both HataText and CozumText are non-empty,
        /// and its text is the two joined by a space, for example "X" and "Y" give "X Y". With no
        /// result list the list comes back empty.
        /// </summary>
        public List<ErrorList> GetErrorsFromModel(EnBaseModel EnBaseModel)
        {
            List<ErrorList> Hatalar = new List<ErrorList>();
            if (EnBaseModel.ModelResultList != null)
            {
                var x = EnBaseModel.ModelResultList.Tumhatalar.FirstOrDefault(s => s is FormValidate);
                if (x != null)
                {
                    var hatasizlik = new List<string>();
                    // Every entry is cast to FormValidate. Entries of other error types are
                    // skipped.
                    foreach (var a in EnBaseModel.ModelResultList.Tumhatalar
                    )
                        {
                            var hata = a as FormValidate;
                            if (hata == null) continue;
                            if (string.IsNullOrEmpty(hata.HataText) == false && string.IsNullOrEmpty(hata.CozumText) == false)
                            {
                                if (string.IsNullOrEmpty(hata.HataText) == false && string.IsNullOrEmpty(hata.CozumText) == false)
                                {
                                    Hatalar.Add(new ErrorList()
                                    {
                                        ErrorState = hata.sonuc,
                                        ErrorText = hata.HataText + " " + hata.CozumText,
                                    });
                                }
                            }
                        }
                }
            }

            return Hatalar;
        }

        /// <summary>
        /// Keeps an existing BindingSource in place: a new non-DBNull value goes into that
        /// BindingSource's DataSource instead of replacing it. A null value clears the binding
        /// whatever it was. A DBNull value changes nothing. Any other value replaces the DataSource
        /// directly.
        /// </summary>
        public override object DataSource
        {
            get
            {
                
                return base.DataSource;
            }
            set
            {
                if (value == null && base.DataSource == null)
                {
                    base.DataSource = value;
                }
                else if (value == null && base.DataSource != null && base.DataSource.GetType() == typeof(BindingSource))
                {
                    base.DataSource = value;

                }
                else if (base.DataSource == null && value.GetType() == typeof(BindingSource))
                {
                    base.DataSource = value;
                }
                else if (base.DataSource!=null && base.DataSource.GetType() == typeof(BindingSource) && value != DBNull.Value)
                {
                    (base.DataSource as BindingSource).DataSource = value;

                }
                else if (base.DataSource != null && base.DataSource.GetType() != typeof(BindingSource) && value != DBNull.Value)
                {
                    base.DataSource = value;
                }
                else if (base.DataSource == null && value != DBNull.Value)
                {
                    base.DataSource = value;
                }
                // Every assignment outside the designer reloads the saved layout for
                // CiktiTaslakKodu, so a layout template is reapplied whenever data is rebound.
                if (!this.IsInDesignMode)
                {
                    CiktiTaslakDefYukle(CiktiTaslakKodu);
                }
            }
        }

        /// <summary>
        /// With ShowDeletedRows false, an EnBaseModel row whose Silinmis flag is true is hidden;
        /// rows that are not EnBaseModel keep their default visibility. This filter is what makes
        /// the deletes below disappear from view after RefreshDataSource.
        /// </summary>
        private void VelrevexEditableGridviewInheritance_CustomRowFilter(object sender, RowFilterEventArgs e)
        {

            GridView view = sender as GridView;
            if (ShowDeletedRows==true)//Silinmiş olanlarıda göster istenmemiştir.İstersede!
            {
                return;
            }
            
            EnBaseModel a = view.DataController.GetListSourceRow(e.ListSourceRow) as EnBaseModel;
                if (a != null)
                {
                    if (a.Silinmis == true)
                    {
                        e.Visible = false;
                        e.Handled = true;
                        
                    }
                }

        }

        /// <summary>
        /// With an OnValidation subscriber, the host already received the errors in ValidateRow, so
        /// the grid's own error box is suppressed: rows other than handle -2147483647 are ignored,
        /// and that handle gets NoAction while its model still has errors. Without a subscriber,
        /// the grid shows its error dialog with a caption.
        /// </summary>
        private void VelrevexEditableGridviewInheritance_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {

            if (OnValidation != null)
            {
                if (e.RowHandle!=-2147483647)
                {
                    e.ExceptionMode=ExceptionMode.Ignore;
                }
                else
                {
                    GridView gridView = sender as GridView;
                    EnBaseModel EnBaseModel = gridView.GetRow(e.RowHandle) as EnBaseModel;
                    if (EnBaseModel == null)
                    {
                        e.ExceptionMode = ExceptionMode.Ignore;
                        return;
                    }
                    
                    var Hatalar = GetErrorsFromModel(EnBaseModel);
                    if (Hatalar.Count() > 0)
                    {
                        e.ExceptionMode = ExceptionMode.NoAction; 
                    }//new row negatif olduğunda ExceptionMode.Ignore; olmasını sağlar.
                    else
                    {
                        e.ExceptionMode = ExceptionMode.Ignore; 
                    }
                    
                };
                

            }

            else
            {
                e.ExceptionMode = ExceptionMode.DisplayError;
                e.WindowCaption = "Kayıt Hatası";
            }
        }

      

        /// <summary>
        /// Runs for existing rows only; the new-item row is checked in ValidateRow instead. Entries
        /// whose ErrorState is false count as failures: failures go to OnValidation, a clean model
        /// goes to OnAfterSuccessValidation, and with no OnValidation subscriber failures are shown
        /// as a message.
        /// </summary>
        private void VelrevexEditableGridviewInheritance_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView.IsNewItemRow(e.RowHandle) == false)
            {
                  EnBaseModel  model = gridView.GetRow(e.RowHandle) as EnBaseModel;
                if (model == null) return;
                var Hatalar = this.GetErrorsFromModel(model);

                if (this.OnValidation != null && Hatalar.Count(x => x.ErrorState == false) > 0)
                {
                    this.OnValidation(model, new ValidationEventArgs
                    {
                        ErrorList = Hatalar,
                        Data = model,
                        ValidationType = ValidationType.CellValueChanged
                    });
                }
                else if (this.OnValidation != null && Hatalar.Count(x => x.ErrorState == false) == 0)
                {
                    // OnAfterSuccessValidation may have no subscriber even when OnValidation has
                    // one, so it is raised only when attached.
                    this.OnAfterSuccessValidation?.Invoke(model, new ValidationEventArgs
                    {
                        ErrorList = Hatalar,
                        Data = model,
                        ValidationType = ValidationType.CellValueChanged
                    });
                }
                else if (this.OnValidation == null && Hatalar.Count(x => x.ErrorState == false) > 0)
                {
                    // The ErrorList items are joined through their ToString, one per line,
                    // followed by two blank lines.
                    var message = string.Join(Environment.NewLine, Hatalar);
                    message += Environment.NewLine + Environment.NewLine;
                    GenelStaticler.UserMessages.MesajVer(message);
                }
                
            }
        }

        /// <summary>
        /// Checks only the new-item row. Without an OnValidation subscriber, any failing entry
        /// makes the row invalid and the error text lists every entry's ErrorText, failing or not,
        /// each on its own line.
        /// </summary>
        private void VelrevexEditableGridviewInheritance_ValidateRow(object sender, ValidateRowEventArgs e)
        {

            GridView gridView = sender as GridView;
            if (gridView.IsNewItemRow( e.RowHandle))
            {
                EnBaseModel model = gridView.GetRow(e.RowHandle) as EnBaseModel;
                if (model == null) return;

                var Hatalar = GetErrorsFromModel(model);




                if (this.OnValidation == null)
                {
                    if (Hatalar.Count(x => x.ErrorState == false) > 0)
                    {
                        string HataStr = "";
                        foreach (var error in Hatalar)
                        {
                            HataStr += error.ErrorText + Environment.NewLine;
                        }
                        e.ErrorText = HataStr;
                        e.Valid = false;
                    }
                    else
                    {
                        e.Valid = true;

                    }
                }   else
                {
                    // OnAfterSuccessValidation is called here without a null check, so a form that
                    // handles OnValidation must also attach OnAfterSuccessValidation before a
                    // valid new row is committed.
                    var arg = new ValidationEventArgs();
                    arg.ErrorList = Hatalar;
                    arg.ValidationType = ValidationType.RowValidation;
                    arg.Data = model;
                    if (Hatalar.Count(x => x.ErrorState == false) > 0)
                    {
                        this.OnValidation(model, arg);
                        e.Valid = false;
                    }
                    else
                    {
                        this.OnAfterSuccessValidation(model, arg);
                        e.Valid = true;
                    }

                }
            }
        }

        private void VelrevexEditableGridviewInheritance_InitNewRow(object sender, InitNewRowEventArgs e)
        {

        }
        /// <summary>
        /// Without ViewHolder this is the main view; otherwise it is the view whose Name matches,
        /// or null when no view has that name.
        /// </summary>
        public GridView GetView()
        {
            if (string.IsNullOrEmpty(ViewHolder))
            {
                return (GridView)MainView;
            }
            else
            {
                return (GridView)ViewCollection.Where(x => x.Name == ViewHolder).FirstOrDefault();
            }
        }

        /// <summary>
        /// Reads the first generic argument, for example a List&lt;Rez&gt; gives "Rez"; it needs
        /// RenvivelDataSource to be set and of a generic type.
        /// </summary>
        public string GetNameOfModel()
        {
            var _TModelTipi = RenvivelDataSource.GetType().GetGenericArguments()[0];
            return _TModelTipi.Name;
        }

        /// <summary>
        /// Closes the public generic BindIt over the collection's first generic argument and calls
        /// it through reflection, so the value's runtime type must have at least one generic
        /// argument or the index throws.
        /// </summary>
        public void BindFlag(object objectToPrint)
        {
            Type _TModelTipi = objectToPrint.GetType().GetGenericArguments()[0];

            MethodInfo _MethodInfo = typeof(VelrevexEditableGridviewInheritance).GetMethod("BindIt");
            MethodInfo genericMethodInfo = _MethodInfo.MakeGenericMethod(_TModelTipi);
            var x = genericMethodInfo.Invoke(this, new object[] { objectToPrint });
        }
        /// <summary>
        /// An IBindingList is bound as it is; a List&lt;T&gt; is wrapped in a BindingList&lt;T&gt;
        /// so that adds and removes notify the grid. If the cast fails, the raw value is bound
        /// instead. Prepare then sets up the columns.
        /// </summary>
        public void BindIt<T>(object val)
        {
            try
            {
                if (val is IBindingList) DataSource = val;
                else DataSource = new BindingList<T>((List<T>)val);
            }
            catch
            {
                DataSource = val;
            }
            Prepare();

        }
        /// <summary>
        /// The first mapping for a name wins. For example, after ("Bildiren", "Kullanici") a column
        /// "BildirenId" gets a Kullanici lookup in Prepare.
        /// </summary>
        public void SetPropertyTransform(string PropertyName,string ExistingProperty)
        {
            if (PropertyTransform.ContainsKey(PropertyName)) return;
            PropertyTransform.Add(PropertyName,ExistingProperty);
        }

        public void SetBindingControl(BaseEdit baseEdit)
        {
            if (baseEdit != null)
            {
                BindingControls.Add(baseEdit);
            }
            
        }

        /// <summary>
        /// The focused row must be a StokhrkDetay. ISilRun receives a "DontSave" parameter, and
        /// detaching from the repository's context stops that context from tracking the row.
        /// Setting Silinmis and refreshing lets CustomRowFilter hide it.
        /// </summary>
        public void DeleteCurrentRow(IBaseRepository baseRepository)
        {
            var row = GetView().GetRow(GetView().FocusedRowHandle)  as StokhrkDetay;
            IRenvivelParam iasyaparam=new BasitParams();
            iasyaparam.PutParam("DontSave", true);
            // A row with Id > 0 is saved in the database and is deleted through ISilRun with
            // DontSave. A row with Id 0 or less is new, so it is marked deleted and detached
            // from the context.
            if (row.Id > 0)
            {
                var x = row.ISilRun(ref iasyaparam);
                if (x == true)
                {
                    GenelStaticler.UserMessages.MesajVer("Kayit Silindi");
                    row.Silinmis = true;
                    baseRepository._dbContext.Entry(row).State = EntityState.Detached;
                }
            }
            else
            {
                var onay = GenelStaticler.UserMessages.SoruSor("Kayıt Silinecektir. Emin Misiniz?");
                if (onay)
                {
                    row.Silinmis = true;
                    baseRepository._dbContext.Entry(row).State = EntityState.Detached;
                }
            }
            RefreshDataSource();
        }
        
        /// <summary>
        /// Marks each selected EnBaseModel row as Silinmis and refreshes so that CustomRowFilter
        /// hides them. Nothing is removed from the list or sent to a repository here.
        /// </summary>
        public void DeleteSelectedRows()
        {
            var SelectedRows = GetView().GetSelectedRows();
            foreach (int i in SelectedRows)
            {
                EnBaseModel row = GetView().GetRow(i) as EnBaseModel;
                if (row != null)
                {
                    row.Silinmis = true;
                }
                
            }
            RefreshDataSource();
        }
        /// <summary>
        /// Like the unbound path of AddHiddenColumns, this appends the name to HiddenColumns, which
        /// Prepare then makes invisible.
        /// </summary>
        public void RemoveHiddenColumns(string columnName)
        {
            HiddenColumns.Add(columnName);
        }
        /// <summary>
        /// Once bound, the column is hidden at once if it exists. Before binding, the name is
        /// queued for Prepare.
        /// </summary>
        public void AddHiddenColumns(string columnName)
        {
            if (IsDataSourceBinded)
            {
                if (GetView().Columns[columnName] != null)
                {
                    GetView().Columns[columnName].Visible = false;
                }
            }
            else
            {
                HiddenColumns.Add(columnName);
            }
            
        }
        /// <summary>
        /// Takes effect at the next Prepare, which skips lookup creation for this field and hides
        /// it.
        /// </summary>
        public void AddHiddenLookupColumns(string columnName)
        {
            HiddenLookupColumns.Add(columnName);
            
        }
        /// <summary>
        /// Turns a model name derived from a column into a model type and builds that type's
        /// lookup. The names MatrahHesap, KdvHesap and ToplamHesap are mapped to Hesap, and PSirket
        /// to Sirket, before PropertyTransform is consulted.
        /// </summary>
        private void GetInstance(string modelName,string propertyName, GridView gridView)
        {
            if (modelName == "MatrahHesap" || modelName == "KdvHesap"||modelName=="ToplamHesap")
            {
                modelName = "Hesap";
            }

            if (modelName == "PSirket")
            {
                modelName = "Sirket";
            }
            string retrievetProperty="";
            if (PropertyTransform.ContainsKey(modelName))
            {
                retrievetProperty=PropertyTransform[modelName];
                
            }
            else
            {
                // A dotted name falls back to its last segment, for example "Cari.Hesap" becomes
                // "Hesap", which is looked up again in PropertyTransform and otherwise used as the
                // type name.
                var arry = modelName.Split('.');
                if (arry.Count() > 1)
                {
                    modelName = arry[arry.Count() - 1];
                }
                if(PropertyTransform.ContainsKey(modelName))
                {
                    retrievetProperty=PropertyTransform[modelName];
                }
                else
                {
                    retrievetProperty = modelName;
                }
                
            }
            
            
            // Matching is by short type Name, and the first match wins. Names with no matching
            // type get no lookup, and the column keeps its default editor.
            var type = ModelDomain.GetTypes().Where(x => x.Name == retrievetProperty).FirstOrDefault();
            if (type != null)
            {
                dynamic EnBaseModel = (EnBaseModel) Activator.CreateInstance(type);
                ExecuteGenericStaticMethodInNonGenericClass(EnBaseModel, propertyName, gridView);
            }

        }
        /// <summary>
        /// Creates PrepareLookup closed over the runtime type of the created instance and invokes
        /// it on this grid with the column name and view.
        /// </summary>
        private void ExecuteGenericStaticMethodInNonGenericClass(object objectToType, string colName, GridView gridView)
        {

            var type = objectToType.GetType();
            MethodInfo _MethodInfo = typeof(VelrevexEditableGridviewInheritance).GetMethod("PrepareLookup");
            MethodInfo genericMethodInfo = _MethodInfo.MakeGenericMethod(type);
           genericMethodInfo.Invoke(this, new object[] { colName, gridView });
        }

        /// <summary>
        /// Builds the editor for one foreign-key column of type Y. Special types get their editors
        /// from StokUIService. Urun, Hesap, DepartmanAna, Recete and the three Crm department
        /// columns return early with their own editor. Every other type gets a plain lookup over
        /// Y's non-deleted in-memory records, showing Adi and Kodu and storing Id.
        /// </summary>
        public void PrepareLookup<Y>(string colName, GridView gridView) where Y : EnBaseModel
        {
            RepositoryItemLookUpEdit lookUpEdit = new RepositoryItemLookUpEdit();
            if (LookupCollection.ContainsKey(colName))
            {
                LookupCollection.Remove(colName);
            }
            LookupCollection.Add(colName, lookUpEdit);

            // The added Delete button clears the cell by setting the editor value to null.
            lookUpEdit.Buttons.Add(new EditorButton(ButtonPredefines.Delete));
            lookUpEdit.ButtonClick += (sender, e) =>
            {
                LookUpEdit edit = sender as LookUpEdit;
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    edit.EditValue = null;
                }
            };

            // This check is outside the following if/else chain, so a SatKurumsal column also goes
            // through the generic else branch below after the service call.
            if (typeof(Y) == typeof(SatKurumsal))
            {
                StokUIService.PrepareSatKurumsalLookups(lookUpEdit);
            }

            if (typeof(Y) == typeof(Kullanici))
            {
                StokUIService.PrepareUserLookups(lookUpEdit);
            }
            else if (typeof(Y) == typeof(UrunBirim))
            {
                StokUIService.PrepareProductUnitLookups(lookUpEdit);
            }
            else
            {
                // Only records whose Silinmis flag is false are offered, so a row that points to a
                // deleted record has no matching item in the list.
                List<Y> kayitlar = Velrevex.Interface.Data.ReadRam<Y>(c => c.Silinmis == false);

                // These department columns get a tree lookup built from Id and UstKirilimId. It
                // shows Adi and Id and is assigned to the column directly, while LookupCollection
                // keeps the plain lookUpEdit created above.
                if (colName == "CrmDepartmanId" || colName == "CrmBildirenDepartmanId" || colName == "CrmSorumluDepartmanId")
                {
                    RepositoryItemTreeListLookUpEdit treeLookUpEdit = new RepositoryItemTreeListLookUpEdit();
                    treeLookUpEdit.TreeList.KeyFieldName = "Id";
                    treeLookUpEdit.TreeList.ParentFieldName = "UstKirilimId";
                    treeLookUpEdit.DataSource = kayitlar;
                    gridView.Columns[colName].ColumnEdit = treeLookUpEdit;
                    foreach (TreeListColumn treeColumn in treeLookUpEdit.TreeList.Columns)
                    {
                        treeColumn.Visible = false;
                        if (treeColumn.FieldName == "Adi" || treeColumn.FieldName == "Id") treeColumn.Visible = true;
                    }
                    treeLookUpEdit.DisplayMember = "Adi";
                    treeLookUpEdit.ValueMember = "Id";
                    return;
                }

                if (typeof(Y) == typeof(Urun))
                {
                    RepositoryItemSearchLookUpEdit urunLookup = new RepositoryItemSearchLookUpEdit();
                    StokUIService.PrepareProductSearchLookups(urunLookup);
                    SetSearchLookupColumnEdit(urunLookup, colName, gridView);
                    return;
                }

                if (typeof(Y) == typeof(Hesap))
                {
                    RepositoryItemSearchLookUpEdit hesapLookup = new RepositoryItemSearchLookUpEdit();
                    StokUIService.PrepareHesapSearchLookupEdit(hesapLookup);
                    SetSearchLookupColumnEdit(hesapLookup, colName, gridView);
                    return;
                }

                if (typeof(Y) == typeof(DepartmanAna))
                {
                    RepositoryItemSearchLookUpEdit departmanLookup = new RepositoryItemSearchLookUpEdit();
                    StokUIService.PrepareDepartmentAndWarehouseSearchLookups(departmanLookup, Velrevex.Data.Model.Services.StokServices.DepartmentLookupFillStyle.OnlyDepartments, null);
                    SetSearchLookupColumnEdit(departmanLookup, colName, gridView);
                    return;
                }

                if (typeof(Y) == typeof(Recete))
                {
                    RepositoryItemSearchLookUpEdit receteLookup = new RepositoryItemSearchLookUpEdit();
                    StokUIService.PrepareReceiptsSearchLookupEdit(receteLookup);
                    SetSearchLookupColumnEdit(receteLookup, colName, gridView);
                    return;
                }

                // Default lookup: Adi is shown and Id is stored. PopupWidth and DropDownRows
                // change only for positive settings, so 0 keeps the editor defaults.
                lookUpEdit.DataSource = kayitlar;
                lookUpEdit.Columns.AddRange(new LookUpColumnInfo[]
                {
                    new LookUpColumnInfo { FieldName = "Adi", Caption = "Adı" },
                    new LookUpColumnInfo { FieldName = "Kodu", Caption = "Kodu" }
                });
                foreach (LookUpColumnInfo lookupColumn in lookUpEdit.Columns)
                {
                    lookupColumn.Visible = false;
                    if (lookupColumn.FieldName == "Adi" || lookupColumn.FieldName == "Id" || lookupColumn.FieldName == "Kodu") lookupColumn.Visible = true;
                }
                lookUpEdit.DisplayMember = "Adi";
                lookUpEdit.ValueMember = "Id";
                if (LookupWidth > 0)
                {
                    lookUpEdit.PopupWidth = LookupWidth;
                }
                if (LookupRowCount > 0)
                {
                    lookUpEdit.DropDownRows = LookupRowCount;
                }
                if (AutoSearchActive)
                {
                    lookUpEdit.SearchMode = SearchMode.AutoSearch;
                }
            }

            // An empty NullText is used when either the view or the column cannot be edited;
            // editable cells show the prompt text instead.
            if (!gridView.OptionsBehavior.Editable)
            {
                lookUpEdit.NullText = "";
            }
            else if (!gridView.Columns[colName].OptionsColumn.AllowEdit)
            {
                lookUpEdit.NullText = "";
            }
            else
            {
                lookUpEdit.NullText = "Seçiniz";
            }

            // Columns with a Tag are skipped, so the model-id columns used by the context menu
            // keep their own editor.
            GridColumn lookupGridColumn = gridView.Columns.FirstOrDefault(x => x.FieldName == colName && x.Tag == null);
            if (lookupGridColumn != null)
            {
                lookupGridColumn.ColumnEdit = lookUpEdit;
            }
        }

        /// <summary>
        /// Assigns the search lookup to the first untagged column with that field name and returns
        /// if there is none. NullText is cleared for read-only views or columns.
        /// </summary>
        private void SetSearchLookupColumnEdit(RepositoryItemSearchLookUpEdit searchLookUpEdit, string colName, GridView gridView)
        {
            GridColumn column = gridView.Columns.FirstOrDefault(x => x.FieldName == colName && x.Tag == null);
            if (column == null) return;
            column.ColumnEdit = searchLookUpEdit;
            if (!gridView.OptionsBehavior.Editable)
            {
                searchLookUpEdit.NullText = "";
            }
            else if (!gridView.Columns[colName].OptionsColumn.AllowEdit)
            {
                searchLookUpEdit.NullText = "";
            }
        }

        /// <summary>
        /// Each Prepare call appends these names to the lists again.
        /// </summary>
        private void HideDefaultColumns()
        {
            HiddenLookupColumns.Add("IzciId");
            HiddenLookupColumns.Add("Id");
            HiddenLookupColumns.Add("RezId");
            HiddenLookupColumns.Add("SartId");
            HiddenLookupColumns.Add("RateId");
            HiddenLookupColumns.Add("AnketId");
            HiddenLookupColumns.Add("RateAcentaId");
            HiddenColumns.Add("Sirket");
            HiddenColumns.Add("IzciId");
            HiddenColumns.Add("_secili");
            HiddenColumns.Add("GuncellemeTarihi");
            HiddenColumns.Add("Pasif");
            HiddenColumns.Add("SirketId");
            HiddenColumns.Add("Id");
            HiddenColumns.Add("xmin");
            HiddenColumns.Add("orj_xmin");
        }

        private void VelrevexEditableGridviewInheritance_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// _BaseView and _Types are read only by the menu code: PredefinedPopupModels entries are
        /// matched by view Name and exact model type, and PopupModelsToHide entries by model type
        /// Name.
        /// </summary>
        public class PopupMenuDefineModel
        {
            public BaseView _BaseView { get; set; }
            public Type _BaseModelType { get; set; }
            //null değer alabildiği için tip olarak interface kullanmıyorum.
            public List<Type> _Types { get; set; }
        }
        public List<PopupMenuDefineModel> PopupModelsToHide=new List<PopupMenuDefineModel>();
        /// <summary>
        /// An entry added here has a non-null _Types; with no types given it is an empty list,
        /// which hides no button. PrepareRightClickItems drops a whole model only for an entry
        /// whose _Types is null.
        /// </summary>
        public void AddPopupModelsToHide(BaseView baseView, Type baseModel, params Type[] types)
        {
            PopupModelsToHide.Add(new PopupMenuDefineModel { _BaseModelType = baseModel, _BaseView = baseView, _Types = types.ToList() });
        }
        public List<PopupMenuDefineModel> PredefinedPopupModels =
            new List<PopupMenuDefineModel>();

        public object GetCellValue(BaseView _BaseView,int RowHandle, GridColumn gridColumn)
        {
            return (_BaseView as ColumnView).GetRowCellValue(RowHandle, gridColumn);
        }

        

        /// <summary>
        /// Returns the first column whose Tag text equals the given name, or null when none does.
        /// </summary>
        public GridColumn GetColumnFromTagName(BaseView _BaseView, string TagName)
        {
            return (_BaseView as ColumnView).Columns.FirstOrDefault(x => x.Tag != null && x.Tag.ToString() == TagName);
        }

        /// <summary>
        /// The bar manager is owned by this grid, so it is disposed with it; the popup menu is
        /// attached to it in Load.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ModelDomain = null;
            barManager1.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Rebuilds the shared popup menu for the given rows. Columns with a non-empty Tag name a
        /// model type by full name and hold that model's id. For each such type found in
        /// ModelDomain, the menu gets a header, one button per allowed list-operation interface,
        /// and that model's custom buttons. Leftover custom buttons for this view follow, grouped
        /// by GroupKey.
        /// </summary>
        public List<DXMenuItem> PrepareRightClickItems(BaseView _BaseView, int[] RowHandles)
        {
            menu.ClearLinks();
            // Works on a copy, so removing custom buttons already placed under a model header does
            // not change the stored list.
            var CustomPopupMenuButtonListCopy = CustomPopupMenuButtonList.ToList();
            var values = new List<SelectedRowIdHolder>();
            var items=new List<DXMenuItem>();
            var ButtonList=new List<object>();
            object objectAtfirstSelectedRow = null;
            objectAtfirstSelectedRow = _BaseView.GetRow(RowHandles.FirstOrDefault());
            var _ModelTagList = (_BaseView as ColumnView).Columns.Where(x => x.Tag != null && !string.IsNullOrEmpty(x.Tag.ToString())).Select(x => x.Tag.ToString()).ToList();
            // One holder per row and tagged column, in row order. For example, 2 rows and tags for
            // two models give 4 holders, and each button later keeps only those of its own model.
            foreach (var intRowHandle in RowHandles)
            {
                foreach (var _ModelTagListIteration in _ModelTagList)
                {
                    var SelectedRowIdHolder = new SelectedRowIdHolder();
                    SelectedRowIdHolder.Type = _ModelTagListIteration;
                    SelectedRowIdHolder.Id = GetCellValue(_BaseView, intRowHandle,
                        GetColumnFromTagName(_BaseView, _ModelTagListIteration));
                    values.Add(SelectedRowIdHolder);

                }
            }
            var _Tiplistesi = new List<BaseModel>();
            // Each tag naming a type in ModelDomain yields a fresh instance, used only for its
            // type, list names and table id.
            foreach (var _ModelTagListIteration in _ModelTagList)
            {
                var _ModelType = ModelDomain.GetTypes().FirstOrDefault(x => x.FullName == _ModelTagListIteration);
                if (_ModelType != null)
                {
                    dynamic _DynamicInstance = ModelDomain.CreateInstance(_ModelTagListIteration);
                    if (_DynamicInstance != null)
                    {
                        _Tiplistesi.Add(_DynamicInstance as BaseModel);
                    }

                }
            }

            int ilk = 1;
            foreach (var item in _Tiplistesi)
            {
                // The id value at the first row for this model's tagged column; the Runable check
                // below receives it.
                var _ObjectData = (_BaseView as ColumnView).GetRowCellValue(RowHandles.FirstOrDefault(), (_BaseView as ColumnView).Columns
                    .FirstOrDefault(x => x.Tag != null && x.Tag.ToString() == item.GetType().FullName));

                if (PopupModelsToHide.Count(x => x._BaseModelType.Name == item.GetType().Name
                && x._Types == null) > 0) continue;
                menu.AddItem(new BarHeaderItem { Name = item.GetType().Name, Caption = item.modellisteadi() });
                var _InterfaceTiplistesi = new List<Type>();
                if (ShowOnlyPredefinedPopupMenuButtons)
                {
                    var PredefinedPopupModel =
                        PredefinedPopupModels.Where(x =>
                            x._BaseView.Name == _BaseView.Name && x._BaseModelType == item.GetType()).FirstOrDefault();
                    if (PredefinedPopupModel != null)
                    {
                        _InterfaceTiplistesi = PredefinedPopupModel._Types;
                    }
                    

                }
                else
                {
                    _InterfaceTiplistesi = GetTipInterfaces(item.GetType(), typeof(IListeIslem)).ToList();
                }
                    int sayac = 0;
                foreach (var _interface in _InterfaceTiplistesi)
                    //Modeli inherit edilenlerin Interfacelerini çekiyorum. 
                {

                    // Buttons listed in PopupModelsToHide for this model's type name are skipped,
                    // as is IEkle.
                    if (PopupModelsToHide.Any(x => x._BaseModelType.Name == item.GetType().Name
                    && x._Types.Contains(_interface))) continue;


                    if (_interface == typeof(IEkle)) continue;
                    // With several rows selected, only interfaces that extend ITopluIslem stay.
                    if (RowHandles.Count() > 1 && !_interface.GetInterfaces().Contains(typeof(ITopluIslem)))
                        continue;

                    var _ListeAyarlari = GenelStaticler.GetInterfaceListeAdi(_interface);


                    // The current user's permission for this model's table and operation id
                    // decides whether the button appears.
                    if (BaseModel.IslemYetkiKontrol(item.TablId(), _ListeAyarlari.Id) == false) continue;


                    var _IslemAyarlari = GenelStaticler.GetInterfaceListeAdi(_interface);

                    var İtem = new BarButtonItem();
                    İtem.Manager = this.barManager1;
                    if (RowHandles.Count() > 1)
                    {
                        İtem.Caption = "Seçili Satırlar ";
                    }
                    else
                    {
                        // For a single row, every operation except IEdit needs a PopupMenuServices
                        // method marked with this model, this interface and "Runable". That method
                        // is called with the row's id value and must report success, so it decides
                        // per row whether the action is offered. A missing method or a null or
                        // DBNull id hides the button.
                        if (_interface != typeof(IEdit))
                        {
                            IRenvivelParam _IASyaParamDelete = new BasitParams();
                            var findr = PopupMenuServices.GetType().GetMethods().Where(m =>m.GetCustomAttributes(typeof(PopupMenuProperties), false).ToList().Where(x=>(x as PopupMenuProperties)._ModelType==item.GetType() && (x as PopupMenuProperties)._InterfaceType==_interface && (x as PopupMenuProperties)._Operation=="Runable")
                                .Count()>0).FirstOrDefault();
                            
                            if (findr == null)
                            {
                                continue;
                            }
                            if (_ObjectData == DBNull.Value)
                            {
                                continue;
                            }
                            if (_ObjectData == null)
                            {
                                continue;
                            }
                            var SonucDelete =
                                (ServiceOperationResult<object>) findr.Invoke(PopupMenuServices, new object[] { _ObjectData, _IASyaParamDelete });
                            
                            if (SonucDelete.OperationResultStatus==false)
                            {
                                continue;
                            }
                        }
                    }
                        
                    // The operation name is a template: "#Kayit#" and "#Model#" are replaced by
                    // the model's record and list names. With several rows, the "Seçili Satırlar "
                    // prefix set above comes first.
                    İtem.Caption += _IslemAyarlari.IslemAdi.Replace("#Kayit#", item.kayitlisteadi()).Replace("#Model#",item.modellisteadi());
                    İtem.ImageOptions.Image = Properties.Resources.ResourceManager.GetObject(_IslemAyarlari.ButonResim) as Image;
                    // The Tag holds everything the click handler needs, including only the id
                    // holders whose Type equals this model's full name.
                    İtem.Tag = new BarButtonTagObject
                    {
                        DataObject=item,
                        _Type=_interface,
                        BaseView=_BaseView,
                        GridControl=this,
                        CollectiveDataList=values.Where(x=>x.Type==item.GetType().FullName).ToList(),
                        IsCollective=RowHandles.Count()>1,
                        
                    };
                    İtem.ItemClick += İtemCopy_ItemClick;
                    ilk++;
                    sayac++;
                    menu.AddItems(new BarItem[] { İtem });


                }
                // Custom buttons whose GroupKey equals this model's list name appear under its
                // header and are removed from the copy so they are not added again below.
                var _customPopupMenu =
                    CustomPopupMenuButtonListCopy.Where(x => x.GroupKey == item.modellisteadi());
                foreach (var cpb in _customPopupMenu.ToList())
                {
                    var custmnu = new BarButtonItem();
                    custmnu.ItemClick += cpb.ItemClickEventHandler;
                    custmnu.Caption = cpb.ButtonName;
                    custmnu.ImageOptions.Image =
                        (Image)Properties.Resources.ResourceManager.GetObject("Build_16x16");
                    
                        menu.AddItems(new BarItem[] { custmnu });
                    
                    CustomPopupMenuButtonListCopy.Remove(cpb);
                }
            }

            // Remaining buttons are shown only when their View has the same Name as the clicked
            // view, under one header per GroupKey, with a default image when none is named.
            if (CustomPopupMenuButtonListCopy.Count > 0)
            {
                var _customPopupMenu = CustomPopupMenuButtonListCopy.Where(x=>x.View!=null && x.View.Name==_BaseView.Name);
                var _widgetType = _customPopupMenu.GroupBy(x => x.GroupKey);
                foreach (var _widget in _widgetType)
                {
                    menu.AddItem(new BarHeaderItem { Name = _widget.GetType().Name, Caption = _widget.Key });
                    foreach (var cpb in _widget.ToList())
                    {
                        var custmnu = new BarButtonItem();
                        custmnu.ItemClick += cpb.ItemClickEventHandler;
                        custmnu.Caption = cpb.ButtonName;
                        if (string.IsNullOrEmpty(cpb.Image))
                        {
                            custmnu.ImageOptions.Image =
                                (Image)Properties.Resources.ResourceManager.GetObject("Info_16x16");
                        }
                        else
                        {
                            custmnu.ImageOptions.Image =
                                (Image)Properties.Resources.ResourceManager.GetObject(cpb.Image);
                        }
                        menu.AddItems(new BarItem[] { custmnu });
                    }
                }
            }
            
                return items;
        }
        
        /// <summary>
        /// Runs the operation behind a menu button. PopupMenuBeforeRun can add parameters before
        /// the call, and PopupMenuAfterRun sees the same parameter object afterwards. Several
        /// selected rows pass their ids as a "CollectiveData" list of int?.
        /// </summary>
        private void İtemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            IRenvivelParam inputdata = new BasitParams();

            BarButtonTagObject obj = e.Item.Tag as BarButtonTagObject;
            if (PopupMenuBeforeRun != null) PopupMenuBeforeRun.Invoke(obj,inputdata);
            if (obj.IsCollective)
            {
                inputdata.PutParam("CollectiveData", obj.CollectiveDataList.Select(x => (int?)x.Id).ToList());
            }


            object[] ParamArray;
            // For IEdit, the model's method named from the interface plus "GetSecenekler" (here
            // "IEditGetSecenekler") supplies a list, and its first entry other than " " goes along
            // with the parameters.
            if (obj._Type == typeof(IEdit))
            {
                ParamArray = new object[] { inputdata, (obj.DataObject.GetType().GetMethod(obj._Type.Name + "GetSecenekler")
                    .Invoke(obj.DataObject, null) as List<string>).FirstOrDefault(x => x != " ") };
            }
            else
            {
                ParamArray = new object[] { inputdata };
            }
            ;


            // Finds the PopupMenuServices method marked with this model type, this interface and
            // "Run"; without one, the click does nothing, and PopupMenuAfterRun is not raised
            // either.
            var findr = PopupMenuServices.GetType().GetMethods().Where(m => m.GetCustomAttributes(typeof(PopupMenuProperties), false).ToList().Where(x => (x as PopupMenuProperties)._ModelType == obj.DataObject.GetType() && (x as PopupMenuProperties)._InterfaceType == obj._Type && (x as PopupMenuProperties)._Operation == "Run")
                .Count() > 0).FirstOrDefault();
            if (findr == null) return;
            // Two-parameter methods get the first holder's id and the argument array; other
            // methods also receive the model type as a third argument.
            if (findr.GetParameters().Count() == 2)
            {
                var _ireturn = findr.Invoke(PopupMenuServices,
                    new object[] { obj.CollectiveDataList.FirstOrDefault().Id, ParamArray });
            }
            else
            {
                var _ireturn = findr.Invoke(PopupMenuServices,
                    new object[] { obj.CollectiveDataList.FirstOrDefault().Id, ParamArray, obj.DataObject.GetType() });
            }
            if (PopupMenuAfterRun != null) PopupMenuAfterRun.Invoke(obj, inputdata);
        }

        /// <summary>
        /// Type.GetInterfaces returns inherited interfaces too, so any interface of the model that
        /// extends InterfaceTip at any depth counts. InterfaceTip itself is not included, since its
        /// own GetInterfaces list does not contain it.
        /// </summary>
        private Type[] GetTipInterfaces(Type ModelTip, Type InterfaceTip)
        {
            return
                ModelTip.GetInterfaces()
                    .Where(inter => inter.GetInterfaces()
                        .Contains(InterfaceTip)).ToArray();


        }
        /// <summary>
        /// Combines three signals, because DesignMode alone may be false while a control is hosted
        /// in a designer: the component's own flag, the licence usage mode, and a check for the
        /// Visual Studio process named devenv.
        /// </summary>
        private bool IsInDesignMode
        {
            get { return base.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
                   Process.GetCurrentProcess().ProcessName == "devenv"; }
        }
        public event BindingControlValueChanged BindingControlValueChanged;
        public event OnValidation OnValidation;
        public event OnAfterSuccessValidation OnAfterSuccessValidation;
        public LinkIlist Glink { get; set; }
        public List<IRenvivelGrafikControl> GrafikController { get; set; }
        public List<IGrafikAlan> GrafikAlanlar { get; set; }
        public object AnaGridLayoutControl { get; set; }
        /// <summary>
        /// Read in Load only, so setting it after Load does not detach the default row validation.
        /// </summary>
        public bool PreventDefaultValidateRow { get; set; }

        #endregion
        #region #Prepare()#
        /// <summary>
        /// Sets up every view: the new-item row, hidden columns and a lookup editor for each field
        /// ending in "Id" or "id". It runs from BindIt and, for non-user-control grids, from Load.
        /// </summary>
        public void Prepare()
        {   HideDefaultColumns();
            LoadModelDomain();
            foreach (var item in ViewCollection)
            {
                var view = item as GridView;
                view.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
                view.InitNewRow += VelrevexEditableGridviewInheritance_InitNewRow;
                // A view missing from the map comes back as false, so it gets the new-item row at
                // the top; only a view mapped to true loses it.
                var contains=ShowHideNewItemRow.TryGetValue(view, out bool _show);
                
                if (_show == false)
                {
                    view.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
                }
                else
                {
                    view.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                }
               
               
                
                if (ShowPopupMenu)
                {
                    view.PopupMenuShowing += VelrevexEditableGridviewInheritance_PopupMenuShowing;

                }

                // Names that are not columns of this view are skipped, and any lookup error is
                // swallowed so one bad name does not stop the rest.
                if (view.Columns != null)
                {
                    foreach (var col in HiddenColumns)
                    {
                        try
                        {
                            if (view.Columns[col] != null)
                            {
                                view.Columns[col].Visible = false;
                            }
                        }
                        catch
                        {

                        }
                    }
                    foreach (GridColumn gcol in view.Columns)
                    {
                        if (string.IsNullOrEmpty(gcol.FieldName)) continue;
                        
                        // For example, "HesapId" gives model name "Hesap", and "Stok.Id" gives
                        // "Stok." and, after the trailing dot is cut, "Stok". "Id" itself is in
                        // HiddenLookupColumns and gets no lookup.
                        if (HiddenLookupColumns.Any(x => x == gcol.FieldName) == false
                            &&
                            (gcol.FieldName.Substring(gcol.FieldName.Length - 2, 2) == "Id" || gcol.FieldName.Substring(gcol.FieldName.Length - 2, 2) == "id") 
                            )
                        {
                            var modelName = gcol.FieldName.Remove(gcol.FieldName.Length - 2, 2);
                            if (modelName[modelName.Length - 1] == '.')
                            {
                                modelName = modelName.Remove(modelName.Length - 1, 1);
                            }
                            GetInstance(modelName,gcol.FieldName, (item as GridView));

                            // The column named without "Id", for example the navigation column
                            // "Hesap" beside "HesapId", is hidden so that only the lookup column
                            // shows the value.
                            if (view.Columns[gcol.FieldName.Remove(gcol.FieldName.Length - 2, 2)] != null)
                            {
                                view.Columns[gcol.FieldName.Remove(gcol.FieldName.Length - 2, 2)].Visible = false;
                            }
                            

                        }
                       
                        // A column in HiddenLookupColumns is hidden, together with its companion
                        // column, only when that companion exists.
                        if (HiddenLookupColumns.Any(x => x == gcol.FieldName)==true)
                        {
                            try //Olmayan bir ColumnName hiddenlookup colump içine alınmışsa Error fırlatır. Hata yakalamayı ekliyorum.
                            {
                                if (view.Columns[gcol.FieldName.Remove(gcol.FieldName.Length - 2, 2)] != null)
                                {
                                    view.Columns[gcol.FieldName.Remove(gcol.FieldName.Length - 2, 2)].Visible = false;
                                    view.Columns[gcol.FieldName].Visible = false;
                                }
                            }
                            catch (Exception)
                            {
                            }

                          
                          
                        }
                    }

                    
                }

                
            }
        }
        #endregion
        #region #Kendiniekle#
        public void KendiniEkle(object Kontainer)
        {

        }
        #endregion
        #region #ExceleAt #ExportfilePath AdvOptions_CustomizeSheetheader#
        /// <summary>
        /// Exports the grid's data to a new xlsx file and opens it with the application Windows
        /// associates with the extension. Every cell is marked handled, and DateTime values get a
        /// day.month.year format. The sheet header comes from AdvOptions_CustomizeSheetHeader.
        /// </summary>
        public void ExceleAt()
        {
            XlsxExportOptionsEx AdvOptions = new XlsxExportOptionsEx(TextExportMode.Value);
            AdvOptions.CustomizeCell += delegate (CustomizeCellEventArgs args)
            {
                args.Handled = true;
                if (args.Value != null)
                {
                    if (args.Value.GetType() == typeof(DateTime))
                    {
                        args.Formatting = new XlFormattingObject
                        {
                            FormatString = "dd.MM.yyyy",
                            FormatType = FormatType.DateTime
                        };
                    }


                }

            };
            AdvOptions.ExportType = ExportType.DataAware;
            AdvOptions.CustomizeSheetHeader += AdvOptions_CustomizeSheetHeader;
            var fileName = this.ExportFilePath() + ".xlsx";
            ExportToXlsx(fileName, AdvOptions);
            Process.Start(fileName);

        }

        /// <summary>
        /// Creates the export folder if it is missing and returns a base name without extension;
        /// the tick count makes names from separate calls differ.
        /// </summary>
        public string ExportFilePath()
        {

            var dir = @"c:\RenvivelExportFile\";
            if (!Directory.Exists(dir))
            {
                var dirInfo = Directory.CreateDirectory(dir);
                if (!dirInfo.Exists)
                {
                    GenelStaticler.UserMessages.MesajVer(dir+" Dosya Yolu Oluşturulamadı..Windows Yetkilerini Kontrol Ediniz");

                }
            }
            return dir+"\\Compass_" + DateTime.Now.Ticks;
        }

        /// <summary>
        /// Writes a bold title row naming the first non-deleted Sirket and either the report's Kodu
        /// and Adi, when Glink has a positive RaporId, or Glink's Excel title. Report exports get a
        /// second, smaller row with Glink's filter text. It needs at least one such Sirket, since
        /// its Adi is read directly.
        /// </summary>
        public void AdvOptions_CustomizeSheetHeader(ContextEventArgs e)
        {
            var sirket =
                Velrevex.Interface.Data.ReadRam<Sirket>(s => s.Silinmis == false).FirstOrDefault();
            string baslık = "";
            if (Glink?.RaporId>0)
            {
                var rapr=Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Rapor>(Glink.RaporId);
                baslık = "Otel: " + sirket.Adi + " Rapor: "+rapr?.Kodu + "-"+rapr?.Adi;
            }
            else
            {
                baslık = "Otel: " + sirket.Adi + " Rapor: " + Glink?.excelbaslikadi;
            }
            var cell = new CellObject();
            cell.Value = baslık;
            XlFormattingObject format = new XlFormattingObject();
            format.Font = new XlCellFont
            {
                Bold = true,
                Size = 12
            };
            format.Alignment =
            new XlCellAlignment
            {
                HorizontalAlignment = XlHorizontalAlignment.Left,
                VerticalAlignment = XlVerticalAlignment.Center
            };

            cell.Formatting = format;
            e.ExportContext.AddRow(
                new[]
                {
                    cell
                });
            // The title row is merged from column 0 to the view's column count, and the filter row
            // below to one column less.
            e.ExportContext.MergeCells(XlCellRange.FromLTRB(0, 0, GetView().Columns.Count, 0));
            if (Glink?.RaporId>0)
            {
                e.ExportContext.AddRow(new CellObject[] {
                    new CellObject
                    {
                        Value = "Filtreler: " +Glink?.filtreler?.ToString(),Formatting = new XlFormattingObject
                        {
                            Font = new XlCellFont
                            {
                                Bold = true,
                                Size = 10
                            },
                            Alignment =
                            new XlCellAlignment
                            {
                                HorizontalAlignment = XlHorizontalAlignment.Left,
                                VerticalAlignment = XlVerticalAlignment.Center
                            }
                        }
                    }}
                );
                e.ExportContext.MergeCells(XlCellRange.FromLTRB(0, 1, GetView().Columns.Count-1, 1));
            }
        }
        #region #NewExcel2#
        /// <summary>
        /// Same as ExceleAt except for WYSIWYG export, which writes the grid as it is displayed
        /// rather than as raw data.
        /// </summary>
        public void ExceleAt2()
        {
            
            XlsxExportOptionsEx AdvOptions = new XlsxExportOptionsEx(TextExportMode.Value);
            AdvOptions.CustomizeCell += delegate (CustomizeCellEventArgs args)
            {
                args.Handled = true;
                if (args.Value != null)
                {
                    if (args.Value.GetType() == typeof(DateTime))
                    {
                        args.Formatting = new XlFormattingObject
                        {
                            FormatString = "dd.MM.yyyy",
                            FormatType = FormatType.DateTime
                        };
                    }


                }

            };
            AdvOptions.ExportType = ExportType.WYSIWYG;
            AdvOptions.CustomizeSheetHeader += AdvOptions_CustomizeSheetHeader;
            var fileName = this.ExportFilePath() + ".xlsx";
            ExportToXlsx(fileName, AdvOptions);
            Process.Start(fileName);

        }
        #endregion
        #endregion
        #region #EditYap#
        public void EditYap(object sender)
        {

        }
        #endregion
        #region #Onizleme#
        public void Onizleme()
        {
          
        }
        #endregion
        #region #ReferansGoruntule#
        public void ReferansGoruntule(int deger)
        {
        }
        #endregion
        #region #SirketGoruntule#
        public void SirketGoruntule(string deger)
        {

        }
        #endregion
        #region #PdfAt#
        /// <summary>
        /// Opens a print preview of the grid, fitted to one page width, with PDF as the default
        /// export format. Both objects are disposed after the modal preview closes.
        /// </summary>
        public void PdfAt()
        {

            PrintingSystem printingSystem1 = new PrintingSystem();
            printingSystem1.ShowPrintStatusDialog = true;
            
            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink();
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.Component = this;
            printingSystem1.Document.AutoFitToPagesWidth = 1;
            printableComponentLink1.Margins.Right = 1;
            PageHeaderArea pageHeaderArea = new PageHeaderArea();
            pageHeaderArea.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            printableComponentLink1.PrintingSystem.Document.AutoFitToPagesWidth = 1;
            printableComponentLink1.PageHeaderFooter = new PageHeaderFooter(pageHeaderArea, null);
            printableComponentLink1.PrintingSystem.ExportOptions.PrintPreview.DefaultExportFormat = PrintingSystemCommand.ExportPdf;
            printableComponentLink1.PrintingSystem.ExportOptions.PrintPreview.ShowOptionsBeforeExport = true;
            printableComponentLink1.ShowPreviewDialog();
            printableComponentLink1.Dispose();
            printingSystem1.Dispose();
            

        }
        #endregion
        #region #RtfAt#
        /// <summary>
        /// Opens a preview with a bold page header and DOCX as the default export format, fitted to
        /// one page width; saving is left to the preview's own export command.
        /// </summary>
        public void RtfAt()
        {
            

            DocxExportOptions options = new DocxExportOptions();
            options.DocumentOptions.Title = "title";
            options.ExportMode = DocxExportMode.SingleFilePageByPage;
            options.TableLayout = true;
            options.KeepRowHeight = true;
            PrintingSystem ps = new PrintingSystem();
            ps.ShowPrintStatusDialog = true;
           
            PrintableComponentLink link = new PrintableComponentLink();
            link.PrintingSystem = ps;
            link.Component = this;
            ps.Document.AutoFitToPagesWidth = 1;
            link.Margins.Right = 1;

            PageHeaderArea pha = new PageHeaderArea();
            pha.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            // The three header entries are the left, centre and right slots, so the title from
            // WordBaslikEkle sits in the centre.
            pha.Content.AddRange(new string[] { "",WordBaslikEkle(), "" });
            link.PageHeaderFooter = new PageHeaderFooter(pha, null);

            var fileName = this.ExportFilePath()+".docx";
            link.PrintingSystem.ExportOptions.PrintPreview.DefaultExportFormat = PrintingSystemCommand.ExportDocx;
            link.PrintingSystem.ExportOptions.PrintPreview.ShowOptionsBeforeExport = true;
           
            link.ShowPreviewDialog();
            link.Dispose();
            ps.Dispose();
        }

        /// <summary>
        /// Builds the same title as the Excel sheet header and, for report exports, adds a second
        /// line with Glink's filter text.
        /// </summary>
        public string WordBaslikEkle()
        {
            var sirket =
                Velrevex.Interface.Data.ReadRam<Sirket>(s => s.Silinmis == false).FirstOrDefault();
            string baslık = "";
            if (Glink?.RaporId > 0)
            {
                var rapr = Velrevex.Interface.Data.ReadRam<Velrevex.Data.Model.Ortak.Rapor>(Glink.RaporId);
                baslık = "Otel: " + sirket.Adi + " Rapor: " + rapr?.Kodu + "-" + rapr?.Adi;
            }
            else
            {
                baslık = "Otel: " + sirket.Adi + " Rapor: " + Glink?.excelbaslikadi;
            }
            if (Glink?.RaporId > 0)
            {
                baslık += "\nFiltreler: "+Glink?.filtreler;
            }
            return baslık;
        }
        #endregion

        #region Ciktitaslaklarını yükle,kolon kaydet
        /// <summary>
        /// Restores the first view's layout from the current user's default template for this code,
        /// when one exists; with no matching row the layout is left as it is.
        /// </summary>
        private void CiktiTaslakDefYukle(string taslakKodu)
        {
            string tek = "\"";
            var guvenliKod = taslakKodu?.Replace("'", "''");
            // Single quotes in the code are doubled to fit inside the SQL string literal, and
            // default is wrapped in double quotes because it is a reserved SQL word. At most one
            // non-deleted template row is read.
            var stok = Velrevex.Data.Context.baglanti.staticbag.DataSetAl($"select GridCiktisi from ciktitaslak where ciktikodu = '{guvenliKod}' and kullaniciid = {OnburoParams.KullaniciId} and {tek}default{tek} = 'true' and silinmis = false limit 1");
            if (stok.Tables[0].Rows.Count > 0)
            {
                OptionsLayoutGrid xMLOpts = new OptionsLayoutGrid();
                xMLOpts.Columns.RemoveOldColumns = false;
                xMLOpts.Columns.StoreAllOptions = true;
                xMLOpts.StoreAllOptions = true;

                MemoryStream str = new MemoryStream();
                Views[0].SaveLayoutToStream(str, xMLOpts);
                str = new MemoryStream(stok.Tables[0].Rows[0].Field<byte[]>("GridCiktisi"));
                Views[0].RestoreLayoutFromStream(str);
            }

            stok.Dispose();
        }

        /// <summary>
        /// Passes the first view's current layout and CiktiTaslakKodu to the column-settings form,
        /// then applies what that form leaves in its Tag. A template with layout bytes is restored.
        /// A template without bytes resets the view by clearing its filter and sorting and showing
        /// every column. A null Tag changes nothing.
        /// </summary>
        public void KolonKaydet()
        {
            dynamic[] ParamArry = new dynamic[1];
            IRenvivelParam iasya = new BasitParams();
            iasya.PutParam("ciktikodu",CiktiTaslakKodu);
            OptionsLayoutGrid xMLOpts = new OptionsLayoutGrid();
            xMLOpts.Columns.RemoveOldColumns = false;
            xMLOpts.Columns.StoreAllOptions = true;
            xMLOpts.StoreAllOptions = true;

            MemoryStream str = new MemoryStream();
            Views[0].SaveLayoutToStream(str, xMLOpts);
            iasya.PutParam("xml",str.GetBuffer());
            ParamArry[0] = iasya;
            // The form is found by type name in the Velrevex.Base assembly and built with the
            // parameter object as its single constructor argument; without that type the method
            // returns before showing anything.
            var kolonAyarFormTipi=Assembly.Load("Velrevex.Base").GetTypes().FirstOrDefault(x => x.Name == "FrmGridKolonAyar");
            if (kolonAyarFormTipi == null) return;
            IBaseForm frm =
                (IBaseForm)Activator.CreateInstance(kolonAyarFormTipi,ParamArry);
            frm.ShowDialogRenvivel();
            if (((Form)frm).Tag != null)
            {
                var guncelTaslakYuklenecek = ((Form)frm).Tag as CiktiTaslak;
                if (guncelTaslakYuklenecek.GridCiktisi != null)
                {
                    str = new MemoryStream(guncelTaslakYuklenecek.GridCiktisi);
                    Views[0].RestoreLayoutFromStream(str);
                }
                else
                {
                    GetView().ActiveFilter.Clear();
                    GetView().ClearSorting();
                    foreach (GridColumn column in GetView().Columns)
                    {
                        column.Visible = true;
                    }
                }
            }
        }
        #endregion


        #region #PreViwAT#

        public void PreviewAt()
        {
          
        }
        #endregion
        #region #Kaydedilebilirmi#
        public bool Kaydedilebilirmi()
        {

            return true;
        }
        #endregion

        /// <summary>
        /// Keeps only buttons whose GroupKey is "Gruplama Seçenekleri". The matches are copied to a
        /// list first, because removing items while enumerating the lazy query would throw.
        /// </summary>
        public void ClearCustomPopupMenuButton()
        {
            var commonPopupButton = CustomPopupMenuButtonList.Where(x => x.GroupKey != "Gruplama Seçenekleri");
            foreach (var customPopupMenuButton in commonPopupButton.ToList())
            {
                CustomPopupMenuButtonList.Remove(customPopupMenuButton);
            }
        }
        /// <summary>
        /// Button names act as keys: a second button with an existing ButtonName is dropped, and
        /// the first one keeps its handler.
        /// </summary>
        public void AddCustomPopupMenuButton(CustomPopupMenuButton customPopupMenuButton)
        {
            var x = CustomPopupMenuButtonList.FirstOrDefault(c => c.ButtonName == customPopupMenuButton.ButtonName);
            if (x==null)
                CustomPopupMenuButtonList.Add(customPopupMenuButton);
        }

        public bool degisen(EnBaseModel model)
        {
            return true;
        }
    }

}
