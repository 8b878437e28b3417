// Stand-in for the DevExpress WinForms suite (DevExpress.XtraTreeList): a tree bound to a list through KeyFieldName/ParentFieldName.
// Nodes are made from the rows, shown in a WinForms TreeView whose row shows the visible columns' texts; the focused and checked nodes and their events work;
// a click on an editable cell of the focused node (or ShowEditor) edits it in a text box over the cell, whose value goes to the row (SetValue, CellValueChanged).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single }
    public enum DefaultNodeCheckBoxStyle { Default, Check }
    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, Row, RowIndicator, Empty }
    public enum ScrollVisibility { Auto, Always, Never }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        /// <summary>
        /// Ignored here, whereas DevExpress lets the user filter nodes when it is set.
        /// </summary>
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool ReadOnly { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public bool ShowCheckBoxes { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool SelectNodesOnRightClick { get; set; }
    }

    public class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public TreeListColumn Column { get; set; }
        public HitInfoType HitInfoType { get; set; }
        public Point MousePoint { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);

    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class BeforeFocusNodeEventArgs : NodeEventArgs
    {
        public BeforeFocusNodeEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
        public TreeListNode OldNode { get; }
        public bool CanFocus { get; set; } = true;
    }
    public delegate void BeforeFocusNodeEventHandler(object sender, BeforeFocusNodeEventArgs e);

    public class CheckNodeEventArgs : NodeEventArgs
    {
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node) { PrevState = prevState; State = state; }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
        public bool CanCheck { get; set; } = true;
    }
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class GetStateImageEventArgs : NodeEventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) : base(node) { }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, TreeListNode node, TreeListColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; Column = column; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, TreeListNode node) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(TreeListNode node, TreeListColumn column, object value, string displayText) { Node = node; Column = column; Value = value; DisplayText = displayText; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(Menu.TreeListMenu menu, Point point) { Menu = menu; Point = point; }
        public Menu.TreeListMenu Menu { get; }
        public Point Point { get; }
        public bool Allow { get; set; } = true;
        public TreeListHitInfo HitInfo { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>The tree: nodes made from the DataSource rows (KeyFieldName, ParentFieldName), shown in a TreeView.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView display = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
        private const string Separator = "  |  ", EmptyCell = "          ";
        /// <summary>
        /// One label holds all the headers, so a column header can't be clicked to sort, dragged or
        /// resized, as it can in DevExpress.
        /// </summary>
        private readonly Label header = new Label { Dock = DockStyle.Top, Height = 18, Visible = false, BorderStyle = BorderStyle.FixedSingle };
        private TextBox editor;
        private TreeListNode editorNode;
        private object dataSource;
        private TreeListNode focusedNode;
        private bool syncing;
        private int nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Controls.Add(display);
            Controls.Add(header);
            display.AfterSelect += (s, e) => { if (!syncing) FocusedNode = e.Node?.Tag as TreeListNode; };
            display.AfterCheck += (s, e) => { if (!syncing && e.Node.Tag is TreeListNode n) SetNodeCheckState(n, e.Node.Checked ? CheckState.Checked : CheckState.Unchecked); };
            display.NodeMouseClick += (s, e) => OnNodeMouse(e, false);
            display.NodeMouseDoubleClick += (s, e) => OnNodeMouse(e, true);
            display.KeyDown += (s, e) => OnKeyDown(e);
            // A press on the list focuses it, as DevExpress's does (Mono's tree view keeps the focus where it was, so keys such as the menu editor's F2 went elsewhere).
            display.MouseDown += (s, e) => { if (!display.Focused) display.Focus(); OnMouseDown(e); };
            // A right-click off the nodes (an empty list too) asks for the list's own menu.
            display.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && display.GetNodeAt(e.Location) == null) ShowMenu(new Menu.TreeListMenu(this), e.Location); };
            display.DoubleClick += (s, e) => OnDoubleClick(e);
            Size = new Size(200, 200);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        /// <summary>
        /// The rows are read only when this is set or RefreshDataSource runs: unlike DevExpress,
        /// which follows an IBindingList's change events, a row added or changed later shows only
        /// after the next refresh.
        /// </summary>
        public object DataSource { get => dataSource; set { dataSource = value; RefreshDataSource(); } }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        /// <summary>
        /// MultiSelect and SelectNodesOnRightClick are kept but ignored: one node is focused at a
        /// time, and this stub's click handler opens a node's menu without focusing it, whereas
        /// DevExpress can select several nodes and focus on right-click.
        /// </summary>
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        /// <summary>
        /// Stored only: nodes can't be dragged here, whereas DevExpress's DragNodesMode lets the
        /// user move them.
        /// </summary>
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        /// <summary>
        /// HorzScrollVisibility, StateImageList, TreeLevelWidth and MinWidth are kept but not
        /// applied; the TreeView's own scrolling and indent are used.
        /// </summary>
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public object StateImageList { get; set; }
        public int TreeLevelWidth { get; set; } = 18;
        public int MinWidth { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        public bool HasFocus => display.Focused;
        /// <summary>The rows on display (nodes whose parents are all expanded) and their cells.</summary>
        public ViewInfo.TreeListViewInfo ViewInfo => new ViewInfo.TreeListViewInfo(this);

        /// <summary>Rebuilds the nodes from the source rows: a row whose parent key is no row's key is a root.</summary>
        public void RefreshDataSource()
        {
            Nodes.ClearCore();
            var rows = EditValueHelper.GetList(dataSource);
            var byKey = new Dictionary<object, TreeListNode>();
            var all = new List<(TreeListNode node, object parent)>();
            nextId = 0;
            foreach (var row in rows)
            {
                var node = new TreeListNode(nextId++, this) { DataRecord = row };
                var key = EditValueHelper.GetValue(row, KeyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
                all.Add((node, EditValueHelper.GetValue(row, ParentFieldName)));
            }
            foreach (var (node, parent) in all)
            {
                TreeListNode parentNode = null;
                if (parent != null) byKey.TryGetValue(parent, out parentNode);
                if (parentNode == null || parentNode == node) Nodes.AddCore(node); else parentNode.Nodes.AddCore(node);
            }
            if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0) PopulateColumns();
            RebuildDisplay();
            var old = focusedNode;
            focusedNode = null;
            FocusedNode = Nodes.FirstNode;
            if (old != null && FocusedNode == null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, null));
        }

        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(dataSource))
            {
                if (!OptionsBehavior.PopulateServiceColumns && (pd.Name == KeyFieldName || pd.Name == ParentFieldName)) continue;
                Columns.Add(new TreeListColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true });
            }
        }

        public TreeListNode FocusedNode
        {
            get => focusedNode;
            set
            {
                if (focusedNode == value) return;
                var before = new BeforeFocusNodeEventArgs(focusedNode, value);
                BeforeFocusNode?.Invoke(this, before);
                if (!before.CanFocus) { SyncSelection(); return; }
                var old = focusedNode;
                focusedNode = value;
                SyncSelection();
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
                AfterFocusNode?.Invoke(this, new NodeEventArgs(value));
            }
        }

        public object GetDataRecordByNode(TreeListNode node) => node?.DataRecord;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.DataRecord;
        public List<TreeListNode> GetNodeList() { var r = new List<TreeListNode>(); foreach (var n in Nodes) n.Collect(r); return r; }
        public TreeListNode FindNodeByID(int id) => GetNodeList().FirstOrDefault(n => n.Id == id);
        public TreeListNode FindNodeByKeyID(object key) => GetNodeList().FirstOrDefault(n => EditValueHelper.ValuesEqual(n.GetValue(KeyFieldName), key));
        public TreeListNode FindNodeByFieldValue(string fieldName, object value) => GetNodeList().FirstOrDefault(n => EditValueHelper.ValuesEqual(n.GetValue(fieldName), value));
        public TreeListNode FindNode(Predicate<TreeListNode> match) => GetNodeList().FirstOrDefault(n => match(n));
        public int GetNodeIndex(TreeListNode node) => (node?.ParentNode?.Nodes ?? Nodes).IndexOf(node);
        public void SetNodeIndex(TreeListNode node, int index)
        {
            var owner = node?.ParentNode?.Nodes ?? Nodes;
            if (!owner.Contains(node)) return;
            owner.RemoveCore(node);
            owner.InsertCore(Math.Max(0, Math.Min(index, owner.Count)), node);
            RebuildDisplay();
        }
        public void ExpandAll() { foreach (var n in GetNodeList()) n.Expanded = true; display.ExpandAll(); }
        public void CollapseAll() { foreach (var n in GetNodeList()) n.Expanded = false; display.CollapseAll(); }
        /// <summary>
        /// Empty, unlike DevExpress, which sizes the columns to their contents; no sorting happens
        /// here, so BeginSort and EndSort have nothing to batch.
        /// </summary>
        public void BestFitColumns() { }
        public void BeginSort() { }
        public void EndSort() { }
        /// <summary>Edits the focused node's cell of FocusedColumn (else its first editable column) in a text box over the cell.</summary>
        public void ShowEditor()
        {
            CloseEditor();
            var column = FocusedColumn != null && CanEdit(FocusedColumn) ? FocusedColumn : Columns.VisibleColumns.FirstOrDefault(CanEdit);
            var tn = AllTreeNodes(display.Nodes).FirstOrDefault(t => t.Tag == focusedNode);
            if (column == null || tn == null) return;
            var showing = new CancelEventArgs();
            ShowingEditor?.Invoke(this, showing);
            if (showing.Cancel) return;
            FocusedColumn = column;
            var (start, width) = CellSpan(focusedNode, column);
            editorNode = focusedNode;
            editor = new TextBox { Text = focusedNode.GetValue(column)?.ToString() ?? "", Bounds = new Rectangle(tn.Bounds.X + start, tn.Bounds.Y, Math.Max(width, 100), tn.Bounds.Height + 4) };
            editor.KeyDown += (s, e) =>
            {
                EditorKeyDown?.Invoke(this, e);
                if (e.Handled) return;
                if (e.KeyCode == Keys.Enter) { e.Handled = e.SuppressKeyPress = true; CloseEditor(); }
                else if (e.KeyCode == Keys.Escape) { e.Handled = e.SuppressKeyPress = true; HideEditor(); }
            };
            editor.LostFocus += (s, e) => BeginInvoke((Action)CloseEditor);
            display.Controls.Add(editor);
            editor.Focus();
            editor.SelectAll();
            ShownEditor?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Writes the editor's value to the cell (when ValidatingEditor allows it) and closes the editor.</summary>
        public void CloseEditor() { PostEditor(); HideEditor(); }
        public void PostEditor()
        {
            if (editor == null || editorNode == null) return;
            var column = FocusedColumn;
            var e = new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs(editor.Text);
            ValidatingEditor?.Invoke(this, e);
            if (!e.Valid || e.Cancel) return;
            var node = editorNode;
            editorNode = null;
            if (!Equals(node.GetDisplayText(column), e.Value?.ToString())) SetCellValue(node, column, column.FieldName, e.Value);
        }
        public void HideEditor()
        {
            var box = editor;
            editor = null;
            editorNode = null;
            if (box == null) return;
            display.Controls.Remove(box);
            box.Dispose();
            display.Focus();
        }

        private bool CanEdit(TreeListColumn c) => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;

        /// <summary>Where a column's text lies in a node's row, from the row's start (pixels).</summary>
        private (int start, int width) CellSpan(TreeListNode node, TreeListColumn column)
        {
            // The row's text before the cell is measured whole (its blanks included, which a
            // measure of a text alone drops), so the spans follow the painted row.
            string before = "";
            foreach (var c in Columns.VisibleColumns)
            {
                var text = GetCellText(node, c);
                if (text.Length == 0 && !CanEdit(c)) continue;
                string cell = text.Length == 0 ? EmptyCell : text;
                if (c == column) return (Measure(before), Measure(cell));
                before += cell + Separator;
            }
            return (0, 0);
        }
        private int Measure(string text) =>
            TextRenderer.MeasureText(text + ".", display.Font, Size.Empty, TextFormatFlags.NoPadding).Width - TextRenderer.MeasureText(".", display.Font, Size.Empty, TextFormatFlags.NoPadding).Width;

        /// <summary>The visible column whose text lies at x (display coordinates) in a node's row.</summary>
        private TreeListColumn ColumnAt(TreeListNode node, int x)
        {
            var tn = AllTreeNodes(display.Nodes).FirstOrDefault(t => t.Tag == node);
            if (tn == null) return Columns.VisibleColumns.FirstOrDefault();
            TreeListColumn last = null;
            foreach (var c in Columns.VisibleColumns)
            {
                var (start, width) = CellSpan(node, c);
                if (width == 0 && start == 0 && last != null) continue;
                if (x >= tn.Bounds.X + start) last = c;
            }
            return last ?? Columns.VisibleColumns.FirstOrDefault();
        }
        /// <summary>
        /// ShowFindPanel and ShowRibbonPrintPreview open nothing here, unlike DevExpress's find
        /// panel and print preview; ForceInitialize does nothing, as the nodes are built when
        /// DataSource is set.
        /// </summary>
        public void ShowFindPanel() { }
        public void ShowRibbonPrintPreview() { }
        public void ForceInitialize() { }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var tn = display.GetNodeAt(pt);
            var node = tn?.Tag as TreeListNode;
            // Any point on a node's line gives Cell and any other point Empty; DevExpress also
            // tells buttons, images, column headers and indicators apart, which this stub never
            // reports.
            return new TreeListHitInfo { Node = node, HitInfoType = tn == null ? HitInfoType.Empty : HitInfoType.Cell, MousePoint = pt, Column = node == null ? Columns.VisibleColumns.FirstOrDefault() : ColumnAt(node, pt.X) };
        }

        internal void SetNodeCheckState(TreeListNode node, CheckState state)
        {
            if (node.CheckStateCore == state) return;
            var e = new CheckNodeEventArgs(node, node.CheckStateCore, state);
            BeforeCheckNode?.Invoke(this, e);
            if (!e.CanCheck) { SyncSelection(); return; }
            node.CheckStateCore = e.State;
            SyncSelection();
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        internal void SetCellValue(TreeListNode node, TreeListColumn column, string field, object value)
        {
            EditValueHelper.SetValue(node.DataRecord, field, value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column, node, value));
            RebuildDisplay();
        }

        /// <summary>A node's row: the display texts of the visible columns that have one, in column order.</summary>
        internal string GetNodeText(TreeListNode node)
        {
            if (!Columns.VisibleColumns.Any()) return node.DataRecord?.ToString() ?? "";
            // An empty cell is left out, unless it can be edited: then it keeps a blank place to click.
            return string.Join(Separator, Columns.VisibleColumns.Select(c => (c, t: GetCellText(node, c))).Where(x => x.t.Length > 0 || CanEdit(x.c)).Select(x => x.t.Length == 0 ? EmptyCell : x.t));
        }

        private string GetCellText(TreeListNode node, TreeListColumn column)
        {
            var value = node.GetValue(column);
            string text = value?.ToString() ?? "";
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(node, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>A column shown, hidden or moved: the headers (an empty tree's too) and the rows show the visible columns again.</summary>
        internal void ColumnsChanged() => RebuildDisplay();

        private void RebuildDisplay()
        {
            syncing = true;
            try
            {
                display.CheckBoxes = OptionsView.ShowCheckBoxes;
                // The column headers: the visible columns' captions, in the order a row shows its cells.
                header.Text = string.Join(Separator, Columns.VisibleColumns.Select(c => c.ToString()));
                header.Visible = OptionsView.ShowColumns && Columns.VisibleColumns.Any();
                display.BeginUpdate();
                display.Nodes.Clear();
                foreach (var n in Nodes) display.Nodes.Add(n.CreateTreeNode());
                display.EndUpdate();
            }
            finally { syncing = false; }
            SyncSelection();
        }

        private void SyncSelection()
        {
            syncing = true;
            try
            {
                foreach (var tn in AllTreeNodes(display.Nodes))
                {
                    var n = (TreeListNode)tn.Tag;
                    // A node in CheckState.Indeterminate shows as unchecked, as the TreeView's
                    // boxes have only two states, whereas DevExpress draws a third, indeterminate
                    // state.
                    if (tn.Checked != n.Checked) tn.Checked = n.Checked;
                    if (n == focusedNode && display.SelectedNode != tn) display.SelectedNode = tn;
                }
            }
            finally { syncing = false; }
        }

        private static IEnumerable<TreeNode> AllTreeNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes) { yield return n; foreach (var c in AllTreeNodes(n.Nodes)) yield return c; }
        }

        private void OnNodeMouse(TreeNodeMouseClickEventArgs e, bool doubleClick)
        {
            var node = e.Node?.Tag as TreeListNode;
            if (node == null) return;
            if (e.Button == MouseButtons.Right)
            {
                ShowMenu(new Menu.TreeListNodeMenu(this) { Node = node }, e.Location);
                return;
            }
            bool wasFocused = node == focusedNode;
            FocusedNode = node;
            var column = ColumnAt(node, e.X);
            RowClick?.Invoke(this, new RowClickEventArgs(e, node));
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, node, column));
            if (!doubleClick && wasFocused && e.Button == MouseButtons.Left && column != null) { FocusedColumn = column; ShowEditor(); }
        }

        /// <summary>Raises PopupMenuShowing with the menu and shows what its handlers put in it.</summary>
        private void ShowMenu(Menu.TreeListMenu menu, Point location)
        {
            var args = new PopupMenuShowingEventArgs(menu, location) { HitInfo = CalcHitInfo(location) };
            PopupMenuShowing?.Invoke(this, args);
            if (args.Allow && menu.Items.Count > 0) menu.ShowPopup(this, location);
        }

        protected virtual void OnLoaded() { }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnLoaded(); }
        public void BeginInit() { }
        public void EndInit() { }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event BeforeFocusNodeEventHandler BeforeFocusNode;
        public event NodeEventHandler AfterFocusNode;
        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;
        /// <summary>
        /// NodeCellStyle and GetStateImage are never raised here, so the custom cell styles and
        /// state images that DevExpress applies through them are not shown.
        /// </summary>
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event GetStateImageEventHandler GetStateImage;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event KeyEventHandler EditorKeyDown;
        public event EventHandler ShownEditor;
        public event CancelEventHandler ShowingEditor;
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    public class TreeListMenu : DevExpress.Utils.Menu.DXPopupMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public void Show(System.Drawing.Point pt) { ShowPopup(TreeList, pt); }
    }

    public class TreeListNodeMenu : TreeListMenu
    {
        public TreeListNodeMenu(TreeList treeList) : base(treeList) { }
        public Nodes.TreeListNode Node { get; set; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : Collection<TreeListNode>
    {
        internal TreeListNodes(TreeList treeList, TreeListNode parent) { TreeList = treeList; ParentNode = parent; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        internal void AddCore(TreeListNode node) { node.ParentNode = ParentNode; node.Owner = this; base.InsertItem(Count, node); }
        internal void InsertCore(int index, TreeListNode node) { node.ParentNode = ParentNode; node.Owner = this; base.InsertItem(index, node); }
        internal void RemoveCore(TreeListNode node) { int i = IndexOf(node); if (i >= 0) base.RemoveItem(i); }
        internal void ClearCore() { base.ClearItems(); }
    }

    public class TreeListNode
    {
        internal CheckState CheckStateCore;
        public TreeListNode() : this(-1, null) { }
        internal TreeListNode(int id, TreeList treeList) { Id = id; TreeList = treeList; Nodes = new TreeListNodes(treeList, this); }
        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNodes Nodes { get; }
        internal TreeListNodes Owner { get; set; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNode RootNode => ParentNode?.RootNode ?? this;
        public object DataRecord { get; internal set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        public bool HasChildren => Nodes.Count > 0;
        /// <summary>
        /// A plain flag: setting it doesn't expand the shown node, and expanding or collapsing in
        /// the TreeView doesn't change it, so NextVisibleNode and RowsInfo follow the flag; only a
        /// rebuild (CreateTreeNode) shows it, whereas in DevExpress the flag and the display agree.
        /// </summary>
        public bool Expanded { get; set; }
        /// <summary>
        /// RowsInfo honours this, but CreateTreeNode adds every node, so a hidden node still
        /// appears in the TreeView, whereas DevExpress hides it.
        /// </summary>
        public bool Visible { get; set; } = true;
        public CheckState CheckState { get => CheckStateCore; set { if (TreeList != null) TreeList.SetNodeCheckState(this, value); else CheckStateCore = value; } }
        public bool Checked { get => CheckStateCore == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public TreeListNode PrevNode { get { var o = Owner; int i = o?.IndexOf(this) ?? -1; return i > 0 ? o[i - 1] : null; } }
        public TreeListNode NextNode { get { var o = Owner; int i = o?.IndexOf(this) ?? -1; return i >= 0 && i < o.Count - 1 ? o[i + 1] : null; } }
        /// <summary>The node below this one in the expanded tree: its first child when expanded, else the next node here or up the tree.</summary>
        public TreeListNode NextVisibleNode
        {
            get
            {
                if (Expanded && HasChildren) return Nodes.FirstNode;
                for (var n = this; n != null; n = n.ParentNode) if (n.NextNode != null) return n.NextNode;
                return null;
            }
        }

        public object GetValue(string fieldName) => EditValueHelper.GetValue(DataRecord, fieldName);
        public object GetValue(TreeListColumn column) => column == null ? null : GetValue(column.FieldName);
        public object GetValue(int columnIndex) => TreeList != null && columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? GetValue(TreeList.Columns[columnIndex]) : null;
        /// <summary>
        /// The value's plain ToString: the column's Format is not applied, as it is in DevExpress.
        /// </summary>
        public string GetDisplayText(TreeListColumn column) => GetValue(column)?.ToString() ?? "";
        public void SetValue(string fieldName, object value) => TreeList?.SetCellValue(this, TreeList.Columns.ColumnByFieldName(fieldName), fieldName, value);
        /// <summary>
        /// Sets the flags only; the TreeView shows them at the next rebuild, while in DevExpress
        /// the nodes expand at once.
        /// </summary>
        public void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }
        public void CollapseAll() { Expanded = false; foreach (var n in Nodes) n.CollapseAll(); }
        public bool HasAsParent(TreeListNode node) => ParentNode != null && (ParentNode == node || ParentNode.HasAsParent(node));

        internal void Collect(List<TreeListNode> list) { list.Add(this); foreach (var n in Nodes) n.Collect(list); }
        internal TreeNode CreateTreeNode()
        {
            var tn = new TreeNode(TreeList.GetNodeText(this)) { Tag = this, Checked = Checked };
            foreach (var n in Nodes) tn.Nodes.Add(n.CreateTreeNode());
            if (Expanded) tn.Expand();
            return tn;
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumn
    {
        private int visibleIndex = -1;
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public bool Visible { get => visibleIndex >= 0; set { if (value == Visible) return; visibleIndex = value ? (Collection?.Where(c => c != this).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1 ?? 0) : -1; TreeList?.ColumnsChanged(); } }
        /// <summary>The column's place among the shown ones: setting it moves the column there and shifts the others.</summary>
        public int VisibleIndex
        {
            get => visibleIndex;
            set
            {
                visibleIndex = value;
                if (value >= 0 && Collection != null)
                {
                    var shown = Collection.VisibleColumns.Where(c => c != this).ToList();
                    shown.Insert(Math.Min(value, shown.Count), this);
                    for (int i = 0; i < shown.Count; i++) shown[i].visibleIndex = i;
                }
                TreeList?.ColumnsChanged();
            }
        }
        public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// Format and ColumnEdit are kept but unused: cells show the value's ToString and are
        /// edited in a text box whatever the editor, whereas DevExpress formats text with Format
        /// and edits with the ColumnEdit editor.
        /// </summary>
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        /// <summary>
        /// Stored only: nodes keep the source order, while DevExpress sorts them by the column;
        /// AllowSort is ignored as well.
        /// </summary>
        public SortOrder SortOrder { get; set; }
        internal TreeListColumnCollection Collection { get; set; }
        public TreeList TreeList => Collection?.TreeList;
        public void BestFit() { }
        public override string ToString() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        internal TreeListColumnCollection(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        public IEnumerable<TreeListColumn> VisibleColumns => this.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);
        protected override void InsertItem(int index, TreeListColumn item) { item.Collection = this; base.InsertItem(index, item); }
    }
}

namespace DevExpress.XtraTreeList.ViewInfo
{
    public class CellInfo
    {
        internal CellInfo(TreeListColumn column, object value) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public class RowInfo
    {
        internal RowInfo(TreeListNode node)
        {
            Node = node;
            var columns = node.TreeList?.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex) ?? Enumerable.Empty<TreeListColumn>();
            foreach (var c in columns) Cells.Add(new CellInfo(c, node.GetValue(c)));
        }
        public TreeListNode Node { get; }
        public int Level => Node.Level;
        public List<CellInfo> Cells { get; } = new List<CellInfo>();
    }

    public class RowsInfo
    {
        private readonly TreeList treeList;
        internal RowsInfo(TreeList treeList) { this.treeList = treeList; }
        /// <summary>The row of a node on display; null for a node that is hidden or inside a collapsed parent.</summary>
        public RowInfo this[TreeListNode node]
        {
            get
            {
                // Any node that is visible and whose parents are all expanded and visible gets a
                // row, even one scrolled out of view, whereas DevExpress's view info holds only
                // the rows on screen.
                if (node == null || node.TreeList != treeList || !node.Visible) return null;
                for (var p = node.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded || !p.Visible) return null;
                return new RowInfo(node);
            }
        }
    }

    public class TreeListViewInfo
    {
        public TreeListViewInfo(TreeList treeList) { TreeList = treeList; RowsInfo = new RowsInfo(treeList); }
        public TreeList TreeList { get; }
        public RowsInfo RowsInfo { get; }
    }
}
