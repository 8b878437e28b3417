// Stand-in for the DevExpress WinForms suite: the HTML-like formatting tags (<b>, <i>, <u>, <s>, <color=...>, <size=...>, <br>...)
// that a control or message box set to allow HTML text reads as formatting; the stand-in shows the text without them.
using System.Text.RegularExpressions;

namespace DevExpress.Utils
{
    internal static class HtmlText
    {
        private static readonly Regex Tag = new Regex(@"<\s*/?\s*(b|i|u|s|r|color|backcolor|size|font|href|image|sub|sup|nbsp|p)\b[^<>]*>", RegexOptions.IgnoreCase);
        private static readonly Regex Break = new Regex(@"<\s*br\s*/?\s*>", RegexOptions.IgnoreCase);

        /// <summary>The text with its line-break tags as line breaks and its other formatting tags taken out.</summary>
        public static string Strip(string text) => text == null ? null : Tag.Replace(Break.Replace(text, "\n"), "");
    }
}
