// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Controls editor buttons): a button of a ButtonEdit raises its editor's ButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>A button of a kind with a tool tip (the text the project's ButtonClick handlers tell their buttons by).</summary>
        public EditorButton(ButtonPredefines kind, string toolTip) : this(kind) { ToolTip = toolTip ?? ""; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, object superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            // In this stub the four appearance arguments, superTip and toolTipAnchor are dropped.
            // DevExpress's EditorButton keeps them as its appearances, SuperTip and ToolTipAnchor.
            Caption = caption ?? "";
            Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public EditorButtonCollection Collection { get; internal set; }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
        public event EventHandler Click;
        internal void RaiseClick(object sender) { Click?.Invoke(this, EventArgs.Empty); }
    }

    public class EditorButtonCollection : System.Collections.ObjectModel.Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); Changed(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); Changed(); }
        internal Action BeforeAddRange;
        public void AddRange(EditorButton[] buttons) { BeforeAddRange?.Invoke(); foreach (var b in buttons) Add(b); }
        private void Changed() { CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

