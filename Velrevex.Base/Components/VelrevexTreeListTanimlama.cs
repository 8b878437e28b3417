using Velrevex.Base.Properties;
using Velrevex.Data.Context;
using Velrevex.Data.Model;
using Velrevex.DesktopUtil;
using Velrevex.Interface;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors.Repository;

namespace Velrevex.Base.Components
{
    /// <summary>
    /// TreeList on click event Edit Click DevACtive Menu ve Empty
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class VelrevexTreeListTanimlama<T> : TreeList where T : BaseModelTanim, new()
    {
        /// <summary>
        /// Raised by ObjeEkle instead of saving directly; when a handler is attached, the new
        /// record is only inserted and shown once the handler calls EndProcess.
        /// </summary>
        public event YeniObjeEkleEventHandler YeniObje;

        #region PROPERTIES

        /// <summary>
        /// Names the model property holding each record's own id; FindId and FindParentId read it
        /// by reflection, so it must match a public property of T exactly.
        /// </summary>
        public string KeyField { get; set; }
        /// <summary>
        /// Names the model property holding the parent id; ObjeEkle fills it and Hazirla excludes
        /// it from the lookup columns, so it must match a public property of T.
        /// </summary>
        public string ParentField { get; set; }
        //what object is passing type to model
        public string EnumFiledName { get; set; }
        private object _RenvivelDataSource { get; set; }
        //buisnies model to pass treelist data
        public object RenvivelDataSource { get => _RenvivelDataSource; set => _RenvivelDataSource = value; }

        #endregion PROPERTIES

        #region VARIABLES

        //update record only caption change else return
        private bool CheckedChangedState = false;
        //enumvalue is database enumdeger column value, value increment this value, all exceptional table has 1 order from dx treelist focus node level
        private int EnumValue = 0;
        //user messages
        private IUserMessages userMessages = new DesktopUserMessages();
        //treelist data on record list to view table or update her row in list for datasource change
        private List<T> _RenvivelDataList = new List<T>();

        #endregion VARIABLES

        #region OBJECTS

        /// <summary>
        /// Maps tree level to the caption of that level; a level with no entry gets no "Ekle" menu
        /// item for adding at it.
        /// </summary>
        public Dictionary<int, string> KirilimTanimlari = new Dictionary<int, string>();

        #endregion OBJECTS

        #region CONSTRUCTOR
        
        public VelrevexTreeListTanimlama()
        {
            // Handlers are wired here once, so every instance starts read-only and opens the
            // context menu on right click.
            GeneralSettings();
        }
        
        #endregion CONSTRUCTOR

        #region TREELIST STYLING AND EXECUTE

        public void GeneralSettings()
        {
            //populate form right click to menu
            this.PopupMenuShowing += new PopupMenuShowingEventHandler(RenvivelTreeList_PopupMenuShowing);
            this.CellValueChanged += VelrevexTreeListTanimlama_CellValueChanged;
            this.BeforeFocusNode += VelrevexTreeListTanimlama_BeforeFocusNode;
            //edit focus node value
            this.OptionsBehavior.Editable = false;
            // Right click must move the focus first, because every menu action works on
            // FocusedNode.
            this.OptionsSelection.SelectNodesOnRightClick = true;
        }

        /// <summary>
        /// Leaving an edited node asks once whether to save it; answering no keeps the pending
        /// flag, so the question comes back on the next focus change.
        /// </summary>
        private void VelrevexTreeListTanimlama_BeforeFocusNode(object sender, BeforeFocusNodeEventArgs e)
        {
            if (e.OldNode != null)
            {
                // Editing is switched off on every move, so only an explicit "Duzenle" click makes
                // a node editable.
                this.OptionsBehavior.Editable = false;
                if (CheckedChangedState)
                {
                    if (userMessages.SoruSor("Kayit Düzeltilecektir"))
                    {
                        // Saves the row being left rather than the new one, because e.OldNode is
                        // the node that was edited.
                        ObjeGuncelle((T)GetRow(e.OldNode.Id));
                        CheckedChangedState = false;
                    }
                }
            }
        }

        private void VelrevexTreeListTanimlama_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any cell change marks the row dirty; the save itself is deferred to BeforeFocusNode.
            CheckedChangedState = true;
        }

        //context menu items rendering
        private void RenvivelTreeList_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            ((DXSubMenuItem)e.Menu).Items.Clear();

            // The items are rebuilt on each opening because the captions depend on the focused
            // node's level.
            var popupItems = NodeKontrol();

            foreach (DXMenuItem item in popupItems)
            {
                ((DXSubMenuItem)e.Menu).Items.Add(item);
            }
        }

        /// <summary>
        /// Builds the right-click items: adding a child needs a caption for the next level, adding
        /// a sibling needs one for the current level, while delete and edit are always offered.
        /// </summary>
        private List<DXMenuItem> NodeKontrol()
        {
            List<DXMenuItem> dXMenuItemList = new List<DXMenuItem>();

            string strKirilimTipUst;
            string strKirilimTipKendi;

            if (FocusedNode == null)
            {
                KirilimTanimlari.TryGetValue(0, out strKirilimTipKendi);
                if (strKirilimTipKendi != null)
                {
                    dXMenuItemList.Add(new DXMenuItem($"{strKirilimTipKendi} Ekle", DXMenuItem_Click, Resources.Group2_16x16) { Tag = "KirilimKendiTag" });
                }
                return dXMenuItemList;
            }

            // Level + 1 is the child level; for a root node at level 0, the entry for level 1
            // decides whether a child can be added.
            KirilimTanimlari.TryGetValue(FocusedNode.Level + 1, out strKirilimTipUst);
            KirilimTanimlari.TryGetValue(FocusedNode.Level, out strKirilimTipKendi);

            if (strKirilimTipUst != null)
            {
                dXMenuItemList.Add(new DXMenuItem($"{ strKirilimTipUst } Ekle", DXMenuItem_Click, Resources.Add_16x16) { Tag = "UstKirilimTag" });
            }

            if (strKirilimTipKendi != null)
            {
                dXMenuItemList.Add(new DXMenuItem($"{strKirilimTipKendi} Ekle", DXMenuItem_Click, Resources.Group2_16x16) { Tag = "KirilimKendiTag" });
            }

            // Delete is offered only on leaf nodes, so a parent is never removed while it still has
            // children. Delete and edit are added even when the level has no caption, in which case
            // the text starts with a space.
            if (!FocusedNode.HasChildren)
                dXMenuItemList.Add(new DXMenuItem($"{ strKirilimTipKendi } Sil", DXMenuItem_Click, Resources.Delete_16x16) { Tag = "SilTag" });
            dXMenuItemList.Add(new DXMenuItem($"{ strKirilimTipKendi } Duzenle", DXMenuItem_Click, Resources.Edit_16x16) { Tag = "DuzenleTag" });

            return dXMenuItemList;
        }

        #endregion

        #region CUD
        /// <summary>
        /// Treelist new object is delete from database because of our project has one table structure we need update user deleted field this method do it.
        /// </summary>
        /// <param name="obje"></param>
        private void ObjeSil(T obje)
        {
            // Soft delete: the row stays in the database with Silinmis set, and is only removed
            // from the in-memory list.
            if (userMessages.SoruSor("Kayit Silinecektir"))
            {
                obje.Silinmis = true;
                // The next visible node is taken before removal, because the focused node no
                // longer exists after the refresh.
                TreeListNode tn = FocusedNode.NextVisibleNode;
                VelrevexDbManager.Instance.UpdateRecord(obje);
                UpdateDataSourceWithDelete(obje);
                // For the last visible node tn is null, so nothing is left focused.
                FocusedNode = tn;
            }
        }

        /// <summary>
        /// update object sending parameter and updating database
        /// </summary>
        /// <param name="obje"></param>
        private void ObjeGuncelle(T obje)
        {
            VelrevexDbManager.Instance.UpdateRecord<T>(obje);
        }

        /// <summary>
        /// Common object adding. if we send UstId null mean adding rootNode
        /// </summary>
        /// <param name="UstId"></param>
        public virtual void ObjeEkle(object UstId)
        {
            // Fills the new record by property name through reflection; a model without one of
            // these names simply leaves that property at its default.
            var cls = new T();
            Type type = cls.GetType();
            PropertyInfo[] propertyInfos = type.GetProperties();
            foreach (PropertyInfo property in propertyInfos)
            {
                if (property.Name == ParentField) //this ifelseif block is checking model field to we need these and we are fillng it
                {
                    // A null UstId makes the record a root node.
                    property.SetValue(cls, UstId);
                }
                else if (property.Name == "Silinmis")
                {
                    property.SetValue(cls, false);
                }
                else if (property.Name == EnumFiledName)
                {
                    // LevelCalculation is never used; the stored value is GetEnumByLevel(), the
                    // level set by FindId or FindParentId plus one.
                    int LevelCalculation = GetEnumByLevel() + 1;
                    property.SetValue(cls, GetEnumByLevel());
                }
                else if (property.Name == "Adi")
                {
                    string enumCaption = GetNodeCaption(GetEnumByLevel());
                    // The millisecond part only varies the default name; it ranges over 0 to 999,
                    // so two records can still get the same name.
                    property.SetValue(cls, $"Yeni {GetNodeCaption(GetEnumByLevel())} {DateTime.Now.Millisecond}");
                }
                else if (property.Name == "Kodu")
                {
                    // A new GUID string keeps Kodu unique without reading the database.
                    property.SetValue(cls, CreateCode());
                }
                else if (property.Name == "SirketId")
                {
                    property.SetValue(cls, 1);//temporary priotiry in this mode
                }
            }
            //ifelse bloğu yeni kayıt için

            if (YeniObje != null)
            {
                // With a handler attached nothing is saved here; the handler owns saving and must
                // call EndProcess to show the record.
                YeniObje(this, new YeniObjeEventArgs
                {
                    BaslikArg = GetNodeCaption(GetEnumByLevel()),
                    UstIdArg = UstId,
                    EnumIdArg = GetEnumByLevel(),
                    GelenModel = cls,
                    TiklananModel = FocusedNode == null ? null : GetRow(FocusedNode.Id)
                });
            }
            else
            {
                // AddRecord comes before the focus step, because FocusNodeByParentId searches by
                // t.Id, which must already be set by the save.
                VelrevexDbManager.Instance.AddRecord<T>(cls);
                UpdateDataSourceWithAdd(cls);
                FocusNodeByParentId(cls);
            }
        }
        /// <summary>
        /// Completion step for the YeniObje path: it adds the already saved record to the tree and
        /// focuses it.
        /// </summary>
        public void EndProcess(T t)
        {
            UpdateDataSourceWithAdd(t);
            FocusNodeByParentId(t);
        }
        private void SetEnumByLevel(int NodeLevel)
        {
            EnumValue = NodeLevel;
        }

        /// <summary>
        /// Adds one to the stored level, so a root-level add with level 0 stores 1; GetNodeCaption
        /// subtracts the one again.
        /// </summary>
        private int GetEnumByLevel()
        {
            return EnumValue + 1;
        }

        /// <summary>
        /// Kodu column maybe not to necessary but may be sometime buisness case use this column
        /// </summary>
        /// <returns></returns>
        private object CreateCode()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// when adding new record if we use automatic row higlitgt method wants us this method, it is possible when adding unordered else FocusedNode.Parentlayer...
        /// </summary>
        /// <param name="t"></param>
        private void FocusNodeByParentId(T t)
        {
            TreeListNode node = new TreeListNode();
            // Assumes an int "Id" column; if no node matches, FindNode returns null and the focus
            // is cleared.
            node = FindNode(x => (int)x.GetValue("Id") == t.Id);
            FocusedNode = node;
        }
        #endregion CUD

        #region CONTEXT MENU
        /// <summary>
        /// return field tanim value 
        /// </summary>
        /// <param name="Level"></param>
        /// <returns></returns>
        private string GetNodeCaption(int Level)
        {
            string strClassLevel = "";
            // Reverses the +1 of GetEnumByLevel, so the enum value 1 reads the caption of level 0.
            KirilimTanimlari.TryGetValue(Level-1, out strClassLevel);
            return strClassLevel;
        }

        /// <summary>
        /// Buisnies model Idfield return to using adding method when RootNode add
        /// </summary>
        /// <returns></returns>
        private object FindId()
        {
            // Returns the focused row's key as the parent for a new child, and records the child
            // level for the enum value.
            object obj = GetRow(FocusedNode.Id);
            Type objType = obj.GetType();
            PropertyInfo prop = objType.GetProperty(KeyField);
            object objValue = prop.GetValue(obj);
            SetEnumByLevel(FocusedNode.Level + 1);
            return objValue;
        }

        /// <summary>
        /// Buisnies model ParentId field return to using adding method when SelfNode add
        /// </summary>
        /// <returns></returns>
        private object FindParentId()
        {
            object pkey = null;
            // A root-level sibling has no parent, so null is returned, which ObjeEkle stores as
            // the parent id.
            if (FocusedNode == null || FocusedNode.Level == 0 || FocusedNode.ParentNode == null) //rootnode seviyesinde hangi isim üretilecekse o parent id sini vermemmiz gerekiyor.
            {
                pkey = null;
                SetEnumByLevel(FocusedNode == null ? 0 : FocusedNode.Level);
                return pkey;
            }

            // A sibling shares the focused node's parent, so the parent row's key is used and the
            // level is left unchanged.
            object obj = GetRow(FocusedNode.ParentNode.Id);
            Type objType = obj.GetType();
            PropertyInfo prop = objType.GetProperty(KeyField);
            pkey = prop.GetValue(obj);
            SetEnumByLevel(FocusedNode.Level);
            return pkey;
        }

        /// <summary>
        /// refreshing update and add records we control user deleted field out context
        /// </summary>
        /// <param name="YeniKayit"></param>
        private void UpdateDataSourceWithAdd(T YeniKayit)
        {
            ((List<T>)DataSource).Add(YeniKayit);
            // The DataSource must be a List<T>; the cast fails for any other source type.
            UpdateDataSource();
        }

        /// <summary>
        /// when we delete record it is removed from data source list
        /// </summary>
        /// <param name="YeniKayit"></param>
        private void UpdateDataSourceWithDelete(T YeniKayit)
        {
            ((List<T>)DataSource).Remove(YeniKayit);
            // Remove matches by reference equality unless T overrides Equals, so the row instance
            // from GetRow has to be passed in.
            UpdateDataSource();
        }

        private void UpdateDataSource()
        {
            RefreshDataSource();
        }

        /// <summary>
        /// context menu items and event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DXMenuItem_Click(object sender, EventArgs e)
        {
            DXMenuItem item = (DXMenuItem)sender;
            string picked = item.Tag as string;
            if (picked != null)
                switch (picked) //add new group --new root---
                {
                    // Child of the focused node.
                    case "UstKirilimTag":
                        ObjeEkle(FindId());
                        break;
                    // Sibling of the focused node.
                    case "KirilimKendiTag":
                        ObjeEkle(FindParentId());
                        break;
                    case "SilTag":
                        ObjeSil((T)GetRow(FocusedNode.Id));
                        break;
                    case "DuzenleTag":
                        OptionsBehavior.Editable = true;
                        // Focusing the same node again puts it straight into edit mode now that
                        // Editable is true.
                        FocusedNode = FocusedNode; //sağ click düzenle kişip direkt düzenleeye çevirmek
                        break;
                }
        }

        #endregion CONTEXT MENU

        #region UPDATE DATA SOURCE WITH VIEW TABLES

        /// <summary>
        /// prepare void methods for dynamic Lookup creating
        /// </summary>
        /// <typeparam name="Y"></typeparam>
        /// <param name="colName"></param>
        public void PrepareLookup<Y>(string colName) where Y : EnBaseModel
        {
            var rilue = new RepositoryItemLookUpEdit();
            // Only rows that are not soft deleted are offered in the lookup.
            var xdfSiLİslemi = Velrevex.Interface.Data.ReadRam<Y>(x => x.Silinmis == false);
            rilue.DataSource = xdfSiLİslemi;
            rilue.PopulateColumns();
            foreach (var col in rilue.Columns)
            {
                col.Visible = false;
                // Only the name and id columns stay visible in the drop-down.
                if (col.FieldName == "Adi" || col.FieldName == "Id") col.Visible = true;
            }
            rilue.DisplayMember = "Adi";
            // The cell stores the Id and shows Adi, so the column must hold ids of Y.
            rilue.ValueMember = "Id";
            rilue.NullText = "Seçiniz";
            Columns[colName].ColumnEdit = rilue;
        }

        /// <summary>
        /// need to autocreate view table data over GenericFunciontMethod invoke after release we use instance
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="propertyName"></param>
        private void GetInstance(string modelName, string propertyName)
        {
            // The type is looked up first in the Ortak namespace; if that fails, the name of T in
            // its own assembly-qualified name is replaced by modelName.
            string assemblyLocation = "Velrevex.Data.Model.Ortak." + modelName + ", Velrevex.Data.Model, Version = 1.0.0.0, Culture = neutral, PublicKeyToken = null";
            string assemblyLocation2 = typeof(T).AssemblyQualifiedName;
            assemblyLocation2 = assemblyLocation2.Replace(typeof(T).Name, modelName);

            Type test = Type.GetType(assemblyLocation);

            if (test == null)
            {
                test = Type.GetType(assemblyLocation2);
            }
            if (test == null) test = Type.GetType(assemblyLocation.Replace(".Ortak.", ".Onburo.")); // OnbReferans (BolumYer, AnketSoru)
            // Throws if neither name resolves, because Activator.CreateInstance gets a null type;
            // the instance is only needed for its runtime type.
            EnBaseModel cls = (EnBaseModel)Activator.CreateInstance(test);
            ExecuteGenericStaticMethodInNonGenericClass(cls, propertyName);
        }


        private void ExecuteGenericStaticMethodInNonGenericClass(object objectToType, string colName)
        {

            Type passedType = objectToType.GetType();
            // PrepareLookup is generic, so the type known only at runtime is bound through
            // MakeGenericMethod.
            MethodInfo mi = typeof(VelrevexTreeListTanimlama<T>).GetMethod("PrepareLookup");
            MethodInfo generic = mi.MakeGenericMethod(passedType);
            generic.Invoke(this, new object[] { colName });
        }

        private void Hazirla()
        {
            
            // Nothing happens until RenvivelDataSource is set, so it must be assigned before Populate.
            if (_RenvivelDataSource != null)
            {
                // The key and parent names go in before DataSource so that the tree builds its
                // hierarchy on binding.
                ParentFieldName = ParentField;
                KeyFieldName = KeyField;
                DataSource = _RenvivelDataSource;

                var cols = Columns;
                // Columns ending in "Id", apart from the parent, SirketId and IzciId, become
                // lookups; a field name shorter than 2 characters makes Substring throw.
                var sublist = Columns.Where(x => x.FieldName != ParentField && x.FieldName != "SirketId" && x.FieldName != "IzciId" && x.FieldName.Substring(x.FieldName.Length - 2, 2) == "Id").ToList();

                //sublist column have first two control without lookup. this two column is adi and kodu don't wanna any lookup it must always be field tempelate
                //other column control sublist
                foreach (var item in cols)
                {
                    // An exception here is swallowed, and that column keeps its current
                    // visibility.
                    try
                    {
                        bool isItRepository = sublist.Any(x => x.FieldName == item.FieldName);
                        if (item.FieldName != "Adi" && item.FieldName != "Kodu" && !isItRepository)
                        {
                            item.Visible = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        string hata = ex.ToString();
                    }
                }

                //our view table name is modelname column endwith Id based on this we select column if = modelname
                //modelname must be //ortakCariId // Name template
                foreach (var item in sublist)
                {
                    // The "Id" suffix is stripped to get the model name, so the column "XId"
                    // expects a model type named "X".
                    GetInstance(item.FieldName.Remove(item.FieldName.Length - 2, 2), item.FieldName);
                }
                // Throws if the model has no Adi column.
                this.Columns["Adi"].VisibleIndex = 0;// first column order position
            }
        }     
 
        #endregion

        #region POPULATE
        public void Populate()
        {
            Hazirla();
        }
        #endregion
    }
}
