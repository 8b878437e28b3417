// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Popup): the drop-down windows of popup editors.
// Each form shows its content under the editor and yields the value the editor takes when it closes with acceptance.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    public enum BlobSimpleButtonType { None, Ok, Cancel }

    public class PopupBaseForm : Form, IMessageFilter
    {
        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            ControlBox = false;
            Text = "";
        }

        public PopupBaseEdit OwnerEdit { get; }
        public RepositoryItemPopupBase Properties => OwnerEdit.Properties;
        public virtual object ResultValue => OwnerEdit.EditValue;

        /// <summary>Places the form under its editor and shows it.</summary>
        public virtual void ShowPopupForm()
        {
            var size = Properties.PopupFormSize;
            if (size.Width <= 0) size.Width = Math.Max(OwnerEdit.Width, Properties.PopupFormMinSize.Width > 0 ? Properties.PopupFormMinSize.Width : 150);
            if (size.Height <= 0) size.Height = Math.Max(DefaultPopupHeight, Properties.PopupFormMinSize.Height);
            size.Height = Math.Max(size.Height, MinPopupHeight);
            ClientSize = size;
            try { Location = OwnerEdit.PointToScreen(new Point(0, OwnerEdit.Height)); } catch (Exception) { }
            var owner = OwnerEdit.FindForm();
            if (owner != null && owner != this && owner.Visible) Show(owner); else Show();
            FocusFormControl(ActiveControl);
            Application.AddMessageFilter(this);
        }

        /// <summary>A click outside the popup (and outside its editor, whose button toggles it) closes it, keeping what was chosen.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != 0x201 && m.Msg != 0x204 && m.Msg != 0x207 && m.Msg != 0xA1) return false;
            for (var f = Control.FromChildHandle(m.HWnd)?.FindForm(); f != null; f = (f as PopupBaseForm)?.OwnerEdit.FindForm())
                if (f == this) return false;
            var c = Control.FromChildHandle(m.HWnd);
            if (Visible && (c == null || (c != OwnerEdit && !OwnerEdit.Contains(c)))) OwnerEdit.ClosePopup(PopupCloseMode.Immediate);
            return false;
        }

        protected virtual int DefaultPopupHeight => 200;
        /// <summary>The least height the popup takes whatever its PopupFormSize says (its content's own minimum).</summary>
        protected virtual int MinPopupHeight => 0;
        public virtual void HidePopupForm() { Application.RemoveMessageFilter(this); Hide(); }
        protected internal virtual void FocusFormControl(Control control) { control?.Focus(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.Escape) { e.Handled = true; OwnerEdit.CancelPopup(); }
            else if (e.KeyCode == Keys.Enter) { e.Handled = true; OwnerEdit.ClosePopup(); }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window only hides it: the editor keeps and reuses its popup.
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; OwnerEdit.CancelPopup(); }
            base.OnFormClosing(e);
        }
    }

    /// <summary>Shows the editor's PopupContainerControl; the result comes from QueryResultValue.</summary>
    public class PopupContainerForm : PopupBaseForm
    {
        private Control oldParent;
        public PopupContainerForm(PopupContainerEdit ownerEdit) : base(ownerEdit) { }
        public new PopupContainerEdit OwnerEdit => (PopupContainerEdit)base.OwnerEdit;
        public new RepositoryItemPopupContainerEdit Properties => OwnerEdit.Properties;

        public override object ResultValue
        {
            get
            {
                var e = new QueryResultValueEventArgs(OwnerEdit.EditValue);
                Properties.RaiseQueryResultValue(e);
                return e.Value;
            }
        }

        public override void ShowPopupForm()
        {
            var content = Properties.PopupControl;
            if (content != null)
            {
                if (content.Parent != this) { oldParent = content.Parent; Controls.Add(content); }
                content.OwnerEdit = OwnerEdit;
                content.Location = Point.Empty;
                if (Properties.PopupFormSize.IsEmpty) Properties.PopupFormSize = content.Size;
                content.Dock = DockStyle.Fill;
                content.Visible = true;
            }
            base.ShowPopupForm();
        }

        public override void HidePopupForm()
        {
            var content = Properties.PopupControl;
            base.HidePopupForm();
            if (content != null && content.Parent == this)
            {
                content.Visible = false;
                content.Dock = DockStyle.None;
                if (oldParent != null && !oldParent.IsDisposed) oldParent.Controls.Add(content); else Controls.Remove(content);
            }
        }
    }

    /// <summary>Lists rows or items; a click on one, or Enter, closes with the chosen one.</summary>
    public class PopupListForm : PopupBaseForm
    {
        protected readonly ListBox List = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private IList rows = new object[0];
        public PopupListForm(PopupBaseEdit ownerEdit) : base(ownerEdit)
        {
            Controls.Add(List);
            List.MouseClick += (s, e) => { if (e.Button == MouseButtons.Left && List.IndexFromPoint(e.Location) >= 0) OwnerEdit.ClosePopup(); };
        }
        protected virtual IList GetRows() => new object[0];
        protected virtual string GetRowText(object row) => row?.ToString() ?? "";
        protected virtual object GetRowValue(object row) => row;
        protected virtual bool IsCurrent(object row) => EditValueHelper.ValuesEqual(GetRowValue(row), OwnerEdit.EditValue);
        public object SelectedRow => List.SelectedIndex >= 0 && List.SelectedIndex < rows.Count ? rows[List.SelectedIndex] : null;
        public override object ResultValue => List.SelectedIndex >= 0 ? GetRowValue(SelectedRow) : OwnerEdit.EditValue;

        public override void ShowPopupForm()
        {
            rows = GetRows();
            List.BeginUpdate();
            List.Items.Clear();
            int current = -1;
            for (int i = 0; i < rows.Count; i++) { List.Items.Add(GetRowText(rows[i])); if (current < 0 && IsCurrent(rows[i])) current = i; }
            List.EndUpdate();
            List.SelectedIndex = current;
            ActiveControl = List;
            base.ShowPopupForm();
        }

        /// <summary>Shows the form without filling its list (forms that show their rows otherwise).</summary>
        protected void ShowFormOnly() => base.ShowPopupForm();
    }

    /// <summary>
    /// Each row shows as one display text in a plain ListBox, with no columns or headers, unlike
    /// DevExpress's LookUpEdit popup, which lists the Columns of each row as a table.
    /// </summary>
    public class PopupLookUpEditForm : PopupListForm
    {
        public PopupLookUpEditForm(LookUpEditBase ownerEdit) : base(ownerEdit) { }
        public new LookUpEditBase OwnerEdit => (LookUpEditBase)base.OwnerEdit;
        protected override IList GetRows() => OwnerEdit.GetPopupRows();
        protected override string GetRowText(object row) => OwnerEdit.Properties.GetRowDisplayText(row);
        protected override object GetRowValue(object row) => OwnerEdit.Properties.GetRowValue(row);
    }

    /// <summary>
    /// A grid lookup's rows; when its view selects rows by check boxes (CheckBoxRowSelect), each row has a check box that
    /// writes the row's CheckBoxSelectorField at once, and the popup stays open until Enter or a click outside.
    /// </summary>
    public class PopupGridLookUpEditForm : PopupLookUpEditForm
    {
        private readonly CheckedListBox checks = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false, Visible = false };
        private readonly System.Collections.Generic.HashSet<object> checkedRows = new System.Collections.Generic.HashSet<object>();
        private IList checkRows = new object[0];
        private bool filling;

        /// <summary>
        /// The rows show as texts in a ListBox or CheckedListBox, not in the View, so its columns,
        /// find panel, sorting and grouping never appear, unlike DevExpress's GridLookUpEdit, which
        /// shows a GridControl built on that View.
        /// </summary>
        public PopupGridLookUpEditForm(GridLookUpEditBase ownerEdit) : base(ownerEdit)
        {
            Controls.Add(checks);
            checks.ItemCheck += (s, e) => { if (!filling && e.Index < checkRows.Count) SetChecked(checkRows[e.Index], e.NewValue == CheckState.Checked); };
        }

        private DevExpress.XtraGrid.Views.Grid.GridView View => ((GridLookUpEditBase)OwnerEdit).Properties.View;
        private bool CheckBoxes => View.OptionsSelection.MultiSelect && View.OptionsSelection.MultiSelectMode == DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
        private string CheckField => View.OptionsSelection.CheckBoxSelectorField;
        private bool IsChecked(object row) => string.IsNullOrEmpty(CheckField) ? checkedRows.Contains(row) : EditValueHelper.GetValue(row, CheckField) is bool b && b;
        private void SetChecked(object row, bool value)
        {
            if (!string.IsNullOrEmpty(CheckField)) EditValueHelper.SetValue(row, CheckField, value);
            else if (value) checkedRows.Add(row); else checkedRows.Remove(row);
        }
        public override object ResultValue => CheckBoxes ? OwnerEdit.EditValue : base.ResultValue;
        /// <summary>A grid's popup holds a few rows at least (with its find panel, more than a small PopupFormSize gives).</summary>
        protected override int MinPopupHeight => DefaultPopupHeight;

        public override void ShowPopupForm()
        {
            checks.Visible = CheckBoxes;
            List.Visible = !CheckBoxes;
            if (!CheckBoxes) { base.ShowPopupForm(); return; }
            checkRows = GetRows();
            filling = true;
            checks.Items.Clear();
            foreach (var row in checkRows) checks.Items.Add(GetRowText(row), IsChecked(row));
            filling = false;
            ActiveControl = checks;
            ShowFormOnly();
        }
    }

    /// <summary>
    /// Here this is the grid lookup popup with no search box, unlike DevExpress's SearchLookUpEdit
    /// popup, which has a find panel above its grid.
    /// </summary>
    public class PopupSearchLookUpEditForm : PopupGridLookUpEditForm
    {
        public PopupSearchLookUpEditForm(SearchLookUpEdit ownerEdit) : base(ownerEdit) { }
    }

    /// <summary>
    /// The rows show as a flat list, with no nodes or levels, unlike DevExpress's
    /// TreeListLookUpEdit, which shows them in a TreeList.
    /// </summary>
    public class TreeListLookUpEditPopupForm : PopupLookUpEditForm
    {
        public TreeListLookUpEditPopupForm(TreeListLookUpEdit ownerEdit) : base(ownerEdit) { }
    }

    public class PopupListBoxForm : PopupListForm
    {
        public PopupListBoxForm(ComboBoxEdit ownerEdit) : base(ownerEdit) { }
        public new ComboBoxEdit OwnerEdit => (ComboBoxEdit)base.OwnerEdit;
        protected override IList GetRows() => OwnerEdit.GetItems();
        protected override string GetRowText(object row) => OwnerEdit.Properties.GetDisplayText(row);
    }

    /// <summary>Check boxes for the items of a CheckedComboBoxEdit; the result is the checked values joined.</summary>
    public class CheckedPopupContainerForm : PopupBaseForm
    {
        /// <summary>
        /// The list has no Select All item and no OK or Cancel buttons, unlike DevExpress's
        /// CheckedComboBoxEdit popup, which has both by default; here only Enter or a click outside
        /// accepts.
        /// </summary>
        private readonly CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public CheckedPopupContainerForm(CheckedComboBoxEdit ownerEdit) : base(ownerEdit) { Controls.Add(list); }
        public new CheckedComboBoxEdit OwnerEdit => (CheckedComboBoxEdit)base.OwnerEdit;
        public override void ShowPopupForm()
        {
            var p = OwnerEdit.Properties;
            p.CheckByEditValue(OwnerEdit.EditValue);
            list.Items.Clear();
            foreach (var i in p.Items) list.Items.Add(i.ToString(), i.CheckState == CheckState.Checked);
            ActiveControl = list;
            base.ShowPopupForm();
        }
        public override object ResultValue
        {
            get
            {
                var p = OwnerEdit.Properties;
                for (int i = 0; i < p.Items.Count && i < list.Items.Count; i++) p.Items[i].CheckState = list.GetItemChecked(i) ? CheckState.Checked : CheckState.Unchecked;
                return p.GetCheckedValuesText();
            }
        }
    }

    public class PopupDateEditForm : PopupBaseForm
    {
        /// <summary>
        /// This is a plain MonthCalendar without the Today and Clear buttons that DevExpress's
        /// DateEdit popup has.
        /// </summary>
        private readonly MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
        public PopupDateEditForm(DateEdit ownerEdit) : base(ownerEdit)
        {
            Controls.Add(calendar);
            calendar.DateSelected += (s, e) => OwnerEdit.ClosePopup();
        }
        protected override int DefaultPopupHeight => calendar.Height;
        public override void ShowPopupForm()
        {
            if (OwnerEdit.EditValue is DateTime d && d >= calendar.MinDate && d <= calendar.MaxDate) calendar.SetDate(d);
            Properties.PopupFormSize = calendar.Size;
            base.ShowPopupForm();
        }
        public override object ResultValue
        {
            get
            {
                var picked = calendar.SelectionStart.Date;
                return OwnerEdit.EditValue is DateTime old ? picked + old.TimeOfDay : picked;
            }
        }
    }

    /// <summary>A time picker: the hours and minutes chosen become the time of the editor's value.</summary>
    public class TouchPopupTimeEditForm : PopupBaseForm
    {
        private readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true, Dock = DockStyle.Top };
        public TouchPopupTimeEditForm(TimeEdit ownerEdit) : base(ownerEdit) { Controls.Add(picker); }
        protected override int DefaultPopupHeight => picker.Height + 8;
        public override void ShowPopupForm() { picker.Value = OwnerEdit.EditValue is DateTime d && d >= picker.MinDate ? d : DateTime.Today; ActiveControl = picker; base.ShowPopupForm(); }
        public override object ResultValue => picker.Value;
    }

    /// <summary>
    /// The drop-down is an empty form with no controls, so ResultValue falls back to the current
    /// EditValue and accepting changes nothing, unlike DevExpress's TimeSpanEdit, whose drop-down
    /// lets the user set the parts of the duration.
    /// </summary>
    public class TimeSpanEditDropDownForm : PopupBaseForm
    {
        public TimeSpanEditDropDownForm(TimeSpanEdit ownerEdit) : base(ownerEdit) { }
    }

    /// <summary>The gallery inside a PopupGalleryEdit's drop-down: the editor's own gallery.</summary>
    public class PopupGalleryEditControl : Control
    {
        public PopupGalleryEditControl(PopupGalleryEditGallery gallery)
        {
            Gallery = gallery;
            Controls.Add(new DevExpress.XtraBars.Ribbon.GalleryItemsPanel(gallery) { Dock = DockStyle.Fill });
        }
        public PopupGalleryEditGallery Gallery { get; }
    }

    /// <summary>The drop-down of a PopupGalleryEdit: its gallery over a bottom bar (Controls[0]) with OK / Cancel when ShowButtons.
    /// The result is the Value of the checked item, or the checked items' values joined by SeparatorChar.
    /// Controls added to the form later are placed in front.</summary>
    public class PopupGalleryForm : PopupBaseForm
    {
        private readonly Panel bottomBar = new Panel { Dock = DockStyle.Bottom, Height = 26 };
        private readonly Button ok = new Button { Text = "OK", Size = new Size(60, 22), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private readonly Button cancel = new Button { Text = "Cancel", Size = new Size(60, 22), Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private readonly bool built;

        public PopupGalleryForm(PopupGalleryEdit ownerEdit) : base(ownerEdit)
        {
            ClientSize = new Size(300, 250);
            ok.Location = new Point(bottomBar.Width - 130, 2);
            cancel.Location = new Point(bottomBar.Width - 65, 2);
            ok.Click += (s, e) => OwnerEdit.ClosePopup();
            cancel.Click += (s, e) => OwnerEdit.CancelPopup();
            bottomBar.Controls.Add(ok);
            bottomBar.Controls.Add(cancel);
            GalleryControl = new PopupGalleryEditControl(ownerEdit.Properties.Gallery)
            {
                Bounds = new Rectangle(0, 0, ClientSize.Width, ClientSize.Height - bottomBar.Height),
                Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            Controls.Add(bottomBar);
            Controls.Add(GalleryControl);
            ownerEdit.Properties.Gallery.ItemClick += OnItemClick;
            built = true;
        }

        public new PopupGalleryEdit OwnerEdit => (PopupGalleryEdit)base.OwnerEdit;
        public PopupGalleryEditControl GalleryControl { get; }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (built) e.Control.BringToFront(); }

        private void OnItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Without buttons, picking an item in a single-choice gallery accepts it.
            var mode = OwnerEdit.Properties.Gallery.ItemCheckMode;
            if (Visible && !OwnerEdit.Properties.ShowButtons && mode != DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.Multiple && mode != DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.None)
                OwnerEdit.ClosePopup();
        }

        public override void ShowPopupForm()
        {
            ok.Visible = cancel.Visible = OwnerEdit.Properties.ShowButtons;
            var gallery = OwnerEdit.Properties.Gallery;
            var values = OwnerEdit.Properties.SplitValues(OwnerEdit.EditValue);
            gallery.BeginUpdate();
            try { foreach (var item in gallery.GetAllItems()) item.Checked = values.Any(v => EditValueHelper.ValuesEqual(v, item.Value) || (item.Value != null && Equals(v, item.Value.ToString()))); }
            finally { gallery.EndUpdate(); }
            base.ShowPopupForm();
        }

        protected override int DefaultPopupHeight => 250;

        public override object ResultValue => OwnerEdit.Properties.JoinValues(OwnerEdit.Properties.Gallery.GetCheckedItems().Select(i => i.Value));
    }

    public class BlobBasePopupForm : PopupBaseForm
    {
        public BlobBasePopupForm(BlobBaseEdit ownerEdit) : base(ownerEdit) { }
    }

    public class PopupMemoExForm : BlobBasePopupForm
    {
        private readonly TextBox memo = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        public PopupMemoExForm(MemoExEdit ownerEdit) : base(ownerEdit) { Controls.Add(memo); }
        public override void ShowPopupForm() { memo.Text = OwnerEdit.EditValue?.ToString() ?? ""; ActiveControl = memo; base.ShowPopupForm(); }
        public override object ResultValue => memo.Text;
    }
}
