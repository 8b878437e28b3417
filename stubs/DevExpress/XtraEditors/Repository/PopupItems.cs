// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository: popup editors' items: date, lookup, combo, popup container, checked combo...).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "PopupBaseEdit";
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public KeyShortcut CloseUpKey { get; set; } = new KeyShortcut(Keys.F4);
        public new PopupBaseEdit OwnerEdit => (PopupBaseEdit)base.OwnerEdit;
        public event EventHandler BeforePopup;
        internal void RaiseBeforePopup(EventArgs e) { BeforePopup?.Invoke(OwnerEdit ?? (object)this, e); }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        public event CancelEventHandler QueryCloseUp;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public void RaiseQueryPopUp(CancelEventArgs e) { QueryPopUp?.Invoke(OwnerEdit ?? (object)this, e); }
        public void RaisePopup(EventArgs e) { Popup?.Invoke(OwnerEdit ?? (object)this, e); }
        public void RaiseQueryCloseUp(CancelEventArgs e) { QueryCloseUp?.Invoke(OwnerEdit ?? (object)this, e); }
        public void RaiseCloseUp(CloseUpEventArgs e) { CloseUp?.Invoke(OwnerEdit ?? (object)this, e); }
        public void RaiseClosed(ClosedEventArgs e) { Closed?.Invoke(OwnerEdit ?? (object)this, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupBase p)
            {
                PopupFormSize = p.PopupFormSize; PopupFormMinSize = p.PopupFormMinSize; ShowPopupCloseButton = p.ShowPopupCloseButton;
                QueryPopUp += p.QueryPopUp; Popup += p.Popup; QueryCloseUp += p.QueryCloseUp; CloseUp += p.CloseUp; Closed += p.Closed;
            }
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d"; }
        public override string EditorTypeName => "DateEdit";
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DateTime MaxValue { get; set; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        /// <summary>The date format typed and shown (the mask's EditMask).</summary>
        public string EditMask { get => Mask.EditMask; set { Mask.EditMask = value ?? ""; if (!string.IsNullOrEmpty(value)) { DisplayFormat.FormatString = value; EditFormat.FormatString = value; } } }
    }
    public class ContextItem { }
    public class ContextItemCollection : System.Collections.ObjectModel.Collection<ContextItem> { }

    public enum CalendarView { Default, Classic, Vista, TouchUI }

    /// <summary>A lookup's source: rows of DataSource, their ValueMember (the edit value) and DisplayMember (the text shown).</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";
        public override string EditorTypeName => "LookUpEditBase";
        public object DataSource { get => dataSource; set { dataSource = value; OnDataSourceChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        public event EventHandler DataSourceChanged;

        protected virtual void OnDataSourceChanged() { DataSourceChanged?.Invoke(this, EventArgs.Empty); OnPropertiesChanged(); }

        public IList GetRows() => EditValueHelper.GetList(DataSource);
        public object GetRowValue(object row) => EditValueHelper.GetValue(row, ValueMember);
        public string GetRowDisplayText(object row)
        {
            var v = string.IsNullOrEmpty(DisplayMember) ? row : EditValueHelper.GetValue(row, DisplayMember);
            return v?.ToString() ?? "";
        }

        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows()) if (EditValueHelper.ValuesEqual(GetRowValue(row), keyValue)) return row;
            return null;
        }
        public int GetDataSourceRowIndex(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (EditValueHelper.ValuesEqual(GetRowValue(rows[i]), keyValue)) return i;
            return -1;
        }
        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var row in GetRows()) if (string.Equals(GetRowDisplayText(row), displayValue?.ToString(), StringComparison.CurrentCultureIgnoreCase)) return row;
            return null;
        }
        public object GetKeyValueByDisplayText(string displayText)
        {
            var row = GetDataSourceRowByDisplayValue(displayText);
            return row == null ? null : GetRowValue(row);
        }

        protected override string FormatValue(FormatInfo format, object editValue)
        {
            var row = GetDataSourceRowByKeyValue(editValue);
            return row == null ? "" : GetRowDisplayText(row);
        }

        internal bool RaiseProcessNewValue(string text)
        {
            var e = new ProcessNewValueEventArgs(text);
            ProcessNewValue?.Invoke(OwnerEdit ?? (object)this, e);
            return e.Handled;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { dataSource = l.DataSource; displayMember = l.DisplayMember; valueMember = l.ValueMember; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public int DropDownRows { get; set; } = 7;
        public int SortColumnIndex { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public string CascadingMember { get; set; }
        public object CascadingOwner { get; set; }
        public bool UseCtrlScroll { get; set; }
        public event PopupFilterEventHandler PopupFilter;
        public int BestFitRowCount { get; set; }
        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();
        public new LookUpEdit OwnerEdit => base.OwnerEdit as LookUpEdit;

        /// <summary>Makes one visible column per field of the source's rows.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(DataSource))
                Columns.Add(new LookUpColumnInfo(pd.Name, pd.DisplayName));
        }

        /// <summary>The rows the popup offers: those the PopupFilter criteria keeps.</summary>
        public IList GetFilteredRows(string searchText)
        {
            var rows = GetRows();
            if (PopupFilter == null) return rows;
            var e = new PopupFilterEventArgs(searchText);
            PopupFilter(OwnerEdit ?? (object)this, e);
            if (ReferenceEquals(e.Criteria, null)) return rows;
            var result = new ArrayList();
            foreach (var r in rows) if (e.Criteria.Fit(r) || !e.Criteria.Knows(r)) result.Add(r);
            return result;
        }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEdit l) { Columns.Clear(); foreach (var c in l.Columns) Columns.Add(c); PopupFilter += l.PopupFilter; }
        }
    }

    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        public override string EditorTypeName => "GridLookUpEditBase";
        public DevExpress.XtraGrid.Views.Grid.GridView View { get => view ?? (view = new DevExpress.XtraGrid.Views.Grid.GridView()); set => view = value; }
        public DevExpress.XtraGrid.Views.Base.ColumnView PopupView { get => View; set => View = value as DevExpress.XtraGrid.Views.Grid.GridView; }
        public bool ShowClearButton { get; set; } = true;
        public DefaultBoolean SelectFirstRowOnEnterKey { get; set; }
        public event PopupFilterEventHandler PopupFilter;
        public string KeyMember { get; set; } = "";
        public object GetRowByKeyValue(object keyValue) => GetDataSourceRowByKeyValue(keyValue);
        /// <summary>Makes the popup view's columns from the source's fields.</summary>
        public void PopulateViewColumns() { if (View.GridControl == null) View.GridControl = new DevExpress.XtraGrid.GridControl { MainView = View, DataSource = DataSource }; View.PopulateColumns(); }
        public IList GetFilteredRows(string searchText)
        {
            var rows = GetRows();
            if (PopupFilter == null && string.IsNullOrEmpty(searchText)) return rows;
            var e = new PopupFilterEventArgs(searchText);
            PopupFilter?.Invoke(OwnerEdit ?? (object)this, e);
            var result = new ArrayList();
            foreach (var r in rows)
            {
                if (!ReferenceEquals(e.Criteria, null) && !e.Criteria.Fit(r) && e.Criteria.Knows(r)) continue;
                if (!string.IsNullOrEmpty(searchText) && GetRowDisplayText(r).IndexOf(searchText, StringComparison.CurrentCultureIgnoreCase) < 0) continue;
                result.Add(r);
            }
            return result;
        }
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEditBase
    {
        public override string EditorTypeName => "SearchLookUpEdit";
        public new SearchLookUpEdit OwnerEdit => base.OwnerEdit as SearchLookUpEdit;
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraTreeList.TreeList treeList;
        public override string EditorTypeName => "TreeListLookUpEdit";
        public DevExpress.XtraTreeList.TreeList TreeList { get => treeList ?? (treeList = new DevExpress.XtraTreeList.TreeList()); set => treeList = value; }
        public bool AutoExpandAllNodes { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ComboBoxEdit";
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool Sorted { get; set; }
        public bool AutoComplete { get; set; } = true;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(EventArgs e) { SelectedIndexChanged?.Invoke(OwnerEdit ?? (object)this, e); SelectedValueChanged?.Invoke(OwnerEdit ?? (object)this, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemComboBox c) { Items.Assign(c.Items); }
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName => "ImageComboBoxEdit";
        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        protected override string FormatValue(FormatInfo format, object editValue) => Items.GetItem(editValue)?.Description ?? base.FormatValue(format, editValue);
    }

    /// <summary>
    /// Nothing here fills Items, so this font editor offers no fonts, unlike the DevExpress
    /// FontEdit, which lists the installed fonts.
    /// </summary>
    public class RepositoryItemFontEdit : RepositoryItemComboBox
    {
        public override string EditorTypeName => "FontEdit";
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        private PopupContainerControl popupControl;
        public override string EditorTypeName => "PopupContainerEdit";
        public PopupContainerControl PopupControl { get => popupControl; set { popupControl = value; if (value != null) value.Visible = false; } }
        public new PopupContainerEdit OwnerEdit => base.OwnerEdit as PopupContainerEdit;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal void RaiseQueryResultValue(QueryResultValueEventArgs e) { QueryResultValue?.Invoke(OwnerEdit ?? (object)this, e); }
        internal string RaiseQueryDisplayText(object value, string text)
        {
            if (QueryDisplayText == null) return text;
            var e = new QueryDisplayTextEventArgs(value, text);
            QueryDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }
        protected override string FormatValue(FormatInfo format, object editValue) => RaiseQueryDisplayText(editValue, base.FormatValue(format, editValue));
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemPopupContainerEdit p) { popupControl = p.PopupControl; QueryResultValue += p.QueryResultValue; QueryDisplayText += p.QueryDisplayText; }
        }
    }

    /// <summary>Items with check boxes; the edit value is the checked values joined by SeparatorChar.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        private object dataSource;
        public override string EditorTypeName => "CheckedComboBoxEdit";
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        /// <summary>
        /// Items are loaded once, when DataSource is set, from the ValueMember and DisplayMember
        /// set at that moment. Setting those members later does not reload them in this stub.
        /// DevExpress applies later member changes to the bound items as well.
        /// </summary>
        public object DataSource { get => dataSource; set { dataSource = value; LoadItemsFromDataSource(); } }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public char SeparatorChar { get; set; } = ',';
        public bool IncrementalSearch { get; set; }
        public EditValueTypeCollection EditValueType { get; set; }

        private void LoadItemsFromDataSource()
        {
            Items.Clear();
            foreach (var row in EditValueHelper.GetList(dataSource))
            {
                var v = string.IsNullOrEmpty(ValueMember) ? row : EditValueHelper.GetValue(row, ValueMember);
                var d = string.IsNullOrEmpty(DisplayMember) ? row?.ToString() : EditValueHelper.GetValue(row, DisplayMember)?.ToString();
                Items.Add(new CheckedListBoxItem(v, d));
            }
        }

        /// <summary>The checked values as the edit value holds them (separated by SeparatorChar): callers split its text.</summary>
        public object GetCheckedItems() => GetCheckedValuesText();

        public string GetCheckedValuesText()
            => string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value?.ToString()));

        /// <summary>Checks the items whose values are listed in an edit value.</summary>
        internal void CheckByEditValue(object editValue)
        {
            var wanted = new List<string>();
            if (editValue is IEnumerable list && !(editValue is string)) foreach (var o in list) wanted.Add(o?.ToString());
            else if (editValue != null && !(editValue is DBNull)) wanted.AddRange(editValue.ToString().Split(SeparatorChar).Select(s => s.Trim()));
            foreach (var i in Items) i.CheckState = wanted.Contains(i.Value?.ToString()) ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override string FormatValue(FormatInfo format, object editValue)
        {
            CheckByEditValue(editValue);
            var text = string.Join(SeparatorChar + " ", Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
            return RaiseQueryDisplayText(editValue, text);
        }
    }
    public enum EditValueTypeCollection { CSV, List }

    public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "BlobBaseEdit";
    }

    public class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
    {
        public override string EditorTypeName => "MemoExEdit";
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "ColorEdit";
        public Color AutomaticColor { get; set; }
        protected override string FormatValue(FormatInfo format, object editValue) => editValue is Color c ? c.Name : base.FormatValue(format, editValue);
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        public override string EditorTypeName => "ColorPickEdit";
    }

    public class RepositoryItemPopupGalleryEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "PopupGalleryEdit";
        public PopupGalleryEditGallery Gallery { get; } = new PopupGalleryEditGallery();
        public bool ShowButtons { get; set; }
        public char SeparatorChar { get; set; } = ',';
        /// <summary>The values in an edit value: one value, or several joined by SeparatorChar.</summary>
        internal List<object> SplitValues(object editValue)
        {
            if (editValue == null || editValue is DBNull) return new List<object>();
            if (editValue is string text && Gallery.ItemCheckMode == DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple)
                return text.Split(SeparatorChar).Select(t => (object)t.Trim()).Where(t => ((string)t).Length > 0).ToList();
            return new List<object> { editValue };
        }
        /// <summary>The edit value for the checked items: null, the one value, or the values joined by SeparatorChar.</summary>
        internal object JoinValues(IEnumerable<object> values)
        {
            var list = values.ToList();
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return string.Join(SeparatorChar + " ", list.Select(v => v?.ToString() ?? ""));
        }
    }

    public class RepositoryItemTokenEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "TokenEdit";
        public TokenEditTokenCollection Tokens { get; } = new TokenEditTokenCollection();
        public int MaxExpandLines { get; set; }
        public DevExpress.XtraEditors.TokenEditAutoHeightMode AutoHeightMode { get; set; }
        public DevExpress.XtraEditors.TokenEditValueType EditValueType { get; set; }
    }
    public class TokenEditTokenCollection : System.Collections.ObjectModel.Collection<DevExpress.XtraEditors.TokenEditToken>
    {
        public void AddRange(IEnumerable<DevExpress.XtraEditors.TokenEditToken> tokens) { foreach (var t in tokens) Add(t); }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class PopupFilterEventArgs : EventArgs
    {
        public PopupFilterEventArgs(string searchText) { SearchText = searchText ?? ""; }
        public string SearchText { get; }
        public DevExpress.Data.Filtering.CriteriaOperator Criteria { get; set; }
    }
    public delegate void PopupFilterEventHandler(object sender, PopupFilterEventArgs e);
}

namespace DevExpress.XtraEditors
{
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum TokenEditAutoHeightMode { Default, Expand, RestrictedExpand }
    public enum TokenEditValueType { List, String }
    public class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(object value) { Value = value; Description = value?.ToString(); }
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public string Description { get; set; }
        public object Value { get; set; }
    }

}
