// Stand-in for the DevExpress WinForms suite (DevExpress.LookAndFeel): skins are names only; nothing is painted.
using System;
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        private string skinName = "DevExpress Style";
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get => skinName; set { skinName = value; StyleChanged?.Invoke(this, EventArgs.Empty); } }
        public string ActiveSkinName => skinName;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
        public void SetDefaultStyle() { UseDefaultLookAndFeel = true; }
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
    }

    public static class DXSkinColors
    {
        public static class FillColors
        {
            /// <summary>
            /// Fixed colours whatever skin is active, unlike the library, where these fill colours
            /// come from the current skin.
            /// </summary>
            public static Color Success => Color.FromArgb(0x4C, 0xAF, 0x50);
            public static Color Warning => Color.FromArgb(0xFF, 0xA5, 0x00);
            public static Color Danger => Color.FromArgb(0xE5, 0x39, 0x35);
        }
    }
}
