// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.BaseEdit, TextEdit, MemoEdit, ButtonEdit, SpinEdit, TimeEdit):
// text-box editors whose EditValue is kept apart from the text shown, with its changing/changed events and the settings of a repository item.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>What supplies a shared look to editors (layout controls, StyleController).</summary>
    public interface IStyleController
    {
    }

    /// <summary>
    /// This stub holds no appearance settings, unlike the DevExpress StyleController, whose
    /// appearance is applied to the editors linked to it.
    /// </summary>
    public class StyleController : Component, IStyleController
    {
        public StyleController() { }
        public StyleController(IContainer container) { container?.Add(this); }
    }

    /// <summary>
    /// Derives from TextBox, so the editor is itself the text box. In DevExpress, BaseEdit is not a
    /// TextBox, and its text editors host a separate inner box for typing.
    /// </summary>
    public class BaseEdit : TextBox, ISupportInitialize
    {
        private RepositoryItem properties;
        private object editValue;
        private bool settingText;
        private string shownText = "";
        private int initCount;
        private bool bindingsPending;

        public BaseEdit() { EditValueHelper.WriteNullAsNull(this); }

        public virtual string EditorTypeName => "BaseEdit";
        protected virtual RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemTextEdit();

        /// <summary>The editor's settings: an item of the kind registered under EditorTypeName, else the editor's own kind.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties
        {
            get
            {
                if (properties == null)
                {
                    var info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    properties = info != null ? info.CreateRepositoryItem() : CreateDefaultRepositoryItem();
                    properties.SetOwnerEdit(this);
                }
                return properties;
            }
        }

        /// <summary>The value; a DBNull is held as null, as .NET's binding pushes a null field (Mono's pushes DBNull into an object property).</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value is DBNull ? null : value, true);
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public bool IsDesignMode => DesignMode;

        /// <summary>The editor's border; NoBorder shows none.</summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : Properties.BorderStyle;
            set { Properties.BorderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }
        public void ForceInitialize() { OnPropertiesChanged(); }

        public new bool ReadOnly
        {
            get => Properties.ReadOnly;
            set => Properties.ReadOnly = value;
        }

        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public event CustomDisplayTextEventHandler CustomDisplayText { add => Properties.CustomDisplayText += value; remove => Properties.CustomDisplayText -= value; }

        /// <summary>Sets the value; a cancelled EditValueChanging keeps the old one.</summary>
        protected void SetEditValue(object value, bool updateText)
        {
            if (Equals(editValue, value)) { if (updateText) UpdateDisplayText(); return; }
            var args = new ChangingEventArgs(editValue, value);
            Properties.RaiseEditValueChanging(args);
            if (args.Cancel) { UpdateDisplayText(); return; }
            OldEditValue = editValue;
            editValue = args.NewValue;
            if (updateText) UpdateDisplayText();
            OnEditValueChanged();
        }

        protected virtual void OnEditValueChanged()
        {
            IsModified = true;
            Properties.RaiseEditValueChanged(new ChangingEventArgs(OldEditValue, EditValue));
        }

        /// <summary>The text shown for a value, after the item's format and the display-text events.</summary>
        protected virtual string GetDisplayText(object value) => Properties.GetDisplayText(value);

        public void UpdateDisplayText()
        {
            string text = GetDisplayText(EditValue) ?? "";
            settingText = true;
            try { shownText = text; base.Text = text; }
            finally { settingText = false; }
        }

        /// <summary>The value typed text stands for; ParseEditValue handlers may supply it.</summary>
        protected virtual object ParseText(string text) => text;

        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingText && initCount == 0 && base.Text != shownText)
            {
                shownText = base.Text;
                object value = Properties.RaiseParseEditValue(base.Text, out bool handled);
                SetEditValue(handled ? value : ParseText(base.Text), false);
            }
            base.OnTextChanged(e);
        }

        protected internal virtual void OnPropertiesChanged()
        {
            if (bindingsPending && !Properties.IsLoading) { bindingsPending = false; YolBaglantisi.Denetle(this, OnBindingContextChanged); }
            base.ReadOnly = Properties.ReadOnly || IsTextEditorHidden;
            UpdateDisplayText();
        }

        /// <summary>
        /// None while the designer sets the editor up (between its settings' BeginInit and EndInit): .NET's binding waits
        /// for its source to finish initializing, Mono's looks a member path ("A.B") up at once and fails; the bindings are
        /// checked when the settings' EndInit comes.
        /// </summary>
        public override BindingContext BindingContext
        {
            get { if (properties != null && properties.IsLoading) { bindingsPending = true; return null; } return base.BindingContext; }
            set => base.BindingContext = value;
        }

        protected virtual bool IsTextEditorHidden => false;

        public override void Refresh() { UpdateDisplayText(); base.Refresh(); }

        /// <summary>Runs the validation a focus change would run (and so writes bound values back).</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            if (e.Cancel) return false;
            OnValidated(EventArgs.Empty);
            return true;
        }

        public void BeginInit() { initCount++; Properties.BeginInit(); }
        public void EndInit() { if (initCount > 0) initCount--; Properties.EndInit(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl)
            {
                e.Handled = true;
                (Parent ?? FindForm())?.SelectNextControl(this, !e.Shift, true, true, true);
            }
        }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Properties.RaiseKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); Properties.RaiseKeyPress(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.RaiseClick(e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.RaiseDoubleClick(e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Properties.RaiseMouseUp(e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); Properties.RaiseValidating(e); }
        protected override void OnValidated(EventArgs e) { base.OnValidated(e); UpdateDisplayText(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }
    }

    public class TextEdit : BaseEdit
    {
        public override string EditorTypeName => "TextEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemTextEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        /// <summary>
        /// Returns the editor itself, whereas in DevExpress MaskBox is a separate inner text box
        /// owned by the editor.
        /// </summary>
        public TextBox MaskBox => this;
        public event SpinEventHandler Spin { add => Properties.Spin += value; remove => Properties.Spin -= value; }

        protected internal override void OnPropertiesChanged()
        {
            var p = Properties;
            if (p.MaxLength > 0) MaxLength = p.MaxLength;
            CharacterCasing = p.CharacterCasing;
            if (p.PasswordChar != '\0') PasswordChar = p.PasswordChar;
            UseSystemPasswordChar = p.UseSystemPasswordChar;
            base.OnPropertiesChanged();
        }

        /// <summary>With a Numeric mask the value is a number (of the type the value had), with a DateTime mask a date; else the text.</summary>
        protected override object ParseText(string text)
        {
            // Here no mask is enforced while typing: the mask type only decides how the finished
            // text is parsed, unlike DevExpress masks, which restrict what can be typed.
            var mask = Properties.Mask.MaskType;
            if (mask == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text)) return EditValue is string ? (object)"" : null;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d))
                {
                    var t = EditValue?.GetType();
                    if (t != null && t != typeof(string) && EditValueHelper.IsNumber(EditValue))
                        try { return Convert.ChangeType(d, t); } catch (OverflowException) { }
                    return d;
                }
                return EditValue;
            }
            if (mask == MaskType.DateTime || mask == MaskType.DateTimeAdvancingCaret)
            {
                if (string.IsNullOrWhiteSpace(text)) return null;
                return DateTime.TryParse(text, out var dt) ? (object)dt : EditValue;
            }
            return text;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                var s = new SpinEventArgs(e.KeyCode == Keys.Up);
                Properties.RaiseSpin(s);
                if (s.Handled) { e.Handled = true; return; }
            }
            base.OnKeyDown(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
        public override string EditorTypeName => "MemoEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemMemoEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        protected internal override void OnPropertiesChanged()
        {
            ScrollBars = Properties.ScrollBars; WordWrap = Properties.WordWrap; AcceptsTab = Properties.AcceptsTab;
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A text editor with buttons inside it; a button click raises ButtonPressed and ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private Panel buttonPanel;
        public override string EditorTypeName => "ButtonEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemButtonEdit();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
        protected override bool IsTextEditorHidden => Properties.TextEditStyle != TextEditStyles.Standard;

        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(e);
            OnClickButton(button);
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            button.RaiseClick(this);
            Properties.RaiseButtonClick(new ButtonPressedEventArgs(button));
        }

        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (IsHandleCreated) BuildButtons();
        }

        private void BuildButtons()
        {
            if (buttonPanel == null) { buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 }; Controls.Add(buttonPanel); }
            buttonPanel.Controls.Clear();
            int width = 0;
            foreach (var b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var btn = new ButtonFace { Text = ButtonText(b), Dock = DockStyle.Right, Enabled = b.Enabled, Tag = b };
                btn.Width = b.Width > 0 ? b.Width : Math.Max(18, TextRenderer.MeasureText(btn.Text, btn.Font).Width + 6);
                var captured = b;
                // A press on a button focuses its editor, as DevExpress does: its value is then validated, and so written
                // to its binding, when the focus moves on (a value picked from a lookup's popup reached no model).
                btn.MouseDown += (s, e) => { if (!Focused) Focus(); };
                btn.Click += (s, e) => PerformClick(captured);
                buttonPanel.Controls.Add(btn);
                width += btn.Width;
            }
            buttonPanel.Width = width;
        }

        /// <summary>An editor button drawn by itself: Mono draws no text on a Button inside a text box.</summary>
        private sealed class ButtonFace : Control
        {
            public ButtonFace() { SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true); SetStyle(ControlStyles.Selectable, false); TabStop = false; Cursor = Cursors.Default; }
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.Clear(SystemColors.Control);
                ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.RaisedInner);
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? SystemColors.ControlText : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        /// <summary>
        /// Predefined kinds get a text glyph here, whereas DevExpress draws these buttons with
        /// images from the current skin.
        /// </summary>
        private static string ButtonText(EditorButton b)
        {
            if (!string.IsNullOrEmpty(b.Caption)) return b.Caption;
            switch (b.Kind)
            {
                case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "v";
                case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                case ButtonPredefines.Search: return "?";
                case ButtonPredefines.SpinUp: return "^";
                case ButtonPredefines.OK: return "ok";
                default: return "...";
            }
        }
    }

    /// <summary>A number editor: Value is a decimal, Up/Down keys and the button step it by Increment.</summary>
    public class SpinEdit : ButtonEdit
    {
        public override string EditorTypeName => "SpinEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set => EditValue = Clamp(value);
        }
        private decimal Clamp(decimal v)
        {
            if (Properties.MaxValue > Properties.MinValue) v = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, v));
            return v;
        }
        protected override object ParseText(string text)
            => decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)Clamp(d) : EditValue;
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up) { Value += Properties.Increment; e.Handled = true; return; }
            if (e.KeyCode == Keys.Down) { Value -= Properties.Increment; e.Handled = true; return; }
            base.OnKeyDown(e);
        }
        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp) Value += Properties.Increment;
            base.OnClickButton(button);
        }
    }

    /// <summary>A time-of-day editor: Time is the value as a DateTime.</summary>
    public class TimeEdit : PopupBaseEdit
    {
        protected override DevExpress.XtraEditors.Popup.PopupBaseForm CreatePopupForm() => new DevExpress.XtraEditors.Popup.TouchPopupTimeEditForm(this);
        public override string EditorTypeName => "TimeEdit";
        protected override RepositoryItem CreateDefaultRepositoryItem() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;
        protected override string GetDisplayText(object value)
        {
            if (value is DateTime d && string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)) return Properties.RaiseCustomDisplayText(value, d.ToString("T"));
            return base.GetDisplayText(value);
        }
        protected override object ParseText(string text) => DateTime.TryParse(text, out var d) ? (object)d : EditValue;
    }
}

namespace DevExpress.Utils
{
}
