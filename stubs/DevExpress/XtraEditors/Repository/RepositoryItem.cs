// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository.RepositoryItem): the settings and events of an editor,
// shared by the editor that owns it (OwnerEdit) and by grid columns that show values through it (GetDisplayText).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int updateCount;
        private bool readOnly;
        private bool loading;

        public RepositoryItem() { }

        public virtual string EditorTypeName => "";
        public BaseEdit OwnerEdit { get; private set; }
        internal void SetOwnerEdit(BaseEdit edit) { OwnerEdit = edit; }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public bool ReadOnly { get => readOnly; set { readOnly = value; OwnerEdit?.OnPropertiesChanged(); } }
        public bool Enabled { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public string NullValuePrompt { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool ValidateOnEnterKey { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public string AccessibleDescription { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public bool IsLoading => loading;
        public bool IsDesignMode => DesignMode;
        public new bool DesignMode => base.DesignMode;

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event EventHandler PropertiesChanged;

        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnPropertiesChanged(); } }
        public virtual void BeginInit() { loading = true; }
        public virtual void EndInit() { loading = false; OnPropertiesChanged(); }
        protected virtual void OnPropertiesChanged()
        {
            if (updateCount > 0 || loading) return;
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
            OwnerEdit?.OnPropertiesChanged();
        }
        public void ForceInitialize() { loading = false; }

        /// <summary>Copies the settings and handlers of another item (as an in-place editor takes its column's item).</summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            BeginUpdate();
            try
            {
                Name = item.Name; Tag = item.Tag; readOnly = item.readOnly; AutoHeight = item.AutoHeight; BorderStyle = item.BorderStyle;
                NullText = item.NullText; AllowNullInput = item.AllowNullInput; Enabled = item.Enabled;
                DisplayFormat.FormatType = item.DisplayFormat.FormatType; DisplayFormat.FormatString = item.DisplayFormat.FormatString;
                EditFormat.FormatType = item.EditFormat.FormatType; EditFormat.FormatString = item.EditFormat.FormatString;
                // Only Appearance is copied here, so AppearanceReadOnly keeps the target item's
                // own settings, unlike DevExpress, whose Assign also copies the source item's
                // other appearance objects.
                Appearance.Assign(item.Appearance);
                EditValueChanged += item.EditValueChanged; EditValueChanging += item.EditValueChanging;
                CustomDisplayText += item.CustomDisplayText; KeyDown += item.KeyDown; KeyUp += item.KeyUp;
                Click += item.Click; DoubleClick += item.DoubleClick;
            }
            finally { EndUpdate(); }
        }

        public virtual BaseEdit CreateEditor()
        {
            var info = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var edit = info?.CreateEditor() ?? new TextEdit();
            edit.Properties.Assign(this);
            return edit;
        }

        /// <summary>The text shown for a value: NullText for an empty value, the display format, then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object editValue) => GetDisplayText(DisplayFormat, editValue);
        public virtual string GetDisplayText(FormatInfo format, object editValue)
        {
            string text = IsNullValue(editValue) ? NullText : FormatValue(format, editValue);
            return RaiseCustomDisplayText(editValue, text);
        }

        protected virtual string FormatValue(FormatInfo format, object editValue)
        {
            var args = new ConvertEditValueEventArgs(editValue);
            FormatEditValue?.Invoke(OwnerEdit ?? (object)this, args);
            if (args.Handled) return args.Value?.ToString() ?? "";
            return (format ?? DisplayFormat).GetDisplayText(editValue);
        }

        protected static bool IsNullValue(object v) => v == null || v is DBNull;

        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            return e.DisplayText;
        }

        internal object RaiseParseEditValue(object value, out bool handled)
        {
            var args = new ConvertEditValueEventArgs(value);
            ParseEditValue?.Invoke(OwnerEdit ?? (object)this, args);
            handled = args.Handled;
            return args.Value;
        }

        protected internal virtual void RaiseEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseEditValueChanging(ChangingEventArgs e) { EditValueChanging?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseClick(EventArgs e) { Click?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseEnter(EventArgs e) { Enter?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseLeave(EventArgs e) { Leave?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseValidating(CancelEventArgs e) { Validating?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(OwnerEdit ?? (object)this, e); }
        protected internal virtual void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(OwnerEdit ?? (object)this, e); }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>
    /// This stub keeps no Items collection, unlike DevExpress's PersistentRepository, which holds
    /// the repository items that several controls share.
    /// </summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository() { }
        public PersistentRepository(IContainer container) { container?.Add(this); }
    }
}
