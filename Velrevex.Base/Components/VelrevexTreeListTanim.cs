/*
 * Shows a self-referencing List<T> as a DevExpress tree in which each tree level stands for one
 * enum value, with a right-click menu to add roots, siblings and children, edit, soft-delete and
 * print. The host sets ParentField, KeyField, EnumType, DataSourceExternal and the level-to-enum
 * pairs through EnumMappingAdd, then calls SetToMain, which binds the list and builds lookup
 * editors for Id-suffixed columns. A menu click sets column read-only flags, then builds or
 * changes a T by reflection and writes it through the repository made in the constructor. Each
 * save is mirrored into the bound List<T> before the tree is refreshed, so DataSource must stay
 * that same list.
 */
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.Data.Model.Crm;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;


namespace Velrevex.Base.Components
{
    public class VelrevexTreeListTanim<T> : TreeList where T : BaseModelTanim, new()
    {

        /// <summary>
        /// One repository, with its own context, serves every add, update and save of this control.
        /// </summary>
        private IRepository<T> _baseRepository;
        /// <summary>
        /// Raised in DbProcessMethod after the new T is filled but before it is added and saved, so
        /// handlers can still change the model.
        /// </summary>
        public event NewObjectAddedEventHandler AddedNewObjectEvent;

        public VelrevexTreeListTanim()
        {
            PopupMenuShowing += VelrevexTreeListTanim_PopupMenuShowing;
            CellValueChanged += VelrevexTreeListTanim_CellValueChanged;
            BeforeFocusNode += VelrevexTreeListTanim_BeforeFocusNode;
            EditorKeyDown += VelrevexTreeListTanim_EditorKeyDown;
            CustomColumnDisplayText += VelrevexTreeListTanim_CustomColumnDisplayText1;

            VisibleColumns = new List<string>();
            HiddenColumn = new List<string>();
            NodeBindToColumns = new List<NodeBindColumModel>();
            NodeBindToColumnList = new List<NodeBindColumModelList>();
            // The collections are created here because AddVisibleColumns, AddNodeBind and
            // SetColumns append to them without null checks.
            _baseRepository = new Repository<T>(VelrevexDbManager.Instance.CreateNewContext());
        }

        private void VelrevexTreeListTanim_CustomColumnDisplayText1(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Entries from AddNodeBind tie a column to one enum value; columns without an entry
            // keep their normal text.
            NodeBindColumModel NodeBindToColumns = this.NodeBindToColumns.Where(x => x.ColumnName == e.Column.FieldName).FirstOrDefault();

            if (NodeBindToColumns != null)
            {
                // The node level is turned into its enum value through EnumMapping; e.g. with
                // {"0":"1","1":"2"} and EnumOrder 2, level-0 rows show blank and level-1 rows show
                // their value. A level with no mapping key throws KeyNotFoundException.
                if (NodeBindToColumns.EnumOrder != Convert.ToInt32(EnumMapping[e.Node.Level.ToString()]))
                    e.DisplayText = "";
                else
                {
                    // Only rows at the bound level get the placeholder, so an empty cell there
                    // shows that input is expected.
                    if (e.DisplayText == "")
                    {
                        e.DisplayText = "-Giriniz-";
                    }
                }
            }
        }

        /// <summary>
        /// Reset to false after each cell edit is saved.
        /// </summary>
        public bool CheckedChangedState= false;
        /// <summary>
        /// Keys are node levels as strings ("0", "1", ...) and values are enum numbers as strings;
        /// menus, display text and new records all read it, so it must be filled before the tree is
        /// used.
        /// </summary>
        private Dictionary<string, string> EnumMapping = new Dictionary<string, string>();
        private Dictionary<string, string> BreakMapping = new Dictionary<string, string>();
        public List<string> VisibleColumns { get; set; }
        public List<string> HiddenColumn { get; set; }
        public List<NodeBindColumModel> NodeBindToColumns { get; set; }
        public List<NodeBindColumModelList> NodeBindToColumnList { get; set; }


        public void AddVisibleColumns(string columnName)
        {
            VisibleColumns.Add(columnName);
        }

        public void AddHiddenColumns(string columnName)
        {
            HiddenColumn.Add(columnName);
        }

        public void AddNodeBind(string columnName, Enum enumOrder)
        {
            // The binding is dropped silently unless the enum's runtime type equals EnumType, so
            // EnumType must be set first.
            if (enumOrder.GetType() == EnumType)
                NodeBindToColumns.Add(new NodeBindColumModel() { ColumnName = columnName, EnumOrder = Convert.ToInt32(enumOrder) });
        }

        private object _DataSourceExternal;

        public object DataSourceExternal
        {
            get => _DataSourceExternal;
            set
            {
                // A null assignment is ignored and the previous source is kept; SetToMain binds
                // whatever is stored here.
                if (value != null) _DataSourceExternal = value;
            }
        }

        private string _ParentField;

        public string ParentField
        {
            get => _ParentField;
            set
            {
                // Null or empty names throw, because SetToMain, DbProcessMethod and
                // GetNodeParentId look the property up by this name.
                if (!string.IsNullOrEmpty(value))
                    _ParentField = value;
                else
                    throw new ArgumentNullException();
            }
        }

        private string _KeyField;

        public string KeyField
        {
            get => _KeyField;
            set
            {
                if (!string.IsNullOrEmpty(value))
                    _KeyField = value;
                else
                    throw new ArgumentNullException();
            }
        }

        private Type _EnumType;

        public Type EnumType
        {
            get => _EnumType;
            // Null is ignored; DbProcessMethod matches a property by this type's Name, so it must
            // be set before any add.
            set { if (value != null) _EnumType = value; }
        }

        private string _EnumTypeAsString;
        public string EnumTypeAsString
        {
            get => _EnumTypeAsString;
            // A second property name that also receives the enum number on new records, and it
            // selects the restaurant check in BeforeFocusNode.
            set { if (value != null) _EnumTypeAsString = value; }
        }

        private MenuModul? _EnumModul = (MenuModul?)null;

        public MenuModul? EnumModul
        {
            get { return _EnumModul; }
            set { if (value != null) _EnumModul = value; }
        }

        private void VelrevexTreeListTanim_EditorKeyDown(object sender, KeyEventArgs e)
        {

        }

        private void VelrevexTreeListTanim_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            // Moving focus always ends edit mode, so the Edit menu item enables editing only until
            // the user leaves the node.
            if (OptionsBehavior.Editable)
                OptionsBehavior.Editable = false;

            TreeList treeList = sender as TreeList;

            if (treeList.HasChildren && treeList.HasFocus && treeList.FocusedNode != null)
            {
                // The check runs on the node being left, not the one about to get focus.
                if (treeList.FocusedNode.Level == 1)
                {
                    if (EnumTypeAsString != "RestoranBolumMasa")
                        return;

                    TreeListViewInfo tl = treeList.ViewInfo;

                    // Cell values are read from the painted row info, so only a visible row can be
                    // checked; a null row info skips the check.
                    RowInfo ri = tl.RowsInfo[treeList.FocusedNode];
                    if (ri != null)
                    {
                        foreach (CellInfo ci in ri.Cells)
                        {
                            if (ci.Column.FieldName == "BolumSaatId" && ri.Level == 1)
                            {
                                // An empty BolumSaatId on a level-1 row blocks the focus change
                                // and keeps the user on it until a value is chosen.
                                if (ci.Value == null)
                                {
                                    MessageBox.Show("Lütfen Bölüm Saat Seçiniz.");
                                    e.CanFocus = false;
                                }

                            }

                        }
                    }
                }
            }
        }

        private void UpdateMethod(T t)
        {

            // Save commits at once, so each call is its own write.
            _baseRepository.Update(t);
            _baseRepository.Save();
        }

        private void DeleteMethod(T t)
        {
            


            // The two listed types can never be deleted from this menu, only shown a message.
            if(typeof(T)!= typeof(RestoranBolumMasaTanim) && typeof(T) != typeof(CrmDepartman))
            {
                if (GenelStaticler.UserMessages.SoruSor("Kayıt Silinecektir. Emin Misiniz?"))
                {
                    // Deletion is soft: the flag is saved and the object is then removed from the
                    // bound list.
                    t.Silinmis = true;

                    // The next visible node is captured before the row leaves the list, and focus
                    // returns to it afterwards; at the last row it is null.
                    TreeListNode tn = FocusedNode.NextVisibleNode;

                    _baseRepository.Update(t);
                    _baseRepository.Save();
                    UpdateDataSourceWithDelete(t);

                    FocusedNode = tn;
                }
            }
            else
            {
                if (typeof(T) == typeof(RestoranBolumMasaTanim))
                    GenelStaticler.UserMessages.MesajVer("Tanımlanmış Restoran - Bölüm - Masa Tanımlama Datası Silinemez.\nSadece Pasif Konuma Alabilirsiniz...");
                else
                    GenelStaticler.UserMessages.MesajVer("Tanımlanmış MGB Departmanları Silinemez...\nSadece Pasif Konuma Alabilirsiniz...");
            }


        }

        private void VelrevexTreeListTanim_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Each cell change saves the whole focused model at once, then closes the editor.
            UpdateMethod(GetModelFromTreeList());
            CheckedChangedState = false;
            CloseEditor();
        }


        private void VelrevexTreeListTanim_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ((DXSubMenuItem)e.Menu).Items.Clear();

            // RaporMethod prints through this field, which is set each time the menu opens.
            treeList = sender as TreeList;

            foreach (DXMenuItem item in GetPopupMenuItems())
            {
                // Report items start a new group so a separator sets them apart from edit
                // commands.
                if (item.Tag.ToString() == "RaporAl")
                {
                    item.BeginGroup = true;
                }
                ((DXSubMenuItem)e.Menu).Items.Add(item);
            }
        }

        TreeList treeList;

        public List<DXMenuItem> GetPopupMenuItems()
        {
            List<DXMenuItem> popupMenu = new List<DXMenuItem>();

            // An empty list offers only a root add, named after the level-0 enum value;
            // DataSourceExternal must be a List<T> here.
            if (!((_DataSourceExternal as List<T>).Count > 0))
            {
                popupMenu.Add(new DXMenuItem(GetEnumName(EnumMapping["0"].ToString()) + " Ekle", DXMenuItem_Click, Properties.Resources.Group2_16x16) { Tag = "NullBreak" });
            }
            else
            {
                if (FocusedNode != null)
                {
                    // Labels join the level's enum name with a verb, e.g. level 1 mapped to "2"
                    // whose enum name is N gives "N Ekle".
                    popupMenu.Add(new DXMenuItem(GetEnumName(EnumMapping[FocusedNode.Level.ToString()]).ToString() + " Ekle", DXMenuItem_Click, Properties.Resources.Add_16x16) { Tag = "Add" });

                    // Delete is offered only on leaf nodes, so a parent can't be removed while it
                    // still has children.
                    if (!FocusedNode.HasChildren)
                        popupMenu.Add(new DXMenuItem(GetEnumName(EnumMapping[FocusedNode.Level.ToString()]).ToString() + " Sil", DXMenuItem_Click, Properties.Resources.Delete_16x16) { Tag = "Delete" });


                    popupMenu.Add(new DXMenuItem(GetEnumName(EnumMapping[FocusedNode.Level.ToString()]).ToString() + " Düzenle", DXMenuItem_Click, Properties.Resources.Edit_16x16) { Tag = "Edit" });

                    // A child add is offered only on leaves and only when EnumMapping has a key
                    // for the next level, so the deepest level can't get children.
                    if (!FocusedNode.HasChildren && EnumMapping.ContainsKey((FocusedNode.Level + 1).ToString()))
                        popupMenu.Add(new DXMenuItem(GetEnumName(EnumMapping[(FocusedNode.Level + 1).ToString()]).ToString() + " Ekle", DXMenuItem_Click, Properties.Resources.Group2_16x16) { Tag = "SubAdd" });


                    if (EnumModul == MenuModul.CrmRestoran)
                    {
                        popupMenu.Add(new DXMenuItem(GetEnumName(EnumMapping["0"].ToString()) + " Rapor", DXMenuItem_Click, Properties.Resources.ConvertToRange_16x16) { Tag = "RaporAl" });
                    }
                }
            }
            return popupMenu;
        }

        private void DXMenuItem_Click(object sender, EventArgs e)
        {
            if (FocusedNode != null)
            {
                foreach (TreeListColumn item in Columns)
                {
                    // A column listed in NodeBindToColumnList becomes editable only if one of its
                    // entries contains the focused level's enum value; unlisted columns keep their
                    // flags.
                    List<NodeBindColumModelList> nodeList = NodeBindToColumnList.Where(x => x.ColumnName == item.FieldName).ToList();
                    if (nodeList.Count>0)
                    {
                        NodeBindColumModelList nodeColumn = nodeList.Where(x => x.Enums.Contains(Convert.ToInt32(EnumMapping[FocusedNode.Level.ToString()]))).FirstOrDefault();

                        if(nodeColumn != null)
                        {
                            item.OptionsColumn.ReadOnly = false;
                        }
                        else
                        {
                            item.OptionsColumn.ReadOnly = true;
                        }
                        
                    }
                }




            }

            // NullBreak adds a root with no parent, Add a sibling under the focused node's parent,
            // SubAdd a child under the focused node's key.
            switch ((sender as DXMenuItem).Tag)
            {
                case "NullBreak":
                    DbProcessMethod(null, false);

                    break;
                case "Add":
                    DbProcessMethod(GetNodeParentId(), false);
                    break;
                case "SubAdd":
                    DbProcessMethod(GetNodeId(), true);
                    break;
                case "Edit":
                    OptionsBehavior.Editable = true;
                    // Assigning the focused node again is meant to reapply it once editing is on.
                    FocusedNode = FocusedNode;
                    break;
                case "Delete":
                    DeleteMethod(GetFocusedNode() as T);
                    break;
                case "RaporAl":
                    RaporMethod();
                    break;
            }
        }

        private void RaporMethod()
        {
            // All nodes are expanded so the preview includes the whole tree; afterwards the tree
            // is left collapsed whatever its state before.
            treeList.ExpandAll();

            treeList.ShowRibbonPrintPreview();

            treeList.CollapseAll();
        }

        public int GetEnumId(bool sub)
        {
            // With no focused node the level-0 enum value is used, as for the first root record.
            if (FocusedNode == null)
            {
                return Convert.ToInt32(EnumMapping["0"]);
            }
            else
            {
                if (!sub)
                {
                    return Convert.ToInt32(EnumMapping[FocusedNode.Level.ToString()]);

                }
                else
                {
                    // For a child the next level's value is returned; e.g. a focused level-1 node
                    // gives EnumMapping["2"]. A missing key throws KeyNotFoundException.
                    return Convert.ToInt32(EnumMapping[(FocusedNode.Level + 1).ToString()]);
                }
            }
        }

        /// <summary>
        /// Builds a fresh T, fills known properties by name, lets AddedNewObjectEvent handlers act,
        /// then saves it and shows it in the tree.
        /// </summary>
        private void DbProcessMethod(object parentFieldId, bool sub)
        {
            T t = new T();
            Type type = t.GetType();

            PropertyInfo[] prop = type.GetProperties();

            foreach (PropertyInfo pi in prop)
            {
                // The else-if chain gives each property at most one value, with ParentField
                // checked first.
                if (pi.Name == ParentField)
                {
                    // Null here makes the record a root.
                    pi.SetValue(t, parentFieldId);
                }
                else if (pi.Name == "Silinmis")
                {
                    pi.SetValue(t, false);
                }
                else if (pi.Name == EnumType.Name)
                {

                    var EnumId = GetEnumId(sub);
                    pi.SetValue(t, EnumId);
                }
                else if (pi.Name == EnumTypeAsString)
                {
                    var EnumId = GetEnumId(sub);
                    pi.SetValue(t, EnumId);
                }
                else if (pi.Name == "Adi")
                {
                    // The default name joins the enum name with the current millisecond, e.g.
                    // "Yeni " + name + " 347", so quick adds usually differ.
                    pi.SetValue(t, "Yeni " + GetEnumName(GetEnumId(sub).ToString()) + " " + DateTime.Now.Millisecond.ToString());
                }
                else if (pi.Name == "Kodu")
                {
                    // The code is a new GUID string, so every record gets a distinct one.
                    pi.SetValue(t, CreateCode());
                }
                else if (pi.Name == "SirketId")
                {
                    pi.SetValue(t, 1);
                }
            }

            if (AddedNewObjectEvent != null)
            {
                // TiklananModel is the row focused when the menu was used, null for the first
                // root.
                this.AddedNewObjectEvent(this,
                    new NewObjectEventArgs
                    {
                        BaslikArg = GetEnumName(GetEnumId(sub).ToString()),
                        UstIdArg = parentFieldId,
                        EnumIdArg = GetEnumName(GetEnumId(sub).ToString()),
                        GelenModel = t,
                        TiklananModel = GetModelFromTreeList()
                    });
            }



            _baseRepository.Add(t);
            int res = _baseRepository.Save();

            // Only a save that reports written rows updates the list and focus, so a failed add
            // leaves the tree unchanged.
            if (res > 0)
            {
                UpdateDataSourceWithAdd(t);
                FocusNodeByParentId(t);
            }
        }

        /// <summary>
        /// DataSource must be the List&lt;T&gt; bound in SetToMain; the cast throws for any other
        /// source.
        /// </summary>
        private void UpdateDataSourceWithAdd(T newObject)
        {
            ((List<T>)DataSource).Add(newObject);
            UpdateDataSource();
        }

        private void UpdateDataSourceWithDelete(T newObject)
        {
            ((List<T>)DataSource).Remove(newObject);
            UpdateDataSource();
        }

        private void UpdateDataSource()
        {
            RefreshDataSource();

        }

        /// <summary>
        /// Finds the node whose Id column equals the record's Id and focuses it; with no match
        /// focus becomes null.
        /// </summary>
        private void FocusNodeByParentId(T t)
        {
            TreeListNode treeListNode = new TreeListNode();
            treeListNode = FindNode(x => (int)x.GetValue("Id") == t.Id);

            FocusedNode = treeListNode;
        }

        private object GetNodeId()
        {
            // The key of the focused row becomes the parent value of a new child.
            var row = GetRow(FocusedNode.Id);

            Type type = row.GetType();
            PropertyInfo prop = type.GetProperty(KeyField);

            return Convert.ToInt32(prop.GetValue(row));
        }

        private object GetFocusedNode()
        {
            if (FocusedNode == null)
                return null;

            return GetRow(FocusedNode.Id);
        }

        private object CreateCode()
        {
            return Guid.NewGuid().ToString();
        }

        private object GetNodeParentId()
        {
            // Reading ParentField gives a sibling the same parent; a null parent stays null, so a
            // root's sibling is also a root.
            var row = GetRow(FocusedNode.Id);

            Type type = row.GetType();
            PropertyInfo prop = type.GetProperty(_ParentField);

            object returnValue = prop.GetValue(row);
            if (returnValue != null)
                return Convert.ToInt32(prop.GetValue(row));
            else
                return null;
        }

        private string GetEnumName(string value)
        {
            // The string is parsed back to an int; a value with no member in EnumType gives a null
            // name.
            string name = Enum.GetName(EnumType, Convert.ToInt32(value));

            return name;
        }

        private T GetModelFromTreeList()
        {
            if (FocusedNode != null)
                return GetRow(FocusedNode.Id) as T;
            else
                return default(T);
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key.
        /// </summary>
        public void BreakMappingAdd(string breakOrder, string breakName)
        {
            BreakMapping.Add(breakOrder, breakName);

        }

        /// <summary>
        /// Keys should be node levels as strings; a duplicate level throws ArgumentException.
        /// </summary>
        public void EnumMappingAdd(string breakOrder, string enumValue)
        {
            EnumMapping.Add(breakOrder, enumValue);
        }

        public void SetToMain()
        {
            // Parent and key fields must be set before the data source is bound so that the tree
            // builds its hierarchy.
            base.ParentFieldName = _ParentField;
            base.KeyFieldName = _KeyField;

            base.DataSource = DataSourceExternal;
            base.OptionsBehavior.Editable = false;

            // Right-click selects the node under the mouse, so menu items act on the clicked node.
            OptionsSelection.SelectNodesOnRightClick = true;
            SetColumns();

        }

        /// <summary>
        /// Attaches a lookup editor to the named column listing all non-deleted Y rows, showing Adi
        /// and storing Id.
        /// </summary>
        public void PrepareLookup<Y>(string colName) where Y : EnBaseModel
        {

            RepositoryItemLookUpEdit searchLookUpEdit = new RepositoryItemLookUpEdit();


            List<Y> dataList;
            ParameterExpression parameter = Expression.Parameter(typeof(Y), "c");
            // The filter is built by hand as c => c.Silinmis == false through the property getter,
            // since Y is known only at run time.
            dataList = Velrevex.Interface.Data.ReadRam<Y>(
                Expression.Lambda<Func<Y, bool>>(
                 Expression.Equal(
                Expression.Property(parameter, typeof(EnBaseModel).GetMethod("get_Silinmis", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)),
                Expression.Constant(false, typeof(bool))),
                new ParameterExpression[] { parameter }));


            searchLookUpEdit.DataSource = dataList;

            searchLookUpEdit.PopulateColumns();

            // Populated columns are hidden except Adi and Id.
            foreach (LookUpColumnInfo item in searchLookUpEdit.Columns)
            {
                item.Visible = false;
                if (item.FieldName == "Adi" || item.FieldName == "Id")
                    item.Visible = true;
            }
            searchLookUpEdit.DisplayMember = "Adi";
            searchLookUpEdit.ValueMember = "Id";

            searchLookUpEdit.NullText = "Seçiniz";



            Columns[colName].ColumnEdit = searchLookUpEdit;
        }

        /// <summary>
        /// Maps a column name stem, e.g. "BolumSaat" from "BolumSaatId", to a model type, trying
        /// Ortak, then T's own namespace and assembly, then Pos, then Onburo, and throws if none
        /// resolves.
        /// </summary>
        private void GetInstance(string modelName, string propertyName)
        {
            string ortakPath = "Velrevex.Data.Model.Ortak." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";
            string posPath = "Velrevex.Data.Model.Pos." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";
            string onburoPath = "Velrevex.Data.Model.Onburo." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";

            string AssemblyQualifiedNameString = typeof(T).AssemblyQualifiedName;

            // Swapping T's name in its qualified name gives a type in the same namespace and
            // assembly as T.
            AssemblyQualifiedNameString = AssemblyQualifiedNameString.Replace(typeof(T).Name, modelName);


            Type dynamicType = Type.GetType(ortakPath);
            if (dynamicType == null) dynamicType = Type.GetType(AssemblyQualifiedNameString);
            if (dynamicType == null) dynamicType = Type.GetType(posPath);
            if (dynamicType == null) dynamicType = Type.GetType(onburoPath);

            if (dynamicType == null)
                throw new ArgumentException("İstenilen Model Tanımlanan Referanslarda Bulunamadı");

            // The instance is only used to carry its type into the generic call.
            var instance = (EnBaseModel)Activator.CreateInstance(dynamicType);

            ExecuteGenericStaticMethodInNonGenericClass(instance, propertyName);
        }

        private void ExecuteGenericStaticMethodInNonGenericClass(object objectToType, string colName)
        {
            var type = objectToType.GetType();
            var theMethod = typeof(VelrevexTreeListTanim<T>).GetMethod("PrepareLookup");
            // MakeGenericMethod throws if the type does not derive from EnBaseModel, the
            // constraint on PrepareLookup.
            var genericMethod = theMethod.MakeGenericMethod(type);
            genericMethod.Invoke(this, new object[] { colName });
        }

        public void SetColumns()
        {
            var columns = Columns;

            // Id-suffixed columns other than ParentField, SirketId and IzciId are shown and given
            // lookups, e.g. "BolumSaatId".
            IEnumerable<string> columnNames = Columns.Where(x => x.FieldName != ParentField && x.FieldName != "SirketId" && x.FieldName != "IzciId" && x.FieldName.Substring(x.FieldName.Length - 2, 2) == "Id").ToList().Select(x => x.FieldName); ;

            AddVisibleColumns("Adi");
            AddVisibleColumns("Kodu");
            VisibleColumns.AddRange(columnNames);

            foreach (TreeListColumn column in columns)
            {
                try
                {
                    // HiddenColumn wins over VisibleColumns, so a column in both stays hidden.
                    if (!VisibleColumns.Contains(column.FieldName) || HiddenColumn.Contains(column.FieldName))
                        column.Visible = false;
                }
                catch (Exception)
                {
                }
            }
            foreach (var col in columnNames)
            {
                // The two-letter "Id" suffix is cut off to get the model name passed to
                // GetInstance.
                GetInstance(col.Remove((col.Length - 2), 2), col);
            }


            // Adi is always placed first; the grid must have an Adi column here.
            Columns["Adi"].VisibleIndex = 0;
        }
    }

    /// <summary>
    /// Ties a column to one enum value; CustomColumnDisplayText shows the column's text only on
    /// nodes of that value.
    /// </summary>
    public class NodeBindColumModel
    {
        public string ColumnName { get; set; }
        public int EnumOrder { get; set; }
    }
    /// <summary>
    /// Lists the enum values whose levels may edit a column; DXMenuItem_Click sets ReadOnly from
    /// it.
    /// </summary>
    public class NodeBindColumModelList
    {
        public NodeBindColumModelList()
        {
            Enums = new List<int>();
        }
        public string ColumnName { get; set; }
        public List<int> Enums { get; set; }
    }

    /// <summary>
    /// Event data with object-typed parent id, enum id and models, and a string title.
    /// </summary>
    public class YeniObjeEventArgs : EventArgs
    {
        public object UstIdArg { get; set; }
        public object EnumIdArg { get; set; }
        public string BaslikArg { get; set; }
        public object GelenModel { get; set; }
        public object TiklananModel { get; set; }
    }
}
