// Stand-in for the DevExpress WinForms suite (DevExpress.Skins): one plain skin whose named colours are system colours.
using System.Collections.Generic;
using System.Drawing;

namespace DevExpress.Skins
{
    public class SkinColors
    {
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>
        {
            { CommonSkins.SkinInformationColor, Color.RoyalBlue }, { CommonSkins.SkinCriticalColor, Color.Red },
            { CommonSkins.SkinWarningColor, Color.Orange }, { CommonColors.Window, SystemColors.Window }, { CommonColors.WindowText, SystemColors.WindowText }
        };
        public Color this[string name] { get => colors.TryGetValue(name, out var c) ? c : Color.Empty; set => colors[name] = value; }
        public Color GetColor(string name) => this[name];
    }

    public class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
        public Skin CommonSkin => this;
    }

    public static class CommonSkins
    {
        public const string SkinInformationColor = "Information";
        public const string SkinCriticalColor = "Critical";
        public const string SkinWarningColor = "Warning";
        private static readonly Skin skin = new Skin();
        /// <summary>
        /// The look and feel is ignored, so every caller gets the same single skin, unlike the
        /// library, which returns the skin that look and feel uses.
        /// </summary>
        public static Skin GetSkin(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) => skin;
    }

    public static class CommonColors
    {
        public const string Window = "Window";
        public const string WindowText = "WindowText";
    }

    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// An empty body: no bonus skins are registered, unlike the library.
        /// </summary>
        public static void Register() { }
    }
}
