// Stand-in for the DevExpress WinForms suite (header buttons of groups: DevExpress.XtraEditors.ButtonPanel / ButtonsPanelControl).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.XtraBars.Docking2010;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IButtonProperties
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
        ButtonsPanelControl.ButtonImageOptions ImageOptions { get; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public class BaseButton : IBaseButton, IButtonProperties
    {
        public BaseButton() { }
        public BaseButton(string caption) { Caption = caption; }
        public string Caption { get; set; } = "";
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool Checked { get; set; }
        public bool UseCaption { get; set; } = true;
        public bool UseImage { get; set; } = true;
        public string ToolTip { get; set; } = "";
        public ButtonStyle Style { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ButtonsPanelControl.ButtonImageOptions ImageOptions { get; set; } = new ButtonsPanelControl.ButtonImageOptions();
        public IButtonProperties Properties => this;
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class ButtonControl : ButtonPanel.BaseButton
    {
        public ButtonControl() { }
        public ButtonControl(string caption) : base(caption) { }
    }

    public class GroupBoxButton : ButtonPanel.BaseButton
    {
        public GroupBoxButton() { }
        public GroupBoxButton(string caption) : base(caption) { }
        public GroupBoxButton(string caption, bool useImage, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width,
            bool enabled, object superTip, bool useCaption, bool isChecked, bool visible, object tag, int groupIndex)
            : base(caption)
        {
            // In this stub the useImage, width and superTip arguments are dropped, so UseImage
            // stays true. DevExpress's GroupBoxButton keeps them as its UseImage, Width and
            // SuperTip.
            if (imageOptions != null) ImageOptions = imageOptions;
            Style = style; ToolTip = toolTip; Enabled = enabled; UseCaption = useCaption; Checked = isChecked; Visible = visible; Tag = tag; GroupIndex = groupIndex;
        }
    }

    public class BaseButtonCollection : Collection<ButtonPanel.IBaseButton>
    {
        public void AddRange(ButtonPanel.IBaseButton[] buttons) { foreach (var b in buttons) Add(b); }
    }
}
