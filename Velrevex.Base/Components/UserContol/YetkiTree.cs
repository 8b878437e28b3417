/*
 * Shows a permission tree for a user or a permission group, and writes the user's edits back into
 * the bound permission list. Setting YalandanDataSource picks one of three builders from the
 * list's element type. Each builder adds one root row per MenuModul value and has Kullanici add
 * rows under it, then binds the flat list by Id and UstId, lays out the columns and rolls child
 * values up into their parents. Checking a node pushes Yetki down to its descendants and
 * recomputes that node's top-level subtree. Each row's PropertyChanged then finds or creates the
 * matching entry in the bound list, and only the builders attach these handlers.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Velrevex.Base.Forms;
using Velrevex.Base.Properties;
using Velrevex.Data.Model.Ortak;
using Velrevex.Interface;
using static Velrevex.Interface.GenelStaticler;
using DevExpress.Utils.Menu;
using DevExpress.XtraDialogs;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Popup;

#endregion

namespace Velrevex.Base.Components.UserContol
{
    /// <summary>
    /// Binding targets YalandanDataSource by default, so a bound list arrives through its setter
    /// and the tree is built there.
    /// </summary>
    [DefaultBindingProperty("YalandanDataSource")]
    [ToolboxBitmap(typeof(YetkiTree), "LookUpEditRenvivel")]
    public class YetkiTree : TreeList
    {
        /// <summary>
        /// Holds the form's model when it is a Kullanici. Its group memberships not marked Silinmis
        /// go to the builders, and null is passed while this field is unset.
        /// </summary>
        private Kullanici kullanici;
        /// <summary>
        /// The bound permission list itself. Edits are added to or updated in this same object, and
        /// its exact runtime type picks both the builder and the write-back path.
        /// </summary>
        private object _yalandanDataSource;

        public object YalandanDataSource
        {
            get { return _yalandanDataSource; }
            set
            {
                // Null, DBNull and the same reference assigned again are ignored, so rebinding the
                // same list does not rebuild the tree.
                if (value != null && value != DBNull.Value &&
                    value != _yalandanDataSource)
                {
                    // The direct cast needs the containing form to be a BaseTanimForm.
                    var hede = ((BaseTanimForm) FindForm())?.AnaModel;
                    _yalandanDataSource = value;
                    // Only an exact Kullanici model is cached; with any other model the field
                    // keeps its earlier value.
                    if (hede.GetType() == typeof(Kullanici))
                    {
                        kullanici = (Kullanici) ((BaseTanimForm) FindForm())?.AnaModel;
                    }

                    // Dispatch is by the first generic argument's name. For example,
                    // List<MenuYetkiYetkiGrup> gives "MenuYetkiYetkiGrup" and the menu builder,
                    // and a name not listed here builds nothing.
                    switch (_yalandanDataSource.GetType().GenericTypeArguments[0]?.Name
                    )
                    {
                        // The user and group variants share a builder; inside it they differ only
                        // in column layout, and afterwards in which entry type the write-back
                        // creates.
                        case nameof(IslemYetkiKullanici):
                            DataOlusturIslemYetki();
                            break;

                        case nameof(IslemYetkiYetkiGrup):
                            DataOlusturIslemYetki();
                            break;

                        case nameof(MenuYetkiKullanici):
                            DataOlusturMenuYetki();
                            break;

                        case nameof(MenuYetkiYetkiGrup):
                            DataOlusturMenuYetki();
                            break;

                        case nameof(RaporYetkiKullanici):
                            DataOlusturRaporYetki();
                            break;

                        case nameof(RaporYetkiYetkiGrup):
                            DataOlusturRaporYetki();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds nothing to the base load; the tree is built from the setter, not here.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();
        }

        public void DataOlusturMenuYetki()
        {
            // Flat list that becomes the DataSource. Roots and their descendants sit side by side
            // in it, linked only through Id and UstId.
            var parmenyetki = new List<IslemYetkiTree>();
            foreach (MenuModul itemMenu in Enum.GetValues(typeof(MenuModul)))
            {
                // The root key is an offset plus the enum's integer value, so MenuModul value 3
                // gives 2000003. This key goes to Kullanici.DataOlusturMenuYetki with the list.
                var pID = 2000000 + (int) itemMenu;
                // UstId null makes this a top-level node, and every write-back handler returns
                // early for such rows, so a root never creates an entry in the bound list.
                var item = new IslemYetkiTree
                {
                    IslemAdi = "",
                    Id = pID,
                    UstId = null,
                    IslemId = null,
                    ModelId = 0,
                    ModelAdi = itemMenu.ToString(),
                    MenuId = 0
                };

                parmenyetki.Add(item);

                // Receives the module, the root key, the bound list, the non-deleted memberships
                // and the shared list, so anything it appends ends up in the same DataSource.
                Kullanici.DataOlusturMenuYetki(itemMenu,
                    pID,
                    _yalandanDataSource,
                    kullanici?.YetkiGrupKullanicilar.Where(a => a.Silinmis == false)
                        .ToList()
                    , parmenyetki);
            }

            // Handlers are attached only after all rows exist, including those the helper
            // appended, so every row's changes reach Yetkitree_PropertyChanged.
            foreach (var item in parmenyetki)
            {
                item.PropertyChanged += Yetkitree_PropertyChanged;
            }

            // Columns are cleared and regenerated from the bound rows each time, so only the
            // visibility and order set below apply.
            Columns.Clear();
            // The Id and UstId pairing turns the flat list into a hierarchy: a row whose UstId
            // equals another row's Id becomes its child.
            ParentFieldName = "UstId";
            KeyFieldName = "Id";
            DataSource = parmenyetki;

            PopulateColumns();
            Columns["ModelId"].Visible = false;
            Columns["IslemId"].Visible = false;
            Columns["IslemYetki"].Visible = false;
            Columns["MenuYetki"].Visible = false;
            Columns["AnaMenu"].Visible = false;
            Columns["MenuId"].Visible = false;
            Columns["IslemYetkiId"].Visible = false;
            Columns["MenuYetkiId"].Visible = false;
            Columns["RaporYetkiId"].Visible = false;
            Columns["RaporYetki"].Visible = false;
            Columns["SirketId"].Visible = false;
            Columns["IslemAdi"].Visible = false;
            Columns["Sifre"].Visible = false;
            Columns["RaporAdi"].Visible = false;
            Columns["RaporKodu"].Visible = false;
            // For a group's menu list, GrupYetki and SonucYetki are hidden, which leaves Yetki as
            // the only permission column.
            if (_yalandanDataSource.GetType() == typeof(List<MenuYetkiYetkiGrup>))
            {
                Columns["SonucYetki"].Visible = false;
                Columns["GrupYetki"].Visible = false;
            }

            PopupMenuShowing += YetkiTree_PopupMenuShowing;

            // Check boxes plus AfterCheckNode are how edits come in: a check sets Yetki on the
            // affected rows, and the tree is then aggregated again.
            OptionsSelection.MultiSelect = true;
            AfterCheckNode += IslemYetkiKullanicilarYetkiTree_AfterCheckNode;
            OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;

            if (_yalandanDataSource.GetType() == typeof(List<MenuYetkiYetkiGrup>))
            {
                // Yetki moves to the end and stays editable.
                Columns["Yetki"].VisibleIndex = Columns.Count;
                Columns["Yetki"].OptionsColumn.ReadOnly = false;
            }
            else
            {
                // The order becomes GrupYetki, Yetki, SonucYetki. SonucYetki is computed from
                // Yetki and GrupYetki, so only Yetki stays editable.
                Columns["Yetki"].VisibleIndex = Columns.Count - 1;
                Columns["Yetki"].OptionsColumn.ReadOnly = false;
                Columns["GrupYetki"].VisibleIndex = Columns.Count - 2;
                Columns["GrupYetki"].OptionsColumn.ReadOnly = true;
                Columns["SonucYetki"].VisibleIndex = Columns.Count;
                Columns["SonucYetki"].OptionsColumn.ReadOnly = true;
            }

            // The match is on the form's type name string; on that form the Sifre column appears
            // and the Yetki column gets another caption.
            if (FindForm().GetType().Name == "FrmMenuIslemSifreleri")
            {
                Columns["Sifre"].Visible = true;
                Columns["Yetki"].Caption = "KullaniciTazele";
            }

            // Roll-up runs once after binding, so parents start with values taken from their
            // children and every check box matches SonucYetki.
            altnodelarihallet(GetNodeList());

            // Horizontal scrolling is turned off and columns are fitted to content once the layout
            // is final.
            HorzScrollVisibility = ScrollVisibility.Never;
            BestFitColumns();
        }

        /// <summary>
        /// Post-order roll-up. For each of Yetki, GrupYetki and SonucYetki on a parent: all
        /// children true gives true, all children false gives false, and any mix or any null gives
        /// null (children Yetki true and null give parent null). A leaf's SonucYetki comes from
        /// Yetki, then GrupYetki, then false. Each node's check box is then set from SonucYetki:
        /// true checked, false unchecked, null indeterminate.
        /// </summary>
        private void altnodelarihallet(List<TreeListNode> nodes)
        {
            foreach (var node in nodes)
            {
                // Recursing first makes the parent counts below see children that are already
                // updated.
                if (node.HasChildren)
                    altnodelarihallet(node.Nodes.ToList());

                var nodeRecord = GetDataRecordByNode(node) as IslemYetkiTree;

                if (node.HasChildren)
                {
                    // Checked only when every child is checked and unchecked only when every child
                    // is unchecked; anything else is indeterminate.
                    if (node.Nodes.Count() == node.Nodes.Count(x => x.CheckState == CheckState.Checked))
                    {
                        node.CheckState = CheckState.Checked;
                    }
                    else if (node.Nodes.Count() == node.Nodes.Count(x => x.CheckState == CheckState.Unchecked))
                    {
                        node.CheckState = CheckState.Unchecked;
                    }
                    else
                    {
                        node.CheckState = CheckState.Indeterminate;
                    }

                    // Same all-or-none rule on the stored values: a parent gets null rather than
                    // false when its children disagree or any child is null.
                    if (node.Nodes.Count() == node.Nodes.Count(x =>
                            (GetDataRecordByNode(x) as IslemYetkiTree).Yetki == true))
                    {
                        (GetDataRecordByNode(node) as IslemYetkiTree).Yetki = true;
                    }
                    else if (node.Nodes.Count() == node.Nodes.Count(x =>
                                 (GetDataRecordByNode(x) as IslemYetkiTree).Yetki == false))
                        (GetDataRecordByNode(node) as IslemYetkiTree).Yetki = false;
                    else
                        (GetDataRecordByNode(node) as IslemYetkiTree).Yetki = null;

                    if (node.Nodes.Count() == node.Nodes.Count(x =>
                            (GetDataRecordByNode(x) as IslemYetkiTree).GrupYetki == true))
                    {
                        (GetDataRecordByNode(node) as IslemYetkiTree).GrupYetki = true;
                    }
                    else if (node.Nodes.Count() == node.Nodes.Count(x =>
                                 (GetDataRecordByNode(x) as IslemYetkiTree).GrupYetki == false))
                        (GetDataRecordByNode(node) as IslemYetkiTree).GrupYetki = false;
                    else
                        (GetDataRecordByNode(node) as IslemYetkiTree).GrupYetki = null;

                    if (node.Nodes.Count() == node.Nodes.Count(x =>
                            (GetDataRecordByNode(x) as IslemYetkiTree).SonucYetki == true))
                    {
                        (GetDataRecordByNode(node) as IslemYetkiTree).SonucYetki = true;
                    }
                    else if (node.Nodes.Count() == node.Nodes.Count(x =>
                                 (GetDataRecordByNode(x) as IslemYetkiTree).SonucYetki == false))
                        (GetDataRecordByNode(node) as IslemYetkiTree).SonucYetki = false;
                    else
                        (GetDataRecordByNode(node) as IslemYetkiTree).SonucYetki = null;
                }

                // Same precedence as Ortak: the row's own Yetki wins over GrupYetki, and with both
                // null the result is false.
                if (!node.HasChildren)
                {
                    if (nodeRecord.Yetki != null) nodeRecord.SonucYetki = nodeRecord.Yetki;
                    else if (nodeRecord.GrupYetki != null) nodeRecord.SonucYetki = nodeRecord.GrupYetki;
                    else nodeRecord.SonucYetki = false;
                }

                // The check state follows SonucYetki, so a parent whose children come out true and
                // false shows indeterminate.
                if (nodeRecord.SonucYetki != null)
                    if (nodeRecord.SonucYetki == true) node.CheckState = CheckState.Checked;
                    else node.CheckState = CheckState.Unchecked;
                else
                    node.CheckState = CheckState.Indeterminate;
            }
        }

        /// <summary>
        /// Builds the report tree the same way as the menu builder. It differs in the root key
        /// offset, in a running counter passed by reference and in setting RaporKodu on each root.
        /// </summary>
        public void DataOlusturRaporYetki()
        {
            // Passed by ref and shared across modules, so numbering continues from one module to
            // the next rather than starting again at 1.
            var i = 1;
            var parmenyetki = new List<IslemYetkiTree>();
            foreach (MenuModul itemMenu in Enum.GetValues(typeof(MenuModul)))
            {
                // With this offset, MenuModul value 3 gives root key 20000003.
                var pID = 20000000 + (int) itemMenu;
                // The root carries the module name as RaporKodu. PropertyChangedRapor returns
                // early for roots, so it is never written to the bound list.
                var item = new IslemYetkiTree
                {
                    IslemAdi = "",
                    Id = pID,
                    UstId = null,
                    IslemId = null,
                    ModelId = 0,
                    ModelAdi = itemMenu.ToString(),
                    MenuId = 0,
                    RaporKodu = itemMenu.ToString()
                };

                parmenyetki.Add(item);

                Kullanici.DataOlusturRaporYetki(itemMenu, pID, ref i,
                    _yalandanDataSource,
                    kullanici?.YetkiGrupKullanicilar.Where(a => a.Silinmis == false)
                        .ToList()
                    , parmenyetki);
            }

            foreach (var item in parmenyetki)
            {
                item.PropertyChanged += Yetkitree_PropertyChanged;
            }

            Columns.Clear();
            ParentFieldName = "UstId";
            KeyFieldName = "Id";
            DataSource = parmenyetki;

            // Unlike the menu builder, this one leaves IslemAdi visible.
            PopulateColumns();
            Columns["ModelId"].Visible = false;
            Columns["IslemId"].Visible = false;
            Columns["IslemYetki"].Visible = false;
            Columns["MenuYetki"].Visible = false;
            Columns["AnaMenu"].Visible = false;
            Columns["MenuId"].Visible = false;
            Columns["IslemYetkiId"].Visible = false;
            Columns["MenuYetkiId"].Visible = false;
            Columns["RaporYetkiId"].Visible = false;
            Columns["RaporYetki"].Visible = false;
            Columns["SirketId"].Visible = false;
            Columns["Sifre"].Visible = false;
            Columns["RaporAdi"].Visible = false;
            Columns["RaporKodu"].Visible = false;
            // GrupYetki and SonucYetki are hidden only when the bound list is exactly a
            // List<IslemYetkiYetkiGrup>.
            if (_yalandanDataSource.GetType() == typeof(List<IslemYetkiYetkiGrup>))
            {
                Columns["SonucYetki"].Visible = false;
                Columns["GrupYetki"].Visible = false;
            }

            PopupMenuShowing += YetkiTree_PopupMenuShowing;

            OptionsSelection.MultiSelect = true;
            AfterCheckNode += IslemYetkiKullanicilarYetkiTree_AfterCheckNode;
            OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;
            if (_yalandanDataSource.GetType() == typeof(List<IslemYetkiYetkiGrup>))
            {
                Columns["Yetki"].VisibleIndex = Columns.Count;
                Columns["Yetki"].OptionsColumn.ReadOnly = false;
            }
            else
            {
                Columns["Yetki"].VisibleIndex = Columns.Count - 1;
                Columns["Yetki"].OptionsColumn.ReadOnly = false;
                Columns["GrupYetki"].VisibleIndex = Columns.Count - 2;
                Columns["GrupYetki"].OptionsColumn.ReadOnly = true;
                Columns["SonucYetki"].VisibleIndex = Columns.Count;
                Columns["SonucYetki"].OptionsColumn.ReadOnly = true;
            }

            if (FindForm().GetType().Name == "FrmMenuIslemSifreleri")
            {
                Columns["Sifre"].Visible = true;
                Columns["Yetki"].Caption = "KullaniciTazele";
            }

            altnodelarihallet(GetNodeList());

            HorzScrollVisibility = ScrollVisibility.Never;
            BestFitColumns();
        }

        /// <summary>
        /// Builds the operation permission tree with the same steps as the report builder. Roots
        /// get no RaporKodu, and Kullanici.DataOlusturIslemYetki gets a final false argument.
        /// </summary>
        public void DataOlusturIslemYetki()
        {
            // Shared ref counter, as in the report builder, so numbering runs on across modules.
            var i = 1;
            var parmenyetki = new List<IslemYetkiTree>();
            foreach (MenuModul itemMenu in Enum.GetValues(typeof(MenuModul)))
            {
                // Uses the report builder's offset, so MenuModul value 3 again gives root key
                // 20000003.
                var pID = 20000000 + (int) itemMenu;
                var item = new IslemYetkiTree
                {
                    IslemAdi = "",
                    Id = pID,
                    UstId = null,
                    IslemId = null,
                    ModelId = 0,
                    ModelAdi = itemMenu.ToString(),
                    MenuId = 0
                };

                parmenyetki.Add(item);

                Kullanici.DataOlusturIslemYetki(itemMenu, pID, ref i,
                    _yalandanDataSource,
                    kullanici?.YetkiGrupKullanicilar.Where(a => a.Silinmis == false)
                        .ToList()
                    , parmenyetki, false);
            }

            foreach (var item in parmenyetki)
            {
                item.PropertyChanged += Yetkitree_PropertyChanged;
            }

            Columns.Clear();
            ParentFieldName = "UstId";
            KeyFieldName = "Id";
            DataSource = parmenyetki;

            PopulateColumns();
            Columns["ModelId"].Visible = false;
            Columns["IslemId"].Visible = false;
            Columns["IslemYetki"].Visible = false;
            Columns["MenuYetki"].Visible = false;
            Columns["AnaMenu"].Visible = false;
            Columns["MenuId"].Visible = false;
            Columns["IslemYetkiId"].Visible = false;
            Columns["MenuYetkiId"].Visible = false;
            Columns["RaporYetkiId"].Visible = false;
            Columns["RaporYetki"].Visible = false;
            Columns["SirketId"].Visible = false;
            Columns["Sifre"].Visible = false;
            Columns["RaporAdi"].Visible = false;
            Columns["RaporKodu"].Visible = false;
            // For a group's operation list, GrupYetki and SonucYetki are hidden, so only Yetki
            // shows.
            if (_yalandanDataSource.GetType() == typeof(List<IslemYetkiYetkiGrup>))
            {
                Columns["SonucYetki"].Visible = false;
                Columns["GrupYetki"].Visible = false;
            }

            PopupMenuShowing += YetkiTree_PopupMenuShowing;

            OptionsSelection.MultiSelect = true;
            AfterCheckNode += IslemYetkiKullanicilarYetkiTree_AfterCheckNode;
            OptionsView.CheckBoxStyle = DefaultNodeCheckBoxStyle.Check;

            if (_yalandanDataSource.GetType() == typeof(List<IslemYetkiYetkiGrup>))
            {
                Columns["Yetki"].VisibleIndex = Columns.Count;
                Columns["Yetki"].OptionsColumn.ReadOnly = false;
            }
            else
            {
                Columns["Yetki"].VisibleIndex = Columns.Count - 1;
                Columns["Yetki"].OptionsColumn.ReadOnly = false;
                Columns["GrupYetki"].VisibleIndex = Columns.Count - 2;
                Columns["GrupYetki"].OptionsColumn.ReadOnly = true;
                Columns["SonucYetki"].VisibleIndex = Columns.Count;
                Columns["SonucYetki"].OptionsColumn.ReadOnly = true;
            }

            if (FindForm().GetType().Name == "FrmMenuIslemSifreleri")
            {
                Columns["Sifre"].Visible = true;
                Columns["Yetki"].Caption = "KullaniciTazele";
            }

            altnodelarihallet(GetNodeList());

            HorzScrollVisibility = ScrollVisibility.Never;
            BestFitColumns();
        }

        /// <summary>
        /// Adds the select-all, cancel-all and list-report entries only when the menu arrives
        /// empty.
        /// </summary>
        private void YetkiTree_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu.Items.Count <= 0)
            {
                var item1 = new DXMenuItem("Tümünü Seç", (obj, ea) => CheckAll());
                item1.ImageOptions.Image = Resources.SaveAll_16x16;
                var item2 = new DXMenuItem("Tümünü İptal Et", (obj, ea) => UnCheckAll());
                item2.ImageOptions.Image = Resources.Cancel_16x16;
                var item3 = new DXMenuItem("Listeyi Raporla", (obj, ea) => ListeRapor());
                item3.ImageOptions.Image = Resources.ConvertToRange_16x16;
                e.Menu.Items.Add(item1);
                e.Menu.Items.Add(item2);
                e.Menu.Items.Add(item3);
            }
        }

        /// <summary>
        /// Opens the ribbon print preview of the tree as it is shown.
        /// </summary>
        public void ListeRapor()
        {
            ShowRibbonPrintPreview();
        }

        /// <summary>
        /// After the user confirms, checks every node and sets Yetki true on every non-root row.
        /// Level 0 nodes are skipped because their rows never write an entry to the bound list.
        /// </summary>
        public void CheckAll()
        {
            if (UserMessages.SoruSor("Tüm Yetkiler Verilecektir. Emin Misiniz?", "Yetkiler"))
            {
                foreach (var node in GetNodeList())
                {
                    node.Checked = true;
                    if (node.Level != 0)
                        (GetDataRecordByNode(node) as IslemYetkiTree).Yetki = true;
                }
            }
        }

        /// <summary>
        /// Mirror of CheckAll: after confirmation, every box is cleared and every non-root row gets
        /// Yetki false.
        /// </summary>
        public void UnCheckAll()
        {
            if (UserMessages.SoruSor("Tüm Yetkiler İptal Edilecektir. Emin Misiniz?", "Yetkiler"))
            {
                foreach (var node in GetNodeList())
                {
                    node.Checked = false;
                    if (node.Level != 0)
                        (GetDataRecordByNode(node) as IslemYetkiTree).Yetki = false;
                }
            }
        }

        /// <summary>
        /// Pushes a check downward: each child's Yetki and check box copy the node's checked state,
        /// and recursion reaches every descendant. A leaf takes Yetki from its own check box. A
        /// node with children does not get its own Yetki set here; altnodelarihallet computes it
        /// afterwards from the children.
        /// </summary>
        private void IslemYetkiKullanicilarYetkiTree_AfterCheckNodeAlt(object sender, NodeEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                if (e.Node.Checked)
                {
                    foreach (TreeListNode childNode in e.Node.Nodes)
                    {
                        (GetDataRecordByNode(childNode) as IslemYetkiTree).Yetki = true;
                        childNode.Checked = true;
                        IslemYetkiKullanicilarYetkiTree_AfterCheckNodeAlt(sender, new NodeEventArgs(childNode));
                    }
                }

                if (!e.Node.Checked)
                {
                    foreach (TreeListNode childNode in e.Node.Nodes)
                    {
                        (GetDataRecordByNode(childNode) as IslemYetkiTree).Yetki = false;
                        childNode.Checked = false;
                        IslemYetkiKullanicilarYetkiTree_AfterCheckNodeAlt(sender, new NodeEventArgs(childNode));
                    }
                }
            }
            else
            {
                (GetDataRecordByNode(e.Node) as IslemYetkiTree).Yetki = e.Node.Checked;
            }
        }

        /// <summary>
        /// Handles a check: cascade down first, then climb to the top-level ancestor and roll up
        /// only that subtree, leaving other modules' roots as they were.
        /// </summary>
        private void IslemYetkiKullanicilarYetkiTree_AfterCheckNode(object sender, NodeEventArgs e)
        {
            IslemYetkiKullanicilarYetkiTree_AfterCheckNodeAlt(sender, e);
            var head = e.Node;
            while (head.ParentNode != null) head = head.ParentNode;
            altnodelarihallet(new List<TreeListNode> {head});
        }

        public class uclucheckstate
        {
            public CheckState sonucyetki;
            public CheckState yetki;
            public CheckState grupyetki;
        }

        /// <summary>
        /// Write-back for operation permissions. Ortak refreshes SonucYetki first, and roots stop
        /// there. The bound list is cast to List&lt;T&gt;, the exact type that chose T in
        /// Yetkitree_PropertyChanged. An entry matches when TabloId equals ModelId and the IslemId
        /// values are equal, with two nulls counting as equal: ModelId 5 with IslemId null matches
        /// only an entry with TabloId 5 and no IslemId. A match gets Yetki and Sifre overwritten;
        /// otherwise a new entry is appended.
        /// </summary>
        private void PropertyChanged<T>(IslemYetkiTree gelen) where T : IIslemYetki, new()
        {
            Ortak(gelen);
            if (gelen.UstId == null) return;

            var itemm = (List<T>) _yalandanDataSource;
            var item = itemm.FirstOrDefault(s => s.IslemYetki.TabloId == gelen.ModelId &&
                                                 ((gelen.IslemId != null && s.IslemYetki.IslemId == gelen.IslemId) ||
                                                  (gelen.IslemId == null && s.IslemYetki.IslemId == null)));

            if (item == null)
            {
                item = new T
                {
                    IslemYetki = new IslemYetki
                    {
                        IslemId = gelen.IslemId, TabloId = gelen.ModelId, Yetki = gelen.Yetki, Sifre = gelen.Sifre
                    }
                };
                itemm.Add(item);
            }
            else
            {
                item.IslemYetki.Yetki = gelen.Yetki;
                item.IslemYetki.Sifre = gelen.Sifre;
            }
        }

        /// <summary>
        /// Resulting permission: the row's own Yetki if set, otherwise GrupYetki, otherwise false.
        /// For example, Yetki null with GrupYetki true gives true, and Yetki false with GrupYetki
        /// true gives false.
        /// </summary>
        private void Ortak(IslemYetkiTree yetkitree)
        {
            if (yetkitree.Yetki != null) yetkitree.SonucYetki = yetkitree.Yetki;
            else if (yetkitree.GrupYetki != null) yetkitree.SonucYetki = yetkitree.GrupYetki;
            else yetkitree.SonucYetki = false;
        }

        /// <summary>
        /// Report write-back, matched only by RaporKodu. Only Yetki is copied into a found or new
        /// entry; no Sifre is handled here.
        /// </summary>
        private void PropertyChangedRapor<T>(IslemYetkiTree gelen) where T : IRaporYetki, new()
        {
            Ortak(gelen);
            if (gelen.UstId == null) return;

            var itemm = (List<T>) _yalandanDataSource;
            var item = itemm.FirstOrDefault(s => s.RaporYetki.RaporKodu == gelen.RaporKodu);

            if (item == null)
            {
                item = new T
                {
                    RaporYetki = new RaporYetki
                    {
                        RaporKodu = gelen.RaporKodu, Yetki = gelen.Yetki
                    }
                };
                itemm.Add(item);
            }
            else
            {
                item.RaporYetki.Yetki = gelen.Yetki;
            }
        }

        /// <summary>
        /// Menu write-back, matched by MenuId. Yetki and Sifre are copied into a found or new
        /// entry.
        /// </summary>
        private void PropertyChangedMenu<T>(IslemYetkiTree gelen) where T : IMenuYetki, new()
        {
            Ortak(gelen);
            if (gelen.UstId == null) return;

            var itemm = (List<T>) _yalandanDataSource;
            var item = itemm.FirstOrDefault(s => s.MenuYetki.MenuId == gelen.MenuId);

            if (item == null)
            {
                item = new T
                {
                    MenuYetki = new MenuYetki
                    {
                        MenuId = gelen.MenuId, Yetki = gelen.Yetki, Sifre = gelen.Sifre
                    }
                };
                itemm.Add(item);
            }
            else
            {
                item.MenuYetki.Yetki = gelen.Yetki;
                item.MenuYetki.Sifre = gelen.Sifre;
            }
        }

        /// <summary>
        /// Routes a row change by the bound list's exact runtime type; a list of any other element
        /// type writes nothing back. The sender is cast directly to IslemYetkiTree, which is the
        /// type of every row the builders wire up.
        /// </summary>
        private void Yetkitree_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var gelen = (IslemYetkiTree) sender;

            if (_yalandanDataSource.GetType() == typeof(List<IslemYetkiKullanici>))
            {
                PropertyChanged<IslemYetkiKullanici>(gelen);
            }

            if (_yalandanDataSource.GetType() == typeof(List<IslemYetkiYetkiGrup>))
            {
                PropertyChanged<IslemYetkiYetkiGrup>(gelen);
            }


            if (_yalandanDataSource.GetType() == typeof(List<MenuYetkiKullanici>))
            {
                PropertyChangedMenu<MenuYetkiKullanici>(gelen);
            }

            if (_yalandanDataSource.GetType() == typeof(List<MenuYetkiYetkiGrup>))
            {
                PropertyChangedMenu<MenuYetkiYetkiGrup>(gelen);
            }


            if (_yalandanDataSource.GetType() == typeof(List<RaporYetkiKullanici>))
            {
                PropertyChangedRapor<RaporYetkiKullanici>(gelen);
            }

            if (_yalandanDataSource.GetType() == typeof(List<RaporYetkiYetkiGrup>))
            {
                PropertyChangedRapor<RaporYetkiYetkiGrup>(gelen);
            }
        }

        public void tree_3lu_durum(IslemYetkiKullanici gelen)
        {
        }
    }
}
