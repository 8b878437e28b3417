// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors popup editors): DateEdit, LookUpEdit, SearchLookUpEdit, ComboBoxEdit,
// PopupContainerEdit, CheckedComboBoxEdit... ShowPopup/ClosePopup open and close the drop-down and take its result as the edit value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        private PopupBaseForm popupForm;
        public override string EditorTypeName => "PopupBaseEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemPopupBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryCloseUp { add => Properties.QueryCloseUp += value; remove => Properties.QueryCloseUp -= value; }
        public event CloseUpEventHandler CloseUp { add => Properties.CloseUp += value; remove => Properties.CloseUp -= value; }

        public PopupBaseForm PopupForm => popupForm;
        public bool IsPopupOpen => popupForm != null && popupForm.Visible;
        protected virtual PopupBaseForm CreatePopupForm() => null;
        public PopupBaseForm GetPopupEditForm() => popupForm ?? (popupForm = CreatePopupForm());

        /// <summary>Opens the drop-down unless QueryPopUp cancels it, then raises Popup.</summary>
        public virtual void ShowPopup()
        {
            if (IsPopupOpen || Properties.ReadOnly) return;
            Properties.RaiseBeforePopup(EventArgs.Empty);
            var q = new CancelEventArgs();
            Properties.RaiseQueryPopUp(q);
            if (q.Cancel) return;
            var form = GetPopupEditForm();
            if (form == null) return;
            form.ShowPopupForm();
            Properties.RaisePopup(EventArgs.Empty);
        }

        /// <summary>Closes the drop-down and takes its result as the edit value (QueryCloseUp may keep it open).</summary>
        public virtual void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }
        public void ClosePopup(PopupCloseMode mode) { DoClosePopup(mode != PopupCloseMode.Cancel, mode); }
        public virtual void CancelPopup() { DoClosePopup(false, PopupCloseMode.Cancel); }

        protected void DoClosePopup(bool accept, PopupCloseMode mode)
        {
            if (!IsPopupOpen) return;
            if (accept)
            {
                var q = new CancelEventArgs();
                Properties.RaiseQueryCloseUp(q);
                if (q.Cancel) return;
            }
            var e = new CloseUpEventArgs(accept ? popupForm.ResultValue : EditValue, accept, mode);
            // Enter or the popup's own button presses OK; a click outside (Immediate) presses none.
            e.PressedButton = mode == PopupCloseMode.Cancel ? BlobSimpleButtonType.Cancel : mode == PopupCloseMode.Immediate ? BlobSimpleButtonType.None : BlobSimpleButtonType.Ok;
            OnPopupClosing(e);
            Properties.RaiseCloseUp(e);
            popupForm.HidePopupForm();
            if (e.AcceptValue) { EditValue = e.Value; }
            OnPopupClosed(mode);
            Properties.RaiseClosed(new ClosedEventArgs(mode));
        }

        protected virtual void OnPopupClosing(CloseUpEventArgs e) { }
        protected virtual void OnPopupClosed(PopupCloseMode closeMode) { }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Kind == ButtonPredefines.Down)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
            base.OnClickButton(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { e.Handled = true; if (IsPopupOpen) ClosePopup(); else ShowPopup(); return; }
            if (e.KeyCode == Keys.Escape && IsPopupOpen) { e.Handled = true; CancelPopup(); return; }
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popupForm != null) { popupForm.HidePopupForm(); popupForm.Dispose(); popupForm = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>A date editor: EditValue is a DateTime (or null), DateTime reads and writes it.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "DateEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemDateEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new PopupDateEditForm(this);

        [Bindable(false)]
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : (EditValue is string s && DateTime.TryParse(s, out var p) ? p : DateTime.MinValue);
            set => EditValue = value;
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            if (!string.IsNullOrEmpty(Properties.EditFormat.FormatString)
                && DateTime.TryParseExact(text, Properties.EditFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return EditValue;
        }

        protected override string GetDisplayText(object value)
        {
            if (value is DateTime d && d == Properties.NullDate && Properties.NullDate != DateTime.MinValue) value = null;
            return base.GetDisplayText(value);
        }
    }

    /// <summary>Base of lookups: the value is a ValueMember of a DataSource row, the text its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        public override string EditorTypeName => "LookUpEditBase";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new PopupLookUpEditForm(this);

        public object GetSelectedDataRow() => Properties.GetDataSourceRowByKeyValue(EditValue);
        public object GetColumnValue(string fieldName) => EditValueHelper.GetValue(GetSelectedDataRow(), fieldName);

        /// <summary>Position of the selected row in the data source; setting it selects that row's value.</summary>
        public int ItemIndex
        {
            get => Properties.GetDataSourceRowIndex(EditValue);
            set
            {
                var rows = Properties.GetRows();
                EditValue = value >= 0 && value < rows.Count ? Properties.GetRowValue(rows[value]) : null;
            }
        }

        protected internal virtual IList GetPopupRows() => Properties.GetRows();

        /// <summary>Typed text selects the row shown with that text; other text is offered to ProcessNewValue.</summary>
        protected override object ParseText(string text)
        {
            if (string.IsNullOrEmpty(text)) return null;
            var row = Properties.GetDataSourceRowByDisplayValue(text);
            if (row != null) return Properties.GetRowValue(row);
            return Properties.RaiseProcessNewValue(text) ? Properties.GetKeyValueByDisplayText(text) : EditValue;
        }

        protected override void OnValidated(EventArgs e) { base.OnValidated(e); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        public event PopupFilterEventHandler PopupFilter { add => Properties.PopupFilter += value; remove => Properties.PopupFilter -= value; }
        public object CascadingOwner { get => Properties.CascadingOwner; set => Properties.CascadingOwner = value; }
        protected internal override IList GetPopupRows() => Properties.GetFilteredRows(IsPopupOpen ? "" : Text);
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEditBase";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemGridLookUpEditBase();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new PopupGridLookUpEditForm(this);
        protected internal override IList GetPopupRows() => Properties.GetFilteredRows("");
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemGridLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        public override string EditorTypeName => "SearchLookUpEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemSearchLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new PopupSearchLookUpEditForm(this);
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        public override string EditorTypeName => "TreeListLookUpEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemTreeListLookUpEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new TreeListLookUpEditPopupForm(this);
    }

    /// <summary>A combo: the value is one of Properties.Items (or typed text); SelectedIndex follows it.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private int lastIndex = -1;
        public override string EditorTypeName => "ComboBoxEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new PopupListBoxForm(this);
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
        public event EventHandler SelectedValueChanged { add => Properties.SelectedValueChanged += value; remove => Properties.SelectedValueChanged -= value; }

        protected internal virtual IList GetItems() => Properties.Items;

        public int SelectedIndex
        {
            get { var items = GetItems(); for (int i = 0; i < items.Count; i++) if (EditValueHelper.ValuesEqual(ItemValue(items[i]), EditValue)) return i; return -1; }
            set { var items = GetItems(); EditValue = value >= 0 && value < items.Count ? ItemValue(items[value]) : null; }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? GetItems()[i] : EditValue; }
            set => EditValue = ItemValue(value);
        }

        protected virtual object ItemValue(object item) => item is ComboBoxItem c ? c.Value : item;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = SelectedIndex;
            if (index != lastIndex) { lastIndex = index; Properties.RaiseSelectedIndexChanged(EventArgs.Empty); }
        }

        protected override object ParseText(string text)
        {
            foreach (var item in GetItems()) if (Properties.GetDisplayText(ItemValue(item)) == text) return ItemValue(item);
            return text;
        }

        /// <summary>A closed drop-down leaves the editor's text selected, as the control does: SelectedText is then the chosen item's.</summary>
        protected override void OnPopupClosed(PopupCloseMode closeMode) { base.OnPopupClosed(closeMode); SelectAll(); }
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public override string EditorTypeName => "ImageComboBoxEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemImageComboBox();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected internal override IList GetItems() => Properties.Items;
        protected override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
    }

    public class FontEdit : ComboBoxEdit
    {
        public override string EditorTypeName => "FontEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemFontEdit();
        protected internal override IList GetItems() { var l = new List<object>(); foreach (var f in FontFamily.Families) l.Add(f.Name); return l; }
    }

    /// <summary>Drops down a PopupContainerControl; QueryResultValue gives the value on close, QueryDisplayText the text shown.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "PopupContainerEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemPopupContainerEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => Properties.PopupControl == null ? null : new PopupContainerForm(this);
        public event QueryResultValueEventHandler QueryResultValue { add => Properties.QueryResultValue += value; remove => Properties.QueryResultValue -= value; }
        public void RefreshEditValue() { UpdateDisplayText(); }
        /// <summary>Text typed into the box does not change the value; the popup supplies it.</summary>
        protected override object ParseText(string text) => EditValue;
    }

    /// <summary>The panel a PopupContainerEdit drops down; it stays hidden on its form until shown in a popup.</summary>
    public class PopupContainerControl : Panel, ISupportInitialize
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        public override string EditorTypeName => "CheckedComboBoxEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new CheckedPopupContainerForm(this);
        public void SetEditValue(object value) { EditValue = value; }
    }

    public class BlobBaseEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "BlobBaseEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemBlobBaseEdit();
    }

    public class MemoExEdit : BlobBaseEdit
    {
        public override string EditorTypeName => "MemoExEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemMemoExEdit();
        protected override PopupBaseForm CreatePopupForm() => new PopupMemoExForm(this);
    }

    /// <summary>
    /// CreatePopupForm is not overridden, so it gives null and ShowPopup opens nothing for
    /// ColorEdit or ColorPickEdit in this stub, unlike DevExpress, where both drop down a color
    /// palette to pick from.
    /// </summary>
    public class ColorEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "ColorEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : (EditValue is int i ? Color.FromArgb(i) : Color.Empty); set => EditValue = value; }
        protected override object ParseText(string text) => Color.FromName(text);
    }

    public class ColorPickEdit : ColorEdit
    {
        public override string EditorTypeName => "ColorPickEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemColorPickEdit();
    }

    public class PopupGalleryEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "PopupGalleryEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemPopupGalleryEdit();
        public new RepositoryItemPopupGalleryEdit Properties => (RepositoryItemPopupGalleryEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new PopupGalleryForm(this);
    }

    /// <summary>A duration editor: EditValue is a TimeSpan.</summary>
    public class TimeSpanEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "TimeSpanEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemTimeSpanEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
        protected override PopupBaseForm CreatePopupForm() => new TimeSpanEditDropDownForm(this);
        protected override object ParseText(string text) => TimeSpan.TryParse(text, out var t) ? (object)t : EditValue;
    }

    public class TokenEdit : BaseEdit
    {
        public override string EditorTypeName => "TokenEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemTokenEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTokenEdit Properties => (RepositoryItemTokenEdit)base.Properties;
    }
}
