// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository: text, button, memo, spin and time editor items).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public override string EditorTypeName => "TextEdit";
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public event SpinEventHandler Spin;
        public event BeforeShowMenuEventHandler BeforeShowMenu;
        internal void RaiseSpin(SpinEventArgs e) { Spin?.Invoke(OwnerEdit ?? (object)this, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { Mask.Assign(t.Mask); MaxLength = t.MaxLength; CharacterCasing = t.CharacterCasing; PasswordChar = t.PasswordChar; UseSystemPasswordChar = t.UseSystemPasswordChar; }
        }

        protected override string FormatValue(FormatInfo format, object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret))
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.FormatValue(format, editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private bool onlyDefaultButton;
        public RepositoryItemButtonEdit()
        {
            Buttons.CollectionChanged += (s, e) => { if (!addingDefault) onlyDefaultButton = false; OnPropertiesChanged(); };
            Buttons.BeforeAddRange = DropDefaultButton;
            CreateDefaultButton();
        }
        private bool addingDefault;
        public override string EditorTypeName => "ButtonEdit";
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;
        public virtual void CreateDefaultButton()
        {
            addingDefault = true;
            Buttons.Add(new EditorButton(DefaultButtonKind));
            addingDefault = false;
            onlyDefaultButton = true;
        }
        /// <summary>
        /// Buttons given by the designer (between BeginInit and EndInit) replace the button made by
        /// default; buttons added later (a reference lookup's clear button) come beside it.
        /// </summary>
        internal void DropDefaultButton() { if (onlyDefaultButton && IsLoading) { addingDefault = true; Buttons.Clear(); addingDefault = false; onlyDefaultButton = false; } }

        internal void RaiseButtonPressed(ButtonPressedEventArgs e) { ButtonPressed?.Invoke(OwnerEdit ?? (object)this, e); }
        internal void RaiseButtonClick(ButtonPressedEventArgs e) { ButtonClick?.Invoke(OwnerEdit ?? (object)this, e); }

        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                TextEditStyle = b.TextEditStyle;
                addingDefault = true; Buttons.Clear();
                foreach (var btn in b.Buttons) Buttons.Add(new EditorButton(btn.Kind, btn.Caption) { Visible = btn.Visible, Enabled = btn.Enabled, Tag = btn.Tag, IsLeft = btn.IsLeft });
                addingDefault = false; onlyDefaultButton = false;
                ButtonClick += b.ButtonClick; ButtonPressed += b.ButtonPressed;
            }
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "HyperLinkEdit";
        public Image Image { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(OpenLinkEventArgs e) { OpenLink?.Invoke(OwnerEdit ?? (object)this, e); }
        /// <summary>A click on a cell that shows the link: the item's Click, then OpenLink with the cell's value.</summary>
        internal void RaiseLinkClick(object cellValue) { RaiseClick(EventArgs.Empty); RaiseOpenLink(new OpenLinkEventArgs(cellValue)); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override string EditorTypeName => "SpinEdit";
        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.SpinUp;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
    }

    public class RepositoryItemTimeEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "TimeEdit";
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemPopupBase
    {
        public override string EditorTypeName => "TimeSpanEdit";
        public bool AllowEditDays { get; set; } = true;
        public bool AllowEditSeconds { get; set; } = true;
        public int SpinButtonIndex { get; set; }
    }

    /// <summary>
    /// These args carry only EditValue, and RaiseLinkClick only raises the two events, unlike
    /// DevExpress, whose args also have Handled and whose editor opens the link with the system's
    /// default program unless a handler sets Handled.
    /// </summary>
    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}
