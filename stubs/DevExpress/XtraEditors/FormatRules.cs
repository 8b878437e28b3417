// Stand-in for the DevExpress WinForms suite (conditional formatting rules of grids): the rules keep their settings; nothing is painted.
using System;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleBase
    {
        public DefaultBoolean AllowAnimation { get; set; }
    }

    public class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; } = "";
    }

    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; } = "";
    }

    public class FormatConditionRuleDataBar : FormatConditionRuleBase
    {
        public string PredefinedName { get; set; } = "";
    }

    public class FormatConditionRuleDataUpdate : FormatConditionRuleAppearanceBase
    {
        public FormatConditionDataUpdateTrigger Trigger { get; set; }
        public int HighlightTime { get; set; } = 400;
        public FormatConditionIconSetIcon Icon { get; } = new FormatConditionIconSetIcon();
    }
    public enum FormatConditionDataUpdateTrigger { ValueChanged, ValueIncreased, ValueDecreased, Custom }

    public class FormatConditionIconSetIcon { public string PredefinedName { get; set; } = ""; }
}

namespace DevExpress.XtraEditors.Helpers
{
    public static class FormatPredefinedAppearances
    {
        public static System.Collections.Generic.Dictionary<string, AppearanceDefault> Custom { get; } = new System.Collections.Generic.Dictionary<string, AppearanceDefault>();
        /// <summary>
        /// This stub keeps only the name and appearance: description and isDefault are ignored, and
        /// a repeated name overwrites the earlier appearance, where DevExpress also uses the
        /// description as the text it shows for it.
        /// </summary>
        public static void AddCustomFormatAppearance(string name, string description, AppearanceDefault appearance, bool isDefault) { Custom[name] = appearance; }
    }
}
