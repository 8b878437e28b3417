// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors controls built on the nearest WinForms control:
// CheckEdit on CheckBox, RadioGroup on Panel, LabelControl on Label, SimpleButton on Button, GroupControl/PanelControl on Panel,
// XtraForm on Form, ListBoxControl on ListBox...). Values and events work; looks are kept as plain settings.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box whose EditValue is ValueChecked / ValueUnchecked (true/false by default).</summary>
    public class CheckEdit : CheckBox, ISupportInitialize
    {
        private RepositoryItemCheckEdit properties;
        private bool applying, kept, bindingsPending;
        private object editValue;

        public CheckEdit() { EditValueHelper.WriteNullAsNull(this); }

        /// <summary>None while the designer sets the check box up, as BaseEdit's: the bindings are checked at its settings' EndInit.</summary>
        public override BindingContext BindingContext
        {
            get { if (properties != null && properties.IsLoading) { bindingsPending = true; return null; } return base.BindingContext; }
            set => base.BindingContext = value;
        }
        public virtual string EditorTypeName => "CheckEdit";
        protected virtual RepositoryItemCheckEdit CreateDefaultRepositoryItem() => new RepositoryItemCheckEdit();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemCheckEdit Properties
        {
            get
            {
                if (properties == null)
                {
                    var info = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
                    properties = (info?.CreateRepositoryItem() as RepositoryItemCheckEdit) ?? CreateDefaultRepositoryItem();
                    properties.PropertiesChanged += (s, e) =>
                    {
                        if (bindingsPending) { bindingsPending = false; YolBaglantisi.Denetle(this, OnBindingContextChanged); }
                        ThreeState = properties.AllowGrayed; if (!string.IsNullOrEmpty(properties.Caption)) base.Text = properties.Caption; AutoCheck = !properties.ReadOnly;
                    };
                }
                return properties;
            }
        }

        public override string Text { get => base.Text; set { base.Text = value; if (properties != null || !string.IsNullOrEmpty(value)) Properties.Caption = value ?? ""; } }

        [Bindable(true)]
        public object EditValue
        {
            get
            {
                if (kept) return editValue;
                switch (CheckState)
                {
                    case CheckState.Checked: return Properties.ValueChecked;
                    case CheckState.Unchecked: return Properties.ValueUnchecked;
                    default: return Properties.ValueGrayed;
                }
            }
            set
            {
                CheckState state;
                if (EditValueHelper.ValuesEqual(value, Properties.ValueChecked)) state = CheckState.Checked;
                else if (EditValueHelper.ValuesEqual(value, Properties.ValueUnchecked)) state = CheckState.Unchecked;
                else state = Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
                SetState(state, value);
            }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public IStyleController StyleController { get; set; }
        public bool ReadOnly { get => Properties.ReadOnly; set { Properties.ReadOnly = value; AutoCheck = !value; } }

        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }

        /// <summary>Shows value as state; the value itself stays the EditValue (a null set stays null, shown unchecked).</summary>
        private void SetState(CheckState state, object value)
        {
            if (state == CheckState && EditValueHelper.ValuesEqual(value, EditValue)) return;
            var args = new ChangingEventArgs(EditValue, value);
            Properties.RaiseEditValueChanging(args);
            if (args.Cancel) return;
            OldEditValue = EditValue;
            editValue = value;
            kept = applying = true;
            try { if (state == CheckState) Properties.RaiseEditValueChanged(EventArgs.Empty); else CheckState = state; } finally { applying = false; }
        }

        private object StateValue(CheckState s) => s == CheckState.Checked ? Properties.ValueChecked : s == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;

        protected override void OnClick(EventArgs e)
        {
            if (Properties.ReadOnly) return;
            CheckState next = CheckState == CheckState.Unchecked ? CheckState.Checked
                : CheckState == CheckState.Checked && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            bool auto = AutoCheck;
            AutoCheck = false;
            try { SetState(next, StateValue(next)); base.OnClick(e); } finally { AutoCheck = auto; }
            Properties.RaiseClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); Properties.RaiseCheckedChanged(this); }

        protected override void OnCheckStateChanged(EventArgs e)
        {
            base.OnCheckStateChanged(e);
            Properties.RaiseCheckStateChanged(this);
            kept &= applying;
            IsModified = true;
            Properties.RaiseEditValueChanged(EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) { e.Handled = true; Parent?.SelectNextControl(this, true, true, true, true); }
        }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); Properties.RaiseValidating(e); }
        public void BeginInit() { Properties.BeginInit(); }
        public void EndInit() { Properties.EndInit(); }
    }

    public class ToggleSwitch : CheckEdit
    {
        public override string EditorTypeName => "ToggleSwitch";
        protected override RepositoryItemCheckEdit CreateDefaultRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
    }

    /// <summary>A group of radio buttons, one per item; EditValue is the chosen item's value.</summary>
    public class RadioGroup : Panel, ISupportInitialize
    {
        private RepositoryItemRadioGroup properties;
        private object editValue;
        private bool building;

        public RadioGroup() { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; EditValueHelper.WriteNullAsNull(this); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemRadioGroup Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = new RepositoryItemRadioGroup();
                    properties.PropertiesChanged += (s, e) => BuildButtons();
                }
                return properties;
            }
        }

        [Bindable(true)]
        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var args = new ChangingEventArgs(editValue, value);
                Properties.RaiseEditValueChanging(args);
                if (args.Cancel) { SyncButtons(); return; }
                int oldIndex = SelectedIndex;
                editValue = args.NewValue;
                SyncButtons();
                Properties.RaiseEditValueChanged(EventArgs.Empty);
                if (SelectedIndex != oldIndex) Properties.RaiseSelectedIndexChanged(this);
            }
        }

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(editValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        public IStyleController StyleController { get; set; }
        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        /// <summary>
        /// The radio buttons are sized from ClientSize only when the settings change, and a resized
        /// group keeps them where they were. DevExpress's RadioGroup lays its items out again on
        /// resize.
        /// </summary>
        private void BuildButtons()
        {
            building = true;
            try
            {
                Controls.Clear();
                int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, Properties.Items.Count);
                int width = Math.Max(40, (ClientSize.Width - 4) / columns), height = 20;
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    var item = Properties.Items[i];
                    var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, Tag = item, AutoSize = false, Width = width, Height = height };
                    rb.Location = new Point(2 + (i % columns) * width, 2 + (i / columns) * height);
                    rb.CheckedChanged += (s, e) => { if (!building && ((RadioButton)s).Checked) EditValue = ((RadioGroupItem)((RadioButton)s).Tag).Value; };
                    Controls.Add(rb);
                }
                SyncButtons();
            }
            finally { building = false; }
        }

        private void SyncButtons()
        {
            bool was = building;
            building = true;
            int index = SelectedIndex;
            for (int i = 0; i < Controls.Count; i++) if (Controls[i] is RadioButton rb) rb.Checked = i == index;
            building = was;
        }

        public void BeginInit() { Properties.BeginInit(); }
        public void EndInit() { Properties.EndInit(); }
    }

    /// <summary>A picture box whose EditValue is an Image or the bytes of one.</summary>
    public class PictureEdit : PictureBox, ISupportInitialize
    {
        public PictureEdit() { EditValueHelper.WriteNullAsNull(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageEdit : PopupBaseEdit
    {
        public override string EditorTypeName => "ImageEdit";
    }

    public class ProgressBarControl : ProgressBar, ISupportInitialize
    {
        private RepositoryItemProgressBar properties;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemProgressBar Properties
        {
            get
            {
                if (properties == null)
                {
                    properties = new RepositoryItemProgressBar();
                    properties.PropertiesChanged += (s, e) => Apply();
                }
                return properties;
            }
        }
        private void Apply()
        {
            Minimum = Properties.Minimum;
            Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Step = Properties.Step;
        }
        public int Position { get { Apply(); return Value; } set { Apply(); Value = Math.Max(Minimum, Math.Min(Maximum, value)); Properties.RaiseEditValueChanged(EventArgs.Empty); } }
        public object EditValue { get => Position; set => Position = Convert.ToInt32(value ?? 0); }
        public new void PerformStep() { Apply(); Position = Value + Step; }
        public event EventHandler PositionChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public void BeginInit() { }
        public void EndInit() { Apply(); }
    }

    public class MarqueeProgressBarControl : ProgressBar, ISupportInitialize
    {
        public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemMarqueeProgressBar Properties { get; } = new RepositoryItemMarqueeProgressBar();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControlImageOptions
    {
        public Image Image { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public ContentAlignment Alignment { get; set; }
    }

    public class LabelControlAppearance : AppearanceObject
    {
        public LabelControlAppearance() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public LabelControlAppearance Appearance { get; } = new LabelControlAppearance();
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        public ImageAlignToText ImageAlignToText { get => ImageOptions.ImageAlignToText; set => ImageOptions.ImageAlignToText = value; }
        public LabelAutoSizeMode AutoSizeMode { get => AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; set => AutoSize = value != LabelAutoSizeMode.None; }
        private bool allowHtmlString;
        /// <summary>With HTML text the caption's formatting tags are read, not shown: the stand-in drops them.</summary>
        public bool AllowHtmlString { get => allowHtmlString; set { allowHtmlString = value; Text = base.Text; } }
        public override string Text { get => base.Text; set => base.Text = allowHtmlString ? HtmlText.Strip(value) : value; }
        public IStyleController StyleController { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Size SvgImageSize { get; set; }
        public int ImageToTextIndent { get; set; }
        public DxImageUri ImageUri { get; } = new DxImageUri();
    }

    public class DxImageUri { public string Uri { get; set; } = ""; }

    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        private DefaultBoolean allowHtmlDraw = DefaultBoolean.Default;
        /// <summary>With HTML drawing the caption's formatting tags are read, not shown: the stand-in drops them.</summary>
        public DefaultBoolean AllowHtmlDraw { get => allowHtmlDraw; set { allowHtmlDraw = value; Text = base.Text; } }
        public override string Text { get => base.Text; set => base.Text = allowHtmlDraw == DefaultBoolean.True ? HtmlText.Strip(value) : value; }
        public bool AutoWidthInLayoutControl { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public Size CalcBestSize() => GetPreferredSize(Size.Empty);
        // Mono draws a Refresh (an Enabled change's) at once on the calling thread, and its drawing (libgdiplus, pango) is not
        // thread-safe: asked for off the button's thread (a form's background work), it is drawn on that thread.
        public override void Refresh() { if (InvokeRequired) BeginInvoke((MethodInvoker)Refresh); else base.Refresh(); }
    }

    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public event EventHandler ArrowButtonClick;
        public event EventHandler ShowDropDownControl;
        /// <summary>Shows the attached popup menu (a bar PopupMenu or a context menu) under the button.</summary>
        public void ShowDropDown()
        {
            // A DropDownControl of any type other than the three tested here, such as a popup
            // container, shows nothing in this stub. DevExpress's DropDownButton opens a popup
            // container as well.
            ShowDropDownControl?.Invoke(this, EventArgs.Empty);
            if (DropDownControl is DevExpress.XtraBars.PopupMenu pm) pm.ShowPopup(PointToScreen(new Point(0, Height)));
            else if (DropDownControl is ContextMenuStrip cms) cms.Show(this, new Point(0, Height));
            else if (DropDownControl is DevExpress.Utils.Menu.DXPopupMenu dm) dm.ShowPopup(this, new Point(0, Height));
        }
        /// <summary>A click on the arrow part (the right 16 pixels, marked by a small triangle) of a split button opens its menu instead.</summary>
        bool OkaBasildi => !ActAsDropDown && DropDownControl != null && DropDownArrowStyle != DropDownArrowStyle.Hide && PointToClient(MousePosition).X >= Width - 16;
        protected override void OnClick(EventArgs e)
        {
            if (OkaBasildi) { PerformArrowClick(); return; }
            base.OnClick(e);
            if (ActAsDropDown) ShowDropDown();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (DropDownControl != null && DropDownArrowStyle != DropDownArrowStyle.Hide)
                e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(Width - 13, Height / 2 - 2), new Point(Width - 5, Height / 2 - 2), new Point(Width - 9, Height / 2 + 2) });
        }
        public void PerformArrowClick() { ArrowButtonClick?.Invoke(this, EventArgs.Empty); ShowDropDown(); }
    }

    public class GroupControl : Panel, ISupportInitialize
    {
        private string caption = "";
        public GroupControl() { Padding = new Padding(2, 22, 2, 2); }
        public override string Text { get => caption; set { caption = value ?? ""; Invalidate(); } }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// In this stub the header buttons are only kept in this list: none is drawn in the
        /// caption, and CustomButtonClick is never raised. DevExpress's GroupControl shows them in
        /// its header and raises CustomButtonClick when one is clicked.
        /// </summary>
        public ButtonsPanelControl.BaseButtonCollection CustomHeaderButtons { get; } = new ButtonsPanelControl.BaseButtonCollection();
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public bool ShowCaption { get; set; } = true;
        public GroupStyle GroupStyle { get; set; }
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        /// <summary>Scrolling the group's content (AutoScroll).</summary>
        public new event XtraScrollEventHandler Scroll;
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Scroll?.Invoke(this, new XtraScrollEventArgs(se.Type, se.NewValue) { OldValue = se.OldValue }); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCaption && caption.Length > 0) TextRenderer.DrawText(e.Graphics, caption, Font, new Point(4, 4), ForeColor);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupCaptionImageOptions
    {
        public Image Image { get; set; }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public new Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseFormIconOptions : System.ComponentModel.ISupportInitialize
    {
        public Icon Icon { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraForm : Form
    {
        public XtraForm() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BaseFormIconOptions IconOptions { get; } = new BaseFormIconOptions();
        public FormBorderEffect FormBorderEffect { get; set; }
        /// <summary>Mono's Form skips laying out its controls when an auto-sized form keeps its size (a panel docked or a bar
        /// hidden after it is shown stays where it was); .NET's, and so the real form, lays them out.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (AutoSize) LayoutEngine.Layout(this, levent);
        }
    }

    public class XtraUserControl : UserControl
    {
        /// <summary>None until the control is created, as .NET's binding waits for it: Mono's looks the member path up at once,
        /// while the designer has not yet given the source its type; the bindings are checked once the control is created.</summary>
        public override BindingContext BindingContext { get => Created ? base.BindingContext : null; set => base.BindingContext = value; }
        protected override void OnCreateControl() { base.OnCreateControl(); YolBaglantisi.Denetle(this, OnBindingContextChanged); }
        public XtraUserControl() { EditValueHelper.WriteNullAsNull(this); }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class XtraScrollEventArgs : EventArgs
    {
        public XtraScrollEventArgs(ScrollEventType type, int newValue) { Type = type; NewValue = newValue; }
        public ScrollEventType Type { get; }
        public int NewValue { get; set; }
        public int OldValue { get; set; }
    }
    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

    public class SplitGroupPanel : Panel
    {
    }

    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public new SplitGroupPanel Panel1 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public new SplitGroupPanel Panel2 { get; } = new SplitGroupPanel { Dock = DockStyle.Fill };
        public SplitContainerControl() { base.Panel1.Controls.Add(Panel1); base.Panel2.Controls.Add(Panel2); }
        public int SplitterPosition { get => SplitterDistance; set { if (value > 0) try { SplitterDistance = value; } catch (InvalidOperationException) { } } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : ListBox, ISupportInitialize
    {
        public int ItemCount => Items.Count;
        /// <summary>Any list of rows, as DevExpress's takes it: one WinForms' ListBox refuses (a query) is bound as its rows read now.</summary>
        public new object DataSource
        {
            get => base.DataSource;
            set => base.DataSource = value is IEnumerable rows && !(value is IList) && !(value is IListSource) ? System.Linq.Enumerable.ToList(System.Linq.Enumerable.Cast<object>(rows)) : value;
        }
        public new Controls.BorderStyles BorderStyle { get; set; }
        public IStyleController StyleController { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class BaseCheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private string checkMember = "";
        public int ItemCount => Items.Count;
        public string CheckMember { get => checkMember; set { checkMember = value ?? ""; ApplyCheckMember(); } }
        public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public new void SetItemChecked(int index, bool value) => base.SetItemChecked(index, value);
        public new void SetItemCheckState(int index, CheckState state) => base.SetItemCheckState(index, state);
        public void ForceInitialize() { ApplyCheckMember(); }
        public IStyleController StyleController { get; set; }

        protected override void OnDataSourceChanged(EventArgs e) { base.OnDataSourceChanged(e); ApplyCheckMember(); }

        /// <summary>Sets each box from the row's CheckMember field; checking a box writes the field back.</summary>
        private void ApplyCheckMember()
        {
            if (string.IsNullOrEmpty(checkMember)) return;
            for (int i = 0; i < Items.Count; i++)
            {
                var v = EditValueHelper.GetValue(Items[i], checkMember);
                base.SetItemChecked(i, v is bool b && b);
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (!string.IsNullOrEmpty(checkMember) && ice.Index < Items.Count) EditValueHelper.SetValue(Items[ice.Index], checkMember, ice.NewValue == CheckState.Checked);
        }

        public void BeginInit() { }
        public void EndInit() { ApplyCheckMember(); }
    }

    public class CheckedListBoxControl : BaseCheckedListBoxControl
    {
    }
}
